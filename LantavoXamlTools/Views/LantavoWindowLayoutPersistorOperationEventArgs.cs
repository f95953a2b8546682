using System;

namespace De.Lantavo.Client.XamlTools.Views
{
    /// <summary>
    /// Tells the listeners of <see cref="LantavoWindowLayoutPersistor.OperationExecuted"/> what
    /// the persistor has just done to the window's layout.
    /// </summary>
    public class LantavoWindowLayoutPersistorOperationEventArgs : EventArgs
    {
        public LantavoWindowLayoutPersistorOperationEventArgs(bool loadOperation)
        {
            LoadOperation = loadOperation;
        }

        /// <summary>
        /// true when a layout was applied to the window (loaded, or reset as a load), so that
        /// listeners refresh what depends on the panes' visibility.
        /// </summary>
        public bool LoadOperation { get; }
    }
}
