/*
 * Binds the list entry administration to LantavoFoldingPreset, so Initialize fills Entries from
 * the folding preset controller.
 */
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Common.Model;
using Ninject;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// Administration of the folding presets.
    /// </summary>
    public class LantavoFoldingPresetAdministrationViewModel : LantavoListEntryAdministrationViewModelBase<LantavoFoldingPreset>
    {
        /// <summary>
        /// The Inject attribute makes Ninject pick this constructor and resolve the controller from
        /// its bindings.
        /// </summary>
        [Inject]
        public LantavoFoldingPresetAdministrationViewModel(ILantavoListEntryController<LantavoFoldingPreset> listEntryController)
            : base(listEntryController)
        {
        }
    }
}
