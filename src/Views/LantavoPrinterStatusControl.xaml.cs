/*
 * Code-behind whose constructor only loads the control's XAML-defined content.
 */
using De.Lantavo.Client.Common.Views;

namespace De.Lantavo.Client.RichClient.Views
{
  /// <summary>
  /// Interaction logic for LantavoPrinterStatusControl.xaml
  /// </summary>
  public partial class LantavoPrinterStatusControl
	{

    #region Construction.

		public LantavoPrinterStatusControl()
		{
			// Creates the elements declared in the XAML, so it runs in the constructor.
			InitializeComponent();
		}
        #endregion
	}
}
