// Stand-in for the Infragistics selection interface (Infragistics.Windows.Selection).
namespace Infragistics.Windows.Selection
{
    /// <summary>An item that a data presenter can select (its records).</summary>
    public interface ISelectableItem
    {
    }
}
