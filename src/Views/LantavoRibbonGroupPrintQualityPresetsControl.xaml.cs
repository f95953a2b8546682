using System.Windows.Controls;
using Infragistics.Windows.Ribbon;
using De.Lantavo.Client.XamlTools;
using De.Lantavo.Client.XamlTools.Views;
using Infragistics.Windows.Ribbon.Events;

namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaction logic for LantavoRibbonGroupPrintQualityPresetsControl.xaml
    /// </summary>
    public partial class LantavoRibbonGroupPrintQualityPresetsControl
    {
        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        public LantavoRibbonGroupPrintQualityPresetsControl()
        {
            // Must run before the launcher is created, so the loaded gallery and menu already
            // exist.
            InitializeComponent();

            //Default Editor Window Launcher:
            this.CreateWindowLauncherButtonTool<LantavoPrintQualityPresetEditorWindow>();
        }

        /// <summary>
        /// Keeps the chosen preset visible in the gallery after a selection, for example one made
        /// from the dropdown.
        /// </summary>
        private void GalleryTool_ItemSelected(object sender, GalleryItemEventArgs e)
        {
            e.GalleryTool.BringSelectedItemIntoView();
        }
    }
}
