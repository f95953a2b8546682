/*
 * Code-behind for the job monitor grid: it hands the grid's selected rows to its view model and
 * offers static converter delegates for XAML bindings. The view model is taken from the
 * DataContext that InitializeComponent sets up and is reused for every selection change. The
 * converters turn an overall progress fraction into a percentage text or a visibility, and a
 * boolean into an opacity.
 */
using System;
using System.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using De.Lantavo.Common;
using De.Lantavo.Common.Localization;
using De.Lantavo.Common.Model;
using De.Lantavo.Client.Common.Views;
using De.Lantavo.Client.RichClient.ViewModels;
using De.Lantavo.Client.XamlTools.ViewHelpers;

namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaktionslogik für LantavoClientJobMonitorControl.xaml
    /// </summary>
    public partial class LantavoClientJobMonitorControl : LantavoControl
    {
        private readonly LantavoClientJobMonitorViewModel _jobMonitorViewModel;

        public LantavoClientJobMonitorControl()
        {
            InitializeComponent();

            // DataContext must already hold a LantavoClientJobMonitorViewModel once
            // InitializeComponent returns, otherwise the cast throws here.
            _jobMonitorViewModel = (LantavoClientJobMonitorViewModel)DataContext;
        }

        #region Mvvm message listener
        /// <summary>
        /// Called when the selection of the monitor grid changes.
        /// </summary>
        private void MonitorGrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            // The data items of the selected records, typed as ILantavoJobMonitorListItem, are
            // passed to the view model on each selection change.
            _jobMonitorViewModel.SetSelectedItems(dgrdMonitorGrid.SelectedItems.GetSelectedRecordsDataItems<ILantavoJobMonitorListItem>());
        }
        #endregion

        #region value converter
        /// <summary>
        /// Text appears only strictly between 0 and 1, e.g. 0.5 is formatted as a percentage in the
        /// current culture, while exactly 0, exactly 1 or values outside give an empty string.
        /// </summary>
        private static readonly Func<double, string> _OverallProgressToText = x => (x > 0.0 && x < 1.0) ? LantavoConversion.CurrentSystem.Percentage1.MakeValueStringFromStandard(x, false, LantavoLocalization.CurrentCulture.Culture) : string.Empty;
        /// <summary>
        /// The cast unboxes the bound value, so only a boxed double works; a boxed int throws
        /// InvalidCastException.
        /// </summary>
        public static Func<object, object> OverallProgressToText { get { return x => _OverallProgressToText((double)x); } }

        /// <summary>
        /// Same range as the text converter; Hidden rather than Collapsed keeps the element's
        /// layout space.
        /// </summary>
        private static readonly Func<double, Visibility> _OverallProgressToVisibility = x => (x > 0.0 && x < 1.0) ? Visibility.Visible : Visibility.Hidden;
        public static Func<object, object> OverallProgressToVisibility { get { return x => _OverallProgressToVisibility((double)x); } }

        /// <summary>
        /// False dims to half opacity, true gives full opacity.
        /// </summary>
        private static readonly Func<bool, double> _BooleanToOpacity = x => (!x) ? 0.5 : 1.0;
        public static Func<object, object> BooleanToOpacity { get { return x => _BooleanToOpacity((bool)x); } }
        #endregion
    }
}
