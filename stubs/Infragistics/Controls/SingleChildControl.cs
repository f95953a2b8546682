// Part of the stand-in for the Infragistics controls: the base of the stand-in controls that show
// one element tree of their own (ribbon, dock manager, data grid).
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Windows
{
    /// <summary>A control that shows the one element given to <see cref="SetChild"/>.</summary>
    public abstract class SingleChildControl : Control
    {
        private FrameworkElement _child;

        /// <summary>Makes <paramref name="child"/> the control's visual and logical child.</summary>
        protected void SetChild(FrameworkElement child)
        {
            _child = child;
            AddVisualChild(child);
            AddLogicalChild(child);
        }

        protected override int VisualChildrenCount => 1;

        protected override Visual GetVisualChild(int index) => _child;

        protected override IEnumerator LogicalChildren => new object[] { _child }.GetEnumerator();

        protected override Size MeasureOverride(Size constraint)
        {
            _child.Measure(constraint);
            return _child.DesiredSize;
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            _child.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }
    }
}
