// Stand-in for the Infragistics field classes (Field, TemplateField, FieldLayout,
// FieldSortDescription). Field and FieldSortDescription are plain classes (no WPF types).
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>A column of a <see cref="XamDataGrid"/>: the property of the data items named Name.</summary>
    public class Field
    {
        public Field()
        {
        }

        public Field(string name)
        {
            Name = name;
        }

        /// <summary>The name of the data item property shown in this column.</summary>
        public string Name { get; set; }

        /// <summary>The column header; the Name when not set.</summary>
        public string Label { get; set; }
    }

    /// <summary>
    /// A field whose cells show DisplayTemplate. The template's DataContext is the row's
    /// <see cref="DataRecord"/> (bind to DataItem.Property).
    /// </summary>
    public class TemplateField : Field
    {
        public DataTemplate DisplayTemplate { get; set; }
    }

    /// <summary>
    /// The fields (columns) a <see cref="XamDataGrid"/> shows. Without fields in any layout, the
    /// grid shows the public properties of its items.
    /// </summary>
    [ContentProperty(nameof(Fields))]
    public class FieldLayout : DependencyObject
    {
        public ObservableCollection<Field> Fields { get; } = new ObservableCollection<Field>();
    }

    /// <summary>A field and the direction to sort by it.</summary>
    public class FieldSortDescription
    {
        public FieldSortDescription()
        {
        }

        public FieldSortDescription(Field field, ListSortDirection direction)
        {
            Field = field;
            Direction = direction;
        }

        public Field Field { get; set; }

        public ListSortDirection Direction { get; set; }
    }
}
