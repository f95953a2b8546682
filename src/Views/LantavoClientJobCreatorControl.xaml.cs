/*
 * Code-behind for a job-page grid that adds cut-and-paste reordering of pages on top of the view
 * model. Ctrl+X marks the selected records as cut by disabling them, Escape re-enables them, and
 * Ctrl+V moves their pages to the position of the active record within that record's job.
 * Expanding or collapsing a job-file record is broadcast through the MVVM Light messenger, and
 * this control applies such messages from any sender to its own records. Column header sorting is
 * redirected to the view model's sort command. A quick second left click on the grid's empty area
 * clears the selection, and static converter functions feed the XAML bindings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Selection;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

using De.Lantavo.Client.RichClient.ViewModels;
using De.Lantavo.Client.XamlTools.ViewModels;
using De.Lantavo.Client.XamlTools.ViewModelHelpers;

using De.Lantavo.Common;
using De.Lantavo.Common.Model;
using De.Lantavo.Client.XamlTools.ViewHelpers;
using Infragistics.Windows.Ribbon.Events;
using De.Lantavo.Client.Common.Controllers;

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using De.Lantavo.Client.Common.Views;



namespace De.Lantavo.Client.RichClient.Views
{
    public partial class LantavoClientJobCreatorControl : LantavoControl
    {
        
        /// <summary>
        /// Taken from DataContext in the constructor, so the XAML must supply this view model type
        /// by the time InitializeComponent returns; another type makes the cast throw, and null
        /// fails when PropertyChanged is subscribed.
        /// </summary>
        private LantavoClientJobCreatorViewModel _jobCreatorViewModel;
        /// <summary>
        /// The page collection currently watched for Move notifications; it is kept so the handler
        /// can be detached when the view model replaces the collection.
        /// </summary>
        ObservableCollection<LantavoJobPage> _jobPages;
        /// <summary>
        /// Records cut with Ctrl+X that are still waiting for Ctrl+V or Escape; null when nothing
        /// is cut. Although typed as ISelectableItem, every loop casts its entries to DataRecord.
        /// </summary>
        List<ISelectableItem> _records;
        private RelayCommand _cutSelectedItemsCommand;
        private RelayCommand _pasteSelectedItemsCommand;
        /// <summary>
        /// The active record captured on mouse down over a check box, before the click can move
        /// activation; it is made active again when the box changes state.
        /// </summary>
        Record _currentActiveRecord;
        /// <summary>
        /// Timestamp in milliseconds of the latest left press on the grid's bare ScrollViewer. It
        /// starts at zero, so the first press never counts as a quick repeat.
        /// </summary>
        private int _lastMouseDownTime = 0;
        /// <summary>
        /// Timestamp of the left mouse down there before the last one.
        /// </summary>
        private int _previousMouseDownTime = 0;

        /// <summary>
        /// Returns Visible for a folder or archive when inverse is false, and inverse flips the
        /// test, so a plain file gives Visible when inverse is true. Every other case gives Hidden,
        /// which keeps the layout space.
        /// </summary>
        private static Func<LantavoFileType, bool, Visibility> _FileTypeToVisibility = (fileType, inverse) =>
        {
            if ((fileType == LantavoFileType.Folder || fileType == LantavoFileType.Archive) ^ inverse)
            {
                return Visibility.Visible;
            }
            return Visibility.Hidden;
        };

        /// <summary>
        /// Maps a process status to a tri-state check box value; any status other than Inactive or
        /// Active yields null, shown as indeterminate.
        /// </summary>
        private static Func<LantavoProcessStatus, bool?> _UnitaryActiveToBoolean = status =>
        {
            switch (status)
            {
                case LantavoProcessStatus.Inactive:
                    return false;
                case LantavoProcessStatus.Active:
                    return true;
            }
            return null;
        };

        /// <summary>
        /// Reverses the mapping above: null goes to Undefined, so any status other than Active or
        /// Inactive comes back as Undefined after a round trip through the check box.
        /// </summary>
        private static Func<bool?, LantavoProcessStatus> _BooleanToUnitaryActive = value =>
            value.HasValue ? (value.Value ? LantavoProcessStatus.Active : LantavoProcessStatus.Inactive) : LantavoProcessStatus.Undefined;

        /// <summary>
        /// The setter notifies the paste command, so Ctrl+V and any bound control are enabled only
        /// while something is cut.
        /// </summary>
        private List<ISelectableItem> Records
        {
            get { return _records; }
            set
            {
                _records = value;
                PasteSelectedItemsCommand.RaiseCanExecuteChanged();
            }
        }

        public RelayCommand CutSelectedItemsCommand
        {
            get
            {
                // Created lazily on first access. It can execute only while the grid has a
                // selection, and SelectedItemsChanged refreshes that state.
                return _cutSelectedItemsCommand ?? (_cutSelectedItemsCommand = new RelayCommand(() => CutSelectedPages(), () => dgrdMainPrintGrid.SelectedItems.Any()));
            }
        }
        public RelayCommand PasteSelectedItemsCommand
        {
            get
            {
                // Created lazily; it can execute while Records holds at least one entry.
                return _pasteSelectedItemsCommand ?? (_pasteSelectedItemsCommand = new RelayCommand(() => PasteCutedPages(), () => Records != null && Records.Any()));
            }
        }

        public static Func<object, object, object> FileTypeToVisibility
        {
            get
            {
                // The parameter arrives from XAML as a string. Only the exact text "True" turns
                // inversion on, null means no inversion, and a non-string parameter throws
                // InvalidCastException.
                return (value, parameter) => _FileTypeToVisibility((LantavoFileType)value, (string)parameter == "True");
            }
        }

        public static Func<object, object> UnitaryActiveToBoolean
        {
            get
            {
                // The cast unboxes, so value must be a boxed LantavoProcessStatus; null throws
                // here.
                return value => _UnitaryActiveToBoolean((LantavoProcessStatus)value);
            }
        }

        public static Func<object, object> BooleanToUnitaryActive
        {
            get
            {
                // Casting null to bool? succeeds, so an indeterminate check box maps to Undefined.
                return value => _BooleanToUnitaryActive((bool?)value);
            }
        }

        public LantavoClientJobCreatorControl()
        {
            InitializeComponent();
            _jobCreatorViewModel = (LantavoClientJobCreatorViewModel)DataContext;
            // This registers for messages from any sender, including those this control sends
            // itself.
            Messenger.Default.Register<LantavoExpandReduceJobFileMessageObject>(this, HandleExpandReduceJobFile);

            _jobCreatorViewModel.PropertyChanged += ViewModel_PropertyChanged;
            // Follows the pages that the grid shows from the start, not only once new ones are announced.
            ViewModel_PropertyChanged(_jobCreatorViewModel, new PropertyChangedEventArgs("JobPages"));
            // Each shortcut is bound on the grid, so it fires while focus is within the grid.
            // Exceptions are traced here instead of escaping from the command.
            var keyBinding = new KeyBinding(new RelayCommand(() => 
            {
                try
                { 
                    CutSelectedPages();
                }
                catch (Exception exception)
                {
                    LantavoTracer.TraceException(exception);
                }
            }),
                    new KeyGesture(Key.X, ModifierKeys.Control));
            dgrdMainPrintGrid.InputBindings.Add(keyBinding);
            var keyBindingEscape = new KeyBinding(new RelayCommand(() =>
            {
                try
                { 
                    UndoCutSelectedPages();
                }
                catch (Exception exception)
                {
                    LantavoTracer.TraceException(exception);
                }
            }),
                    new KeyGesture(Key.Escape, ModifierKeys.None));
            dgrdMainPrintGrid.InputBindings.Add(keyBindingEscape);
            var keyBindingV = new KeyBinding(new RelayCommand(() => 
            {
                try
                { 
                    PasteCutedPages();
                }
                catch (Exception exception)
                {
                    LantavoTracer.TraceException(exception);
                }
            }),
                   new KeyGesture(Key.V, ModifierKeys.Control));
            dgrdMainPrintGrid.InputBindings.Add(keyBindingV);
        }

        private void PasteCutedPages()
        {
            // The destination index is the active record's position among the grid's top-level
            // records, not its position inside the job's page list.
            Record activeRecord = dgrdMainPrintGrid.ActiveRecord;
            // In every branch the cut records are re-enabled and Records is cleared. Pages are
            // moved only when the active record is a data record holding a LantavoJobPage.
            if (activeRecord != null && activeRecord.IsDataRecord)
            {
                LantavoJobPage jobPage = ((DataRecord) activeRecord).DataItem as LantavoJobPage;
                int index = dgrdMainPrintGrid.Records.IndexOf(activeRecord);
                if (jobPage != null)
                {
                    List < LantavoJobPage > jobPagesToMove = new List<LantavoJobPage>();
                    if (Records != null)
                        foreach (DataRecord jobPageRecordToMove in Records)
                        {
                            jobPageRecordToMove.IsEnabled = true;
                            {
                                var jobPageToMove = jobPageRecordToMove.DataItem as LantavoJobPage;
                                if (jobPageToMove != null)
                                {
                                    jobPagesToMove.Add(jobPageToMove);
                                }
                            }
                        }
                    // Pages are moved within the page list of the target page's job. Cut records
                    // whose data item is not a LantavoJobPage are re-enabled but not moved.
                    LantavoNewToolsPortable.Move(jobPage.JobItem.JobPages, jobPagesToMove, index);
                }
                else
                {
                    if (Records != null)
                        foreach (DataRecord jobPageRecordToMove in Records)
                        {
                            jobPageRecordToMove.IsEnabled = true;
                        }    
                }
            }
            else
            {
                 if (Records != null)
                        foreach (DataRecord jobPageRecordToMove in Records)
                        {
                            jobPageRecordToMove.IsEnabled = true;
                        }    
            }
            // Clearing through the property also disables the paste command.
            Records = null;
        }

        /// <summary>
        /// Escape handler that ends a pending cut; it does nothing when nothing is cut.
        /// </summary>
        private void UndoCutSelectedPages()
        {
            if (Records != null)
            {
                foreach (DataRecord jobPageRecordToMove in Records)
                {
                    jobPageRecordToMove.IsEnabled = true;
                }
                Records = null;
            }
        }

        /// <summary>
        /// Re-enables every top-level record first, so a second Ctrl+X replaces the previous cut
        /// instead of adding to it; the newly selected records are then disabled to mark the cut.
        /// </summary>
        private void CutSelectedPages()
        {
            foreach (DataRecord record in dgrdMainPrintGrid.Records)
            {
                record.IsEnabled = true;
            }

            // Takes a snapshot of the selection, so selection changes after the cut don't alter
            // what gets pasted.
            Records = dgrdMainPrintGrid.SelectedItems?.ToList();
            if (Records != null)
                foreach (DataRecord jobPageRecordToMove in Records)
                {
                    jobPageRecordToMove.IsEnabled = false;
                }
        }

        private void HandleExpandReduceJobFile(LantavoExpandReduceJobFileMessageObject expandReduceJobFileMessageObject)
        {
            if (expandReduceJobFileMessageObject == null ||  expandReduceJobFileMessageObject.JobFile == null)
            {
                return;
            }
            // The second argument makes the lookup include nested records. Job files not shown in
            // this grid yield null and are ignored.
            DataRecord jobFileRecord = dgrdMainPrintGrid.GetRecordFromDataItem(expandReduceJobFileMessageObject.JobFile, true);
            if (jobFileRecord != null)
            {
                jobFileRecord.IsExpanded = expandReduceJobFileMessageObject.Expand;
            }
        }

        /// <summary>
        /// Broadcasts the record's current expanded state. Records whose item is not a
        /// LantavoJobFile, such as pages, send nothing.
        /// </summary>
        private static void SendExpandReduceMessage(DataRecord record)
        {
            var jobFile = record.DataItem as LantavoJobFile;
            {
                if (jobFile != null)
                {
                    Messenger.Default.Send(new LantavoExpandReduceJobFileMessageObject(record.IsExpanded, jobFile));
                }
            }
        }
        
        /// <summary>
        /// Expanded and collapsed events share one path, because the message carries
        /// record.IsExpanded rather than the kind of event.
        /// </summary>
        private void dgrdMainPrintGrid_RecordExpanded(object sender, RecordExpandedEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            if (e.Record != null && e.Record.IsDataRecord && ((DataRecord) e.Record).DataItem != null)
            {
                SendExpandReduceMessage((DataRecord) e.Record);
            }
        }
        
        private void dgrdMainPrintGrid_RecordCollapsed(object sender, RecordCollapsedEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            if (e.Record != null && e.Record.IsDataRecord && ((DataRecord) e.Record).DataItem != null)
            {
                SendExpandReduceMessage((DataRecord) e.Record);
            }
        }
        
        /// <summary>
        /// Re-hooks the Move listener whenever the view model reports a new JobPages collection.
        /// The swap is queued through LantavoDispatcherHelper at normal priority, so it may happen
        /// after this handler returns.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            if (e.PropertyName == "JobPages")
            {
               LantavoDispatcherHelper.RunNormalPriorityAsync(() =>
               {
                   if (_jobPages != null)
                   {
                       // Detaching first stops a replaced collection from still calling into this
                       // control.
                       _jobPages.CollectionChanged -= JobPages_CollectionChanged;
                   }
                   _jobPages = _jobCreatorViewModel.JobPages;
                   if (_jobPages != null)
                   {
                       _jobPages.CollectionChanged += JobPages_CollectionChanged;
                   }
               }).WaitNot("LantavoClientJobCreatorControl.ViewModel_PropertyChanged");
            }
        }

        private void JobPages_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            // After a Move, the first selected record is scrolled into view so the moved selection
            // stays visible; other actions are ignored.
            if (e.Action == NotifyCollectionChangedAction.Move)
            {
                var jobPageRecord = dgrdMainPrintGrid.SelectedItems.FirstOrDefault() as Record;
                if (jobPageRecord != null)
                {
                    dgrdMainPrintGrid.BringRecordIntoView(jobPageRecord);
                }
            }
        }

        /// <summary>
        /// Starting an edit of the scaling value on an editable item switches that item's scaling
        /// mode to DocumentSize; disabled or read-only editors leave it unchanged.
        /// </summary>
        private void Scaling_EditModeStarting(object sender, EditModeStartingEventArgs e)
        {
            var valueEditor = sender as ValueEditor;
            if (valueEditor != null)
            {
                if (valueEditor.IsEnabled && !valueEditor.IsReadOnly)
                {
                    var record = valueEditor.DataContext as DataRecord;
                    if (record != null)
                    {
                        var item = record.DataItem as ILantavoUnitaryJobProperties;
                        if (item != null)
                        {
                            item.UnitaryScalingSetting.ScaleBy = LantavoScaleBy.DocumentSize;
                        }
                    }
                }
            }
        }

        private void Scaling_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {
        }

        /// <summary>
        /// Makes the record captured on mouse down active again after the state change.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            if (_currentActiveRecord != null)
            {
                _currentActiveRecord.IsActive = true;
            }
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            // Makes the same captured record active again, as the Checked handler does.
            if (_currentActiveRecord != null)
            {
               _currentActiveRecord.IsActive = true;
            }
        }
        private void CheckBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // PreviewMouseLeftButtonDown runs before the check box toggles, so this captures the
            // active record ahead of the Checked or Unchecked handler.
            _currentActiveRecord = dgrdMainPrintGrid.ActiveRecord;
        }

        private void MenuItemColumnChooser_Click(object sender, RoutedEventArgs e)
        {
            // The menu item's Tag is passed to the column chooser; a sender that isn't a MenuItem
            // passes null.
            dgrdMainPrintGrid.ShowColumnChooser((sender as MenuItem)?.Tag);
        }

        private void dgrdMainPrintGrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
           CutSelectedItemsCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Provede příkaz pro třídění položek joby a zruší základní příkaz pro třídění.
        /// </summary>
        private void dgrdMainPrintGrid_Sorting(object sender, SortingEventArgs e)
        {
            // Events already cancelled or handled elsewhere are left untouched.
            if (e == null || e.Cancel || e.Handled)
            {
                return;
            }
            // Each failure path below cancels the grid's own sort; e.Cancel = !e.Handled sets
            // Cancel to true whenever the event is unhandled.
            if (e.SortDescription == null || e.SortDescription.Field == null)
            {
                LantavoTracer.TraceWarning("Can't sort job pages, because the event arguments are incomplete.");
                e.Cancel = !e.Handled;
                return;
            }
            if (btnSortJobPagesCommand == null || btnSortJobPagesCommand.Command == null)
            {
                LantavoTracer.TraceWarning("Can't sort job pages, because the command can't be found.");
                e.Cancel = !e.Handled;
                return;
            }
            // A field that the mapping rejects with InvalidOperationException is traced and stays
            // None, which then cancels the sort like a missing criterion.
            var sortPagesBy = LantavoSortPagesBy.None;
            try
            {
                sortPagesBy = LantavoSortJobPages.GetSortBy(e.SortDescription.Field);
            }
            catch (InvalidOperationException exception)
            {
                LantavoTracer.TraceException(LantavoTraceLevels.Error, exception);
            }
            if (sortPagesBy == LantavoSortPagesBy.None)
            {
                LantavoTracer.TraceWarning("Can't sort job pages, because there is no sort criterion.");
                e.Cancel = !e.Handled;
                return;
            }
            // Sorting runs through the command with the criterion and the column's direction.
            // Marking the event handled also sets Cancel, so the grid doesn't reorder rows as
            // well.
            btnSortJobPagesCommand.Command.Execute(Tuple.Create(sortPagesBy, e.SortDescription.Direction));
            e.Handled = true;
            e.Cancel = !e.Handled;
        }

        /// <summary>
        /// A left release on the bare ScrollViewer, not on a record, clears the selection when the
        /// last two presses there came closer together than the system double-click time. Example:
        /// presses at 1000 and 1300 ms with a 500 ms double-click time give 300 &lt; 500, so
        /// SelectNone runs.
        /// </summary>
        private void dgrdMainPrintGrid_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (e.ChangedButton == MouseButton.Left && ! e.Handled)
                {  
                    var scrollviewer = e.OriginalSource as ScrollViewer;
                    if (scrollviewer != null)
                    {
                        if (this._lastMouseDownTime - this._previousMouseDownTime < System.Windows.Forms.SystemInformation.DoubleClickTime)
                        {
                            _jobCreatorViewModel.SelectNoneCommand.Execute(null);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LantavoTracer.TraceException(exception);
            }
        }

        private void dgrdMainPrintGrid_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (e.ChangedButton == MouseButton.Left &&  ! e.Handled)
                {  
                    
                    var scrollviewer = e.OriginalSource as ScrollViewer;
                    if (scrollviewer != null)
                    {
                        // Shifts the timestamps so MouseUp compares the two most recent presses on
                        // the empty area; presses on records don't update them.
                        this._previousMouseDownTime = this._lastMouseDownTime;
                        this._lastMouseDownTime = e.Timestamp;
                    }
                   
                }
            }
            catch (Exception exception)
            {
                LantavoTracer.TraceException(exception);
            }
        }
    }    
}
