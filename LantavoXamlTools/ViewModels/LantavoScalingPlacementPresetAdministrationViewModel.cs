/*
 * Binds the list entry administration to LantavoScalingPlacementPreset, so Initialize clears
 * Entries and then copies in that controller's entries.
 */
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Common.Model;
using Ninject;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// Administration of the scaling and placement presets.
    /// </summary>
    public class LantavoScalingPlacementPresetAdministrationViewModel : LantavoListEntryAdministrationViewModelBase<LantavoScalingPlacementPreset>
    {
        /// <summary>
        /// Ninject picks this constructor through the Inject attribute and resolves the scaling and
        /// placement preset controller.
        /// </summary>
        [Inject]
        public LantavoScalingPlacementPresetAdministrationViewModel(ILantavoListEntryController<LantavoScalingPlacementPreset> listEntryController)
            : base(listEntryController)
        {
        }
    }
}
