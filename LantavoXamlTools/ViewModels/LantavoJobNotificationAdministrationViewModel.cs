/*
 * Administers LantavoNotificationEntry items: Initialize replaces Entries with the injected
 * controller's current entries.
 */
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Common.Model;
using Ninject;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// Administration of the job notification entries.
    /// </summary>
    public class LantavoJobNotificationAdministrationViewModel : LantavoListEntryAdministrationViewModelBase<LantavoNotificationEntry>
    {
        /// <summary>
        /// The machine and metered administrations take the same parameter type, so the container's
        /// bindings decide which controller arrives.
        /// </summary>
        [Inject]
        public LantavoJobNotificationAdministrationViewModel(ILantavoListEntryController<LantavoNotificationEntry> listEntryController)
            : base(listEntryController)
        {
        }
    }
}
