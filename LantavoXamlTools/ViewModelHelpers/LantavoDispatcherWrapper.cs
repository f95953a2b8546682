using System.Windows.Threading;

namespace De.Lantavo.Client.XamlTools.ViewModelHelpers
{
    /// <summary>
    /// Holds the dispatcher of the thread that creates the wrapper (the UI thread), so that
    /// <see cref="LantavoDispatcherHelper"/> can run work on it later.
    /// </summary>
    public class LantavoDispatcherWrapper
    {
        /// <summary>
        /// Captures the dispatcher of the calling thread.
        /// </summary>
        public LantavoDispatcherWrapper()
        {
            Dispatcher = Dispatcher.CurrentDispatcher;
        }

        /// <summary>
        /// The dispatcher of the thread that created this wrapper.
        /// </summary>
        public Dispatcher Dispatcher { get; }
    }
}
