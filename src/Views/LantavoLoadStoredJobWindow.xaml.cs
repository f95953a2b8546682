using System;
using System.Windows;
using System.Windows.Controls;

using De.Lantavo.Client.RichClient.ViewModels;
using De.Lantavo.Client.XamlTools.ViewHelpers;
using De.Lantavo.Common;
using De.Lantavo.Common.Model;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaction logic for LantavoLoadStoredJobWindow.xaml
    /// </summary>
    public partial class LantavoLoadStoredJobWindow
    {
        /// <summary>
        /// Viewmodel backing the window.
        /// </summary>
        private readonly LantavoClientJobStoreViewModel _jobStoreViewModel;

        /// <summary>
        /// Initializes a new instance of the <see cref="LantavoLoadStoredJobWindow"/> class.
        /// </summary>
        public LantavoLoadStoredJobWindow()
        {
            // InitializeComponent sets the locator's view model as DataContext (XAML), so the
            // DataContext cast below only works after this call.
            this.InitializeComponent();

            // DataContext is set by WPF XAML and can be asserted.
            _jobStoreViewModel = (LantavoClientJobStoreViewModel)DataContext;
        }

        /// <summary>
        /// Update selected items collection that is returned as Result by ChildWindowViewModel.
        /// </summary>
        private void StoredJobsGrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            // Exceptions are traced and swallowed so a selection change never brings down the
            // window.
            try
            {
                // Update the selected items collection in the ViewModel. 
                _jobStoreViewModel.SetSelectedItems(dgrdStoredJobsGrid.SelectedItems.GetSelectedRecordsDataItems<ILantavoJobMonitorListItem>());
            }
            catch (Exception ex)
            {
                // The view model keeps its previous selection when the update fails.
                LantavoTracer.TraceException(ex);
            }
        }

        /// <summary>
        /// Closes the window: it is shown modeless, where IsCancel alone closes nothing.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
