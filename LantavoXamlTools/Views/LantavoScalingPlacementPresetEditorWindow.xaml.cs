using De.Lantavo.Client.Common.Views;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// The window for scaling and placement presets; its DataContext is the locator's ScalingPlacementPresetAdministrationViewModel.
    /// </summary>
    public partial class LantavoScalingPlacementPresetEditorWindow : LantavoWindow
    {
        public LantavoScalingPlacementPresetEditorWindow()
        {
            InitializeComponent();
        }
    }
}
