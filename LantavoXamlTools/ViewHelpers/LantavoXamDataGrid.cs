using System.Collections.Generic;
using System.Linq;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Selection;

namespace De.Lantavo.Client.XamlTools.ViewHelpers
{
    /// <summary>
    /// Helpers for the XamDataGrid.
    /// </summary>
    public static class LantavoXamDataGrid
    {
        /// <summary>
        /// Returns the data items of the selected data records that are <typeparamref name="T"/>,
        /// in selection order. Other selected items (cells, fields, non-data records) are skipped.
        /// </summary>
        public static List<T> GetSelectedRecordsDataItems<T>(this IEnumerable<ISelectableItem> selectedItems)
        {
            return selectedItems.OfType<DataRecord>().Select(record => record.DataItem).OfType<T>().ToList();
        }
    }
}
