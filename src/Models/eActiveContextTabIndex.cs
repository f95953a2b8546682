namespace De.Lantavo.Client.RichClient.Models
{
    /// <summary>
    /// The contextual tab groups of the main ribbon, valued by their index in
    /// LantavoMainRibbonControl.ContextualTabGroups (the order of the ribbon XAML).
    /// </summary>
    public enum eActiveContextTabIndex
    {
        JobCreator = 0,
        JobMonitor = 1,
        JobHistory = 2
    }
}
