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

    /// <summary>One event: its id, channel and payload values in the order the provider wrote them.</summary>
    public class TraceEvent
    {
        private readonly object[] _payload;

        internal TraceEvent(TraceEventID id, TraceEventChannel channel, object[] payload)
        {
            ID = id;
            Channel = channel;
            _payload = payload;
        }

        public TraceEventID ID { get; }

        public TraceEventChannel Channel { get; }

        public object PayloadValue(int index)
        {
            return _payload[index];
        }
    }
}
