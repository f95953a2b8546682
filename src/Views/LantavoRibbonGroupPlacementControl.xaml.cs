/*
 * Code-behind for a ribbon group whose content comes entirely from its XAML; the constructor only
 * loads that markup.
 */
using System.Windows.Controls;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.Ribbon.Events;

namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaction logic for LantavoRibbonGroupPlacementControl.xaml
    /// </summary>
    public partial class LantavoRibbonGroupPlacementControl : RibbonGroup
    {
        #region Constructor

        public LantavoRibbonGroupPlacementControl()
        {
            InitializeComponent();
        }

        #endregion
    }
}
