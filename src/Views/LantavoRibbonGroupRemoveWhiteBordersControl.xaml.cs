using System.Windows;

namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaction logic for LantavoRibbonGroupRemoveWhiteBordersControl.xaml
    /// </summary>
    public partial class LantavoRibbonGroupRemoveWhiteBordersControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LantavoRibbonGroupRemoveWhiteBordersControl"/> class.
        /// </summary>
        public LantavoRibbonGroupRemoveWhiteBordersControl()
        {
            // Loads the border on/off menu declared in XAML.
            this.InitializeComponent();
        }
    }
}
