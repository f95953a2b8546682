/*
 * Builds the job store view model for the QueueView, QueueEdit and QueueAdmin parts. It forwards
 * the same seven injected dependencies as the history and monitor view models, with null in the
 * sixth base slot, then calls FinishConstructor.
 */
using Ninject;
using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Client.XamlTools;
using De.Lantavo.Client.XamlTools.ViewModels;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePartAttribute("QueueView", "QueueEdit", "QueueAdmin")]
    public sealed class LantavoClientJobStoreViewModel : LantavoClientJobStoreViewModelBase
    {
        [Inject]
        public LantavoClientJobStoreViewModel(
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
            // No subclass can add construction steps after this call, because the class is sealed.
            FinishConstructor();
        }
    }
}
