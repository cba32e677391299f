/*
 * Forwards ETW events from the listed providers into the process logger and turns keyword-tagged
 * events into per-channel notifications. AddProvider collects provider GUIDs before Start. Start
 * subscribes to ChannelEventObserver.OnObserve, opens a session at the logger's current level, and
 * reopens the session whenever that level changes. Each event either raises Observed once for
 * every low keyword bit it has set, or is written to the logger, with repeats of the same message
 * within a minute collapsed into a count.
 */
extern alias TraceEventLib;
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Log;
using TraceEventLib::Microsoft.Diagnostics.Tracing;
using TraceEventLib::Microsoft.Diagnostics.Tracing.Session;

namespace Third.Common.Application.Communication
{
    internal class EventTraceObserver : IDisposable
    {
        /// <summary>
        /// Both IDs are written in the braced hex form that new Guid(string) in AddProvider
        /// accepts.
        /// </summary>
        public const string PROVIDERID_AjaCoreProvider = "{ 0x8435c860, 0x9bf1, 0x46f1, { 0xa9, 0xec, 0xf9, 0x2a, 0x7b, 0xa2, 0x2a, 0xd2 } }";
        public const string PROVIDERID_ThirdProvider = "{ 0x61cadf91, 0x679e, 0x4f36, { 0xa0, 0x69, 0x1e, 0x48, 0xcc, 0x40, 0x30, 0x85 } }";
        private readonly List<Guid> _providerIds = new List<Guid>();
        private readonly Cytaria.Log.Diagnostics _logger = Logger.Process;
        private readonly ChannelEventObserver _eventObserver = new ChannelEventObserver();
        private readonly object _lock = new object();
        private string _lastMessage;
        private DateTime _lastLoggingTime;
        private long _duplicateMessageCount;

        public EventTraceObserver AddProvider(string providerId)
        {
            // Returns this so that calls can be chained; a string that is not a GUID throws
            // FormatException.
            _providerIds.Add(new Guid(providerId));
            return this;
        }

        public void Start()
        {
            // Subscribes before the session starts so that the first events reach the handler.
            _eventObserver.OnObserve += OnObserve;
            StartObserve();

            _logger.LevelChanged += EventLogLevelChanged;
        }

        public void Stop()
        {
            _logger.LevelChanged -= EventLogLevelChanged;
            StopObserve();

            _eventObserver.OnObserve -= OnObserve;
        }

        private void OnObserve(TraceEvent e)
        {
            // An event with any of the low eight keyword bits set is a channel status: Observed is
            // raised with channel i for each set bit i from 0 to 7. For example, Keywords 0x5
            // raises channels 0 and 2. Such an event is not logged.
            if ((e.Keywords & (TraceEventKeyword)255) != 0)
            {
                var j = 1;
                for (int i = 0; i < 8; i++)
                {
                    if ((((int)e.Keywords) & j) != 0)
                    {
                        this.Observed?.Invoke(this, new ObserveEventArgs(i, e.FormattedMessage));
                    }

                    j = j << 1;
                }
                return;
            }

            // Guards _lastMessage, _lastLoggingTime and _duplicateMessageCount.
            lock (_lock)
            {
                var currentMessage = e.FormattedMessage;
                // A repeat of the last logged message within a minute of its logging is only
                // counted. For example, A is logged at 0s and repeats at 10s and 20s, giving a
                // count of 2. Then A at 70s, or B at any time, is logged with " (2 times)"
                // appended. Duplicates do not move _lastLoggingTime.
                if (_lastMessage == currentMessage && ((DateTime.Now - _lastLoggingTime) < TimeSpan.FromMinutes(1)))
                {
                    _duplicateMessageCount++;
                    return;
                }

                _lastMessage = currentMessage;
                if (_duplicateMessageCount > 0)
                {
                    currentMessage += string.Format(" ({0} times)", _duplicateMessageCount);
                }

                // Always, Critical and Error all log as errors; a level outside these cases logs
                // nothing but still resets the duplicate state below.
                switch (e.Level)
                {
                    case TraceEventLevel.Always:
                        _logger.Error(currentMessage);
                        break;

                    case TraceEventLevel.Critical:
                        _logger.Error(currentMessage);
                        break;

                    case TraceEventLevel.Error:
                        _logger.Error(currentMessage);
                        break;

                    case TraceEventLevel.Warning:
                        _logger.Warn(currentMessage);
                        break;

                    case TraceEventLevel.Informational:
                        _logger.Info(currentMessage);
                        break;

                    case TraceEventLevel.Verbose:
                        _logger.Debug(currentMessage);
                        break;
                }
                _lastLoggingTime = DateTime.Now;
                _duplicateMessageCount = 0;
            }
        }

        private void StartObserve()
        {
            try
            {
                // Enables every listed provider at the logger's current level, with all keyword
                // bits (ulong.MaxValue) and no provider options.
                _eventObserver
                    .StartSession(_providerIds
                        .Select(id => (id, _logger.LevelType.ToTraceEventLevel(), ulong.MaxValue, (TraceEventProviderOptions)null)));
            }
            catch (Exception e)
            {
                // Failures are logged as warnings, so neither Start nor a level change throws.
                Logger.Trace.Process.Warn(e);
            }
        }

        private void StopObserve()
        {
            try
            {
                _eventObserver.Stop();
            }
            catch (Exception e)
            {
                Logger.Trace.Process.Warn(e);
            }
        }

        private void EventLogLevelChanged(object sender, EventArgs e)
        {
            // Closes and reopens the session, because the level is only passed to providers when
            // they are enabled.
            StopObserve();
            StartObserve();
        }

        public void Dispose()
        {
            _eventObserver.Dispose();
        }

        public event EventHandler<ObserveEventArgs> Observed;

        public class ObserveEventArgs : EventArgs
        {
            /// <summary>
            /// Channel is the keyword bit index from 0 to 7, and Status is the event's formatted
            /// message.
            /// </summary>
            public int Channel { get; }
            public string Status { get; }

            public ObserveEventArgs(int ch, string status)
            {
                Channel = ch;
                Status = status;
            }
        }
    }
}
