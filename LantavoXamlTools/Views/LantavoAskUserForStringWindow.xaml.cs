using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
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

        /// <summary>
        /// Keeps typed text within the view model's Format, a regular expression (the PIN format,
        /// for example); an empty Format takes any text.
        /// </summary>
        private void txtRequestedString_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            string text = txtRequestedString.Text
                .Remove(txtRequestedString.SelectionStart, txtRequestedString.SelectionLength)
                .Insert(txtRequestedString.SelectionStart, e.Text);
            e.Handled = !string.IsNullOrEmpty(_viewModel.Format) && !Regex.IsMatch(text, _viewModel.Format);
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
