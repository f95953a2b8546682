using System.Threading.Tasks;
using De.Lantavo.Common;

namespace De.Lantavo.Client.XamlTools.ViewModelHelpers
{
    /// <summary>
    /// Fire-and-forget helpers for tasks.
    /// </summary>
    public static class LantavoTaskExtensions
    {
        /// <summary>
        /// Does not wait for <paramref name="task"/>: returns at once. If the task faults later,
        /// the fault is traced together with <paramref name="caller"/>, so it is not lost.
        /// </summary>
        public static void WaitNot(this Task task, string caller)
        {
            task.ContinueWith(t =>
                              {
                                  var exception = t.Exception.GetBaseException();
                                  LantavoTracer.TraceError("{0} failed: {1}", caller, exception.MessageAndType());
                                  LantavoTracer.TraceException(exception);
                              },
                              TaskContinuationOptions.OnlyOnFaulted | TaskContinuationOptions.ExecuteSynchronously);
        }
    }
}
