using Infragistics.Windows.Ribbon;
using De.Lantavo.Client.XamlTools;
using System.Windows;

namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaction logic for LantavoRibbonGroupJobHistoryActionsControl.xaml
    /// </summary>
    public partial class LantavoRibbonGroupJobHistoryActionsControl
    {
        public LantavoRibbonGroupJobHistoryActionsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles both reopen buttons, btnReopen and btnReopenUndone; the other buttons in this
        /// group have no click handler here.
        /// </summary>
        private void ShowJobCreator_Click(object sender, RoutedEventArgs e)
        {
            // The cast yields null when the main window is not an LantavoAppMainWindow, and the
            // null-conditional call then does nothing.
            var appMainWindow = Application.Current.MainWindow as LantavoAppMainWindow;
            appMainWindow?.ShowJobCreator();
        }
    }
}
