using Cytaria.Engine;
using System;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;

using Third.Common;
using Third.Common.Application;
using ExternalCommand = Third.Common.Application.ExternalCommand;

namespace Cytaria.UI.Internal
{
    /// <summary>
    /// 時刻情報
    /// </summary>
    class DateTimeInfo
    {
        /// <summary>
        /// 初期化（一度だけ）が完了するまでブロック
        /// </summary>
        public static ManualResetEvent Initialized
        {
            // Waiting on this handle blocks until the worker thread first finds both apply and
            // adjust idle. Nothing resets it, so it stays set after that.
            get { return instance.initialized; }
        }

        /// <summary>
        /// システム時刻設定
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static bool SetDateTime(DateTime dt)
        {
            // DateTime.MinValue is a sentinel. Instead of setting the clock, it asks the worker
            // thread for a resync and reports true at once, before the resync has run.
            if(dt == DateTime.MinValue)    // 強制時刻補正
            {
                instance.adjust.Set();
                return true;
            }
            var now = DateTime.Now;
            // Logs the old time, the requested time and their difference; for example,
            // 10:00:00->10:00:05 logs (00:00:05). The result of the Win32 write is returned.
            Logger.Operation.Info("SetDateTime {0:yyyy/MM/dd HH:mm:ss}->{1:yyyy/MM/dd HH:mm:ss}({2})", now, dt, dt - now);
            return Win32.SetLocalDateTime(dt);
        }

        /// <summary>
        /// 最終時刻補正時刻
        /// </summary>
        public static DateTime? GetLastResyncTime()
        {
            string output, str, err;
            try
            {
                // Reads the w32tm status text and picks the labelled line. A missing line, the
                // word unspecified, a parse failure or any exception all give null.
                ExternalCommand.Run("DateTimeInfo", "w32tm", "/query /status", out output, out err);
                str = output.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault(s => s.StartsWith("Last Successful Sync Time:"));
                if (str == null)
                    return null;
                // Splits only at the first colon so the time's own colons stay; for example, a
                // value of 10:15:30 AM after the label is kept whole for DateTime.Parse.
                str = str.Split(new char[] { ':' }, 2)[1].Trim();
                if (str == "unspecified")
                    return null;
                return DateTime.Parse(str);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 時刻補正時
        /// </summary>
        public static event ResyncEventHandler Resynced;

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="token"></param>
        public static void Initialize(CancellationToken token)
        {
            // Each call subscribes the handlers again and starts another worker thread.
            instance.initialize(token);
        }

        /// <summary>
        /// 直ちに時刻補正
        /// </summary>
        /// <returns></returns>
        private bool adjustNow()
        {
            // Runs only on the worker thread. The start time and stopwatch let the final log
            // separate the clock jump from the time spent here.
            var sw = Stopwatch.StartNew();
            var now = DateTime.Now;
            var sc = new ServiceController("w32time", ".");
            // A disabled service cannot be started, so the method returns false and Resynced is
            // not raised.
            if (sc.StartType == ServiceStartMode.Disabled)
            {
                Logger.Process.Error("w32time service is disabled.");
                return false;
            }
            try
            {
                // WaitForStatus throws if the service is not running within 10 seconds, and the
                // catch below turns that into false.
                if (sc.Status != ServiceControllerStatus.Running)
                    sc.Start();
                sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(10));

                string output, err;
                ResyncEventArgs e;
                // The first resync also uses /rediscover. Its result is replaced by the loop
                // below, which always runs at least once.
                ExternalCommand.Run("DateTimeInfo", "w32tm", "/resync /rediscover", out output, out err);
                e = new ResyncEventArgs(output);
                // Up to five plain resyncs, one second apart. The loop stops at the first success
                // or once 30 seconds have passed since the method began, and e keeps the last
                // attempt even if it failed.
                for(var i=0;i<5;i++)
                {
                    ExternalCommand.Run("DateTimeInfo", "w32tm", "/resync", out output, out err);
                    e = new ResyncEventArgs(output);
                    if (e.Result == ResyncResult.Success || sw.ElapsedMilliseconds > 30*1000)
                        break;
                    Thread.Sleep(1000);
                }
                // Prefers the last-sync time from the w32tm status and keeps the value already in
                // e when that query gives null.
                e.DateTime = GetLastResyncTime() ?? e.DateTime;
                // Listeners run on the worker thread. initialize adds a logging handler before it
                // starts the thread, so the event has a subscriber here.
                Resynced(this, e);

                // With AutoAdjust off, the service runs only for this one resync and is stopped
                // again afterwards.
                if (!(bool)Config.FindItemEx("DateTime/AutoAdjust"))
                {
                    if (sc.Status != ServiceControllerStatus.Stopped)
                        sc.Stop();
                    sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(10));
                }

                var elapse = sw.Elapsed;
                var curr = DateTime.Now;
                // The middle figure is the clock change net of elapsed time. For example, if the
                // start read 10:00:00, the method took 2 s and the end reads 10:00:07, it logs
                // +5000ms.
                Logger.Process.Debug("DateTimeInfo:Adjusted:{0} {1:+#;-#;0}ms {2}s", curr, (curr - now - elapse).TotalMilliseconds, elapse.TotalMilliseconds/1000);
                return true;
            }
            catch(Exception ex)
            {
                // A failure from the service controller, from w32tm or from a Resynced handler
                // ends in false. If the failure came before the event, the event is not raised.
                Logger.Process.Error("Caught exception while adjust system time.");
                Logger.Process.Debug(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 設定反映
        /// </summary>
        /// <returns></returns>
        private bool ApplyChanges()
        {
            // Runs on the worker thread when apply fires. An exception not caught by the inner
            // blocks makes it return false, and steps after that point are skipped.
            try
            {
                var sw = System.Diagnostics.Stopwatch.StartNew();
                var sc = new ServiceController("w32time", ".");
                string newserver,str,err;
                bool logging, autoAdjust;
                string logOptions;

                try
                {
                    // Stops the service before rewriting its settings. A failure here is only
                    // logged, so the rest of the update still runs.
                    if (sc.Status != ServiceControllerStatus.Stopped)
                        sc.Stop();
                    sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(10));
                }
                catch(Exception ex)
                {
                    Logger.Process.Warn("DateTimeInfo:WaitForStatus.Stopped {0}", ex.Message);
                }

                var pollInterval = (int)Config.FindItemEx("DateTime/PollInterval");
                var subKey = @"SYSTEM\CurrentControlSet\Services\W32Time\TimeProviders\NtpClient";
                using (var registryKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(subKey))
                {
                    var oldValue = (int)registryKey.GetValue("SpecialPollInterval");
                    // Only a changed poll interval is written, and the change also sets adjust so
                    // the worker resyncs on its next loop.
                    if (oldValue != pollInterval)
                    {
                        registryKey.SetValue("SpecialPollInterval", pollInterval, Microsoft.Win32.RegistryValueKind.DWord);
                        adjust.Set();

                        // Re-reads the value so the log shows what the registry now holds.
                        var newValue = (int)registryKey.GetValue("SpecialPollInterval");
                        Logger.Process.Debug("DateTimeInfo:PollInterval:{0}->{1}", oldValue, newValue);
                    }

                    var remainings = (string[])registryKey.GetValue("SpecialPollTimeRemaining");
                    // Only logged, with the values joined by semicolons.
                    Logger.Process.Debug("DateTimeInfo:SpecialPollTimeRemaining:{0}", string.Join(";", remainings));
                }
                var maxAllowedPhaseOffset = (int)Config.FindItemEx("DateTime/MaxAllowedPhaseOffset");
                // A configured zero is replaced by 300 before the comparison with the registry.
                if (maxAllowedPhaseOffset == 0)
                    maxAllowedPhaseOffset = 300;
                subKey = @"SYSTEM\CurrentControlSet\Services\W32Time\Config";
                using (var registryKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(subKey))
                {
                    var oldValue = (int)registryKey.GetValue("MaxAllowedPhaseOffset");
                    if (oldValue != maxAllowedPhaseOffset)
                    {
                        registryKey.SetValue("MaxAllowedPhaseOffset", maxAllowedPhaseOffset, Microsoft.Win32.RegistryValueKind.DWord);
                        adjust.Set();

                        var newValue = (int)registryKey.GetValue("MaxAllowedPhaseOffset");
                        Logger.Process.Debug("DateTimeInfo:MaxAllowedPhaseOffset:{0}->{1}", oldValue, newValue);
                    }

                    // FileLogFlags is written on every call, whether or not anything changed.
                    registryKey.SetValue("FileLogFlags", 0x2, Microsoft.Win32.RegistryValueKind.DWord);
                }

                newserver = (string)Config.FindItemEx("DateTime/NtpServer");
                // server starts empty, so the first call with a non-empty NtpServer sets the peer
                // list without requesting a resync. Later changes are logged and set adjust.
                if (server != newserver)
                {
                    // Removes shell control characters before the value reaches the command line.
                    // A value with no comma gets ,0x9 appended; for example, srv1 becomes
                    // srv1,0x9.
                    string servers = stripShellChars(newserver);
                    if (!servers.Contains(","))
                        servers += ",0x9";
                    // Wraps the list in quotes. A 32-bit process gets backslash-escaped quotes
                    // instead of plain ones.
                    servers = Environment.Is64BitProcess ? string.Format("\"{0}\"", servers) : string.Format("\\\"{0}\\\"", servers);

                    ExternalCommand.Run("DateTimeInfo", string.Format("w32tm /config /syncfromflags:manual /manualpeerlist:{0}", servers));
                    if (!string.IsNullOrEmpty(server))
                    {
                        Logger.Process.Debug("DateTimeInfo:NtpServer:{0}->{1}", server, newserver);
                        adjust.Set();
                    }

                    server = newserver;
                }

                logging = (bool)Config.FindItemEx("DateTime/Logging");
                logOptions = (string)Config.FindItemEx("DateTime/LogOptions");
                // Debug logging is sent on every call, either as /Enable with the stripped
                // LogOptions or as /Disable.
                ExternalCommand.Run("DateTimeInfo", string.Format("w32tm /debug {0}", logging ? "/Enable " + stripShellChars(logOptions) : "/Disable"));

                autoAdjust = (bool)Config.FindItemEx("DateTime/AutoAdjust");
                // The service was stopped above, so it runs again only when AutoAdjust is on. A
                // start failure is logged and the method continues.
                if (autoAdjust)
                {
                    try
                    {
                        if (sc.Status != ServiceControllerStatus.Running)
                            sc.Start();
                        sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(10));
                    }
                    catch (Exception ex)
                    {
                        Logger.Process.Warn("DateTimeInfo:WaitForStatus.Running {0}", ex.Message);
                    }
                }

                // With AutoAdjust on, the schedule interval cap is one hour (3,600,000 ms).
                // Otherwise it is int.MaxValue - 1.
                Schedule.MaxIntervalMilliseconds = autoAdjust ? 3600 * 1000 : int.MaxValue - 1;
                Logger.Process.Debug("DateTimeInfo:ApplyChanges {0}s", sw.ElapsedMilliseconds / 1000.0);
                return true;
            }
            catch(Exception ex)
            {
                Logger.Process.Debug("DateTimeInfo:ApplyChanges failed. {0}", ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// コマンドライン用に制御文字を除去
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string stripShellChars(string value)
        {
            // Drops each &, |, <, > and ^ and keeps every other character; for example, a&b
            // becomes ab. Null is returned as null.
            return value == null ? null : new string(value.Where(ch => "&|<>^".IndexOf(ch) < 0).ToArray());
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="token"></param>
        private void initialize(CancellationToken token)
        {
            try
            {
                _cancellationToken = token;

                // A change to any of these five items sets apply. MaxAllowedPhaseOffset is read by
                // ApplyChanges but not watched here.
                Config.FindItemEx("DateTime/AutoAdjust").Item.ValueChanged += onValueChanged;
                Config.FindItemEx("DateTime/NtpServer").Item.ValueChanged += onValueChanged;
                Config.FindItemEx("DateTime/PollInterval").Item.ValueChanged += onValueChanged;
                Config.FindItemEx("DateTime/Logging").Item.ValueChanged += onValueChanged;
                Config.FindItemEx("DateTime/LogOptions").Item.ValueChanged += onValueChanged;
                Resynced += (s, e) => Logger.Process.Debug("Resynced:{0}", e);

                // The EventLog is held in a field. EnableRaisingEvents makes EntryWritten fire for
                // new System entries.
                eventLog = new EventLog("System");
                eventLog.EntryWritten += (s, e) =>
                {
                    var entry = e.Entry;
                    switch(entry.Source)
                    {
                        case "Microsoft-Windows-Time-Service":
                            Logger.Process.Info("Time-Service:{0}", entry.Message);
                            break;
                        case "Microsoft-Windows-Kernel-General":
                            Logger.Process.Debug("Kernel-General:{0}", entry.Message);
                            break;
                    }
                    // This check runs in addition to the per-source logging above, so a
                    // time-service entry with this wording is logged twice.
                    if(entry.Message.StartsWith("The Windows Time service"))
                        Logger.Process.Info(entry.Message);

                };
                eventLog.EnableRaisingEvents = true;

                // apply starts set, so the worker's first pass applies the settings. With
                // AutoAdjust on, adjust is set too and a resync follows on the next pass.
                if ((bool)Config.FindItemEx("DateTime/AutoAdjust"))
                    adjust.Set();

                new Thread(new ThreadStart(thread)) { IsBackground = true }.Start();
            }
            catch(Exception ex)
            {
                // A failure part-way leaves the earlier subscriptions in place and starts no
                // worker thread, so Initialized is never set.
                Logging.Error(ex);
            }
        }

        private void onValueChanged(object sender, EventArgs e)
        {
            // Only signals the worker; the work runs later on that thread.
            apply.Set();
        }

        private void thread()
        {
            try
            {
                int initializeDelay = 30*1000;

                // WaitAny returns the lowest signalled index, so a pending apply is handled before
                // a pending adjust.
                WaitHandle[] handles = new WaitHandle[] { apply, adjust, _cancellationToken.WaitHandle };
                for (; ; )
                {
                    int index = ManualResetEvent.WaitAny(handles);
                    // Cancellation is checked first, whichever handle woke the wait.
                    if (_cancellationToken.IsCancellationRequested)
                        break;

                    switch (index)
                    {
                        case 0:
                            // The pause lets several ValueChanged events that fire together merge
                            // into one apply, because any set before the Reset is cleared.
                            Thread.Sleep(100);
                            apply.Reset();
                            ApplyChanges();
                            break;
                        case 1:
                            // Reset comes before the work, so a request raised during adjustNow
                            // sets the event again and is served on the next loop.
                            adjust.Reset();
                            adjustNow();
                            break;
                    }
                    // A zero timeout polls the handles, so Initialized is set only when nothing is
                    // pending. The first time, it first waits 30 seconds; cancellation during that
                    // wait throws OperationCanceledException, which ends the thread quietly.
                    if (ManualResetEvent.WaitAny(handles, 0) == WaitHandle.WaitTimeout)
                    {
                        if(!initialized.WaitOne(0))
                            Task.Delay(initializeDelay, _cancellationToken).Wait(_cancellationToken);
                        initialized.Set();
                    }
                }
            }
            catch (OperationCanceledException e)
            {
            }
        }

        EventLog eventLog;
        CancellationToken _cancellationToken;
        /// <summary>
        /// Starts signalled so the worker's first loop applies the configuration.
        /// </summary>
        readonly ManualResetEvent apply = new ManualResetEvent(true);
        readonly ManualResetEvent adjust = new ManualResetEvent(false);
        readonly ManualResetEvent initialized = new ManualResetEvent(false);
        /// <summary>
        /// The last NTP server value passed to w32tm.
        /// </summary>
        string server = "";
        /// <summary>
        /// The single instance behind every static member.
        /// </summary>
        static readonly DateTimeInfo instance = new DateTimeInfo();
    }
}
