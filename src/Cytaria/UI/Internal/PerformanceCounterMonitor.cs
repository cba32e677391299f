/*
 * Watches system performance counters listed in configuration and runs an action when a counter's
 * value crosses its limit. The static constructor reads each subgroup under "Static/Monitor" and
 * builds one MonitorItem for each enabled entry whose counter resolves. Items with the same
 * interval in seconds share one RoundTimer. Each tick queues a sample on the thread pool, and
 * NextValue applies the trigger mode and timing rules before calling the item's TriggerAction.
 * Calling the empty Start runs the static constructor if it has not run yet, and all setup happens
 * there.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using Cytaria.Config;
using Cytaria.Log;
using Third.Common;

namespace Cytaria.UI.Internal
{
    class PerformanceCounterMonitor
    {
        /// <summary>
        /// Off matches no case in NextValue, so it samples but never acts. Periodic acts on every
        /// tick. Lower acts when the value is at or below the limit, and Upper acts when it is at
        /// or above it.
        /// </summary>
        enum TriggerMode { Off, Periodic, Lower, Upper };

        /// <summary>
        /// Holds one configured counter with its limit, timing settings and the action chosen for
        /// it.
        /// </summary>
        class MonitorItem
        {
            float _lastValue;
            readonly float _limit;
            readonly string _name;
            float _nextValue;
            readonly System.Diagnostics.PerformanceCounter _pc;
            readonly int _period;
            readonly int _reset;
            readonly TriggerMode _type;
            public string ActionParam = "";
            /// <summary>
            /// Time of the last action. MinValue means no action is in effect. Any other value
            /// blocks further Lower/Upper actions until _reset seconds have passed.
            /// </summary>
            DateTime _actionTime = DateTime.MinValue;
            string _message = "";
            /// <summary>
            /// Defaults to logging the message, and the static constructor replaces it when the
            /// configured action name is known.
            /// </summary>
            public Action<MonitorItem> TriggerAction = LogMessage;
            /// <summary>
            /// Time the value first crossed the limit in the current episode. MinValue means it is
            /// not crossed.
            /// </summary>
            DateTime _triggerTime = DateTime.MinValue;

            public MonitorItem(string name, PerformanceCounter counter, int interval, TriggerMode type, float limit, int period, int reset)
            {
                _pc = counter;
                // Takes a first sample here so that later NextValue calls have a previous reading
                // to compute rate counters against.
                _lastValue = _pc?.NextValue() ?? 0.0f;

                // Timers are keyed by interval in seconds. RoundTimer is given milliseconds, so
                // interval 5 gives 5000.
                if (!Timers.ContainsKey(interval)) Timers[interval] = new RoundTimer(interval * 1000);
                // The sample runs on the thread pool so the timer handler returns at once. Items
                // on the same timer can run their samples at the same time.
                Timers[interval].Elapsed += (s, e) => System.Threading.ThreadPool.QueueUserWorkItem(o => { NextValue(); });

                _name = !string.IsNullOrEmpty(name) ? name : _pc.GetCounterPath();
                _type = type;
                _limit = limit;
                _period = period;
                _reset = reset;
            }

            float NextValue()
            {
                try
                {
                    var timeNow = DateTime.Now;
                    _nextValue = _pc?.NextValue() ?? 0.0f;

                    // Once _reset seconds have passed since the last action, both times are
                    // cleared so the condition can trigger again. For example, with reset 30 and
                    // an action at 10:00:00, a tick at 10:00:30 clears them.
                    if (_actionTime != DateTime.MinValue)
                    {
                        var span = timeNow - _actionTime;

                        if (span.TotalSeconds >= _reset)
                        {
                            _actionTime = _triggerTime = DateTime.MinValue;
                        }
                    }

                    switch (_type)
                    {
                        case TriggerMode.Periodic:
                            // Periodic acts on every tick whatever the value is. The times it
                            // stores only feed the reset check above.
                            _actionTime = _triggerTime = timeNow;
                            _message = string.Format("{0} Value:{1}", _name, _nextValue);
                            TriggerAction(this);
                            break;
                        case TriggerMode.Lower:
                            // The value must stay at or below the limit for _period seconds,
                            // counted from the first crossing sample. For example, with period 10
                            // and interval 5, crossings at t=0, 5 and 10 give spans 0, 5 and 10,
                            // so the action fires at t=10. If the value recovers while no action
                            // is in effect, the crossing time is cleared and the count restarts.
                            if (_limit >= _nextValue)
                            {
                                if (_triggerTime == DateTime.MinValue) _triggerTime = timeNow;
                                if (_actionTime == DateTime.MinValue)
                                {
                                    var span = timeNow - _triggerTime;

                                    if (span.TotalSeconds >= _period)
                                    {
                                        _actionTime = timeNow;
                                        _message = string.Format("{0} Limit:{1} Value:{2}", _name, _limit, _nextValue);
                                        TriggerAction(this);
                                    }
                                }
                            }
                            else if (_actionTime == DateTime.MinValue) _triggerTime = DateTime.MinValue;
                            break;
                        case TriggerMode.Upper:
                            // Mirrors the Lower case for values at or above the limit, including
                            // the restart when the value recovers before an action.
                            if (_nextValue >= _limit)
                            {
                                if (_triggerTime == DateTime.MinValue) _triggerTime = timeNow;
                                if (_actionTime == DateTime.MinValue)
                                {
                                    var span = timeNow - _triggerTime;

                                    if (span.TotalSeconds >= _period)
                                    {
                                        _actionTime = timeNow;
                                        _message = string.Format("{0} Limit:{1} Value:{2}", _name, _limit, _nextValue);
                                        TriggerAction(this);
                                    }
                                }
                            }
                            else if (_actionTime == DateTime.MinValue) _triggerTime = DateTime.MinValue;
                            break;
                    }
                }
                catch
                {
                }

                // Runs even after a caught exception, when _nextValue still holds the previous
                // sample.
                _lastValue = _nextValue;
                return _nextValue;
            }

            /// <summary>
            /// Uses the counter path, not the configured name. The start-up log line lists items
            /// this way.
            /// </summary>
            public override string ToString()
            {
                return _pc.GetCounterPath();
            }

            public static void LogMessage(MonitorItem item)
            {
                Logging.Process.Message(item._message);
            }

            public static void LogWarning(MonitorItem item)
            {
                Logging.Process.Warn(item._message);
            }

            public static void LogError(MonitorItem item)
            {
                Logging.Process.Error(item._message);
            }

            /// <summary>
            /// An empty ActionParam means all three channels. Names must match exactly, so "R1, P1"
            /// matches only R1. R1 is stopped, while P1 and P2 are paused through InternalPause.
            /// Each channel is skipped if it is already stopped.
            /// </summary>
            public static void Stop(MonitorItem item)
            {
                var param = item.ActionParam;
                if (param == "") param = "R1,P1,P2";
                var doneList = "";
                var mgr = Manager.Instance;

                foreach (var chan in param.Split(','))
                {
                    switch (chan)
                    {
                        case "R1":
                            if (!mgr.DevR1.Status.IsStop)
                            {
                                mgr.DevR1.Stop();
                                doneList += "R1,";
                            }
                            break;
                        case "P1":
                            if (!mgr.DevP1.Status.IsStop)
                            {
                                mgr.DevP1.InternalPause();
                                doneList += "P1,";
                            }
                            break;
                        case "P2":
                            if (!mgr.DevP2.Status.IsStop)
                            {
                                mgr.DevP2.InternalPause();
                                doneList += "P2,";
                            }
                            break;
                    }
                }

                // Logs the extended message only if at least one channel was acted on.
                if (doneList != "")
                {
                    item._message += " :Stop " + doneList.TrimEnd(',');
                    LogMessage(item);
                }
            }

            /// <summary>
            /// Ejects only on channels that currently hold material. It uses the same channel list
            /// and default as Stop.
            /// </summary>
            public static void Eject(MonitorItem item)
            {
                var param = item.ActionParam;
                if (param == "") param = "R1,P1,P2";
                var doneList = "";
                var mgr = Manager.Instance;

                foreach (var chan in param.Split(','))
                {
                    switch (chan)
                    {
                        case "R1":
                            if (mgr.DevR1.Status.CurrentMaterial != null)
                            {
                                mgr.DevR1.Eject();
                                doneList += "R1,";
                            }
                            break;
                        case "P1":
                            if (mgr.DevP1.Status.CurrentMaterial != null)
                            {
                                mgr.DevP1.Eject();
                                doneList += "P1,";
                            }
                            break;
                        case "P2":
                            if (mgr.DevP2.Status.CurrentMaterial != null)
                            {
                                mgr.DevP2.Eject();
                                doneList += "P2,";
                            }
                            break;
                    }
                }

                if (doneList != "")
                {
                    item._message += " :Eject " + doneList.TrimEnd(',');
                    LogMessage(item);
                }
            }

            /// <summary>
            /// Logs first, then starts ActionParam as a process without a shell. ActionParam is
            /// split at its first space into file name and arguments, so "tool.exe /q" gives file
            /// "tool.exe" and argument "/q".
            /// </summary>
            public static void Exec(MonitorItem item)
            {
                item._message += " :Exec " + item.ActionParam;
                LogMessage(item);

                var psi = new ProcessStartInfo();
                var fileName = item.ActionParam;

                if (fileName.Contains(' '))
                {
                    var endIdx = fileName.IndexOf(' ');
                    psi.Arguments = fileName.Substring(endIdx + 1);
                    fileName = fileName.Substring(0, endIdx);
                }

                psi.FileName = fileName;
                psi.CreateNoWindow = true;
                psi.UseShellExecute = false;
                psi.RedirectStandardOutput = true;
                var proc = Process.Start(psi);

                if (proc != null)
                {
                    // Reads all output before WaitForExit. Waiting first could block forever if
                    // the child fills the redirected output pipe.
                    var output = proc.StandardOutput.ReadToEnd();
                    proc.WaitForExit();
                    Logging.Process.Message("Exec:{0} code:{1}", item.ActionParam, proc.ExitCode);
                    // Captured output is logged only for a nonzero exit code.
                    if (proc.ExitCode != 0) Logging.Process.Message(output);
                }
            }
        }

        /// <summary>
        /// Resolves counter names from configuration into PerformanceCounter instances.
        /// </summary>
        static readonly PerformanceCounters Counters = new PerformanceCounters();
        static readonly List<MonitorItem> Pcs = new List<MonitorItem>();
        /// <summary>
        /// Filled by MonitorItem constructors and started once at the end of the static
        /// constructor.
        /// </summary>
        static readonly Dictionary<int, RoundTimer> Timers = new Dictionary<int, RoundTimer>();

        /// <summary>
        /// Each subgroup starts from defaults: disabled, mode Off, reset 30 and limit
        /// float.MaxValue. Empty values are skipped. A value that fails to parse is ignored and
        /// leaves its default, and Mode parsing is case-sensitive.
        /// </summary>
        static PerformanceCounterMonitor()
        {
            var grpPerf = Controller.Instance.GetGroup("Static/Monitor");
            if (grpPerf == null) return;

            foreach (var grp in grpPerf.Groups)
            {
                var name = "";
                var counterName = "";
                var enable = "No";
                var interval = 0;
                var period = 0;
                var reset = 30;
                var mode = TriggerMode.Off;
                var limit = float.MaxValue;
                var action = "";

                foreach (var item in grp.Items)
                {
                    if (item.Value == "") continue;

                    try
                    {
                        switch (item.Key)
                        {
                            case "Counter":
                                counterName = item.Value;
                                break;
                            case "Name":
                                name = item.Value;
                                break;
                            case "Enable":
                                enable = item.Value;
                                break;
                            case "Mode":
                                mode = (TriggerMode)Enum.Parse(typeof(TriggerMode), item.Value);
                                break;
                            case "Interval":
                                interval = int.Parse(item.Value);
                                break;
                            case "Limit":
                                limit = float.Parse(item.Value);
                                break;
                            case "Period":
                                period = int.Parse(item.Value);
                                break;
                            case "Reset":
                                reset = int.Parse(item.Value);
                                break;
                            case "Action":
                                action = item.Value;
                                break;
                        }
                    }
                    catch
                    {
                    }
                }

                // Only the exact text "No" disables an entry. Since that is the default, an entry
                // without Enable is skipped.
                if (enable == "No") continue;

                System.Diagnostics.PerformanceCounter pc = Counters.GetCounter(counterName);
                if (pc == null) continue;
                var mon = new MonitorItem(name, pc, interval, mode, limit, period, reset);

                // parse arguments
                if (action.Contains(' '))
                {
                    // Splits "Stop R1,P2" into action "Stop" and ActionParam "R1,P2".
                    var index = action.IndexOf(' ');
                    mon.ActionParam = action.Substring(index + 1);
                    action = action.Substring(0, index);
                }

                // An unrecognised action name keeps the default LogMessage.
                switch (action)
                {
                    case "Exec":
                        mon.TriggerAction = MonitorItem.Exec;
                        break;
                    case "Eject":
                        mon.TriggerAction = MonitorItem.Eject;
                        break;
                    case "Stop":
                        mon.TriggerAction = MonitorItem.Stop;
                        break;
                    case "LogError":
                        mon.TriggerAction = MonitorItem.LogError;
                        break;
                    case "LogWarning":
                        mon.TriggerAction = MonitorItem.LogWarning;
                        break;
                    case "LogMessage":
                        mon.TriggerAction = MonitorItem.LogMessage;
                        break;
                }

                Pcs.Add(mon);
            }

            // Timers start only after every item is registered, so no tick runs during setup.
            foreach (var timer in Timers.Values)
            {
                timer.Start();
            }

            if (Pcs.Count > 0)
            {
                Logging.Process.Message("Counter monitor start: {0}", string.Join(", ", Pcs.Select(p => p.ToString()).ToArray()));
            }
        }

        /// <summary>
        /// Its body is empty. Calling it only ensures the static constructor has run.
        /// </summary>
        public static void Start()
        {
        }
    }
}
