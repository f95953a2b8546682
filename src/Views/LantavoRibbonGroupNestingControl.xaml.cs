using System.Windows;

namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaction logic for LantavoRibbonGroupNestingControl.xaml
    /// </summary>
    public partial class LantavoRibbonGroupNestingControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LantavoRibbonGroupNestingControl"/> class.
        /// </summary>
        public LantavoRibbonGroupNestingControl()
        {
            // Loads the two-up printing menu declared in XAML.
            this.InitializeComponent();
        }
    }
}
