/*
 * Supplies the submit ribbon group view model for the MonoPrint and ColorPrint feature parts, the
 * same parts as the job creator view model. Its constructor passes six injected controllers and
 * providers to the base class in their declared order and adds no members.
 */
using Ninject;
using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Client.XamlTools.ViewModels;
using De.Lantavo.Client.XamlTools;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePart("MonoPrint", "ColorPrint")]
    public class LantavoRibbonGroupSubmitViewModel : LantavoRibbonGroupSubmitViewModelBase
    {
        [Inject]
        public LantavoRibbonGroupSubmitViewModel(
            ILantavoConnectionController connectionController,
            ILantavoJobItemsController jobItemsController,
            ILantavoAuthenticationProvider authenticationProvider,
            ILantavoSettingController settingController,
            ILantavoJobQueuesController jobQueuesController,
            ILantavoClientSettingController<LantavoWpfClientSettingBase> clientSettingController)
            : base(connectionController, jobItemsController, authenticationProvider, settingController, jobQueuesController, clientSettingController)
        {
        }
    }
}
