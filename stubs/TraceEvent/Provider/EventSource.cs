// Stand-in for the ETW side of System.Diagnostics.Tracing.EventSource: Mono's EventSource writes
// nowhere (no ETW, no listeners), so ChannelEventSource's events would never leave the program.
// ChannelEventSource derives from this class (inside this namespace the name EventSource is found
// here before the one of its "using System.Diagnostics.Tracing"): each of its WriteEvent calls goes
// to EventSource as before and, as ETW would carry it, to the sessions on this machine that enabled
// the source (stubs/TraceEvent, EventTraceBus), with the level, channel, keywords and message of its
// [Event].
extern alias TraceEventLib;
using System.Diagnostics.Tracing;
using System.Linq;
using System.Reflection;
using TraceEventLib::Microsoft.Diagnostics.Tracing;
using TraceEventLib::Microsoft.Diagnostics.Tracing.Session;

namespace Third.Common.Application.Communication
{
    public abstract class EventSource : System.Diagnostics.Tracing.EventSource
    {
        protected new void WriteEvent(int eventId, params object[] args)
        {
            base.WriteEvent(eventId, args);

            var type = GetType();
            var name = type.GetCustomAttribute<EventSourceAttribute>()?.Name ?? type.Name;
            var attribute = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                .Select(m => m.GetCustomAttribute<EventAttribute>())
                .First(a => a != null && a.EventId == eventId);
            EventTraceBus.Write(TraceEventProviders.GetEventSourceGuidFromName(name), eventId,
                (TraceEventLevel)attribute.Level, (TraceEventChannel)attribute.Channel, (ulong)attribute.Keywords,
                attribute.Message == null ? null : string.Format(attribute.Message, args), args);
        }
    }
}
