using System.Windows;
using System.Windows.Controls;
using De.Lantavo.Client.XamlTools;
using De.Lantavo.Client.XamlTools.ViewModelHelpers;
using GalaSoft.MvvmLight.Messaging;
using Infragistics.Windows.Ribbon;

namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaction logic for LantavoRibbonGroupFileHandlingControl.xaml
    /// </summary>
    public partial class LantavoRibbonGroupFileHandlingControl
    {
        /// <summary>
        /// The add, remove and job menus are declared in the XAML.
        /// </summary>
        public LantavoRibbonGroupFileHandlingControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Asks the locator to open the stored-jobs window.
        /// </summary>
        private void ribbtnLoadStoredJob_Click(object sender, RoutedEventArgs e)
        {
            Messenger.Default.Send(new LantavoLoadStoredJobMessageObject());
        }
    }
}
