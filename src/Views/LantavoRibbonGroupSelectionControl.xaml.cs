/*
 * Code-behind for a ribbon group whose tools are declared entirely in its XAML; the constructor
 * only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.Ribbon.Events;

namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaction logic for LantavoRibbonGroupSelectionControl.xaml
    /// </summary>
    public partial class LantavoRibbonGroupSelectionControl : RibbonGroup
    {
        #region Constructor

        public LantavoRibbonGroupSelectionControl()
        {
            // Builds the group's content from the XAML; nothing else is added here.
            InitializeComponent();
        }

        #endregion
    }
}
