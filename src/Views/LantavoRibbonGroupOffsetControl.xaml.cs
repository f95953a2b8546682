using System.Windows;

namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaction logic for LantavoRibbonGroupOffsetControl.xaml
    /// </summary>
    public partial class LantavoRibbonGroupOffsetControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LantavoRibbonGroupOffsetControl"/> class.
        /// </summary>
        public LantavoRibbonGroupOffsetControl()
        {
            // Loads the offset radio buttons and signed length editors from XAML.
            this.InitializeComponent();
        }
    }
}
