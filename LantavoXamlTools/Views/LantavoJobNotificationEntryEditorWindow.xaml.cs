using De.Lantavo.Client.Common.Views;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// The window for job notification entries; its DataContext is the locator's JobNotificationAdministrationViewModel.
    /// </summary>
    public partial class LantavoJobNotificationEntryEditorWindow : LantavoWindow
    {
        public LantavoJobNotificationEntryEditorWindow()
        {
            InitializeComponent();
        }
    }
}
