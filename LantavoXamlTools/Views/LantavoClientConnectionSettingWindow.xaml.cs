using System.Windows;
using De.Lantavo.Client.Common.Views;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// The window for the connection setting being added or edited; its DataContext is the locator's ClientConnectionSettingControlViewModel.
    /// </summary>
    public partial class LantavoClientConnectionSettingWindow : LantavoWindow
    {
        public LantavoClientConnectionSettingWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OK and Cancel close the window, which is shown modeless; OK's command, run after the
        /// click, keeps the edited setting.
        /// </summary>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
