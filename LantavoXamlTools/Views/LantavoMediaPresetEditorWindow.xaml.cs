using De.Lantavo.Client.Common.Views;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// The window for media presets; its DataContext is the locator's MediaSetupAdministrationViewModel.
    /// </summary>
    public partial class LantavoMediaPresetEditorWindow : LantavoWindow
    {
        public LantavoMediaPresetEditorWindow()
        {
            InitializeComponent();
        }
    }
}
