/*
 * An abstract feature part for the main ribbon, whose subclasses must supply six collaborators,
 * including a client setting controller typed on LantavoWpfClientSettingBase.
 */
using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    public abstract class LantavoMainRibbonControlViewModelBase : LantavoFeaturePartViewModelBase
    {
        /// <summary>
        /// Subclasses pass the collaborators by position, and the inherited IsFeatureAvailable
        /// starts out false until it is set.
        /// </summary>
        protected LantavoMainRibbonControlViewModelBase(
            ILantavoConnectionController connectionController,
            ILantavoClientSettingController<LantavoWpfClientSettingBase> clientSettingController,
            ILantavoTargetController targetController,
            ILantavoSettingController settingController,
            ILantavoFeatureManager featureManager,
            ILantavoImportExportPresetsProvider importExportPresetsProvider)
        {
        }
    }
}
