/*
 * Binds the list entry administration to LantavoScanQualityPreset, so Initialize copies that
 * controller's entries into Entries.
 */
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Common.Model;
using Ninject;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// Administration of the scan quality presets.
    /// </summary>
    public class LantavoScanQualityPresetAdministrationViewModel : LantavoListEntryAdministrationViewModelBase<LantavoScanQualityPreset>
    {
        /// <summary>
        /// Ninject picks this constructor through the Inject attribute and supplies the scan
        /// quality preset controller.
        /// </summary>
        [Inject]
        public LantavoScanQualityPresetAdministrationViewModel(ILantavoListEntryController<LantavoScanQualityPreset> listEntryController)
            : base(listEntryController)
        {
        }
    }
}
