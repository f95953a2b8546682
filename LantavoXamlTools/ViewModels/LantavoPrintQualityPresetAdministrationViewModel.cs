/*
 * Binds the list entry administration to LantavoPrintQualityPreset, so Initialize copies that
 * controller's entries into Entries.
 */
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Common.Model;
using Ninject;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// Administration of the print quality presets.
    /// </summary>
    public class LantavoPrintQualityPresetAdministrationViewModel : LantavoListEntryAdministrationViewModelBase<LantavoPrintQualityPreset>
    {
        /// <summary>
        /// Ninject picks this constructor through the Inject attribute and supplies the print
        /// quality preset controller.
        /// </summary>
        [Inject]
        public LantavoPrintQualityPresetAdministrationViewModel(ILantavoListEntryController<LantavoPrintQualityPreset> listEntryController)
            : base(listEntryController)
        {
        }
    }
}
