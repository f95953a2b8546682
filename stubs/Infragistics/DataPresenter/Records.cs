// Stand-in for the Infragistics records (Record, DataRecord): plain classes (no WPF types) that
// a XamDataGrid shows as rows and listens to.
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Windows.Selection;

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>
    /// A row of a <see cref="XamDataGrid"/>. Its grid follows the changes of IsEnabled, IsExpanded
    /// and IsActive.
    /// </summary>
    public abstract class Record : ISelectableItem, INotifyPropertyChanged
    {
        private bool _isEnabled = true;
        private bool _isExpanded;
        private bool _isActive;
        private IList<DataRecord> _childRecords = new List<DataRecord>();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Whether this is a <see cref="DataRecord"/>.</summary>
        public abstract bool IsDataRecord { get; }

        /// <summary>A disabled record is greyed out and cannot be used.</summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { Set(ref _isEnabled, value); }
        }

        /// <summary>Whether the child records are shown below this one.</summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(ref _isExpanded, value); }
        }

        /// <summary>Whether this is the grid's active (current) record.</summary>
        public bool IsActive
        {
            get { return _isActive; }
            set { Set(ref _isActive, value); }
        }

        /// <summary>The records of the data items in this record's collections.</summary>
        internal IList<DataRecord> ChildRecords
        {
            get { return _childRecords; }
            set
            {
                _childRecords = value;
                OnPropertyChanged(nameof(HasChildren));
            }
        }

        /// <summary>Whether the record has child records (it can be expanded).</summary>
        public bool HasChildren => _childRecords.Count > 0;

        private void Set(ref bool field, bool value, [CallerMemberName] string propertyName = null)
        {
            if (field != value)
            {
                field = value;
                OnPropertyChanged(propertyName);
            }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>The record of one data item.</summary>
    public class DataRecord : Record
    {
        public DataRecord(object dataItem)
        {
            DataItem = dataItem;
        }

        public override bool IsDataRecord => true;

        /// <summary>
        /// The item of the grid's DataSource (or of a parent item's collection) that this record shows.
        /// </summary>
        public object DataItem { get; }
    }
}
