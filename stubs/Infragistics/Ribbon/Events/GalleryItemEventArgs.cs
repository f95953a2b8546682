// Stand-in for the Infragistics GalleryItemEventArgs (Infragistics.Windows.Ribbon.Events).
using System;

namespace Infragistics.Windows.Ribbon.Events
{
    /// <summary>Arguments of <see cref="GalleryTool.ItemSelected"/>.</summary>
    public class GalleryItemEventArgs : EventArgs
    {
        public GalleryItemEventArgs(GalleryTool galleryTool, object item)
        {
            GalleryTool = galleryTool;
            Item = item;
        }

        /// <summary>The gallery whose item was selected.</summary>
        public GalleryTool GalleryTool { get; }

        /// <summary>The selected item.</summary>
        public object Item { get; }
    }
}
