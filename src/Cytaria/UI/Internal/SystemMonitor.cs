/*
 * Collects and logs machine and process health for the application through Windows performance
 * counters, WMI and network APIs. A static constructor, triggered by Start, opens the counters,
 * logs a one-time snapshot of host, drive, disk SMART and configuration state, hooks system, PnP
 * and logger events, and starts three RoundTimers. The timers call OnElapsedNic every 10 seconds
 * to log adapter state changes, OnElapsed every 10 minutes for a resource line (OnElapsedDebug
 * instead at debug level), and an inline handler every hour to log growth in a few counters. The
 * public static properties wrap the shared counters and return 0 when a counter is missing; every
 * caller reads the same counter objects, so each NextValue call moves the sampling window the
 * others see.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Management;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Timers;
using Cytaria.Config;
using Cytaria.Log;
using Microsoft.Win32;
using Third.Common.Application;

namespace Cytaria.UI.Internal
{
    class SystemMonitor
    {
        private const int Interval = 600000; // 10min

        /// <summary>
        /// One hour in milliseconds; the period of the inline timer that logs growth of the
        /// counters in counterList.
        /// </summary>
        private const int IntervalDif = 3600000;

        /// <summary>
        /// Ten seconds in milliseconds; the period of OnElapsedNic, so an adapter change reaches
        /// the log within about ten seconds.
        /// </summary>
        private const int IntervalNic = 10000;

        /// <summary>
        /// Shared source of every counter below; the properties guard against null counters and
        /// read 0 in that case.
        /// </summary>
        private static readonly PerformanceCounters Counters = new PerformanceCounters();

        /// <summary>
        /// Builds the full counter path with string.Format, e.g. format \Process({0})\Virtual Bytes
        /// with name App gives \Process(App)\Virtual Bytes, then asks Counters for it.
        /// </summary>
        private static PerformanceCounter GetPerformanceCounter(string format, params object[] args)
        {
            return Counters.GetCounter(string.Format(format, args));
        }

        /// <summary>
        /// Last peak virtual bytes reported by OnElapsed; the Peak field is appended only when the
        /// reading differs, so an unchanged peak is logged once.
        /// </summary>
        private static long _lastPeak;

        /// <summary>
        /// Last CPU clock in MHz; OnElapsed and OnElapsedDebug both compare against it and update
        /// it, so the frequency appears only when it changes, whichever path ran last.
        /// </summary>
        private static uint _lastClock;

        /// <summary>
        /// Time of the last error/warn snapshot in OnErrorOrWarn; because it starts at class
        /// initialization, an error within the first second produces no snapshot.
        /// </summary>
        private static DateTime _lastErrOrWarn = DateTime.Now;

        /// <summary>
        /// Guards the read-compare-write of _lastErrOrWarn so two callers cannot both pass the
        /// one-second check.
        /// </summary>
        private static readonly object LastErrLock = new object();

        /// <summary>
        /// Last text logged for each Ethernet adapter position, indexed like the array from
        /// GetAllNetworkInterfaces; a null slot means no state has been seen for it yet.
        /// </summary>
        private static string[] _nicState = new string[0];

        private static readonly Dictionary<string, float> LastVal = new Dictionary<string, float>();

        /// <summary>
        /// Counters opened once in the static constructor; the disk fields stay null when no
        /// physical disk instance name contains "V:", and their getters then return 0.
        /// </summary>
        private static readonly PerformanceCounter processTime;
        private static readonly PerformanceCounter processorTimeTotal;
        private static readonly PerformanceCounter[] processorTimes;
        private static readonly PerformanceCounter processorFrequency;
        private static readonly PerformanceCounter processorPercentFrequency;
        private static readonly PerformanceCounter committedMemory;
        private static readonly PerformanceCounter virtualBytes;
        private static readonly PerformanceCounter virtualBytesPeak;
        private static readonly PerformanceCounter diskQueueRead;
        private static readonly PerformanceCounter diskQueueWrite;
        private static readonly PerformanceCounter diskReadBytes;
        private static readonly PerformanceCounter diskWriteBytes;
        private static readonly PerformanceCounter diskIdle;
        /// <summary>
        /// Raw instance names of the Network Interface category, parallel by index to the three
        /// counter arrays below.
        /// </summary>
        private static readonly string[] networkName;
        private static readonly PerformanceCounter[] networkBytesTotal;
        private static readonly PerformanceCounter[] networkBytesSent;
        private static readonly PerformanceCounter[] networkBytesReceived;

        /// <summary>
        /// Process object behind VirtualMemorySize64 and PeakVirtualMemorySize64;
        /// System.Diagnostics.Process keeps property values cached after the first read until
        /// Refresh is called.
        /// </summary>
        public static System.Diagnostics.Process process = System.Diagnostics.Process.GetCurrentProcess();

        /// <summary>
        /// Runs once, on the first use of any static member such as Start. The steps run in order,
        /// and the try block from HostInformation through the PnP watchers stops at its first
        /// exception, skipping every later step inside it, including the logger hook and both
        /// watchers.
        /// </summary>
        static SystemMonitor()
        {
            committedMemory = GetPerformanceCounter(@"\Memory\Committed Bytes");

            var name = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
            virtualBytes = GetPerformanceCounter(@"\Process({0})\Virtual Bytes", name);
            virtualBytesPeak = GetPerformanceCounter(@"\Process({0})\Virtual Bytes Peak", name);

            processTime = GetPerformanceCounter(@"\Process({0})\% Processor Time", name);

            processorTimeTotal = GetPerformanceCounter(@"\Processor(_Total)\% Processor Time");

            // Keeps only instance names that start with a digit, which drops _Total, and stores
            // each counter at the index parsed from its name, e.g. instance "3" goes to
            // processorTimes[3].
            var instanceNames = new PerformanceCounterCategory("Processor").GetInstanceNames().Where(n => char.IsDigit(n, 0)).ToArray();
            processorTimes = new PerformanceCounter[instanceNames.Length];
            foreach (var n in instanceNames)
                processorTimes[int.Parse(n)] = GetPerformanceCounter(@"\Processor({0})\% Processor Time", n);

            // Frequency comes from instance (0,0) only, so CPU_Frequency and CPU_PercentFrequency
            // reflect that single processor entry.
            processorFrequency = GetPerformanceCounter(@"\Processor Information(0,0)\Processor Frequency");
            processorPercentFrequency = GetPerformanceCounter(@"\Processor Information(0,0)\% of Maximum Frequency");

            // Takes the first physical disk whose instance name contains "V:"; without one, the
            // five disk counters below stay null.
            var diskName = new PerformanceCounterCategory("PhysicalDisk").GetInstanceNames().FirstOrDefault(n => n.Contains("V:"));
            if (diskName != null)
            {
                diskReadBytes = GetPerformanceCounter(@"\PhysicalDisk({0})\Disk Read Bytes/sec", diskName);
                diskWriteBytes = GetPerformanceCounter(@"\PhysicalDisk({0})\Disk Write Bytes/sec", diskName);
                diskIdle = GetPerformanceCounter(@"\PhysicalDisk({0})\% Idle Time", diskName);
                diskQueueRead = GetPerformanceCounter(@"\PhysicalDisk({0})\Avg. Disk Read Queue Length", diskName);
                diskQueueWrite = GetPerformanceCounter(@"\PhysicalDisk({0})\Avg. Disk Write Queue Length", diskName);
            }

            // One set of counters per instance name; the Network1 and Network2 properties read
            // slots 0 and 1 of these arrays.
            networkName = new PerformanceCounterCategory("Network Interface").GetInstanceNames();
            networkBytesTotal = new PerformanceCounter[networkName.Length];
            networkBytesSent = new PerformanceCounter[networkName.Length];
            networkBytesReceived = new PerformanceCounter[networkName.Length];
            for (var i = 0; i < networkName.Length; i++)
            {
                networkBytesTotal[i] = GetPerformanceCounter(@"\Network Interface({0})\Bytes Total/sec", networkName[i]);
                networkBytesSent[i] = GetPerformanceCounter(@"\Network Interface({0})\Bytes Sent/sec", networkName[i]);
                networkBytesReceived[i] = GetPerformanceCounter(@"\Network Interface({0})\Bytes Received/sec", networkName[i]);
            }
            
            try
            {
                var host = new HostInformation();

                Logging.Process.Info("DataDriveProductId:{0}", host.DataDriveProductId);
                Logging.Process.Info("IncursSeekPenalty:{0}", host.IncursSeekPenalty);
                Logging.Process.Info("IsGvUsb3CardExist:{0}", host.IsGvUsb3CardExist);
                Logging.Process.Info("BIOS Version:{0}", host.BiosVersion);
                Logging.Process.Info("Processor:{0}", host.ProcessorInfo);

                // Skips drives whose name starts with V, because the Data Drive line below reports
                // that drive through DataDrive; sizes use integer division by 1048576, e.g.
                // 5,368,709,120 free bytes logs as 5,120MB.
                foreach (var di in DriveList.SystemDrives)
                    if (di.Name[0] != 'V')
                        Logging.Process.Message("{0} Drive [{1}] Free/Total: {2:#,0}/{3:#,0}MB {4:f1}%",
                                                di.VolumeLabel, di.Name.Trim('\\'), di.TotalFreeSpace / 1048576,
                                                di.TotalSize / 1048576, di.TotalFreeSpace * 100.0 / di.TotalSize);

                // GB values use double division, so 1,610,612,736 bytes logs as 1.500GB.
                foreach (var di in DriveList.SnfsDrives)
                    Logging.Process.Message("{0}({1}) [{2}] Free/Total: {3:f3}/{4:f3}GB {5:f1}%",
                                            di.VolumeLabel, di.DriveFormat, di.Name.Trim('\\'), 
                                            di.TotalFreeSpace / 1024D / 1024D / 1024D, 
                                            di.TotalSize / 1024D / 1024D / 1024D, 
                                            di.TotalFreeSpace * 100.0 / di.TotalSize);

                Logging.Process.Message("Data Drive [V:] Free/Total: {0:f3}/{1:f3}GB {2:f1}% {3}",
                        DataDrive.RemainFreeSpace / 1024D / 1024D / 1024D,
                        DataDrive.TotalSize / 1024D / 1024D / 1024D,
                        DataDrive.RemainPercent, DataDrive.RemainTime);

                // Only the current state is logged here; wfAfterReboot is reported later, in the
                // thread-exit handler.
                bool wfEnabled, wfAfterReboot;
                UwfHelper.IsFilterEnabled(out wfEnabled, out wfAfterReboot);
                Logging.Process.Message("Write filter {0}", wfEnabled ? "enabled" : "disabled");

                // log disk SMART
                var searcher = new ManagementClass("Root\\WMI", "MSStorageDriver_ATAPISmartData", null);
                // Each instance carries a VendorSpecific byte array; the loop below walks it in
                // 12-byte entries starting at offset 2, uses the first byte of each entry as its
                // identifier, and skips entries whose identifier is 0.
                var moc = searcher.GetInstances();
                foreach (ManagementBaseObject mo in moc)
                {
                    if (mo.Properties.Count > 0 && mo["VendorSpecific"] != null)
                    {
                        Logging.Process.Debug(@"S.M.A.R.T. Data:");
                        
                        // (MSDN)Attribute 'VendorSpecific' may not be written to a byte array
                        var data = (byte[])mo["VendorSpecific"];
                        // -1 marks a value that was not found; the summary line includes only
                        // values above 0.
                        int powerOnHours = -1;
                        int powerOnCount = -1;

                        for (var k = 2; k < data.Length; k += 12)
                        {
                            if (data[k] != 0)
                            {
                                var log = "";
                                // Each byte becomes a space plus two uppercase hex digits, so
                                // bytes 9 and 50 produce " 09 32".
                                for (var i = 0; i < 12; i++)
                                    log += " " + data[k + i].ToString("X2");
                                Logging.Process.Debug(log);

                                switch (data[k])
                                {
                                    case 0xC2: // Temperature
                                        break;
                                    case 9: // SSD/HDD Power-On Hours
                                        // Reads a 16-bit little-endian value from bytes 5 and 6 of
                                        // the entry, e.g. 0x10 and 0x02 give 16 + 2*256 = 528; any
                                        // higher bytes are ignored.
                                        powerOnHours = data[k + 5] + data[k + 6] * 256;
                                        break;
                                    case 0xC: // SSD Power Cycle Count
                                        powerOnCount = data[k + 5] + data[k + 6] * 256;
                                        break;
                                    default: break;
                                }
                            }
                        }

                        // Cuts the instance name at its last backslash, e.g. A\B\C_0 becomes A\B.
                        var instanceName = mo["InstanceName"].ToString();
                        instanceName = instanceName.Substring(0, instanceName.LastIndexOf('\\'));

                        var log2 = "";
                        if (powerOnHours > 0) log2 += string.Format(" Power-On:{0}hr", powerOnHours);
                        if (powerOnCount > 0) log2 += string.Format(" Count:{0}", powerOnCount);
                        
                        // A device with neither value found gets no Message line, only the debug
                        // hex dump above.
                        if (log2 != "") 
                            Logging.Process.Message("{0}:{1}", instanceName, log2);
                    }
                }

                // Environment.TickCount counts milliseconds since system start, so this records
                // uptime at the moment the monitor starts.
                Logging.Process.Message("system time:{0}ms ", Environment.TickCount);
                // Routes every entry of the Process logger to OnErrorOrWarn, which does its own
                // level filtering and throttling.
                Cytaria.Log.Manager.Logger("Process").Logged += OnErrorOrWarn;

                // WITHIN 10 makes WMI poll for new PnP devices every 10 seconds; the second
                // watcher does the same for removals, and both feed OnPnPEventArrived.
                var watcher = new ManagementEventWatcher("SELECT * FROM __InstanceCreationEvent WITHIN 10 WHERE TargetInstance ISA 'Win32_PnPEntity'");
                watcher.EventArrived += OnPnPEventArrived;
                watcher.Start();
                var watcheri = new ManagementEventWatcher("SELECT * FROM __InstanceDeletionEvent WITHIN 10 WHERE TargetInstance ISA 'Win32_PnPEntity'");
                watcheri.EventArrived += OnPnPEventArrived;
                watcheri.Start();
            }
            catch { } // ignore;

            // Lists each config key whose current value differs from its default, written as
            // key/default->current, e.g. " Key/1->2". This runs outside the try block, so it still
            // happens when the host logging fails.
            Logging.Process.Message("Current Config:");
            var count = 0;
            foreach (var defItem in Config.Default)
            {
                Item it = Controller.Instance.GetItem(defItem.Key);
                if (it.Value != defItem.Value)
                {
                    Logging.Process.Message(" {0}/{1}->{2}", defItem.Key, defItem.Value, it.Value);
                    count++;
                }
            }
            if (count == 0)
                Logging.Process.Message(" All value is default");
            
            // ***log system events
            SystemEvents.EventsThreadShutdown += (s, e) => Logging.Process.Message("EventsThreadShutdown");
            // Each remaining system event is logged at Message level, with its mode, reason,
            // category or timer id where the event provides one.
            SystemEvents.InstalledFontsChanged += (s, e) => Logging.Process.Message("InstalledFontsChanged");
            SystemEvents.PaletteChanged += (s, e) => Logging.Process.Message("PaletteChanged");
            SystemEvents.PowerModeChanged += (s, e) => Logging.Process.Message("PowerModeChanged:{0}", e.Mode);
            SystemEvents.SessionEnded += (s, e) =>
            {
                Logging.Process.Message("SessionEnded:{0}", e.Reason);
                //To write the process log asynchronously,
                // if using the screen shot program,
                // the Logging.Process logger doesn't have time to record the "Debug" level log
                Cytaria.Log.Log.El.Debug("SessionEnded:{0}", e.Reason);
            };
            // Logs e.Cancel as it stands when the handler runs; the handler never sets it, so it
            // does not hold back the session end.
            SystemEvents.SessionEnding += (s, e) => {
                Logging.Process.Message("SessionEnding:{0} {1}", e.Reason, e.Cancel);
                Cytaria.Log.Log.El.Debug("SessionEnding:{0} {1}", e.Reason, e.Cancel);
            };
            SystemEvents.SessionSwitch += (s, e) => Logging.Process.Message("SessionSwitch:{0}", e.Reason);
            SystemEvents.TimeChanged += (s, e) => Logging.Process.Message("TimeChanged");
            SystemEvents.TimerElapsed += (s, e) => Logging.Process.Message("TimerElapsed:{0}", e.TimerId);
            SystemEvents.UserPreferenceChanged += (s, e) => Logging.Process.Message("UserPreferenceChanged:{0}", e.Category);

            // output overlay after application exit
            System.Windows.Forms.Application.ThreadExit += (s, e) =>
            {
                // only main thread
                if (Thread.CurrentThread.ManagedThreadId != 1) return;

                // Only managed thread id 1 gets past the check above, so this summary is written
                // once, for the main thread. User and privileged shares are percentages of total
                // processor time, e.g. 30s total with 24s user gives 80.000%.
                var proc = System.Diagnostics.Process.GetCurrentProcess();
                Logging.Process.Message("Peak VirtualMemory:{0:#,0} PagedMemory:{1:#,0} WorkingSet:{2:#,0}",
                    proc.PeakVirtualMemorySize64, proc.PeakPagedMemorySize64, proc.PeakWorkingSet64);
                Logging.Process.Message("SystemTime:{0:0.000}sec ProcessorTime Total:{1:0.000}sec User:{2:0.000}% Privileged:{3:0.000}%",
                    Environment.TickCount / 1000D,
                    proc.TotalProcessorTime.TotalSeconds,
                    100.0 * proc.UserProcessorTime.TotalMilliseconds / proc.TotalProcessorTime.TotalMilliseconds,
                    100.0 * proc.PrivilegedProcessorTime.TotalMilliseconds / proc.TotalProcessorTime.TotalMilliseconds);

                // Errors from the write filter queries are logged instead of propagated, so they
                // cannot escape the ThreadExit handler.
                try
                {
                    bool wfEnabled, wfAfterReboot;
                    UwfHelper.IsFilterEnabled(out wfEnabled, out wfAfterReboot);
                    Logging.Process.Info("Write filter: current:{0} next:{1}", ik(wfEnabled), ik(wfAfterReboot));

                    var overlay = UwfHelper.GetOverlay();
                    if (overlay != null)
                    {
                        Logging.Process.Info(" consumption:{0}MB available:{1}MB critical threshold:{2}MB warning threshold:{3}MB",
                            overlay.OverlayConsumption, overlay.AvailableSpace, overlay.CriticalOverlayThreshold, overlay.WarningOverlayThreshold);
                        // The C drive details, overlay configuration and per-file list are logged
                        // only at debug level, and only when GetOverlayConfig returns a value.
                        if (Logging.Process.IsDebug)
                        {
                            var config = UwfHelper.GetOverlayConfig();
                            if (config != null)
                            {
                                var di = new System.IO.DriveInfo("C"); // overlay
                                Logging.Process.Debug("{0} Drive [{1}] Free/Total: {2:#,0}/{3:#,0}MB {4:f1}%\r\n{5}",
                                    di.VolumeLabel, di.Name.Trim('\\'), di.TotalFreeSpace / 1048576, di.TotalSize / 1048576, di.TotalFreeSpace * 100.0 / di.TotalSize, config);
                                foreach (var file in overlay.OverlayFiles)
                                    Logging.Process.Debug("{0} {1}", file.FileName, file.FileSize);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logging.Error(ex);
                }
            };

            // Starts the periodic jobs: the adapter state check every 10 seconds and the resource
            // line every 10 minutes.
            var nicTimer = new RoundTimer(IntervalNic);
            nicTimer.Elapsed += OnElapsedNic;
            nicTimer.Start();

            var timer = new RoundTimer(Interval);
            timer.Elapsed += OnElapsed;
            timer.Start();

            // Hourly growth report for four counters, three of them for the process instance named
            // T2; last holds a baseline taken now, before the first tick.
            var dif = IntervalDif;
            var counterList = new[]
                {
                    new { Name = "Committed", Counter = @"\Memory\Committed Bytes" },
                    new { Name = "Virtual Bytes", Counter = string.Format(@"\Process({0})\Virtual Bytes Peak", "T2") },
                    new { Name = "Handle Count", Counter = string.Format(@"\Process({0})\Handle Count", "T2") },
                    new { Name = "Thread Count", Counter = string.Format(@"\Process({0})\Thread Count", "T2") },
                };

            var last = new Dictionary<string, float>();
            foreach (var pd in counterList)
                last[pd.Counter] = Counters.GetCounterValue(pd.Counter);

            timer = new RoundTimer(dif);
            timer.Elapsed += (o, e) =>
                {
                    var list = new List<string>();
                    foreach (var pd in counterList)
                    {
                        var act = Counters.GetCounterValue(pd.Counter);
                        var add = act - last[pd.Counter];
                        // Only increases are logged, and the baseline moves only then; e.g.
                        // baseline 100 followed by readings 80 and 120 logs nothing and then
                        // 120(+20), because the drop never replaced 100.
                        if (add > 0)
                        {
                            last[pd.Counter] = act;
                            // Produces entries such as "Handle Count:1,250(+50)", joined by spaces
                            // into one line.
                            list.Add(string.Format("{0}:{1:#,0}({2:+#,0;-#,0})", pd.Name, act, add));
                        }
                    }
                    // An hour with no increase writes no line at all.
                    if (list.Count > 0)
                        Logging.Process.Message(string.Join(" ", list.ToArray()));
                };
            timer.Start();
        }

        /// <summary>
        /// Builds one status line per Ethernet adapter and logs it only when it differs from the
        /// text stored for the same position. Slots are matched by position in the adapter array,
        /// and the array of stored texts only grows.
        /// </summary>
        static void OnElapsedNic(object o, ElapsedEventArgs e)
        {
            var nics = NetworkInterface.GetAllNetworkInterfaces()
                .Where(adapter => adapter.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                .ToArray();

            // monitoring after last nic
            if (_nicState.Length < nics.Length)
                _nicState = new string[nics.Length];

            for (var i = 0; i < nics.Length; i++)
            {
                var sb = new StringBuilder();

                var nic = nics[i];
                sb.AppendFormat("{0} Status:{1} ", nic.Description, nic.OperationalStatus);

                if (nic.OperationalStatus == OperationalStatus.Up)
                {
                    // Speed is in bits per second, so 1,000,000,000 logs as 1000M.
                    sb.AppendFormat("{0}M ", nic.Speed / 1000000);

                    var prop = nic.GetIPProperties();

                    // Only the first IPv4 unicast address is reported; without one, gateway and
                    // DNS are skipped too.
                    var anyIpInfo = prop.UnicastAddresses.FirstOrDefault(ip => ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork);
                    if (anyIpInfo != null)
                    {
                        sb.AppendFormat("Addr:{0}[{1}] ", anyIpInfo.Address, anyIpInfo.IPv4Mask);

                        var gateway = prop.GatewayAddresses.FirstOrDefault(ip => ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork);
                        if (gateway != null)
                        {
                            if (gateway.Address.GetAddressBytes().All(b => b == 0))
                                sb.Append("Gateway:none ");
                            else
                                sb.AppendFormat("Gateway:{0} ", gateway.Address);
                        }

                        // At most the first two IPv4 DNS servers are printed.
                        var dns = prop.DnsAddresses.Where(ip => ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork).ToArray();
                        if (dns.Length != 0)
                            sb.AppendFormat("DNS1:{0} ", dns[0]);
                        if (dns.Length > 1)
                            sb.AppendFormat("DNS2:{0} ", dns[1]);
                    }
                }

                var text = sb.ToString();
                if (_nicState[i] != text)
                {
                    // A slot seen before whose adapter is no longer Up logs a warning; the first
                    // report after start is a message, even for a down adapter.
                    if (_nicState[i] != null && nic.OperationalStatus != OperationalStatus.Up)
                        Logging.Process.Warn(text.Trim());
                    else
                        Logging.Process.Message(text.Trim());
                }
                // Stored on every tick, so the next tick compares against this text.
                _nicState[i] = text;
            }
        }

        /// <summary>
        /// Writes the ten-minute resource line; at debug level, OnElapsedDebug writes a more
        /// detailed line instead and this one is skipped.
        /// </summary>
        static void OnElapsed(object o, ElapsedEventArgs e)
        {
            if (Logging.Process.IsDebug)
            {
                OnElapsedDebug(o, e);
                return;
            }

            // An exception stops adding fields, but whatever was built so far is still logged.
            var sb = new StringBuilder();
            try
            {
                sb.AppendFormat("CPU:{0:f1}% ", CPU_Total);
                // The cast to uint drops the fraction, so 2394.7 compares and prints as 2394.
                var clock = (uint)CPU_Frequency;
                if (clock != _lastClock)
                {
                    sb.AppendFormat("{0}MHz({1:f1}%) ", clock, CPU_PercentFrequency);
                    _lastClock = clock;
                }

                // Shown in whole MB, e.g. 734,003,200 bytes logs as Mem:700MB.
                sb.AppendFormat("Mem:{0:#,0}MB ", VirtualBytes / 1048576);
                var peak = VirtualBytesPeak;
                if (peak != _lastPeak)
                {
                    sb.AppendFormat("Peak:{0:#,0}MB ", VirtualBytesPeak / 1048576);
                    _lastPeak = peak;
                }

                // Shown in whole KB/s, so rates under 1024 bytes/s round to 0 and the disk part is
                // left out entirely.
                var dr = DiskRead / 1024;
                var dw = DiskWrite / 1024;
                var di = DiskIdle;
                if (dr > 0 || dw > 0)
                {
                    sb.Append("Disk ");
                    if (dr > 0)
                        sb.AppendFormat("Read:{0:#,0}KB/s ", dr);
                    if (dw > 0)
                        sb.AppendFormat("Write:{0:#,0}KB/s ", dw);
                    sb.AppendFormat("Idle:{0:f1}% ", di);
                }

                // Each adapter part appears only when it sent or received at least 1KB/s, labelled
                // with the first word of the instance name.
                var n1 = Network1_Name;
                var s1 = Network1_BytesSent / 1024;
                var r1 = Network1_BytesReceived / 1024;
                if (s1 > 0 || r1 > 0)
                {
                    sb.AppendFormat("{0} ", n1);
                    if (s1 > 0)
                        sb.AppendFormat("Sent:{0:#,0}KB/s ", s1);
                    if (r1 > 0)
                        sb.AppendFormat("Received:{0:#,0}KB/s ", r1);
                }

                n1 = Network2_Name;
                s1 = Network2_BytesSent / 1024;
                r1 = Network2_BytesReceived / 1024;
                if (s1 > 0 || r1 > 0)
                {
                    sb.AppendFormat("{0} ", n1);
                    if (s1 > 0)
                        sb.AppendFormat("Sent:{0:#,0}KB/s ", s1);
                    if (r1 > 0)
                        sb.AppendFormat("Received:{0:#,0}KB/s ", r1);
                }

                // Handle, GDI and user object counts are appended on every tick, with no
                // condition.
                sb.AppendFormat("Handles:{0} ", System.Diagnostics.Process.GetCurrentProcess().HandleCount);
                sb.AppendFormat("GDI objects:{0} ", Utility.MemoryCheck.GetGDIObjects());
                sb.AppendFormat("User objects:{0} ", Utility.MemoryCheck.GetUserObjects());
            }
            catch { } // ignore
            
            Logging.Process.Message(sb.ToString().TrimEnd());
        }

        /// <summary>
        /// Debug variant of OnElapsed: it prints raw byte values, per-core CPU and disk queue
        /// lengths, and writes at Debug level.
        /// </summary>
        static void OnElapsedDebug(object o, ElapsedEventArgs e)
        {
            var sb = new StringBuilder();

            try
            {
                // Four or fewer cores print CPU_0 to CPU_3, otherwise CPU_0 to CPU_7; cores beyond
                // the eighth are not shown.
                var cpus = processorTimes.Length;
                if (cpus <= 4)
                    sb.AppendFormat("CPU:{0:f1}%[{1:f1}/{2:f1}/{3:f1}/{4:f1}] ",
                        CPU_Total, CPU_0, CPU_1, CPU_2, CPU_3);
                else
                    sb.AppendFormat("CPU:{0:f1}%[{1:f1}/{2:f1}/{3:f1}/{4:f1}/{5:f1}/{6:f1}/{7:f1}/{8:f1}] ",
                        CPU_Total, CPU_0, CPU_1, CPU_2, CPU_3, CPU_4, CPU_5, CPU_6, CPU_7);
                var clock = (uint)CPU_Frequency;
                if (clock != _lastClock)
                {
                    sb.AppendFormat("{0}MHz({1:f1}%) ", clock, CPU_PercentFrequency);
                    _lastClock = clock;
                }

                sb.AppendFormat("ComMem:{0:#,0} ", CommittedMemory);
                // The process % Processor Time can exceed 100 on several cores, so dividing by the
                // core count gives a share of the whole machine, e.g. 200 on 8 cores logs 25.0%.
                sb.AppendFormat("Main CPU:{0:f1}% Mem/Peak:{1:#,0}/{2:#,0} ",
                    ProcessTime / cpus, VirtualBytes, VirtualBytesPeak);

                // All disk values are read before the check, so each counter is sampled every tick
                // whether or not it gets printed.
                var dr = DiskRead;
                var drq = DiskQueueRead;
                var dw = DiskWrite;
                var dwq = DiskQueueWrite;
                var di = DiskIdle;
                if (dr > 0 || dw > 0)
                {
                    sb.Append("Disk ");
                    if (dr > 0)
                        sb.AppendFormat("Read:{0:#,0} Queue:{1:f3} ", dr, drq);
                    if (dw > 0)
                        sb.AppendFormat("Write:{0:#,0} Queue:{1:f3} ", dw, dwq);
                    sb.AppendFormat("Idle:{0:f1} ", di);
                }

                var n1 = Network1_Name;
                var s1 = Network1_BytesSent;
                var r1 = Network1_BytesReceived;
                // Raw bytes per second here, so any nonzero traffic is shown, unlike the 1KB/s
                // threshold in OnElapsed.
                if (s1 != 0 || r1 != 0)
                    sb.AppendFormat("{0} Sent/Received:{1:#,0}/{2:#,0} ", n1, s1, r1);

                n1 = Network2_Name;
                s1 = Network2_BytesSent;
                r1 = Network2_BytesReceived;
                if (s1 != 0 || r1 != 0)
                    sb.AppendFormat("{0} Sent/Received:{1:#,0}/{2:#,0} ", n1, s1, r1);

                sb.AppendFormat("Handles:{0} ", System.Diagnostics.Process.GetCurrentProcess().HandleCount);
                sb.AppendFormat("GDI objects:{0} ", Utility.MemoryCheck.GetGDIObjects());
                sb.AppendFormat("User objects:{0} ", Utility.MemoryCheck.GetUserObjects());
            }
            catch { } // ignore

            Logging.Process.Debug(sb.ToString().TrimEnd());
        }

        /// <summary>
        /// Logs a resource snapshot when the Process logger records an Error or Warn, at most once
        /// per second; other levels and other argument types are ignored.
        /// </summary>
        static void OnErrorOrWarn(object o, EventArgs e)
        {
            var arg = e as Cytaria.Log.Logger.LoggerEventArgs;
            if (arg != null)
            {
                var levelName = arg.Level.Name;
                if (levelName == "Error" || levelName == "Warn")
                {
                    lock (LastErrLock)
                    {
                        // Events within 1000 ms of the previous snapshot are dropped, e.g.
                        // warnings at 0.0s, 0.4s and 1.2s give snapshots at 0.0s and 1.2s only.
                        if ((DateTime.Now - _lastErrOrWarn).TotalMilliseconds < 1000)
                            return;
                        _lastErrOrWarn = DateTime.Now;
                    }

                    var sb = new StringBuilder();
                    try
                    {
                        sb.AppendFormat("CPU:{0:f1}% ", CPU_Total);
                        sb.AppendFormat("{0:f0}MHz({1:f1}%) ", CPU_Frequency, CPU_PercentFrequency);
                        sb.AppendFormat("Mem/Peak:{0:#,0}/{1:#,0} ", VirtualBytes, VirtualBytesPeak);
                        sb.AppendFormat("Disk R/W:{0:#,0}/{1:#,0} ", DiskRead, DiskWrite);
                        sb.AppendFormat("Queue R/W:{0:f3}/{1:f3} ", DiskQueueRead, DiskQueueWrite);
                        sb.AppendFormat("Idle:{0:f1} ", DiskIdle);
                        // Traffic of the first two network interfaces is summed into one sent
                        // figure and one received figure.
                        sb.AppendFormat("Network S/R:{0:#,0}/{1:#,0} ", Network1_BytesSent + Network2_BytesSent, Network1_BytesReceived + Network2_BytesReceived);
                        sb.AppendFormat("Handles:{0} ", System.Diagnostics.Process.GetCurrentProcess().HandleCount);
                        sb.AppendFormat("GDI objects:{0} ", Utility.MemoryCheck.GetGDIObjects());
                        sb.AppendFormat("User objects:{0} ", Utility.MemoryCheck.GetUserObjects());
                    }
                    catch { } // ignore

                    Logging.Process.Message(sb.ToString().TrimEnd());
                }
            }
        }

        /// <summary>
        /// Logs PnP arrivals and removals; the 8 characters from index 10 of the event class name
        /// give the kind, e.g. __InstanceCreationEvent yields Creation and __InstanceDeletionEvent
        /// yields Deletion.
        /// </summary>
        static void OnPnPEventArrived(object o, EventArrivedEventArgs e)
        {
            try
            {
                var cls = e.NewEvent["__CLASS"] as string;
                var obj = (ManagementBaseObject)e.NewEvent["TargetInstance"];
                if (cls != null && obj != null)
                    Logging.Process.Message("PnP{0}:{1}:{2}", cls.Substring(10, 8), obj["Name"], obj["DeviceID"]);
            }
            catch
            {
                // ignore
            }
        }
        
        /// <summary>
        /// Each property samples its counter with NextValue on every get and returns 0 when the
        /// counter is null. Rate counters report the average since the previous read by any caller,
        /// and their first read is 0.
        /// </summary>
        public static float CPU_Total { get { return (processorTimeTotal != null) ? processorTimeTotal.NextValue() : 0; } }
        /// <summary>
        /// CPU_n reads processorTimes[n] directly, so that index must exist in the array.
        /// </summary>
        public static float CPU_0 { get { return (processorTimes[0] != null) ? processorTimes[0].NextValue() : 0; } }
        public static float CPU_1 { get { return (processorTimes[1] != null) ? processorTimes[1].NextValue() : 0; } }
        public static float CPU_2 { get { return (processorTimes[2] != null) ? processorTimes[2].NextValue() : 0; } }
        public static float CPU_3 { get { return (processorTimes[3] != null) ? processorTimes[3].NextValue() : 0; } }
        public static float CPU_4 { get { return (processorTimes[4] != null) ? processorTimes[4].NextValue() : 0; } }
        public static float CPU_5 { get { return (processorTimes[5] != null) ? processorTimes[5].NextValue() : 0; } }
        public static float CPU_6 { get { return (processorTimes[6] != null) ? processorTimes[6].NextValue() : 0; } }
        public static float CPU_7 { get { return (processorTimes[7] != null) ? processorTimes[7].NextValue() : 0; } }
        
        public static float CPU_Frequency { get { return (processorFrequency != null) ? processorFrequency.NextValue() : 0; } }
        public static float CPU_PercentFrequency { get { return (processorPercentFrequency != null) ? processorPercentFrequency.NextValue() : 0; } }
        
        public static float ProcessTime { get { return (processTime != null) ? processTime.NextValue() : 0; } }
        /// <summary>
        /// Counter floats are cast to long, truncating any fraction.
        /// </summary>
        public static long CommittedMemory { get { return (committedMemory != null) ? (long)committedMemory.NextValue() : 0; } }

        public static long VirtualBytes { get { return (virtualBytes != null) ? (long)virtualBytes.NextValue() : 0; } }
        public static long VirtualBytesPeak { get { return (virtualBytesPeak != null) ? (long)virtualBytesPeak.NextValue() : 0; } }
        
        public static long DiskRead { get { return (diskReadBytes != null) ? (long)diskReadBytes.NextValue() : 0; } }
        public static long DiskWrite { get { return (diskWriteBytes != null) ? (long)diskWriteBytes.NextValue() : 0; } }
        public static float DiskIdle { get { return (diskIdle != null) ? diskIdle.NextValue() : 0; } }
        public static float DiskQueueRead { get { return (diskQueueRead != null) ? diskQueueRead.NextValue() : 0; } }
        public static float DiskQueueWrite { get { return (diskQueueWrite != null) ? diskQueueWrite.NextValue() : 0; } }

        /// <summary>
        /// Returns the instance name up to its first space or '[', e.g. "Adapter #2 [x]" gives
        /// "Adapter"; a name starting with a space gives an empty string.
        /// </summary>
        public static string Network1_Name { get { var n = networkName[0]; return (n == null) ? null : n.Split(new[] { ' ', '[' }).FirstOrDefault(); } }
        public static long Network1_BytesSent { get { return (networkBytesSent[0] != null) ? (long)networkBytesSent[0].NextValue() : 0; } }
        public static long Network1_BytesReceived { get { return (networkBytesReceived[0] != null) ? (long)networkBytesReceived[0].NextValue() : 0; } }
        public static string Network2_Name { get { var n = networkName[1]; return (n == null) ? null : n.Split(new[] { ' ', '[' }).FirstOrDefault(); } }
        public static long Network2_BytesSent { get { return (networkBytesSent[1] != null) ? (long)networkBytesSent[1].NextValue() : 0; } }
        public static long Network2_BytesReceived { get { return (networkBytesReceived[1] != null) ? (long)networkBytesReceived[1].NextValue() : 0; } }

        /// <summary>
        /// Read from the process object captured at class initialization.
        /// </summary>
        public static long VirtualMemorySize64 { get { return process.VirtualMemorySize64; } }
        public static long PeakVirtualMemorySize64 { get { return process.PeakVirtualMemorySize64; } }

        /// <summary>
        /// Returns CurrentClockSpeed of the first Win32_Processor instance that has one, or 0 when
        /// none does or WMI throws.
        /// </summary>
        public static uint ClockSpeed
        {
            get
            {
                try
                {
                    var moc = new ManagementClass("Win32_Processor").GetInstances();
                    foreach (var mo in moc)
                    {
                        var cs = mo["CurrentClockSpeed"];
                        if (cs != null)
                            return (uint)cs;
                    }
                }
                catch { }
                return 0;
            }
        }
        
        /// <summary>
        /// Cached disk temperature: 0 means not read yet, a positive value is the last reading, and
        /// -1 means no reading was found.
        /// </summary>
        private static int _temp;

        public static int Temperature
        {
            get
            {
                try
                {
                    // Queries again on each get while the value is 0 or positive, so a found
                    // temperature is refreshed each time it is read.
                    if (_temp >= 0)
                    {
                        var searcher = new ManagementClass("Root\\WMI", "MSStorageDriver_ATAPISmartData", new ObjectGetOptions());
                        var moc = searcher.GetInstances();
                        foreach (ManagementBaseObject mo in moc)
                        {
                            if (mo.Properties.Count > 0 && mo["VendorSpecific"] != null)
                            {
                                // (MSDN)Attribute 'VendorSpecific' may not be written to a byte array
                                var data = (byte[])mo["VendorSpecific"];
                                for (var i = 2; i < data.Length; i += 12)
                                {
                                    // Takes the first entry whose identifier byte is 0xC2 and uses
                                    // byte 5 as the value; with several devices, the last device
                                    // that has such an entry wins.
                                    if (data[i] == 0xC2)
                                    {
                                        _temp = data[i + 5];
                                        break;
                                    }
                                }

                            }
                        }
                    }
                }
                catch { }
                // A zero or missing reading becomes -1 permanently, and the check above then skips
                // the WMI query on every later get.
                if (_temp == 0) _temp = -1;
                return _temp;
            }
        }

        /// <summary>
        /// Call it early in startup so the host snapshot, event hooks and timers begin then; later
        /// calls have no further effect.
        /// </summary>
        public static void Start()
        {
            // dummy function to run static constructor
        }
        /// <summary>
        /// Maps a write filter flag to the enabled/disabled text used in the exit summary.
        /// </summary>
        internal static string ik(bool value)
        {
            return value ? "enabled" : "disabled";
        }
    }
}
