using System.Diagnostics;

namespace Third.Common
{
    /// <summary>
    /// Named diagnostic trace through a TraceSource. A class derives from it (or holds one) and
    /// writes information, warning and error lines under its own source name; the listeners
    /// configured for that source (system.diagnostics in the .exe.config) receive them.
    /// </summary>
    public class TraceHelper
    {
        private readonly TraceSource _source;

        /// <summary>
        /// The shared source for code that has no source of its own.
        /// </summary>
        public static TraceHelper Log { get; } = new TraceHelper("Third.Common");

        /// <summary>
        /// A derived class that names no source traces under its own full type name.
        /// </summary>
        protected TraceHelper()
        {
            _source = new TraceSource(GetType().FullName, SourceLevels.All);
        }

        public TraceHelper(string name)
        {
            _source = new TraceSource(name, SourceLevels.All);
        }

        public void TraceInformation(string message)
            => _source.TraceEvent(TraceEventType.Information, 0, message);

        public void TraceInformation(string format, params object[] args)
            => _source.TraceEvent(TraceEventType.Information, 0, format, args);

        public void TraceWarning(string message)
            => _source.TraceEvent(TraceEventType.Warning, 0, message);

        public void TraceWarning(string format, params object[] args)
            => _source.TraceEvent(TraceEventType.Warning, 0, format, args);

        public void TraceError(string message)
            => _source.TraceEvent(TraceEventType.Error, 0, message);

        public void TraceError(string format, params object[] args)
            => _source.TraceEvent(TraceEventType.Error, 0, format, args);

        /// <summary>
        /// Static calls onto the shared source <see cref="Log"/>.
        /// </summary>
        public static class Trace
        {
            public static void TraceInformation(string message) => Log.TraceInformation(message);

            public static void TraceInformation(string format, params object[] args) => Log.TraceInformation(format, args);

            public static void TraceWarning(string message) => Log.TraceWarning(message);

            public static void TraceWarning(string format, params object[] args) => Log.TraceWarning(format, args);

            public static void TraceError(string message) => Log.TraceError(message);

            public static void TraceError(string format, params object[] args) => Log.TraceError(format, args);
        }
    }
}
