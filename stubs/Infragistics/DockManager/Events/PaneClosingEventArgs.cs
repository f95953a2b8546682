// Stand-in for the Infragistics PaneClosingEventArgs (Infragistics.Windows.DockManager.Events).
using System.ComponentModel;

namespace Infragistics.Windows.DockManager.Events
{
    /// <summary>Arguments of <see cref="ContentPane.Closing"/>; set Cancel to keep the pane open.</summary>
    public class PaneClosingEventArgs : CancelEventArgs
    {
    }
}
