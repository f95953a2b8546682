using System;
using System.Windows;
using De.Lantavo.Client.Common.Views;
using De.Lantavo.Client.XamlTools.ViewModels;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// Modal dialog that asks the user for a string: shows the view model's RequestedLabel and
    /// edits its RequestedString. OK closes it with DialogResult true, Cancel with false. Its
    /// DataContext is the locator's AskUserForStringWindowViewModel.
    /// </summary>
    public partial class LantavoAskUserForStringWindow : LantavoWindow
    {
        private readonly LantavoAskUserForStringWindowViewModel _viewModel;

        public LantavoAskUserForStringWindow()
        {
            InitializeComponent();

            // The view model outlives the dialog (one per locator), so the handler is removed
            // again when the dialog closes.
            _viewModel = (LantavoAskUserForStringWindowViewModel)DataContext;
            _viewModel.SelectAllRequested += ViewModel_SelectAllRequested;
            Closed += (sender, e) => _viewModel.SelectAllRequested -= ViewModel_SelectAllRequested;
        }

        private void ViewModel_SelectAllRequested(object sender, EventArgs e)
        {
            txtRequestedString.SelectAll();
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
