using System.Collections.Generic;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// Common part of the job queue, job history and stored jobs view models: the jobs selected
    /// in their grid.
    /// </summary>
    public abstract class LantavoClientJobListViewModelBase : LantavoFeaturePartViewModelBase
    {
        public const string SelectedItemsPropertyName = "SelectedItems";
        private IList<ILantavoJobMonitorListItem> _selectedItems;

        /// <param name="reserved">this client passes null; the base does not use it</param>
        protected LantavoClientJobListViewModelBase(
            ILantavoConnectionController connectionController,
            ILantavoJobQueuesController jobQueuesController,
            ILantavoSettingController settingController,
            ILantavoJobItemsController jobItemsController,
            ILantavoTargetController targetController,
            object reserved,
            ILantavoFeatureManager featureManager,
            ILantavoAuthenticationProvider authenticationProvider)
        {
        }

        /// <summary>
        /// The jobs selected in the grid; empty from <see cref="FinishConstructor"/> until the grid
        /// reports a selection.
        /// </summary>
        public IList<ILantavoJobMonitorListItem> SelectedItems
        {
            get
            {
                return _selectedItems;
            }

            private set
            {
                _selectedItems = value;
                RaisePropertyChanged(SelectedItemsPropertyName);
            }
        }

        /// <summary>
        /// Keeps the jobs selected in the grid.
        /// </summary>
        public void SetSelectedItems(IEnumerable<ILantavoJobMonitorListItem> selectedItems)
        {
            SelectedItems = new List<ILantavoJobMonitorListItem>(selectedItems);
        }

        /// <summary>
        /// Completes the construction, once the derived constructor has run: starts with no
        /// selected jobs.
        /// </summary>
        protected void FinishConstructor()
        {
            SelectedItems = new List<ILantavoJobMonitorListItem>();
        }
    }
}
