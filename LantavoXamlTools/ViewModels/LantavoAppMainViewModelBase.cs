using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    public abstract class LantavoAppMainViewModelBase : LantavoFeaturePartViewModelBase
    {
        /// <param name="flag">a switch of the main view model; this client passes true and the base keeps nothing from it</param>
        protected LantavoAppMainViewModelBase(
            bool flag,
            ILantavoClientSettingController<LantavoWpfClientSettingBase> clientSettingController,
            ILantavoConnectionController connectionController,
            ILantavoJobQueuesController jobQueuesController,
            ILantavoSettingController settingController,
            ILantavoFeatureManager featureManager)
        {
        }
    }
}
