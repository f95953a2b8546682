/*
 * Code-behind for the job history grid that forwards the data items of the selected grid records
 * to the view model whenever the selection changes.
 */
using De.Lantavo.Client.Common.Views;
using De.Lantavo.Client.RichClient.ViewModels;
using De.Lantavo.Client.XamlTools.ViewHelpers;
using De.Lantavo.Client.XamlTools.ViewModels;
using De.Lantavo.Common.Model;
using Infragistics.Windows.DataPresenter.Events;

namespace De.Lantavo.Client.RichClient.Views
{
    public partial class LantavoClientJobHistoryControl : LantavoControl
    {
        private LantavoClientJobHistoryViewModel _jobHistoryViewModel;


        public LantavoClientJobHistoryControl()
        {
            InitializeComponent();
            _jobHistoryViewModel = (LantavoClientJobHistoryViewModel) DataContext;
        }


        private void HistoryGrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            // Only data items that are ILantavoJobMonitorListItem are forwarded from the selected
            // records.
            _jobHistoryViewModel.SetSelectedItems(dgrdHistoryGrid.SelectedItems.GetSelectedRecordsDataItems<ILantavoJobMonitorListItem>());
        }
    } 
}
