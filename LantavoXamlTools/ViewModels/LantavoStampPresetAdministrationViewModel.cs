/*
 * Binds the list entry administration to LantavoStampPreset, so Initialize copies that
 * controller's entries into Entries.
 */
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Common.Model;
using Ninject;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// Administration of the stamp presets.
    /// </summary>
    public class LantavoStampPresetAdministrationViewModel : LantavoListEntryAdministrationViewModelBase<LantavoStampPreset>
    {
        /// <summary>
        /// Ninject picks this constructor through the Inject attribute and supplies the bound
        /// controller.
        /// </summary>
        [Inject]
        public LantavoStampPresetAdministrationViewModel(ILantavoListEntryController<LantavoStampPreset> listEntryController)
            : base(listEntryController)
        {
        }
    }
}
