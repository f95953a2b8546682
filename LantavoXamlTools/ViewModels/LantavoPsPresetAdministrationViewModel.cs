/*
 * Binds the list entry administration to LantavoPsPreset, so Initialize copies that controller's
 * entries into Entries.
 */
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Common.Model;
using Ninject;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// Administration of the PostScript presets.
    /// </summary>
    public class LantavoPsPresetAdministrationViewModel : LantavoListEntryAdministrationViewModelBase<LantavoPsPreset>
    {
        /// <summary>
        /// Ninject picks this constructor through the Inject attribute and supplies the bound
        /// controller.
        /// </summary>
        [Inject]
        public LantavoPsPresetAdministrationViewModel(ILantavoListEntryController<LantavoPsPreset> listEntryController)
            : base(listEntryController)
        {
        }
    }
}
