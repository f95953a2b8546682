using De.Lantavo.Client.Common.Views;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// The window for folding presets; its DataContext is the locator's FoldingPresetAdministrationViewModel.
    /// </summary>
    public partial class LantavoFoldingPresetEditorWindow : LantavoWindow
    {
        public LantavoFoldingPresetEditorWindow()
        {
            InitializeComponent();
        }
    }
}
