using System;
using System.Collections.Generic;

namespace De.Lantavo.Common
{
    /// <summary>
    /// The application's trace entry point. Entries go to the <see cref="LantavoTracerCore"/> given to
    /// <see cref="Init"/>; before that, calls do nothing.
    /// </summary>
    public static class LantavoTracer
    {
        private static LantavoTracerCore _core;

        /// <summary>
        /// Sets the core that receives every later entry.
        /// </summary>
        public static void Init(LantavoTracerCore core)
        {
            _core = core;
        }

        public static void TraceInfo(string format, params object[] args)
        {
            Trace(0, LantavoTraceLevels.Info, format, args);
        }

        public static void TraceWarning(string format, params object[] args)
        {
            Trace(0, LantavoTraceLevels.Warning, format, args);
        }

        public static void TraceError(string format, params object[] args)
        {
            Trace(0, LantavoTraceLevels.Error, format, args);
        }

        /// <summary>
        /// Traces a state that the code holds to be impossible, as an error.
        /// </summary>
        public static void TraceThisCannotHappen(string format, params object[] args)
        {
            Trace(0, LantavoTraceLevels.Error, "This cannot happen: " + format, args);
        }

        /// <summary>
        /// Traces an exception (with its inner exceptions and stack) as an error.
        /// </summary>
        public static void TraceException(Exception ex)
        {
            TraceException(LantavoTraceLevels.Error, ex);
        }

        public static void TraceException(LantavoTraceLevels level, Exception ex)
        {
            Trace(0, level, LantavoNewToolsPortable.SplitLines(Convert.ToString(ex)));
        }

        /// <summary>
        /// Traces each line, indented by <paramref name="indent"/> levels.
        /// </summary>
        public static void Trace(short indent, LantavoTraceLevels level, IEnumerable<string> lines)
        {
            if (_core != null)
            {
                _core.Write(indent, level, lines);
            }
        }

        /// <summary>
        /// Traces a formatted message (invariant culture), indented by <paramref name="indent"/> levels.
        /// A format without arguments is written as it is.
        /// </summary>
        public static void Trace(short indent, LantavoTraceLevels level, string format, params object[] args)
        {
            if (_core != null)
            {
                string message = args == null || args.Length == 0
                    ? format
                    : string.Format(System.Globalization.CultureInfo.InvariantCulture, format, args);
                _core.Write(indent, level, LantavoNewToolsPortable.SplitLines(message));
            }
        }
    }
}
