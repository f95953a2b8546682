using Infragistics.Windows.Ribbon;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// Helpers for the items of a <see cref="GalleryTool"/>.
    /// </summary>
    public static class LantavoGalleryToolItems
    {
        /// <summary>
        /// Scrolls the gallery so that its selected item is visible. Does nothing when no item is
        /// selected.
        /// </summary>
        public static void BringSelectedItemIntoView(this GalleryTool galleryTool)
        {
            if (galleryTool.SelectedItem != null)
            {
                galleryTool.BringIntoView(galleryTool.SelectedItem);
            }
        }
    }
}
