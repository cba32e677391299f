using System.Diagnostics.Tracing;

namespace Third.Common
{
    /// <summary>
    /// Event source of the log engine: failures the engine cannot write to its own logs (a log
    /// file that cannot be deleted, settings that cannot be saved) and the event-log writer's
    /// lines go out as events, for any listener or trace session that enables this source.
    /// </summary>
    [EventSource(Name = "Third-Common-Logger")]
    public sealed class LoggerEventSource : EventSource
    {
        public static LoggerEventSource Log { get; } = new LoggerEventSource();

        private LoggerEventSource()
        {
        }

        [Event(1, Level = EventLevel.Error)]
        public void Error(string message) => WriteEvent(1, message);

        [Event(2, Level = EventLevel.Informational)]
        public void Informational(string message) => WriteEvent(2, message);
    }
}
