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
    /// Interaction logic for LantavoRibbonGroupManipulateControl.xaml
    /// </summary>
    public partial class LantavoRibbonGroupManipulateControl : RibbonGroup
    {
        #region Constructor

        public LantavoRibbonGroupManipulateControl()
        {
            // Builds the group's content from the XAML; the class adds no behavior of its own.
            InitializeComponent();
        }

        #endregion
    }
}
