namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// The layouts a window can be reset to.
    /// </summary>
    public enum LantavoUserInterfaceMode
    {
        /// <summary>Every pane shown, default window placement.</summary>
        Default
    }
}
