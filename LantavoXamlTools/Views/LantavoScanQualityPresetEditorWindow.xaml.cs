using De.Lantavo.Client.Common.Views;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// The window for scan quality presets; its DataContext is the locator's ScanQualityPresetAdministrationViewModel.
    /// </summary>
    public partial class LantavoScanQualityPresetEditorWindow : LantavoWindow
    {
        public LantavoScanQualityPresetEditorWindow()
        {
            InitializeComponent();
        }
    }
}
