/*
 * Converts a Cytaria log level into the ETW TraceEventLevel passed when providers are enabled, so
 * a session collects events at the logger's current verbosity.
 */
using Microsoft.Diagnostics.Tracing;

namespace Third.Common.Application.Communication
{
    public static class EventTraceExtensions
    {
        public static TraceEventLevel ToTraceEventLevel(this Cytaria.Log.Level.LevelType LevelType)
        {
            switch (LevelType)
            {
                // All maps to Always, level 0, which enables events of every level.
                case Cytaria.Log.Level.LevelType.All:
                    return TraceEventLevel.Always;

                case Cytaria.Log.Level.LevelType.Critical:
                    return TraceEventLevel.Critical;

                case Cytaria.Log.Level.LevelType.Error:
                    return TraceEventLevel.Error;

                case Cytaria.Log.Level.LevelType.Warning:
                    return TraceEventLevel.Warning;

                case Cytaria.Log.Level.LevelType.Info:
                    return TraceEventLevel.Informational;

                // Info and Notice both become Informational because ETW has no separate notice
                // level; Debug and any unlisted value become Verbose, the most detailed level.
                case Cytaria.Log.Level.LevelType.Notice:
                    return TraceEventLevel.Informational;

                case Cytaria.Log.Level.LevelType.Debug:
                    return TraceEventLevel.Verbose;

                default:
                    return TraceEventLevel.Verbose;
            }
        }
    }
}
