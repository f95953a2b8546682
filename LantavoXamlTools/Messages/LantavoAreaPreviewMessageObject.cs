namespace De.Lantavo.Client.XamlTools.ViewModelHelpers
{
    /// <summary>
    /// Asks for the preview of an area; without a selected area no preview opens.
    /// </summary>
    public class LantavoAreaPreviewMessageObject
    {
        public LantavoAreaPreviewMessageObject(object selectedArea)
        {
            SelectedArea = selectedArea;
        }

        /// <summary>
        /// The area to preview, or null for none.
        /// </summary>
        public object SelectedArea { get; }
    }
}
