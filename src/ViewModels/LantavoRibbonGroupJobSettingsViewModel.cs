/*
 * Supplies the job settings ribbon group view model, handing the job items, user accounting and
 * client-setting controllers to the base unchanged; the client-setting controller is the one typed
 * to LantavoWpfClientSettingBase.
 */
using Ninject;
using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Client.XamlTools.ViewModels;
using De.Lantavo.Client.XamlTools;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePart("Activated")]
    public class LantavoRibbonGroupJobSettingsViewModel : LantavoRibbonGroupJobSettingsViewModelBase
    {
        [Inject]
        public LantavoRibbonGroupJobSettingsViewModel(
            ILantavoJobItemsController jobItemsController, 
            ILantavoUserAccountingController userAccountingController, 
            ILantavoClientSettingController<LantavoWpfClientSettingBase> clientSettingController
        )
            : base(jobItemsController, userAccountingController, clientSettingController)
        { }
    }
}
