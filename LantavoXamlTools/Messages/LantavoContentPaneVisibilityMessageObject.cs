namespace De.Lantavo.Client.XamlTools.ViewModelHelpers
{
    /// <summary>
    /// Shows or hides the content pane of the given name.
    /// </summary>
    public class LantavoContentPaneVisibilityMessageObject
    {
        public LantavoContentPaneVisibilityMessageObject(string paneName, bool visibility)
        {
            PaneName = paneName;
            Visibility = visibility;
        }

        public string PaneName { get; }

        /// <summary>
        /// True shows the pane, false hides it.
        /// </summary>
        public bool Visibility { get; }
    }
}
