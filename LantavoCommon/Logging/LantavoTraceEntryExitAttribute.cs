using System;

namespace De.Lantavo.Common.Logging
{
    /// <summary>
    /// Marks a method whose entry and exit are of interest when tracing.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class LantavoTraceEntryExitAttribute : Attribute
    {
    }
}
