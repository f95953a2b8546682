using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace De.Lantavo.Common
{
    /// <summary>
    /// Writes trace entries to the System.Diagnostics trace source "Lantavo" (and so to its configured
    /// listeners), one event per line.
    /// </summary>
    public class LantavoTracerCore
    {
        /// <summary>
        /// Name of the trace source; App.config may add listeners under this name.
        /// </summary>
        public const string TraceSourceName = "Lantavo";

        private const int IndentSize = 4;

        public LantavoTracerCore()
        {
            Source = new TraceSource(TraceSourceName, SourceLevels.All);
        }

        public TraceSource Source { get; }

        /// <summary>
        /// Writes the assembly's name and version and the operating system through <see cref="LantavoTracer"/>.
        /// </summary>
        public static void TraceEnvironment(LantavoTraceLevels level, Assembly assembly)
        {
            AssemblyName name = assembly.GetName();
            LantavoTracer.Trace(0, level, "Assembly: {0}, version {1}", name.Name, name.Version);
            LantavoTracer.Trace(0, level, "OS: {0}", Environment.OSVersion);
        }

        internal void Write(short indent, LantavoTraceLevels level, IEnumerable<string> lines)
        {
            TraceEventType eventType = ToEventType(level);
            string padding = new string(' ', Math.Max(0, (int)indent) * IndentSize);
            foreach (string line in lines)
            {
                Source.TraceEvent(eventType, 0, padding + line);
            }
            Source.Flush();
        }

        private static TraceEventType ToEventType(LantavoTraceLevels level)
        {
            switch (level)
            {
                case LantavoTraceLevels.Error:
                    return TraceEventType.Error;
                case LantavoTraceLevels.Warning:
                    return TraceEventType.Warning;
                default:
                    return TraceEventType.Information;
            }
        }
    }
}
