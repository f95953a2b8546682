// Stand-in for the Infragistics dock manager enums (InitialPaneLocation, PaneLocation,
// PaneNavigationOrder).
namespace Infragistics.Windows.DockManager
{
    /// <summary>Where a pane of <see cref="XamDockManager.Panes"/> is docked (same order as Dock).</summary>
    public enum InitialPaneLocation
    {
        DockedLeft,
        DockedTop,
        DockedRight,
        DockedBottom
    }

    /// <summary>Where a <see cref="ContentPane"/> currently is.</summary>
    public enum PaneLocation
    {
        Unknown,
        Document,
        DockedLeft,
        DockedTop,
        DockedRight,
        DockedBottom
    }

    /// <summary>The order in which <see cref="XamDockManager.GetPanes"/> returns the panes.</summary>
    public enum PaneNavigationOrder
    {
        /// <summary>Most recently activated first.</summary>
        ActivationOrder
    }
}
