using System;
using System.Threading.Tasks;

namespace De.Lantavo.Common.Model
{
    /// <summary>
    /// Keeps the delegate that runs an action on the UI thread.
    /// </summary>
    public class LantavoWorkaroundPseudoUserProvider
    {
        public LantavoWorkaroundPseudoUserProvider(Func<Action, Task> runOnUiThreadAsync)
        {
            RunOnUiThreadAsync = runOnUiThreadAsync;
        }

        public Func<Action, Task> RunOnUiThreadAsync { get; }
    }
}
