using System;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace De.Lantavo.Client.XamlTools.ViewModelHelpers
{
    /// <summary>
    /// Runs work on the UI dispatcher that <see cref="Initialize"/> was given.
    /// </summary>
    public static class LantavoDispatcherHelper
    {
        private static LantavoDispatcherWrapper _dispatcherWrapper;

        /// <summary>
        /// Sets the dispatcher that later calls run on. Call it once on the UI thread at start-up.
        /// </summary>
        public static void Initialize(LantavoDispatcherWrapper dispatcherWrapper)
        {
            _dispatcherWrapper = dispatcherWrapper;
        }

        /// <summary>
        /// Queues <paramref name="action"/> on the UI dispatcher at normal priority.
        /// </summary>
        /// <returns>A task that completes (or faults) when the action has run.</returns>
        public static Task RunNormalPriorityAsync(Action action)
        {
            return _dispatcherWrapper.Dispatcher.InvokeAsync(action, DispatcherPriority.Normal).Task;
        }
    }
}
