/*
 * An abstract feature part for the submit ribbon group, and its subclasses must supply six
 * collaborators, including a client setting controller typed on LantavoWpfClientSettingBase.
 */
using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    public abstract class LantavoRibbonGroupSubmitViewModelBase : LantavoFeaturePartViewModelBase
    {
        /// <summary>
        /// Subclasses pass the arguments by position, and IsFeatureAvailable starts out false until
        /// it is set.
        /// </summary>
        protected LantavoRibbonGroupSubmitViewModelBase(
            ILantavoConnectionController connectionController,
            ILantavoJobItemsController jobItemsController,
            ILantavoAuthenticationProvider authenticationProvider,
            ILantavoSettingController settingController,
            ILantavoJobQueuesController jobQueuesController,
            ILantavoClientSettingController<LantavoWpfClientSettingBase> clientSettingController)
        {
        }
    }
}
