// Stand-in for the Infragistics GalleryTool: a ListBox of items that raises ItemSelected.
using System;
using System.Windows.Controls;
using Infragistics.Windows.Ribbon.Events;

namespace Infragistics.Windows.Ribbon
{
    /// <summary>A list of items to pick from, usually inside a <see cref="MenuTool"/>.</summary>
    public class GalleryTool : ListBox, IRibbonTool
    {
        /// <summary>Raised when an item becomes the selected item.</summary>
        public event EventHandler<GalleryItemEventArgs> ItemSelected;

        /// <summary>Scrolls the gallery so that <paramref name="item"/> is visible.</summary>
        public void BringIntoView(object item)
        {
            ScrollIntoView(item);
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (SelectedItem != null)
            {
                ItemSelected?.Invoke(this, new GalleryItemEventArgs(this, SelectedItem));
                var menuTool = Parent as MenuTool;
                if (menuTool != null)
                {
                    menuTool.IsOpen = false;
                }
            }
        }
    }
}
