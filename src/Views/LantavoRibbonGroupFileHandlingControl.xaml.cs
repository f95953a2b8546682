using System.Windows.Controls;
using De.Lantavo.Client.XamlTools;
using Infragistics.Windows.Ribbon;

namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaction logic for LantavoRibbonGroupFileHandlingControl.xaml
    /// </summary>
    public partial class LantavoRibbonGroupFileHandlingControl
    {
        /// <summary>
        /// No code-behind; the add, remove and job menus are declared in the XAML.
        /// </summary>
        public LantavoRibbonGroupFileHandlingControl()
        {
            InitializeComponent();
        }
    }
}
