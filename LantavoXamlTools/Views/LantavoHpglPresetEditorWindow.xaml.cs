using De.Lantavo.Client.Common.Views;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// The window for HPGL presets; its DataContext is the locator's HpglPresetAdministrationViewModel.
    /// </summary>
    public partial class LantavoHpglPresetEditorWindow : LantavoWindow
    {
        public LantavoHpglPresetEditorWindow()
        {
            InitializeComponent();
        }
    }
}
