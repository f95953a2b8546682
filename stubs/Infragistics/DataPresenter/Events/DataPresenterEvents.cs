// Stand-in for the Infragistics data presenter event arguments
// (Infragistics.Windows.DataPresenter.Events).
using System;
using System.ComponentModel;

namespace Infragistics.Windows.DataPresenter.Events
{
    /// <summary>Arguments of <see cref="XamDataGrid.SelectedItemsChanged"/>.</summary>
    public class SelectedItemsChangedEventArgs : EventArgs
    {
    }

    /// <summary>Arguments of <see cref="XamDataGrid.RecordExpanded"/>.</summary>
    public class RecordExpandedEventArgs : EventArgs
    {
        public RecordExpandedEventArgs(Record record)
        {
            Record = record;
        }

        public Record Record { get; }
    }

    /// <summary>Arguments of <see cref="XamDataGrid.RecordCollapsed"/>.</summary>
    public class RecordCollapsedEventArgs : EventArgs
    {
        public RecordCollapsedEventArgs(Record record)
        {
            Record = record;
        }

        public Record Record { get; }
    }

    /// <summary>
    /// Arguments of <see cref="XamDataGrid.Sorting"/>: the grid sorts only when Cancel and Handled stay false.
    /// </summary>
    public class SortingEventArgs : CancelEventArgs
    {
        public SortingEventArgs(FieldSortDescription sortDescription)
        {
            SortDescription = sortDescription;
        }

        public FieldSortDescription SortDescription { get; }

        /// <summary>Set by a handler that has dealt with the sort itself.</summary>
        public bool Handled { get; set; }
    }
}
