/*
 * Administers LantavoNotificationEntry items: Initialize replaces Entries with the injected
 * controller's entries, and Cleanup empties them.
 */
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Common.Model;
using Ninject;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// Administration of the metered notification entries.
    /// </summary>
    public class LantavoMeteredNotificationAdministrationViewModel : LantavoListEntryAdministrationViewModelBase<LantavoNotificationEntry>
    {
        /// <summary>
        /// The job and machine administrations use this parameter type too, so the container's
        /// bindings decide which controller this one receives.
        /// </summary>
        [Inject]
        public LantavoMeteredNotificationAdministrationViewModel(ILantavoListEntryController<LantavoNotificationEntry> listEntryController)
            : base(listEntryController)
        {
        }
    }
}
