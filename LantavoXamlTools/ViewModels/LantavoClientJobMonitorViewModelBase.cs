/*
 * Abstract base of the job queue grid's view model, adding nothing to
 * LantavoClientJobListViewModelBase, which keeps the jobs selected in the grid.
 */
using De.Lantavo.Client.Common.Controllers;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// View model of the job queue grid.
    /// </summary>
    public abstract class LantavoClientJobMonitorViewModelBase : LantavoClientJobListViewModelBase
    {
        /// <summary>
        /// Passes every argument, reserved included, straight to the job list base; a derived
        /// constructor then calls FinishConstructor so that SelectedItems starts as an empty list.
        /// </summary>
        protected LantavoClientJobMonitorViewModelBase(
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
