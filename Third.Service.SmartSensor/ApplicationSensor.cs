/*
 * Watches a configured application process on a polling timer and raises a not-found or
 * not-responding event when that state lasts longer than the watchdog timeouts. The constructor
 * reads the settings and subscribes its own handlers, so raising either event also runs the local
 * handler that dumps, kills or restarts the process according to the current action. A channel
 * event observer supplies two inputs: alive events refresh a timestamp that the responsiveness
 * check requires, and close events can change the action. Polling begins only when Start is
 * called, and Start does nothing when the configured action is None.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Timers;
using Third.Common;
using Logger = Third.Common.Logger;
using Third.Common.Application;
using Third.Common.Application.Communication;
using Microsoft.Diagnostics.Tracing;
using Third.Config;
using static Third.Config.System.WatchdogTimer;
using Timer = System.Timers.Timer;
using DateTime = System.DateTime;

namespace Third.Service.SmartSensor
{
    internal class ApplicationSensor
    {
        /// <summary>
        /// Static, so all instances share one lock; it keeps timer ticks from overlapping each
        /// other and from Start's threshold update.
        /// </summary>
        private static readonly object SyncObject = new object();
        private readonly Timer _timer;
        /// <summary>
        /// One stopwatch measures both the not-found and the not-responding duration; any
        /// responding process resets it, and it is reset after a threshold fires so the next
        /// episode counts from zero.
        /// </summary>
        private readonly Stopwatch _sw;
        private readonly int _pollingInterval = 0;

        /// <summary>
        /// Not readonly because Start may shorten it; Start writes it under SyncObject.
        /// </summary>
        private int _triggerDurationForNotRespondingInMsec = 0;
        private readonly int _triggerDurationForNotFoundInMsec = 0;
        private readonly ChannelEventObserver _eventObserver = null;

        internal event EventHandler<ApplicationSensorEventArgs> ApplicationNotFound;
        internal event EventHandler<ApplicationSensorEventArgs> ApplicationNotResponding;
        private readonly bool _isEnabled = false;

        /// <summary>
        /// Starts from configuration, but close events from the observer can overwrite it, and each
        /// raised event carries the value current at that moment.
        /// </summary>
        private SoftwareWatchdogTimerAction _action = SoftwareWatchdogTimerAction.None;
        /// <summary>
        /// Last time an alive event arrived; a process counts as responding only if this is no
        /// older than one polling interval.
        /// </summary>
        private DateTime _aliveTimeStamp;

        public string ApplicationName { get; }
        public string ApplicationArgs { get; }

        /// <summary>
        /// Asked before a not-responding action is carried out; given a title, a message and a
        /// short action label, it returns whether to proceed. When it is unset, the action goes
        /// ahead without asking.
        /// </summary>
        public Func<string, string, string, bool> ApplicationNotRespondingCallback { get; set; } = null;

        internal ApplicationSensor(ChannelEventObserver eventObserver)
        {
            _eventObserver = eventObserver;
            _eventObserver.Observed += EventObserverOnObserved;

            _aliveTimeStamp = DateTime.Now;

            ApplicationName = AppConfigHelper.GetValue<string>("SmartSensor.ApplicationSensor.ApplicationName");
            ApplicationArgs = AppConfigHelper.GetValue<string>("SmartSensor.ApplicationSensor.ApplicationArgs");
            _pollingInterval = AppConfigHelper.GetValue<int>("SmartSensor.ApplicationSensor.PollingInterval");
            // Timeouts are configured in seconds; e.g. a freeze timeout of 30 becomes 30000 ms.
            _triggerDurationForNotRespondingInMsec = (int)SoftwareWatchdogTimer.TimeoutForFreeze.Item.RawValue * 1000;
            _triggerDurationForNotFoundInMsec = (int)SoftwareWatchdogTimer.TimeoutForCrash.Item.RawValue * 1000;
            // With action None, the sensor ignores observer events and Start never starts the
            // timer.
            _isEnabled = SoftwareWatchdogTimer.Action.TypeValue != SoftwareWatchdogTimerAction.None;
            _action = SoftwareWatchdogTimer.Action.TypeValue;

            var criteriaMessageBuilder = new StringBuilder();
            criteriaMessageBuilder.AppendLine($"ApplicationSensor: observe process name={ApplicationName}");
            criteriaMessageBuilder.AppendLine($"ApplicationSensor: polling interval={_pollingInterval}msec");
            criteriaMessageBuilder.AppendLine($"ApplicationSensor: application not responding threshold={_triggerDurationForNotRespondingInMsec}msec");
            criteriaMessageBuilder.AppendLine($"ApplicationSensor: application not found threshold={_triggerDurationForNotFoundInMsec}msec");
            criteriaMessageBuilder.AppendLine($"ApplicationSensor: application sensor action={_action}");
            Logger.Event.Info(criteriaMessageBuilder.ToString());

            _timer = new Timer(_pollingInterval);
            _timer.Elapsed += TimerOnElapsed;
            _sw = new Stopwatch();

            // Self-subscription: each raise runs these handlers before any subscribers added
            // later.
            this.ApplicationNotFound += OnApplicationNotFound;
            this.ApplicationNotResponding += OnApplicationNotResponding;
        }

        private void EventObserverOnObserved(object sender, ChannelEventObserver.ChannelEventArgs e)
        {
            try
            {
                // Events on the Default channel are ignored; the others are handled only while the
                // watchdog is enabled.
                if (e.Data.Channel != TraceEventChannel.Default)
                {
                    if (!_isEnabled) return;
                    switch ((int)e.Data.ID)
                    {
                        case ChannelEventSource.EventId.CloseBeginEvent:
                        case ChannelEventSource.EventId.CloseEndEvent:
                            {
                                // Payload 0 is the exit code as a string. None clears the action
                                // so later detections do nothing, shutdown and reboot switch it,
                                // and any other code leaves it unchanged.
                                var code = ((string)e.Data.PayloadValue(0)).ToSystemExitCode();
                                Logger.Event.Info($"ApplicationSensor: caught event: ID={e.Data.ID}, exit code={code}");
                                switch (code)
                                {
                                    case SystemExitCode.None:
                                        _action = SoftwareWatchdogTimerAction.None;
                                        break;
                                    case SystemExitCode.SystemShutdown:
                                        _action = SoftwareWatchdogTimerAction.Shutdown;
                                        break;
                                    case SystemExitCode.SystemReboot:
                                        _action = SoftwareWatchdogTimerAction.Reboot;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            }
                        case ChannelEventSource.EventId.AliveEvent:
                            _aliveTimeStamp = DateTime.Now;
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception exception)
            {
                // A bad payload or cast only logs a warning, and the observer keeps delivering
                // events.
                Logger.Event.Warn($"ApplicationSensor: caught event: {exception}");
            }
        }

        /// <summary>
        /// Returns true without writing anything when the level is None, and false when no matching
        /// process exists or the dump fails. Only the first matching process is dumped, to a name
        /// built from this process's name, the application name and its PID, e.g.
        /// host-app.exe.1234.dmp. The finally block logs the collected lines and the elapsed time
        /// on every path after the None check, including the early returns.
        /// </summary>
        private bool CreateDumpFile(SoftwareWatchdogTimerDumpLevel level)
        {
            if (level == SoftwareWatchdogTimerDumpLevel.None)
            {
                return true;
            }

            var sw = new Stopwatch();
            var result = false;
            var messageBuilder = new StringBuilder();

            try
            {
                sw.Start();

                var processes = MonoProcess.GetProcessesByName(ApplicationName);
                if (!processes.Any())
                {
                    return false;
                }

                var process = processes.FirstOrDefault();
                if (process == null)
                {
                    return false;
                }

                messageBuilder.AppendLine($"Create dump file for {ApplicationName} (PID:{process.Id})");
                var filepath = $"{Path.Combine(SoftwareWatchdogTimer.DumpFolderPath.Value, string.Format("{0}-{1}.exe.{2}.dmp", Process.GetCurrentProcess().ProcessName, ApplicationName, process.Id))}";
                messageBuilder.AppendLine($"- {filepath}");

                result = DumpFile.Create(filepath, ApplicationName, (int)level, true);
                return result;
            }
            catch (Exception exception)
            {
                Logger.Event.Error(exception.ToString());
                return false;
            }
            finally
            {
                sw.Stop();
                messageBuilder.AppendLine($"- result: {result} ({sw.ElapsedMilliseconds}msec)");
                Logger.Event.Info(messageBuilder.ToString());
            }
        }

        /// <summary>
        /// Action None returns at once. Otherwise the callback, if set, is asked, and a refusal
        /// sets IsCancel and stops. If the user accepts or no callback is set, a full dump is
        /// attempted and every process with the name is killed. Only Restart starts the process
        /// again; for Shutdown and Reboot nothing further happens here.
        /// </summary>
        private void OnApplicationNotResponding(object sender, ApplicationSensorEventArgs e)
        {
            if (e.Action == SoftwareWatchdogTimerAction.None)
            {
                return;
            }

            var target = e.Action == SoftwareWatchdogTimerAction.Restart
                ? " T2 application"
                : e.Action == SoftwareWatchdogTimerAction.Reboot || e.Action == SoftwareWatchdogTimerAction.Shutdown
                    ? " the system"
                    : "";
            var accepted = ApplicationNotRespondingCallback?.Invoke(
                $"{ApplicationName} is not responding",
                $"{ApplicationName} may respond again if you wait. Do you want to {e.Action.ToString().ToLower()}{target} according to the software watchdog timer settings?",
                $"{e.Action}{target}"
            ) ?? default(bool?);

            // Null means no callback was set, which is treated as consent.
            if (accepted != null && !(bool)accepted)
            {
                e.IsCancel = true;
                return;
            }
            // A failed dump is logged but does not prevent the kill.
            if (!this.CreateDumpFile(SoftwareWatchdogTimerDumpLevel.Full))
                Logger.Event.Error($"cannot create dump file for {ApplicationName}");
            foreach (var process in MonoProcess.GetProcessesByName(ApplicationName))
            {
                Logger.Event.Warn($"ApplicationSensor: kill {ApplicationName} process");
                process.Kill();
            }

            if (e.Action == SoftwareWatchdogTimerAction.Restart)
            {
                RestartApplication();
            }
        }

        /// <summary>
        /// No prompt or kill here, since no process exists; only Restart acts.
        /// </summary>
        private void OnApplicationNotFound(object sender, ApplicationSensorEventArgs e)
        {
            if (e.Action == SoftwareWatchdogTimerAction.Restart)
            {
                RestartApplication();
            }
        }

        private void RestartApplication()
        {
            Logger.Event.Info($"ApplicationSensor: start {ApplicationName}");
            // Started with this process's output, not through ExternalCommand: its pipes are left
            // unread after 1 ms, and under Mono (unlike Windows) the program's writes to them throw.
            Process.Start(new ProcessStartInfo(ApplicationName, ApplicationArgs) { UseShellExecute = false }).Dispose();
        }

        /// <summary>
        /// The timer is disposed only at finalization; Stop merely pauses it.
        /// </summary>
        ~ApplicationSensor()
        {
            _timer.Dispose();
        }

        private ApplicationSensorEventArgs CreateEventArgs()
        {
            return new ApplicationSensorEventArgs(_action);
        }

        /// <summary>
        /// With no process running, the first tick starts the stopwatch, and a later tick past the
        /// not-found threshold resets it and raises ApplicationNotFound. E.g. with polling at 1000
        /// ms and a threshold of 5000 ms, the stopwatch starts on tick 1 and the event fires on
        /// tick 7, the first tick with more than 5000 ms elapsed.
        /// </summary>
        private void TimerOnElapsed(object sender, ElapsedEventArgs e)
        {
            // Zero timeout: a tick that arrives while the previous tick or Start's update holds
            // the lock is dropped rather than queued, because System.Timers raises Elapsed on pool
            // threads that can overlap.
            if (!Monitor.TryEnter(SyncObject, 0))
            {
                return;
            }

            try
            {
                var processes = MonoProcess.GetProcessesByName(ApplicationName);
                if (!processes.Any())
                {
                    if (!_sw.IsRunning)
                    {
                        _sw.Start();
                    }
                    else if (_sw.ElapsedMilliseconds > _triggerDurationForNotFoundInMsec)
                    {
                        _sw.Stop();
                        _sw.Reset();
                        Logger.Event.Info($"ApplicationSensor: {ApplicationName} is not found.");
                        try
                        {
                            // Handler exceptions, including those from the kill and restart
                            // handlers, are logged, so the lock is still released and polling
                            // continues.
                            ApplicationNotFound?.Invoke(this, CreateEventArgs());
                        }
                        catch (Exception exception)
                        {
                            Logger.Event.Error($"ApplicationSensor: {exception}");
                        }
                    }
                }

                // Every process shares the same stopwatch: a responding process clears it, an
                // unresponsive one starts it, and the event fires once the freeze threshold is
                // exceeded.
                foreach (var process in processes)
                {
                    if (IsApplicationResponding(process))
                    {
                        _sw.Stop();
                        _sw.Reset();
                        continue;
                    }

                    if (!_sw.IsRunning)
                    {
                        _sw.Start();
                    }
                    else if (_sw.ElapsedMilliseconds > _triggerDurationForNotRespondingInMsec)
                    {
                        _sw.Stop();
                        _sw.Reset();
                        Logger.Event.Info($"ApplicationSensor: {ApplicationName} is not responding.");
                        try
                        {
                            ApplicationNotResponding?.Invoke(this, CreateEventArgs());
                        }
                        catch (Exception exception)
                        {
                            Logger.Event.Error($"ApplicationSensor: {exception}");
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(SyncObject);
            }
        }

        /// <summary>
        /// A positive offset shortens the freeze timeout, in seconds, for this run. E.g. a timeout
        /// of 30 with offset 10 gives 20000 ms, offset 30 gives 0 so the event fires on the second
        /// unresponsive tick, and offset 40 would go negative and falls back to the full 30000 ms.
        /// </summary>
        internal void Start(int timeoutForFreezeOffset = 0)
        {
            if(!_isEnabled) return;

            if (timeoutForFreezeOffset > 0)
            {
                var timeoutForFreeze = (int)SoftwareWatchdogTimer.TimeoutForFreeze.Item.RawValue - timeoutForFreezeOffset;
                if (timeoutForFreeze < 0) timeoutForFreeze = (int)SoftwareWatchdogTimer.TimeoutForFreeze.Item.RawValue;

                lock (SyncObject)
                {
                    _triggerDurationForNotRespondingInMsec = timeoutForFreeze * 1000;
                }
                Logger.Event.Info($"ApplicationSensor: application not responding threshold={_triggerDurationForNotRespondingInMsec}msec");

            }    
            _timer.Start();
        }

        /// <summary>
        /// Only stops the timer; the stopwatch and alive timestamp keep their state, so a later
        /// Start may continue a partly measured episode.
        /// </summary>
        internal void Stop()
        {
            _timer.Stop();
        }

        /// <summary>
        /// Both the process's own responsiveness and a recent alive event are required; e.g. with
        /// polling at 1000 ms, an alive event 1.5 s ago makes a responsive process count as not
        /// responding.
        /// </summary>
        private bool IsApplicationResponding(Process p)
        {
            return p.IsResponding() && DateTime.Now - _aliveTimeStamp <= TimeSpan.FromMilliseconds(_pollingInterval);
        }

        /// <summary>
        /// Determine this application is responding or not.
        /// </summary>
        /// <returns>
        /// If application does not exist, return false.
        /// Application is existing and responding, return true.
        /// Application is existing and not responding, return false.
        /// </returns>
        internal bool IsApplicationResponding()
        {
            // Only the first matching process is checked, because Select is lazy and
            // FirstOrDefault stops after one element.
            return MonoProcess.GetProcessesByName(ApplicationName).Select(IsApplicationResponding).FirstOrDefault();
        }

        /// <summary>
        /// Carries the action captured when the event is raised; a handler sets IsCancel when the
        /// user declines.
        /// </summary>
        internal class ApplicationSensorEventArgs : EventArgs
        {
            internal ApplicationSensorEventArgs(SoftwareWatchdogTimerAction action)
            {
                this.Action = action;
            }

            internal SoftwareWatchdogTimerAction Action { get; }
            internal bool IsCancel { get; set; }
        }
    }
}
