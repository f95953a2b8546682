/*
 * Binds the list entry administration to LantavoHpglPreset, so Initialize copies that controller's
 * entries into Entries.
 */
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Common.Model;
using Ninject;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// Administration of the HPGL presets.
    /// </summary>
    public class LantavoHpglPresetAdministrationViewModel : LantavoListEntryAdministrationViewModelBase<LantavoHpglPreset>
    {
        /// <summary>
        /// Ninject picks this constructor through the Inject attribute and supplies the bound
        /// controller.
        /// </summary>
        [Inject]
        public LantavoHpglPresetAdministrationViewModel(ILantavoListEntryController<LantavoHpglPreset> listEntryController)
            : base(listEntryController)
        {
        }
    }
}
