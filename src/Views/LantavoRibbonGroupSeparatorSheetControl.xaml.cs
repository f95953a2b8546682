/*
 * Code-behind of a ribbon group whose constructor only builds its elements from the markup.
 */
namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaction logic for LantavoRibbonGroupSeparatorSheetControl.xaml
    /// </summary>
    public partial class LantavoRibbonGroupSeparatorSheetControl
    {
        public LantavoRibbonGroupSeparatorSheetControl()
        {
            // Unlike the preset groups, this group adds no editor launcher button.
            InitializeComponent();
        }
    }
}
