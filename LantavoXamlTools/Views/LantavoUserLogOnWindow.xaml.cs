using System.Windows;
using De.Lantavo.Client.Common.Views;
using De.Lantavo.Client.XamlTools.ViewModels;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// The window for the user log-on; its DataContext is the locator's UserLogOnWindowViewModel.
    /// OK signs in and closes the window, or shows why the log-on was refused; Cancel closes it.
    /// </summary>
    public partial class LantavoUserLogOnWindow : LantavoWindow
    {
        public LantavoUserLogOnWindow()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            if (((LantavoUserLogOnWindowViewModel)DataContext).LogOn(pwdPassword.Password))
            {
                Close();
            }
        }

        /// <summary>
        /// The window is shown modeless, where IsCancel alone closes nothing.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
