/*
 * Supplies the rich client's main application view model. It passes the Ninject-resolved
 * client-setting, connection, job-queue and setting controllers and the feature manager straight
 * to LantavoAppMainViewModelBase, with the literal true as an extra first argument, and adds no
 * members.
 */
using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Client.XamlTools;
using De.Lantavo.Client.XamlTools.ViewModels;
using Ninject;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePart("Activated")]
    public class LantavoAppMainViewModel : LantavoAppMainViewModelBase
    {
        /// <summary>
        /// Ninject picks this constructor because it carries [Inject].
        /// </summary>
        [Inject]
        public LantavoAppMainViewModel(
            ILantavoClientSettingController<LantavoWpfClientSettingBase> clientSettingController,
            ILantavoConnectionController connectionController,
            ILantavoJobQueuesController jobQueuesController,
            ILantavoSettingController settingController,
            ILantavoFeatureManager featureManager
            )
            : base(true, clientSettingController, connectionController, jobQueuesController, settingController, featureManager)
        { }
    }
}
