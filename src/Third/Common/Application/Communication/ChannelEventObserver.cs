/*
 * Wraps an ETW real-time TraceEventSession and republishes the events it receives. There are two
 * independent paths. Start opens a uniquely named session on one provider and raises Observed for
 * each dynamic event. StartSession opens the fixed-name session on a caller-given provider list,
 * raises OnObserve for every event, and restarts itself after a processing failure. Both paths
 * keep the running session in _session, guarded by a lock shared by all instances. Each path pumps
 * events on a background task that disposes the session once processing ends.
 */
extern alias TraceEventLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TraceEventLib::Microsoft.Diagnostics.Tracing;
using TraceEventLib::Microsoft.Diagnostics.Tracing.Session;

namespace Third.Common.Application.Communication
{
    public class ChannelEventObserver : IDisposable
    {
        private TraceEventSession _session;
        private static readonly object SyncObject = new object();
        private const string SessionName = "T2Session";

        public void Dispose()
        {
            lock (SyncObject)
            {
                _session?.Dispose();
            }
        }

        /// <summary>
        /// Copies the settings into a list before calling the private overload, so a failed session
        /// can later be reopened with the same list.
        /// </summary>
        public void StartSession(IEnumerable<(Guid, TraceEventLevel, ulong, TraceEventProviderOptions options)> settings)
        {
            lock (SyncObject)
                StartSession(settings.ToList());
        }

        public void Start()
        {
            lock (SyncObject)
            {
                // Returns early when a session already exists, so repeated calls do not open a
                // second one.
                if (_session != null)
                    return;
                var session = new TraceEventSession($"ChannelEventObserverSession_{Guid.NewGuid()}");

                // The provider name is not a GUID, so TryParse fails and the id is derived from
                // the EventSource name.
                if (!Guid.TryParse("IxmeZo-T2-Communication", out var id))
                    id = TraceEventProviders.GetEventSourceGuidFromName("IxmeZo-T2-Communication");
                session.EnableProvider(id, TraceEventLevel.Informational);

                session.Source.Dynamic.All += ProcessMessageEvent;

                // セッションの開始。
                Task.Run(() =>
                {
                    try
                    {
                        using (session)
                        {
                            session.Source.Process();
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.Trace.Process.Error(e);
                    }
                    finally
                    {
                        // Clears _session only if it still refers to this session, so a newer
                        // session started meanwhile is kept.
                        lock (SyncObject)
                        {
                            if (_session == session)
                                _session = null;
                        }
                    }
                });
                // The assignment happens inside the lock, and the task's finally block also takes
                // that lock, so the task sees this session when it compares.
                _session = session;
            }
        }

        public void Stop()
        {
            lock (SyncObject)
            {
                if (_session == null)
                    return;
                // Stopping makes Source.Process return on the background task, which then disposes
                // the session; this method does not clear _session itself.
                _session.Stop();
            }
        }

        private void ProcessMessageEvent(TraceEvent obj)
        {
            this.Observed?.Invoke(this, new ChannelEventArgs(obj));
        }

        public event EventHandler<ChannelEventArgs> Observed;

        private void StartSession(List<(Guid, TraceEventLevel, ulong, TraceEventProviderOptions options)> settings1)
        {
            // Callers must hold SyncObject; both the public overload and the restart in the catch
            // block do.
            if (_session != null)
                return;
            // Uses the fixed SessionName, unlike Start, which makes a unique name.
            var session = new TraceEventSession(SessionName);
            foreach (var (id, level, keyword, options) in settings1)
            {
                session.EnableProvider(id, level, keyword, options);
            }

            session.Source.AllEvents += OnObserve;
            Task.Factory.StartNew(() =>
            {
                try
                {
                    using (session)
                    {
                        session.Source.Process();
                        _session = null;
                    }
                }
                catch (Exception e)
                {
                    // An ArgumentNullException is logged as a warning and any other exception as
                    // an error; in both cases the code below then restarts the session.
                    if (e is ArgumentNullException)
                    {
                        Logger.Trace.Process.Warn("[ETW] Caught ArgumentNullException in ETWTraceEventSource.Process() by unknown message.");
                    }
                    else
                    {
                        Logger.Trace.Process.Error(e);
                    }
                    // Disposes and clears the current session, then opens a new one with the same
                    // settings under the lock, so event processing resumes.
                    lock (SyncObject)
                    {
                        _session?.Dispose();
                        _session = null;
                        StartSession(settings1);
                    }
                }
            }, TaskCreationOptions.LongRunning | TaskCreationOptions.DenyChildAttach);
            _session = session;
        }

        /// <summary>
        /// Raised for every event on the StartSession path; Observed is raised only on the Start
        /// path.
        /// </summary>
        public event Action<TraceEvent> OnObserve;

        public class ChannelEventArgs : EventArgs
        {
            public TraceEvent Data { get; }

            public ChannelEventArgs(TraceEvent obj)
            {
                Data = obj;
            }
        }
    }
}
