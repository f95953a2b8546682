/*
 * Administers LantavoNotificationEntry items: Initialize clears Entries and then copies in the
 * injected controller's entries.
 */
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Common.Model;
using Ninject;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// Administration of the machine notification entries.
    /// </summary>
    public class LantavoMachineNotificationAdministrationViewModel : LantavoListEntryAdministrationViewModelBase<LantavoNotificationEntry>
    {
        /// <summary>
        /// The job and metered administrations share this parameter type, so Ninject's bindings
        /// alone decide which controller each one gets.
        /// </summary>
        [Inject]
        public LantavoMachineNotificationAdministrationViewModel(ILantavoListEntryController<LantavoNotificationEntry> listEntryController)
            : base(listEntryController)
        {
        }
    }
}
