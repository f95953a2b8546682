/*
 * Supplies the concrete main ribbon view model. It forwards the connection, client-setting, target
 * and setting controllers, the feature manager and the import/export presets provider to the base
 * class in that order.
 */
using Ninject;
using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Client.XamlTools;
using De.Lantavo.Client.XamlTools.ViewModels;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    /// <summary>
    /// Unlike most view models in this namespace, it carries no LantavoFeaturePart attribute.
    /// </summary>
    public sealed class LantavoMainRibbonControlViewModel : LantavoMainRibbonControlViewModelBase
    {
        [Inject]
        public LantavoMainRibbonControlViewModel(
                    ILantavoConnectionController connectionController,
                    ILantavoClientSettingController<LantavoWpfClientSettingBase> clientSettingController,
                    ILantavoTargetController targetController,
                    ILantavoSettingController settingController,
                    ILantavoFeatureManager featureManager,
                    ILantavoImportExportPresetsProvider importExportPresetsProvider)
                    : base(connectionController, clientSettingController, targetController, settingController, featureManager, importExportPresetsProvider)
        {
        }
    }
}
