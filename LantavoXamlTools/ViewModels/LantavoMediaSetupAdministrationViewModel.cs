/*
 * Binds the list entry administration to LantavoMediaPreset, and LantavoProfilingWizardViewModel
 * takes this type as its ParentViewModel.
 */
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Common.Model;
using Ninject;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// Administration of the media presets (media setup).
    /// </summary>
    public class LantavoMediaSetupAdministrationViewModel : LantavoListEntryAdministrationViewModelBase<LantavoMediaPreset>
    {
        /// <summary>
        /// Ninject picks this constructor through the Inject attribute and resolves the media
        /// preset controller.
        /// </summary>
        [Inject]
        public LantavoMediaSetupAdministrationViewModel(ILantavoListEntryController<LantavoMediaPreset> listEntryController)
            : base(listEntryController)
        {
        }
    }
}
