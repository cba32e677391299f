/*
 * Defines the EventSource that writes the application's communication events to ETW under the
 * provider name that ChannelEventObserver.Start listens for. Each method writes a fixed event ID
 * with string payloads and is tagged with one keyword bit. CloseBegin and CloseEnd bracket an
 * application close. The events are written through the single static Log instance.
 */
using System.Diagnostics.Tracing;

namespace Third.Common.Application.Communication
{
    /// <summary>
    /// イベントソースの定義です。
    /// </summary>
    [EventSource(Name = "IxmeZo-T2-Communication", LocalizationResources = "Third.Common.Application.Properties.Resources")]
    public sealed class ChannelEventSource : EventSource
    {
        /// <summary>
        /// Must equal the Name in the EventSource attribute, because consumers derive the provider
        /// GUID from this name.
        /// </summary>
        public const string EventSourceName = "IxmeZo-T2-Communication";

        public static readonly ChannelEventSource Log = new ChannelEventSource();

        /// <summary>
        /// The ID in the attribute must match the one passed to WriteEvent, and the parameters fill
        /// the {0} and {1} placeholders of Message in order.
        /// </summary>
        [Event(EventId.CloseBeginEvent, Level = EventLevel.Informational, Message = "ExitCode={0}:{1}", Channel = EventChannel.Operational,
            Keywords = Keywords.Message)]
        internal void CloseBegin(string exitCode, string message = "")
        {
            WriteEvent(EventId.CloseBeginEvent, exitCode, message);
        }

        [Event(EventId.CloseEndEvent, Level = EventLevel.Informational, Message = "ExitCode={0}:{1}", Channel = EventChannel.Operational,
            Keywords = Keywords.Message)]
        internal void CloseEnd(string exitCode, string message = "")
        {
            WriteEvent(EventId.CloseEndEvent, exitCode, message);
        }

        [Event(EventId.LoggedLastState, Level = EventLevel.Informational, Message = "{0}", Channel = EventChannel.Operational,
            Keywords = Keywords.Logging)]
        internal void LoggedLastState(string content)
        {
            WriteEvent(EventId.LoggedLastState, content);
        }

        [Event(EventId.AliveEvent, Level = EventLevel.Informational, Message = "{0}", Channel = EventChannel.Operational,
            Keywords = Keywords.Alive)]
        internal void AliveNotify(string message = "")
        {
            WriteEvent(EventId.AliveEvent, message);
        }

        /// <summary>
        /// イベント ID を定義します。
        /// </summary>
        public class EventId
        {
            public const int CloseBeginEvent = 1;

            public const int CloseEndEvent = 2;

            public const int LoggedLastState = 3;
            public const int AliveEvent = 4;
        }

        /// <summary>
        /// キーワード群を定義します。
        /// </summary>
        public class Keywords
        {
            /// <summary>
            /// Each keyword is a single bit (1, 2 or 4), so a session can enable any combination of
            /// them by OR-ing the bits.
            /// </summary>
            public const EventKeywords Logging = (EventKeywords)1;

            public const EventKeywords Message = (EventKeywords)2;

            /// <summary>
            /// 起動通知。
            /// </summary>
            public const EventKeywords Alive = (EventKeywords)4;
        }
    }
}
