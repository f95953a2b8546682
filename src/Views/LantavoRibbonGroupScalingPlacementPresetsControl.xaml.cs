/*
 * Code-behind for a ribbon group with a gallery tool: it loads its XAML, adds a launcher tool for
 * the scaling and placement preset editor window, and keeps the gallery's selected item in view.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.Ribbon.Events;
using De.Lantavo.Client.XamlTools;
using De.Lantavo.Client.XamlTools.Views;

namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaction logic for LantavoRibbonGroupScalingPlacementPresetsControl.xaml
    /// </summary>
    public partial class LantavoRibbonGroupScalingPlacementPresetsControl : RibbonGroup
    {
        #region Constructor

        public LantavoRibbonGroupScalingPlacementPresetsControl()
        {
            InitializeComponent();

            // Called after InitializeComponent so the launcher tool is added to the already-built
            // group.
            this.CreateWindowLauncherButtonTool<LantavoScalingPlacementPresetEditorWindow>();
        }

        #endregion

        #region GalleryTool

        private void GalleryTool_ItemSelected(object sender, GalleryItemEventArgs e)
        {
            // Scrolls the gallery that raised the event so the newly selected item is shown.
            e.GalleryTool.BringSelectedItemIntoView();
        }

        #endregion
    }
}
