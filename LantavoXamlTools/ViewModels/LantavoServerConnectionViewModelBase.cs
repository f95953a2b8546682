using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    public abstract class LantavoServerConnectionViewModelBase<TSetting> : LantavoFeaturePartViewModelBase
        where TSetting : LantavoWpfClientSettingBase
    {
        protected LantavoServerConnectionViewModelBase(ILantavoClientSettingController<TSetting> clientSettingController, ILantavoConnectionController connectionController)
        {
        }
    }
}
