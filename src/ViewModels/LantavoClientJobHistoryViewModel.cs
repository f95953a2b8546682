/*
 * Builds the job history view model for the QueueView, QueueEdit and QueueAdmin feature parts. It
 * passes the injected controllers, feature manager and authentication provider to the base, with
 * null in the sixth position, then calls FinishConstructor.
 */
using Ninject;
using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Client.XamlTools;
using De.Lantavo.Client.XamlTools.ViewModels;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePartAttribute("QueueView", "QueueEdit", "QueueAdmin")]
    public sealed class LantavoClientJobHistoryViewModel : LantavoClientJobHistoryViewModelBase
    {
        [Inject]
        public LantavoClientJobHistoryViewModel(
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
            // The class is sealed, so no derived constructor runs after this one, and
            // FinishConstructor is the last step of construction.
            FinishConstructor();
        }
    }
}
