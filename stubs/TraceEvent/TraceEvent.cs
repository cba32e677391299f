// Stand-in for the event types of the Microsoft.Diagnostics.Tracing.TraceEvent package (see
// TraceEvent.csproj): one event as a real-time session on this machine receives it from
// EventTraceBus. Only the members the code reads.
using System;

namespace Microsoft.Diagnostics.Tracing
{
    public enum TraceEventLevel
    {
        Always = 0,
        Critical = 1,
        Error = 2,
        Warning = 3,
        Informational = 4,
        Verbose = 5,
    }

    /// <summary>The event log channel of an event (an EventSource's EventChannel value).</summary>
    public enum TraceEventChannel : byte
    {
        Default = 0,
    }

    public enum TraceEventID : ushort
    {
        Illegal = 0xFFFF,
    }

    [Flags]
    public enum TraceEventKeyword : long
    {
        None = 0,
        All = -1,
    }

    /// <summary>
    /// One event: its id, level, channel, keywords, the provider's message text filled in with the
    /// payload (null where the event has none) and the payload values in the order written.
    /// </summary>
    public class TraceEvent
    {
        private readonly object[] _payload;

        internal TraceEvent(TraceEventID id, TraceEventLevel level, TraceEventChannel channel, TraceEventKeyword keywords, string formattedMessage, object[] payload)
        {
            ID = id;
            Level = level;
            Channel = channel;
            Keywords = keywords;
            FormattedMessage = formattedMessage;
            _payload = payload;
        }

        public TraceEventID ID { get; }

        public TraceEventLevel Level { get; }

        public TraceEventChannel Channel { get; }

        public TraceEventKeyword Keywords { get; }

        public string FormattedMessage { get; }

        public object PayloadValue(int index)
        {
            return _payload[index];
        }
    }
}
