using De.Lantavo.Client.Common.Views;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// The window for PostScript presets; its DataContext is the locator's PsPresetAdministrationViewModel.
    /// </summary>
    public partial class LantavoPsPresetEditorWindow : LantavoWindow
    {
        public LantavoPsPresetEditorWindow()
        {
            InitializeComponent();
        }
    }
}
