using System;

namespace De.Lantavo.Common
{
    public static class LantavoExceptionExtensions
    {
        /// <summary>
        /// The exception's message followed by its type name, e.g. "Access denied. [UnauthorizedAccessException]".
        /// </summary>
        public static string MessageAndType(this Exception ex)
        {
            return ex.Message + " [" + ex.GetType().Name + "]";
        }
    }
}
