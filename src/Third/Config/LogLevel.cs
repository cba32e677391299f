/*
 * Lists eight log levels in order: No (0), Fatal, Error, Warn, Info, Debug, Trace, All (7).
 */
using Third.Common;

namespace Third.Config
{
    public enum LogLevel
    {
        [Alias("No")]
        No,
        [Alias("Fatal")]
        Fatal,
        [Alias("Error")]
        Error,
        [Alias("Warn")]
        Warn,
        [Alias("Info")]
        Info,
        [Alias("Debug")]
        Debug,
        [Alias("Trace")]
        Trace,
        [Alias("All")]
        All,
    }
}
