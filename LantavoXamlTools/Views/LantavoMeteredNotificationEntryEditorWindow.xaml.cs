using De.Lantavo.Client.Common.Views;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// The window for metered notification entries; its DataContext is the locator's MeteredNotificationAdministrationViewModel.
    /// </summary>
    public partial class LantavoMeteredNotificationEntryEditorWindow : LantavoWindow
    {
        public LantavoMeteredNotificationEntryEditorWindow()
        {
            InitializeComponent();
        }
    }
}
