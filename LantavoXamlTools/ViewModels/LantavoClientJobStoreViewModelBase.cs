/*
 * An abstract job grid view model that adds no members of its own, so all of its state and
 * behaviour come from LantavoClientJobListViewModelBase.
 */
using De.Lantavo.Client.Common.Controllers;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// View model of the stored jobs grid.
    /// </summary>
    public abstract class LantavoClientJobStoreViewModelBase : LantavoClientJobListViewModelBase
    {
        /// <summary>
        /// Forwards all eight arguments, including the untyped reserved one, unchanged and in the
        /// same order to the base constructor.
        /// </summary>
        protected LantavoClientJobStoreViewModelBase(
            ILantavoConnectionController connectionController,
            ILantavoJobQueuesController jobQueuesController,
            ILantavoSettingController settingController,
            ILantavoJobItemsController jobItemsController,
            ILantavoTargetController targetController,
            object reserved,
            ILantavoFeatureManager featureManager,
            ILantavoAuthenticationProvider authenticationProvider)
            : base(connectionController, jobQueuesController, settingController, jobItemsController, targetController, reserved, featureManager, authenticationProvider)
        {
        }
    }
}
