using De.Lantavo.Client.Common.Views;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// The window for machine notification entries; its DataContext is the locator's MachineNotificationAdministrationViewModel.
    /// </summary>
    public partial class LantavoMachineNotificationEntryEditorWindow : LantavoWindow
    {
        public LantavoMachineNotificationEntryEditorWindow()
        {
            InitializeComponent();
        }
    }
}
