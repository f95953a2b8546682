using Infragistics.Windows.Ribbon.Events;
using De.Lantavo.Client.XamlTools.Views;

namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaction logic for LantavoRibbonGroupStampPresetsControl.xaml: the stamp presets in a
    /// gallery menu, and the launcher of their editor window.
    /// </summary>
    public partial class LantavoRibbonGroupStampPresetsControl
    {
        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        public LantavoRibbonGroupStampPresetsControl()
        {
            InitializeComponent();

            //Default Editor Window Launcher:
            this.CreateWindowLauncherButtonTool<LantavoStampPresetEditorWindow>();
        }

        /// <summary>
        /// Keeps the chosen preset visible in the gallery after a selection.
        /// </summary>
        private void GalleryTool_ItemSelected(object sender, GalleryItemEventArgs e)
        {
            e.GalleryTool.BringSelectedItemIntoView();
        }
    }
}
