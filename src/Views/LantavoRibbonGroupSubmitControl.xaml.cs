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
    /// Interaction logic for LantavoRibbonGroupSubmitControl.xaml
    /// </summary>
    public partial class LantavoRibbonGroupSubmitControl : RibbonGroup
    {
        #region Constructor

        public LantavoRibbonGroupSubmitControl()
        {
            InitializeComponent();
        }

        #endregion
    }
}
