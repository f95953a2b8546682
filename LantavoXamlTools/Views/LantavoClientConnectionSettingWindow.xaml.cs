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
    }
}
