/*
 * Ribbon group code-behind whose constructor only loads the XAML-defined content.
 */
namespace De.Lantavo.Client.RichClient.Views
{
	/// <summary>
	/// Interaction logic for LantavoRibbonGroupJobCreatorOrderControl.xaml
	/// </summary>
	public partial class LantavoRibbonGroupJobCreatorOrderControl
	{
		#region Construction

		public LantavoRibbonGroupJobCreatorOrderControl()
		{
			// Without this call, the XAML elements are never created.
			InitializeComponent();
		}
		#endregion
	}
}
