// Stand-in for the Infragistics XamDataGrid, built on a WPF DataGrid: one DataRecord per item of
// DataSource (child records for the items of an item's collections, shown while expanded),
// fields from the FieldLayouts or the items' properties, selection, sorting and a field chooser.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Selection;

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>
    /// A grid of records. Row and cell DataContext is the <see cref="DataRecord"/>; a text column
    /// shows DataItem.FieldName.
    /// </summary>
    public class XamDataGrid : SingleChildControl
    {
        public static readonly DependencyProperty DataSourceProperty =
            DependencyProperty.Register(nameof(DataSource), typeof(IEnumerable), typeof(XamDataGrid),
                new PropertyMetadata(null, (d, e) => ((XamDataGrid)d).Resync()));

        public static readonly DependencyProperty SelectedDataItemsProperty =
            DependencyProperty.Register(nameof(SelectedDataItems), typeof(object[]), typeof(XamDataGrid),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    (d, e) => ((XamDataGrid)d).OnSelectedDataItemsChanged()));

        private readonly DataGrid _grid;
        private readonly ObservableCollection<Record> _records = new ObservableCollection<Record>();
        private readonly ObservableCollection<DataRecord> _rows = new ObservableCollection<DataRecord>();
        private readonly List<Record> _selected = new List<Record>();
        private readonly List<INotifyCollectionChanged> _observedCollections = new List<INotifyCollectionChanged>();
        private readonly Dictionary<DataGridColumn, Field> _columnFields = new Dictionary<DataGridColumn, Field>();
        private Dictionary<object, DataRecord> _recordsByItem = new Dictionary<object, DataRecord>();
        private FieldSortDescription _sort;
        private Record _activeRecord;
        private string _columnsKey;
        private bool _updatingSelection;

        public XamDataGrid()
        {
            Records = new ReadOnlyObservableCollection<Record>(_records);
            FieldLayouts = new ObservableCollection<FieldLayout>();
            FieldLayouts.CollectionChanged += (sender, e) => EnsureColumns();

            var rowStyle = new Style(typeof(DataGridRow));
            rowStyle.Setters.Add(new Setter(IsEnabledProperty, new Binding(nameof(Record.IsEnabled))));
            _grid = new DataGrid { ItemsSource = _rows, AutoGenerateColumns = false, IsReadOnly = true, HeadersVisibility = DataGridHeadersVisibility.Column, RowStyle = rowStyle };
            _grid.SelectionChanged += Grid_SelectionChanged;
            _grid.CurrentCellChanged += (sender, e) => ActiveRecord = _grid.CurrentItem as Record;
            _grid.Sorting += Grid_Sorting;
            SetChild(_grid);
        }

        /// <summary>Raised after the selected records changed.</summary>
        public event EventHandler<SelectedItemsChangedEventArgs> SelectedItemsChanged;

        /// <summary>Raised after a record was expanded.</summary>
        public event EventHandler<RecordExpandedEventArgs> RecordExpanded;

        /// <summary>Raised after a record was collapsed.</summary>
        public event EventHandler<RecordCollapsedEventArgs> RecordCollapsed;

        /// <summary>Raised when a field header is clicked; the grid sorts unless a handler cancels or handles it.</summary>
        public event EventHandler<SortingEventArgs> Sorting;

        /// <summary>The items to show, one record each; collections that notify changes are followed.</summary>
        public IEnumerable DataSource
        {
            get => (IEnumerable)GetValue(DataSourceProperty);
            set => SetValue(DataSourceProperty, value);
        }

        /// <summary>The fields to show; without any field the items' public properties are shown.</summary>
        public ObservableCollection<FieldLayout> FieldLayouts { get; }

        /// <summary>The records of the DataSource items (top level).</summary>
        public ReadOnlyObservableCollection<Record> Records { get; }

        /// <summary>The selected records, in the order they were selected.</summary>
        public IEnumerable<ISelectableItem> SelectedItems => _selected.ToList();

        /// <summary>
        /// The data items of the selected data records: written on every selection change; setting
        /// it selects the records of these items.
        /// </summary>
        public object[] SelectedDataItems
        {
            get => (object[])GetValue(SelectedDataItemsProperty);
            set => SetValue(SelectedDataItemsProperty, value);
        }

        /// <summary>The active (current) record.</summary>
        public Record ActiveRecord
        {
            get { return _activeRecord; }
            set
            {
                if (_activeRecord == value)
                {
                    return;
                }
                var previous = _activeRecord;
                _activeRecord = value;
                if (previous != null)
                {
                    previous.IsActive = false;
                }
                if (value != null)
                {
                    value.IsActive = true;
                    if (_rows.Contains(value))
                    {
                        _grid.CurrentItem = value;
                    }
                }
            }
        }

        /// <summary>
        /// The record of <paramref name="dataItem"/> (with <paramref name="recursive"/> also child
        /// records), or null.
        /// </summary>
        public DataRecord GetRecordFromDataItem(object dataItem, bool recursive)
        {
            DataRecord record;
            if (dataItem == null || !_recordsByItem.TryGetValue(dataItem, out record))
            {
                return null;
            }
            return recursive || _records.Contains(record) ? record : null;
        }

        /// <summary>Scrolls the grid so that the record is visible.</summary>
        public void BringRecordIntoView(Record record)
        {
            if (record != null && _rows.Contains(record))
            {
                _grid.ScrollIntoView(record);
            }
        }

        /// <summary>Opens a window in which the user shows or hides the fields.</summary>
        /// <param name="owner">The owner window, or an element inside it.</param>
        public void ShowColumnChooser(object owner)
        {
            var panel = new StackPanel { Margin = new Thickness(8) };
            foreach (var column in _grid.Columns.Where(c => _columnFields.ContainsKey(c)))
            {
                var checkBox = new CheckBox { Content = column.Header, IsChecked = column.Visibility == Visibility.Visible, Margin = new Thickness(2) };
                checkBox.Checked += (sender, e) => column.Visibility = Visibility.Visible;
                checkBox.Unchecked += (sender, e) => column.Visibility = Visibility.Collapsed;
                panel.Children.Add(checkBox);
            }
            new Window
            {
                Title = "Field Chooser",
                Content = panel,
                SizeToContent = SizeToContent.WidthAndHeight,
                WindowStyle = WindowStyle.ToolWindow,
                ShowInTaskbar = false,
                Owner = owner as Window ?? Window.GetWindow(owner as DependencyObject ?? this)
            }.Show();
        }

        #region records
        /// <summary>
        /// Rebuilds the records from DataSource, keeping the record of every item still there.
        /// </summary>
        private void Resync()
        {
            foreach (var collection in _observedCollections)
            {
                collection.CollectionChanged -= Source_CollectionChanged;
            }
            _observedCollections.Clear();
            var previous = _recordsByItem;
            _recordsByItem = new Dictionary<object, DataRecord>();
            var records = CreateRecords(DataSource, previous);
            _records.Clear();
            records.ForEach(_records.Add);
            EnsureColumns();
            RefreshRows();
        }

        private List<DataRecord> CreateRecords(IEnumerable items, Dictionary<object, DataRecord> previous)
        {
            var records = new List<DataRecord>();
            if (items == null)
            {
                return records;
            }
            var observable = items as INotifyCollectionChanged;
            if (observable != null)
            {
                observable.CollectionChanged += Source_CollectionChanged;
                _observedCollections.Add(observable);
            }
            foreach (object item in items)
            {
                if (item == null || _recordsByItem.ContainsKey(item))
                {
                    continue;
                }
                DataRecord record;
                if (!previous.TryGetValue(item, out record))
                {
                    record = new DataRecord(item);
                    record.PropertyChanged += Record_PropertyChanged;
                }
                _recordsByItem[item] = record;
                records.Add(record);
            }
            foreach (var record in records)
            {
                record.ChildRecords = ChildCollections(record.DataItem).SelectMany(collection => CreateRecords(collection, previous)).ToList();
            }
            if (_sort?.Field?.Name != null)
            {
                records = records.OrderBy(record => record.DataItem.GetType().GetProperty(_sort.Field.Name)?.GetValue(record.DataItem), Comparer<object>.Default).ToList();
                if (_sort.Direction == ListSortDirection.Descending)
                {
                    records.Reverse();
                }
            }
            return records;
        }

        /// <summary>The item's public collection properties (not strings) that hold objects.</summary>
        private static IEnumerable<IEnumerable> ChildCollections(object item)
        {
            return item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(IsCollection)
                       .Select(property => property.GetValue(item) as IEnumerable)
                       .Where(collection => collection != null && collection.Cast<object>().All(child => child != null && !(child is string) && !child.GetType().IsPrimitive));
        }

        private static bool IsCollection(PropertyInfo property)
        {
            return property.PropertyType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(property.PropertyType) && property.GetIndexParameters().Length == 0;
        }

        /// <summary>
        /// Shows the records and, below each expanded one, its child records; keeps the selection
        /// of the records still shown.
        /// </summary>
        private void RefreshRows()
        {
            var rows = new List<DataRecord>();
            foreach (DataRecord record in _records)
            {
                AddRows(record, rows);
            }
            _updatingSelection = true;
            for (int i = 0; i < rows.Count; i++)
            {
                int index = _rows.IndexOf(rows[i]);
                if (index < 0)
                {
                    _rows.Insert(i, rows[i]);
                }
                else if (index != i)
                {
                    _rows.Move(index, i);
                }
            }
            while (_rows.Count > rows.Count)
            {
                _rows.RemoveAt(_rows.Count - 1);
            }
            var shown = new HashSet<Record>(rows);
            int removed = _selected.RemoveAll(record => !shown.Contains(record));
            SelectInGrid();
            if (removed > 0)
            {
                OnSelectionChanged(true);
            }
        }

        private static void AddRows(DataRecord record, List<DataRecord> rows)
        {
            rows.Add(record);
            if (record.IsExpanded)
            {
                foreach (var child in record.ChildRecords)
                {
                    // Here child records become rows under the same columns as their parent.
                    // Infragistics shows them under a field layout of their own, with their own
                    // headers.
                    AddRows(child, rows);
                }
            }
        }

        private void Source_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Resync();
        }

        private void Record_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var record = (Record)sender;
            if (e.PropertyName == nameof(Record.IsExpanded))
            {
                RefreshRows();
                if (record.IsExpanded)
                {
                    RecordExpanded?.Invoke(this, new RecordExpandedEventArgs(record));
                }
                else
                {
                    RecordCollapsed?.Invoke(this, new RecordCollapsedEventArgs(record));
                }
            }
            else if (e.PropertyName == nameof(Record.IsActive))
            {
                if (record.IsActive)
                {
                    ActiveRecord = record;
                }
                else if (ActiveRecord == record)
                {
                    ActiveRecord = null;
                }
            }
        }
        #endregion

        #region selection
        private void Grid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.OriginalSource != _grid || _updatingSelection)
            {
                return;
            }
            _selected.RemoveAll(record => e.RemovedItems.Contains(record));
            _selected.AddRange(e.AddedItems.OfType<Record>().Where(record => !_selected.Contains(record)));
            OnSelectionChanged(true);
        }

        private void OnSelectedDataItemsChanged()
        {
            if (_updatingSelection)
            {
                return;
            }
            _selected.Clear();
            _selected.AddRange((SelectedDataItems ?? new object[0]).Select(item => GetRecordFromDataItem(item, true))
                                                                   .Where(record => record != null && _rows.Contains(record)).Distinct());
            _updatingSelection = true;
            SelectInGrid();
            OnSelectionChanged(false);
        }

        /// <summary>Selects the selected records in the DataGrid, then ends the selection update.</summary>
        private void SelectInGrid()
        {
            _grid.SelectedItems.Clear();
            _selected.ForEach(record => _grid.SelectedItems.Add(record));
            _updatingSelection = false;
        }

        /// <summary>
        /// Writes SelectedDataItems (unless it was the source of the change) and raises
        /// SelectedItemsChanged.
        /// </summary>
        private void OnSelectionChanged(bool writeSelectedDataItems)
        {
            if (writeSelectedDataItems)
            {
                bool updating = _updatingSelection;
                _updatingSelection = true;
                SetCurrentValue(SelectedDataItemsProperty, _selected.OfType<DataRecord>().Select(record => record.DataItem).ToArray());
                _updatingSelection = updating;
            }
            SelectedItemsChanged?.Invoke(this, new SelectedItemsChangedEventArgs());
        }
        #endregion

        #region fields and sorting
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            EnsureColumns();
        }

        /// <summary>Creates the columns when the fields, or whether records have children, changed.</summary>
        private void EnsureColumns()
        {
            // This stub merges the fields of every layout into one set of columns, keeping the
            // first field of each name. Infragistics instead gives each record a field layout of
            // its own.
            var fields = FieldLayouts.SelectMany(layout => layout.Fields).Where(field => field.Name != null)
                                     .GroupBy(field => field.Name).Select(group => group.First()).ToList();
            var firstRecord = _records.OfType<DataRecord>().FirstOrDefault();
            if (fields.Count == 0 && firstRecord != null)
            {
                fields = firstRecord.DataItem.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                                    .Where(property => property.CanRead && !IsCollection(property) && property.GetIndexParameters().Length == 0)
                                    .Select(property => new Field(property.Name)).ToList();
            }
            bool hierarchical = _recordsByItem.Values.Any(record => record.HasChildren);
            string key = hierarchical + "|" + string.Join("|", fields.Select(field => field.Name));
            if (key == _columnsKey)
            {
                return;
            }
            _columnsKey = key;
            _grid.Columns.Clear();
            _columnFields.Clear();
            if (hierarchical)
            {
                var expander = new FrameworkElementFactory(typeof(ToggleButton));
                expander.SetValue(ContentControl.ContentProperty, "+");
                expander.SetBinding(ToggleButton.IsCheckedProperty, new Binding(nameof(Record.IsExpanded)) { Mode = BindingMode.TwoWay });
                expander.SetBinding(VisibilityProperty, new Binding(nameof(Record.HasChildren)) { Converter = new BooleanToVisibilityConverter() });
                _grid.Columns.Add(new DataGridTemplateColumn { CellTemplate = new DataTemplate { VisualTree = expander } });
            }
            foreach (var field in fields)
            {
                var template = (field as TemplateField)?.DisplayTemplate;
                DataGridColumn column = template != null
                    ? (DataGridColumn)new DataGridTemplateColumn { CellTemplate = template }
                    : new DataGridTextColumn { Binding = new Binding(nameof(DataRecord.DataItem) + "." + field.Name) };
                column.Header = field.Label ?? field.Name;
                column.SortMemberPath = field.Name;
                _columnFields[column] = field;
                _grid.Columns.Add(column);
            }
        }

        private void Grid_Sorting(object sender, DataGridSortingEventArgs e)
        {
            e.Handled = true;
            Field field;
            if (!_columnFields.TryGetValue(e.Column, out field))
            {
                return;
            }
            var direction = e.Column.SortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            var args = new SortingEventArgs(new FieldSortDescription(field, direction));
            Sorting?.Invoke(this, args);
            if (args.Cancel && !args.Handled)
            {
                return;
            }
            foreach (var column in _grid.Columns)
            {
                column.SortDirection = null;
            }
            e.Column.SortDirection = direction;
            if (args.Handled)
            {
                // A handler sorted the source itself: the header shows the direction, so that the
                // next click asks for the other one, and the grid keeps the source's order.
                return;
            }
            // This stub keeps a single sort field, and each header click replaces the one before.
            // In Infragistics, FieldLayout.SortedFields can hold several sort fields at once.
            _sort = args.SortDescription;
            Resync();
        }
        #endregion
    }
}
