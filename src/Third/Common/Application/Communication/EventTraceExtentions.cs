/*
 * Extends LevelType with a conversion to the TraceEventLevel of the TraceEvent library, which is
 * reached through the TraceEventLib extern alias.
 */
extern alias TraceEventLib;
using static Cytaria.Log.Level;
using TraceEventLib::Microsoft.Diagnostics.Tracing.Session;
using TraceEventLib::Microsoft.Diagnostics.Tracing;

namespace Third.Common.Application.Communication
{
    public static  class EventTraceExtentions
    {
        public static TraceEventLevel ToTraceEventLevel(this LevelType LevelType)
        {
            switch (LevelType)
            {
                // Each named level maps one step more severe than its name: Fatal becomes Always,
                // Error becomes Critical, Warn becomes Error, and Debug becomes Warning.
                case LevelType.Fatal:
                    return TraceEventLevel.Always;
                case LevelType.Error:
                    return TraceEventLevel.Critical;
                case LevelType.Warn:
                    return TraceEventLevel.Error;
                case LevelType.Debug:
                    return TraceEventLevel.Warning;
                case LevelType.Info:
                    return TraceEventLevel.Informational;
                case LevelType.Trace:
                    return TraceEventLevel.Informational;
                // Any other value, including a cast integer with no case, falls back to Verbose.
                default:
                    return TraceEventLevel.Verbose;
            }
        }
    }
}
