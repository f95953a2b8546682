using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace De.Lantavo.Common.Model
{
    /// <summary>
    /// Holds the job creator's selected items and shows their common settings.
    /// <para>Reading: <see cref="UnitaryPrintSetting"/> (NestingMode, MaximumCount) and <see cref="UnitaryCopies"/>
    /// hold the value that all selected items share; when they differ, or nothing is selected, they hold
    /// <see cref="LantavoUnitaryPrintSetting.NonUnitaryNestingMode"/> (None) and 0. They are recomputed when
    /// <see cref="SelectedItems"/> is replaced or its content changes.</para>
    /// <para>Writing: a value set on UnitaryPrintSetting.NestingMode / MaximumCount or on UnitaryCopies goes into
    /// every selected item, except the "differ" markers (None, 0), which leave the items as they are.
    /// Recomputing never writes into the items.</para>
    /// </summary>
    public class LantavoJobSelectedItemsHolder : INotifyPropertyChanged
    {
        private LantavoObservableCollection<ILantavoJobCreationListItem> _selectedItems;
        private int _unitaryCopies;
        private bool _recomputing;

        /// <param name="providers">The providers this holder is set on.</param>
        public LantavoJobSelectedItemsHolder(ILantavoProviders providers)
        {
            UnitaryPrintSetting.PropertyChanged += UnitaryPrintSetting_PropertyChanged;
            SelectedItems = new LantavoObservableCollection<ILantavoJobCreationListItem>();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The selected items; null counts as nothing selected.
        /// </summary>
        public LantavoObservableCollection<ILantavoJobCreationListItem> SelectedItems
        {
            get { return _selectedItems; }
            set
            {
                if (_selectedItems != null)
                {
                    _selectedItems.CollectionChanged -= SelectedItems_CollectionChanged;
                }
                _selectedItems = value;
                if (_selectedItems != null)
                {
                    _selectedItems.CollectionChanged += SelectedItems_CollectionChanged;
                }
                Recompute();
                OnPropertyChanged(nameof(SelectedItems));
            }
        }

        /// <summary>
        /// The common nesting setting of the selected items (one instance for the holder's life).
        /// </summary>
        public LantavoUnitaryPrintSetting UnitaryPrintSetting { get; } = new LantavoUnitaryPrintSetting();

        /// <summary>
        /// The common copy count of the selected items, 0 when they differ or nothing is selected.
        /// </summary>
        public int UnitaryCopies
        {
            get { return _unitaryCopies; }
            set
            {
                if (_unitaryCopies != value)
                {
                    _unitaryCopies = value;
                    if (!_recomputing && value != 0)
                    {
                        foreach (ILantavoJobCreationListItem item in Items)
                        {
                            item.Copies = value;
                        }
                    }
                    OnPropertyChanged(nameof(UnitaryCopies));
                }
            }
        }

        private IEnumerable<ILantavoJobCreationListItem> Items
        {
            get { return _selectedItems ?? Enumerable.Empty<ILantavoJobCreationListItem>(); }
        }

        private void SelectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Recompute();
        }

        /// <summary>
        /// Sets the unitary values from the items without writing them back. MaximumCount is set before
        /// NestingMode, so a listener that sees the new mode also sees the new count.
        /// </summary>
        private void Recompute()
        {
            List<ILantavoJobCreationListItem> items = Items.ToList();
            _recomputing = true;
            try
            {
                UnitaryPrintSetting.MaximumCount = Common(items.Select(x => x.UnitaryPrintSetting.MaximumCount), 0);
                UnitaryPrintSetting.NestingMode = Common(items.Select(x => x.UnitaryPrintSetting.NestingMode), LantavoUnitaryPrintSetting.NonUnitaryNestingMode);
                UnitaryCopies = Common(items.Select(x => x.Copies), 0);
            }
            finally
            {
                _recomputing = false;
            }
        }

        /// <summary>
        /// The single distinct value, or <paramref name="nonUnitary"/> when there are none or several.
        /// </summary>
        private static T Common<T>(IEnumerable<T> values, T nonUnitary)
        {
            List<T> distinct = values.Distinct().Take(2).ToList();
            return distinct.Count == 1 ? distinct[0] : nonUnitary;
        }

        private void UnitaryPrintSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_recomputing)
            {
                return;
            }
            if (e.PropertyName == nameof(LantavoUnitaryPrintSetting.NestingMode)
                && UnitaryPrintSetting.NestingMode != LantavoUnitaryPrintSetting.NonUnitaryNestingMode)
            {
                foreach (ILantavoJobCreationListItem item in Items)
                {
                    item.UnitaryPrintSetting.NestingMode = UnitaryPrintSetting.NestingMode;
                }
            }
            else if (e.PropertyName == nameof(LantavoUnitaryPrintSetting.MaximumCount) && UnitaryPrintSetting.MaximumCount != 0)
            {
                foreach (ILantavoJobCreationListItem item in Items)
                {
                    item.UnitaryPrintSetting.MaximumCount = UnitaryPrintSetting.MaximumCount;
                }
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
