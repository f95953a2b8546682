using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Client.XamlTools.ViewModelHelpers;
using De.Lantavo.Common;
using De.Lantavo.Common.Model;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// The job creator: the pages of the active job, the pages selected in its grid, and the
    /// commands that add, sort and deselect pages. The selection is shared through the messenger:
    /// a new selection is announced with a PropertyChangedMessage (target null), and every
    /// <see cref="LantavoRequestingSelectedItemsMessageObject"/> is answered with one whose target
    /// is the requester.
    /// </summary>
    public abstract class LantavoClientJobCreatorViewModelBase : LantavoFeaturePartViewModelBase
    {
        public const string IsActivePropertyName = "IsActive";
        public const string JobPagesPropertyName = "JobPages";
        public const string SelectedItemsPropertyName = "SelectedItems";
        public const string SelectedDataItemsPropertyName = "SelectedDataItems";

        private readonly ILantavoJobItemsController _jobItemsController;
        private readonly ILantavoFilePickerWindowProvider _filePickerWindowProvider;

        private bool _isActive;
        private ObservableCollection<LantavoJobPage> _jobPages;
        private LantavoObservableCollection<ILantavoJobCreationListItem> _selectedItems;
        private object[] _selectedDataItems = new object[0];

        private RelayCommand _selectNoneCommand;
        private RelayCommand<Tuple<LantavoSortPagesBy, ListSortDirection>> _sortJobPagesCommand;
        private RelayCommand _addFilesFromStandardCommand;

        protected LantavoClientJobCreatorViewModelBase(
            ILantavoConnectionController connectionController,
            ILantavoUserAccountingController userAccountingController,
            ILantavoJobItemsController jobItemsController,
            ILantavoTargetController targetController,
            ILantavoFilePickerWindowProvider filePickerWindowProvider,
            ILantavoSettingController settingController,
            ILantavoClientSettingController<LantavoWpfClientSettingBase> clientSettingController,
            ILantavoFeatureManager featureManager,
            ILantavoProviders providers)
        {
            _jobItemsController = jobItemsController;
            _filePickerWindowProvider = filePickerWindowProvider;

            _jobPages = _jobItemsController.ActiveJobItem?.JobPages;

            Messenger.Default.Register<LantavoRequestingSelectedItemsMessageObject>(this, HandleRequestingSelectedItems);
            Messenger.Default.Register<LantavoActiveJobKeyMessageObject>(this, HandleActiveJobKeyChanged);

            // Announces the (empty) starting selection, so the holders take this collection.
            SelectedItems = new LantavoObservableCollection<ILantavoJobCreationListItem>();
        }

        /// <summary>
        /// Whether the job creator is the active view.
        /// </summary>
        public bool IsActive
        {
            get
            {
                return _isActive;
            }

            set
            {
                if (_isActive != value)
                {
                    _isActive = value;
                    RaisePropertyChanged(IsActivePropertyName);
                }
            }
        }

        /// <summary>
        /// The pages of the active job item, in print order.
        /// </summary>
        public ObservableCollection<LantavoJobPage> JobPages
        {
            get
            {
                return _jobPages;
            }

            private set
            {
                if (_jobPages != value)
                {
                    _jobPages = value;
                    RaisePropertyChanged(JobPagesPropertyName);
                }
            }
        }

        /// <summary>
        /// The selected items. Setting a new collection announces it to every recipient.
        /// </summary>
        public LantavoObservableCollection<ILantavoJobCreationListItem> SelectedItems
        {
            get
            {
                return _selectedItems;
            }

            set
            {
                if (_selectedItems != value)
                {
                    _selectedDataItems = value == null ? new object[0] : value.Cast<object>().ToArray();
                    ReplaceSelectedItems(value);
                    RaisePropertyChanged(SelectedDataItemsPropertyName);
                }
            }
        }

        /// <summary>
        /// The data items selected in the grid (bound two-way). Setting it selects those items
        /// that are job creation list items.
        /// </summary>
        public object[] SelectedDataItems
        {
            get
            {
                return _selectedDataItems;
            }

            set
            {
                _selectedDataItems = value ?? new object[0];
                ReplaceSelectedItems(new LantavoObservableCollection<ILantavoJobCreationListItem>(_selectedDataItems.OfType<ILantavoJobCreationListItem>()));
            }
        }

        /// <summary>
        /// Empties the selection.
        /// </summary>
        public RelayCommand SelectNoneCommand
        {
            get
            {
                return _selectNoneCommand
                    ?? (_selectNoneCommand = new RelayCommand(SelectNone));
            }
        }

        /// <summary>
        /// Reorders <see cref="JobPages"/> by the given criterion and direction.
        /// </summary>
        public RelayCommand<Tuple<LantavoSortPagesBy, ListSortDirection>> SortJobPagesCommand
        {
            get
            {
                return _sortJobPagesCommand
                    ?? (_sortJobPagesCommand = new RelayCommand<Tuple<LantavoSortPagesBy, ListSortDirection>>(SortJobPages));
            }
        }

        /// <summary>
        /// Lets the user pick files with the standard file picker and adds them to the active job.
        /// </summary>
        public RelayCommand AddFilesFromStandardCommand
        {
            get
            {
                return _addFilesFromStandardCommand
                    ?? (_addFilesFromStandardCommand = new RelayCommand(AddFilesFromStandard));
            }
        }

        /// <summary>
        /// Stops receiving messages.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister(this);
            base.Cleanup();
        }

        private void ReplaceSelectedItems(LantavoObservableCollection<ILantavoJobCreationListItem> selectedItems)
        {
            LantavoObservableCollection<ILantavoJobCreationListItem> oldSelectedItems = _selectedItems;
            _selectedItems = selectedItems;
            RaisePropertyChanged(SelectedItemsPropertyName);

            Messenger.Default.Send(new PropertyChangedMessage<LantavoObservableCollection<ILantavoJobCreationListItem>>(
                this, null, oldSelectedItems, selectedItems, SelectedItemsPropertyName));
        }

        private void HandleRequestingSelectedItems(LantavoRequestingSelectedItemsMessageObject messageObject)
        {
            Messenger.Default.Send(new PropertyChangedMessage<LantavoObservableCollection<ILantavoJobCreationListItem>>(
                this, messageObject.Requester, _selectedItems, _selectedItems, SelectedItemsPropertyName));
        }

        /// <summary>
        /// Follows the active job item: its pages replace <see cref="JobPages"/>, and the pages
        /// of the former job are no longer selected.
        /// </summary>
        private void HandleActiveJobKeyChanged(LantavoActiveJobKeyMessageObject messageObject)
        {
            ObservableCollection<LantavoJobPage> jobPages = _jobItemsController.ActiveJobItem?.JobPages;
            if (jobPages != _jobPages)
            {
                JobPages = jobPages;
                SelectNone();
            }
        }

        private void SelectNone()
        {
            SelectedItems = new LantavoObservableCollection<ILantavoJobCreationListItem>();
        }

        /// <summary>
        /// Moves the pages in place: by file name (then page number) or by page number, ascending
        /// or descending. None leaves the order as it is.
        /// </summary>
        private void SortJobPages(Tuple<LantavoSortPagesBy, ListSortDirection> sortBy)
        {
            if (_jobPages == null)
            {
                return;
            }

            bool descending = sortBy.Item2 == ListSortDirection.Descending;
            LantavoJobPage[] sortedPages;

            switch (sortBy.Item1)
            {
                case LantavoSortPagesBy.FileName:
                    sortedPages = descending
                        ? _jobPages.OrderByDescending(page => page.FileName, StringComparer.CurrentCultureIgnoreCase).ThenByDescending(page => page.PageNumber).ToArray()
                        : _jobPages.OrderBy(page => page.FileName, StringComparer.CurrentCultureIgnoreCase).ThenBy(page => page.PageNumber).ToArray();
                    break;
                case LantavoSortPagesBy.PageNumber:
                    sortedPages = descending
                        ? _jobPages.OrderByDescending(page => page.PageNumber).ToArray()
                        : _jobPages.OrderBy(page => page.PageNumber).ToArray();
                    break;
                default:
                    return;
            }

            for (int index = 0; index < sortedPages.Length; index++)
            {
                int oldIndex = _jobPages.IndexOf(sortedPages[index]);
                if (oldIndex != index)
                {
                    _jobPages.Move(oldIndex, index);
                }
            }
        }

        private void AddFilesFromStandard()
        {
            string[] filePaths = _filePickerWindowProvider.PickFiles();
            if (filePaths != null && filePaths.Length > 0)
            {
                _jobItemsController.AddFiles(filePaths);
            }
        }
    }
}
