using De.Lantavo.Client.Common.Views;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// The window for the authentication (PIN) of an accounting item; its DataContext is the locator's AuthenticationWindowViewModel.
    /// </summary>
    public partial class LantavoAuthenticationWindow : LantavoWindow
    {
        public LantavoAuthenticationWindow()
        {
            InitializeComponent();
        }
    }
}
