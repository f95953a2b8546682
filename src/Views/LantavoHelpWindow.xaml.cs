using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows;
using System.Windows.Navigation;

using De.Lantavo.Common.Localization;

namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaction logic for LantavoHelpWindow.xaml
    /// </summary>
    public partial class LantavoHelpWindow
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LantavoHelpWindow"/> class.
        /// </summary>
        public LantavoHelpWindow()
        {
            // Must run first so txtVersion exists before its text is set.
            this.InitializeComponent();

            // ReSharper disable AssignNullToNotNullAttribute
            txtVersion.Text = LantavoLocalization.CurrentCulture.Culture.GetLocalizedStringForFormatKey("_MessageBox_PPVersion_Info", Assembly.GetEntryAssembly().GetName().Version);
            // ReSharper restore AssignNullToNotNullAttribute
        }

        /// <summary>
        /// Navigates to the given uri.
        /// </summary>
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Hands the link to the shell, which opens it with the default handler for the scheme.
            Process.Start(new ProcessStartInfo(e.Uri.ToString()));
        }

        /// <summary>
        /// Closes the window.
        /// </summary>
        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
