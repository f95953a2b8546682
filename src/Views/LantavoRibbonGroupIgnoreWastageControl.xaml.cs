/*
 * Ribbon group code-behind; its constructor only builds the XAML content.
 */
namespace De.Lantavo.Client.RichClient.Views
{
	/// <summary>
	/// Interaction logic for LantavoRibbonGroupIgnoreWastageControl.xaml
	/// </summary>
	public partial class LantavoRibbonGroupIgnoreWastageControl
	{
		#region Construction

		public LantavoRibbonGroupIgnoreWastageControl()
		{
			// Creates the elements declared in the XAML.
			InitializeComponent();
		}

		#endregion
	}
}
