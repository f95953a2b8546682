/*
 * Code-behind for a ribbon group that loads its XAML-declared tools and then adds a launcher tool
 * tied to the media preset editor window type.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.Ribbon.Events;
using De.Lantavo.Client.XamlTools.Views;
using De.Lantavo.Client.XamlTools;

namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaction logic for LantavoRibbonGroupMediaControl.xaml
    /// </summary>
    public partial class LantavoRibbonGroupMediaControl : RibbonGroup
    {
        #region Constructor

        public LantavoRibbonGroupMediaControl()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the XAML content already exists when the launcher
            // tool is added.
            this.CreateWindowLauncherButtonTool<LantavoMediaPresetEditorWindow>();
        }

        #endregion
    }
}
