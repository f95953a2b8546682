// Stand-in for the Infragistics editor event arguments (Infragistics.Windows.Editors.Events).
using System;

namespace Infragistics.Windows.Editors.Events
{
    /// <summary>Arguments of <see cref="ValueEditor.EditModeStarting"/>.</summary>
    public class EditModeStartingEventArgs : EventArgs
    {
    }

    /// <summary>Arguments of <see cref="ValueEditor.EditModeEnded"/>.</summary>
    public class EditModeEndedEventArgs : EventArgs
    {
    }
}
