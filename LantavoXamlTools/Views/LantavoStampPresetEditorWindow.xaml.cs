using De.Lantavo.Client.Common.Views;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// The window for stamp presets; its DataContext is the locator's StampPresetAdministrationViewModel.
    /// </summary>
    public partial class LantavoStampPresetEditorWindow : LantavoWindow
    {
        public LantavoStampPresetEditorWindow()
        {
            InitializeComponent();
        }
    }
}
