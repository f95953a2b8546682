/*
 * Builds the job monitor view model for the three queue feature parts. The injected controllers,
 * feature manager and authentication provider go to the base with null as the sixth argument, then
 * FinishConstructor runs.
 */
using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Client.XamlTools;
using De.Lantavo.Client.XamlTools.ViewModels;
using Ninject;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePartAttribute("QueueView", "QueueEdit", "QueueAdmin")]
    public sealed class LantavoClientJobMonitorViewModel : LantavoClientJobMonitorViewModelBase
    {
        [Inject]
        public LantavoClientJobMonitorViewModel(
            ILantavoConnectionController connectionController,
            ILantavoJobQueuesController jobQueuesController,
            ILantavoSettingController settingController,
            ILantavoJobItemsController jobItemsController,
            ILantavoTargetController targetController,
            ILantavoFeatureManager featureManager,
            ILantavoAuthenticationProvider authenticationProvider
            )
            : base(connectionController, jobQueuesController, settingController, jobItemsController, targetController, null, featureManager, authenticationProvider)
        {
            // Because the class is sealed, this call is the final step of construction and comes
            // after all base initialization.
            FinishConstructor();
        }
    }
}
