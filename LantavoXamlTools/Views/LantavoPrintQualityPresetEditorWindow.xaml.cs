using De.Lantavo.Client.Common.Views;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// The window for print quality presets; its DataContext is the locator's PrintQualityPresetAdministrationViewModel.
    /// </summary>
    public partial class LantavoPrintQualityPresetEditorWindow : LantavoWindow
    {
        public LantavoPrintQualityPresetEditorWindow()
        {
            InitializeComponent();
        }
    }
}
