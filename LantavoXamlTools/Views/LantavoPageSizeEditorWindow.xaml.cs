using De.Lantavo.Client.Common.Views;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// The window for page sizes; its DataContext is the locator's PageSizeAdministrationViewModel.
    /// </summary>
    public partial class LantavoPageSizeEditorWindow : LantavoWindow
    {
        public LantavoPageSizeEditorWindow()
        {
            InitializeComponent();
        }
    }
}
