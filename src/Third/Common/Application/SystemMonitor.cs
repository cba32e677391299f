/*
 * Collects and logs periodic health readings for this machine and process: CPU, memory, data-disk
 * and network rates from performance counters, Ethernet adapter state, write filter overlay usage,
 * uptime, and player and recorder status strings supplied from elsewhere. The static constructor
 * does all the setup once, on first use of the class. It resolves the counters, logs a one-time
 * system inventory, hooks logger, PnP and system events, and starts six timers whose handlers each
 * write one line to Logger.Process. The handlers share static change-tracking fields, such as the
 * last clock, last peak, last NIC strings and last overlay file list, so repeated values are left
 * out of later lines. Shutdown detaches and disposes all six timers.
 */
namespace Third.Common.Application
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Management;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading.Tasks;
    using System.Timers;
    using Microsoft.Win32;

    /// <summary>
    /// Every member is static, so one shared set of counters, timers and tracking fields serves the
    /// whole process.
    /// </summary>
    public class SystemMonitor
    {
        #region timer intervals

        /// <summary>
        /// Shared by SystemMonitorTimer, which writes the summary line, and
        /// PlayerRecorderStatusTimer.
        /// </summary>
        private const int Interval = 600000; // 10 min.
        /// <summary>
        /// Period of the counter-delta line built in the static constructor.
        /// </summary>
        private const int IntervalDif = 3600000; // 60 min.
        /// <summary>
        /// NIC polling period; only changed adapter strings are logged, so a short period adds log
        /// lines only when something actually changes.
        /// </summary>
        private const int IntervalNic = 10000; // 10 sec.
        /// <summary>
        /// One tick drives both OnElapsedOverlayFiles and OnElapsedRunningTime.
        /// </summary>
        private const int IntervalOverlay = 3600000; // 60 min.
        /// <summary>
        /// Crossing 80% overlay use on this check forces a full file dump between the hourly ones.
        /// </summary>
        private const int IntervalOverlayConsumption = 600000; // 10 min.

        #endregion

        #region Counters

        /// <summary>
        /// Hands out PerformanceCounter objects by path for the fields below, and raw values for
        /// the hourly delta line.
        /// </summary>
        private static readonly PerformanceCounters Counters = new PerformanceCounters();
        
        #endregion 

        #region field

        /// <summary>
        /// Last VirtualBytesPeak reported by OnElapsed; the Peak entry is written only when the
        /// value differs from this one.
        /// </summary>
        private static long _lastPeak;
        /// <summary>
        /// Last whole-MHz clock, shared by OnElapsed and OnElapsedDebug; the frequency is appended
        /// only on a change, so whichever handler sees the change first prints it.
        /// </summary>
        private static uint _lastClock;
        /// <summary>
        /// Starts at type-initialization time, so an error or warning within the first second after
        /// that does not trigger a snapshot.
        /// </summary>
        private static DateTime _lastErrOrWarn = DateTime.Now;
        /// <summary>
        /// Guards the read and the update of _lastErrOrWarn as one step.
        /// </summary>
        private static readonly object LastErrLock = new object();
        /// <summary>
        /// Last status string per Ethernet adapter index. It starts empty and only grows, so a null
        /// slot marks an index seen for the first time.
        /// </summary>
        private static string[] _nicState = { };
        private static readonly RoundTimer NetworkInterfaceTimer;
        private static readonly RoundTimer SystemMonitorTimer;
        private static readonly RoundTimer PerformanceCounterTimer;
        private static readonly RoundTimer PlayerRecorderStatusTimer;
        private static readonly RoundTimer OverlayFilesTimer;
        private static readonly RoundTimer OverlayConsumptionTimer;
        #endregion

        #region private performance variables

        private static readonly Dictionary<string, float> LastVal = new Dictionary<string, float>();
        /// <summary>
        /// Overlay files from the previous dump; null means the next dump logs the overlay config
        /// and every file in full.
        /// </summary>
        private static IReadOnlyCollection<UwfHelper.Overlay.File> _lastFiles;

        #endregion

        /// <summary>
        /// Milliseconds since system start as a 64-bit value, the source of both uptime figures.
        /// </summary>
        [DllImport("kernel32",
            EntryPoint = "GetTickCount64",
            CharSet = CharSet.Unicode)]
        public static extern ulong GetTickCount64();


        /// <summary>
        /// Fills the path template, for example \Process({0})\Virtual Bytes with the process name,
        /// and asks Counters for the matching counter.
        /// </summary>
        private static PerformanceCounter GetPerformanceCounter(string format, params object[] args)
        {
            return Counters.GetCounter(string.Format(format, args));
        }

        #region counter

        /// <summary>
        /// Each counter below is read through NextValue in the properties further down. For rate
        /// and percentage counters NextValue reports the change since that counter's previous call,
        /// so the handlers that read the same counter share one sampling window, and a first read
        /// can be 0.
        /// </summary>
        private static readonly PerformanceCounter processTime; // this process
        private static readonly PerformanceCounter processorTimeTotal; // all cores
        /// <summary>
        /// Indexed by the numeric Processor instance name, so processorTimes[2] holds core 2.
        /// </summary>
        private static readonly PerformanceCounter[] processorTimes; // per core
        /// <summary>
        /// Both frequency counters read Processor Information instance 0,0 only, which is the first
        /// core of the first processor group.
        /// </summary>
        private static readonly PerformanceCounter processorFrequency;
        private static readonly PerformanceCounter processorPercentFrequency;

        private static readonly PerformanceCounter committedMemory;
        private static readonly PerformanceCounter virtualBytes;
        private static readonly PerformanceCounter virtualBytesPeak;

        /// <summary>
        /// These stay null when no PhysicalDisk instance mentions V:, and the Disk properties then
        /// report 0.
        /// </summary>
        private static readonly PerformanceCounter diskQueueRead;
        private static readonly PerformanceCounter diskQueueWrite;
        private static readonly PerformanceCounter diskReadBytes;
        private static readonly PerformanceCounter diskWriteBytes;
        private static readonly PerformanceCounter diskIdle;

        /// <summary>
        /// Network Interface instance names in category order; the three arrays below are parallel
        /// to it by index.
        /// </summary>
        private static readonly string[] networkName;
        private static readonly PerformanceCounter[] networkBytesTotal;
        private static readonly PerformanceCounter[] networkBytesSent;
        private static readonly PerformanceCounter[] networkBytesReceived;

        /// <summary>
        /// Tick count taken when the static constructor started; it is the baseline for
        /// RunningTimeHours.
        /// </summary>
        private static readonly long bootTimeMilliseconds;

        #endregion

        #region static constructor

        /// <summary>
        /// Runs once, before any static member is first used. Counter setup comes first so the
        /// properties work before any timer fires, and the timers start last.
        /// </summary>
        static SystemMonitor()
        {
            {
                bootTimeMilliseconds = (long)GetTickCount64();

                committedMemory = GetPerformanceCounter(@"\Memory\Committed Bytes");

                var processName = Process.GetCurrentProcess().ProcessName;
                virtualBytes = GetPerformanceCounter(@"\Process({0})\Virtual Bytes", processName);
                virtualBytesPeak = GetPerformanceCounter(@"\Process({0})\Virtual Bytes Peak", processName);

                processTime = GetPerformanceCounter(@"\Process({0})\% Processor Time", processName);
                processorTimeTotal = GetPerformanceCounter(@"\Processor(_Total)\% Processor Time");

                // Keeps only instance names that begin with a digit, which drops _Total. On a
                // 4-core machine this yields 0,1,2,3 and an array of length 4.
                var processors = new PerformanceCounterCategory("Processor").GetInstanceNames()
                    .Where(n => char.IsDigit(n, 0))
                    .ToArray();
                processorTimes = new PerformanceCounter[processors.Length];
                foreach (var processor in processors)
                {
                    // int.Parse turns the name into the slot index, so the array follows core
                    // numbers rather than enumeration order.
                    processorTimes[int.Parse(processor)] = GetPerformanceCounter(@"\Processor({0})\% Processor Time", processor);
                }
                processorFrequency = GetPerformanceCounter(@"\Processor Information(0,0)\Processor Frequency");
                processorPercentFrequency = GetPerformanceCounter(@"\Processor Information(0,0)\% of Maximum Frequency");

                // Takes the first PhysicalDisk instance whose name contains V:; instance names
                // carry the drive letters of the volumes on that disk.
                var volume = new PerformanceCounterCategory("PhysicalDisk")
                    .GetInstanceNames().FirstOrDefault(n => n.Contains("V:"));
                if (volume != null)
                {
                    diskReadBytes = GetPerformanceCounter(@"\PhysicalDisk({0})\Disk Read Bytes/sec", volume);
                    diskWriteBytes = GetPerformanceCounter(@"\PhysicalDisk({0})\Disk Write Bytes/sec", volume);
                    diskIdle = GetPerformanceCounter(@"\PhysicalDisk({0})\% Idle Time", volume);

                    diskQueueRead = GetPerformanceCounter(@"\PhysicalDisk({0})\Avg. Disk Read Queue Length", volume);
                    diskQueueWrite = GetPerformanceCounter(@"\PhysicalDisk({0})\Avg. Disk Write Queue Length", volume);
                }

                // One set of three counters per interface; the Network1 and Network2 properties
                // read only indexes 0 and 1.
                networkName = (new PerformanceCounterCategory("Network Interface")).GetInstanceNames();
                networkBytesTotal = new PerformanceCounter[networkName.Length];
                networkBytesSent = new PerformanceCounter[networkName.Length];
                networkBytesReceived = new PerformanceCounter[networkName.Length];
                for (int i = 0; i < networkName.Length; i++)
                {
                    networkBytesTotal[i] = GetPerformanceCounter(@"\Network Interface({0})\Bytes Total/sec", networkName[i]);
                    networkBytesSent[i] = GetPerformanceCounter(@"\Network Interface({0})\Bytes Sent/sec", networkName[i]);
                    networkBytesReceived[i] = GetPerformanceCounter(@"\Network Interface({0})\Bytes Received/sec", networkName[i]);
                }

                // An exception in this block skips the rest of the system information and is
                // logged; hooking Logger.Process.Logged and starting the PnP watchers follow in
                // their own block, and the rest of the constructor still runs.
                try
                {
                    // Each value is logged once at startup, in this order: hardware inventory,
                    // drives, write filter, then S.M.A.R.T. data.
                    var spec = ProductSpecification.GetAccessor();
                    Logger.Process.Info("DataDriveProductId:{0}", spec.DataDriveProductId);
                    Logger.Process.Info("IncursSeekPenalty:{0}", spec.IncursSeekPenalty); 
                    Logger.Process.Info("BIOS Version:{0}", spec.BiosVersion);
                    Logger.Process.Info("Processor:{0}", spec.ProcessorInfo);
                    StringBuilder sb = new StringBuilder();
                    sb.Append(string.Format("Display adapter:{0}", spec.DisplayAdapterDriverInfo));
                    // Logs a Warn only when the adapter caption matches the configured one but its
                    // driver version does not; a different adapter is logged at Info.
                    if (spec.DisplayAdapterDriverInfo.Caption == Config.Display.DisplayAdapter.Caption.Value &&
                         spec.DisplayAdapterDriverInfo.Version != Config.Display.DisplayAdapter.Version.Value)
                    {
                        sb.Append(" (expected:" + Config.Display.DisplayAdapter.Version.Value + ")");
                        Logger.Process.Warn(sb.ToString());
                    }
                    else
                    {
                        Logger.Process.Info(sb.ToString());
                    }


                    // Covers system drives except the one whose name starts with V, and only those
                    // that are ready, because a DriveInfo that is not ready throws on its size
                    // properties.
                    foreach (var driveInfo in DriveList.SystemDrives.Where(di => di.Name[0] != @"V"[0]).Where(di => di.IsReady))
                    {
                        // Sizes use integer division by 1048576 (2^20), so 5,368,709,120 bytes
                        // prints as 5,120MB; the percentage is computed in double.
                        Logger.Process.Message("{0} Drive [{1}] Free/Total: {2:#,0}/{3:#,0}MB {4:f1}%",
                                driveInfo.VolumeLabel,
                                driveInfo.Name.Trim('\\'),
                                driveInfo.TotalFreeSpace / 1048576,
                                driveInfo.TotalSize / 1048576,
                                driveInfo.TotalFreeSpace * 100.0 / driveInfo.TotalSize);
                    }

                    // DriveList.SnfsDrives are shown in GB with three decimals, dividing by
                    // 1073741824.0 (2^30) so the fraction survives.
                    foreach (var driveInfo in DriveList.SnfsDrives)
                    {
                        Logger.Process.Message("{0}({1}) [{2}] Free/Total: {3:f3}/{4:f3}GB {5:f1}%",
                                driveInfo.VolumeLabel,
                                driveInfo.DriveFormat,
                                driveInfo.Name.Trim('\\'),
                                driveInfo.TotalFreeSpace / 1073741824.0,
                                driveInfo.TotalSize / 1073741824.0,
                                driveInfo.TotalFreeSpace * 100.0 / driveInfo.TotalSize);
                    }

                    // The V: figures come from DataDrive rather than DriveInfo, and include its
                    // remaining percent and remaining time.
                    Logger.Process.Message("Data Drive [V:] Free/Total: {0:f3}/{1:f3}GB {2:f1}% {3}",
                            DataDrive.RemainFreeSpace / 1073741824.0,
                            DataDrive.TotalSize / 1073741824.0,
                            DataDrive.RemainPercent,
                            DataDrive.RemainTime);

                    foreach (var driveInfo in DriveList.ImportableDrives)
                    {
                        Logger.Process.Message("Import({0}) Drive [{1}] Free/Total: {2:#,0}/{3:#,0}MB {4:f1}%",
                                driveInfo.VolumeLabel,
                                driveInfo.Name.Trim('\\'),
                                driveInfo.TotalFreeSpace / 1048576,
                                driveInfo.TotalSize / 1048576,
                                driveInfo.TotalFreeSpace * 100.0 / driveInfo.TotalSize);
                    }

                    foreach (var driveInfo in DriveList.ExportableDrives)
                    {
                        Logger.Process.Message("Export({0}) Drive [{1}] Free/Total: {2:#,0}/{3:#,0}MB {4:f1}%",
                                driveInfo.VolumeLabel,
                                driveInfo.Name.Trim('\\'),
                                driveInfo.TotalFreeSpace / 1048576,
                                driveInfo.TotalSize / 1048576,
                                driveInfo.TotalFreeSpace * 100.0 / driveInfo.TotalSize);
                    }

                    bool isEnabled;
                    bool isNextEnabled;
                    // Only the current filter state is logged; isNextEnabled is read but not
                    // printed.
                    UwfHelper.IsFilterEnabled(out isEnabled, out isNextEnabled);
                    Logger.Process.Message("Write filter {0}", isEnabled ? "enabled" : "disabled");

                    // Each instance carries a VendorSpecific byte array. The loop below reads it
                    // as 12-byte records starting at offset 2 and skips any record whose first
                    // byte is zero.
                    ManagementClass c = new ManagementClass(@"Root\WMI", "MSStorageDriver_ATAPISmartData", null);
                    foreach (ManagementBaseObject o in c.GetInstances())
                    {
                        if (o.Properties.Count > 0 && o["VendorSpecific"] != null)
                        {
                            Logger.Process.Debug("S.M.A.R.T. Data:");
                            Byte[] values = (Byte[])o["VendorSpecific"];
                            int powerOn = -1;
                            int powerCycle = -1;
                            for (int i = 2; i < values.Length; i += 12)
                            {
                                if (values[i] != 0)
                                {
                                    string dump = "";
                                    // Writes the record's 12 bytes in hex at Debug level before
                                    // its id is examined.
                                    for (int j = 0; j < 12; j++)
                                    {
                                        dump += " " + values[i + j].ToString("X2");
                                    }
                                    Logger.Process.Debug(dump);

                                    switch (values[i])
                                    {
                                        case 0xc2: // Temperature 
                                            break;
                                        case 0x09: // Power-On (Hours)
                                            // Two bytes are combined low byte first: 0x10 at i+5
                                            // and 0x02 at i+6 give 16 + 2*256 = 528.
                                            powerOn = values[i + 5] + values[i + 6] * 256;
                                            break;
                                        case 0x0c: // Power Cycle Count
                                            powerCycle = values[i + 5] + values[i + 6] * 256;
                                            break;
                                    }
                                }
                            }

                            var name = o["InstanceName"].ToString();
                            // Keeps the instance name up to its last backslash.
                            name = name.Substring(0, name.LastIndexOf('\\'));
                            string count = "";
                            // A value of -1 (record not found) or 0 is left out, and the line is
                            // written only when at least one of the two values is positive.
                            if (powerOn > 0)
                            {
                                count += string.Format(" Power-On:{0}hr", powerOn);
                            }
                            if (powerCycle > 0)
                            {
                                count += string.Format(" Count:{0}", powerCycle);
                            }
                            if (count != "")
                            {
                                Logger.Process.Message("{0}:{1}", name, count);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Process.Warn("System information: {0}", ex.Message);
                }

                try
                {
                    // Environment.TickCount is the 32-bit millisecond count since system start,
                    // logged as a startup marker.
                    Logger.Process.Message("system time:{0}ms ", Environment.TickCount);
                    // From here on every Logger.Process entry reaches OnErrorOrWarn, which filters
                    // for Error and Warn itself.
                    Logger.Process.Logged += OnErrorOrWarn;

                    {
                        // WMI polls every 10 seconds (WITHIN 10) for new and removed Plug and Play
                        // devices. Both watchers share OnPnPEventArrived, which tells them apart
                        // by the event class.
                        var nicStartEvent = new ManagementEventWatcher("SELECT * FROM __InstanceCreationEvent WITHIN 10 WHERE TargetInstance ISA 'Win32_PnPEntity'");
                        nicStartEvent.EventArrived += OnPnPEventArrived;
                        nicStartEvent.Start();
                        var nicStopEvent = new ManagementEventWatcher("SELECT * FROM __InstanceDeletionEvent WITHIN 10 WHERE TargetInstance ISA 'Win32_PnPEntity'");
                        nicStopEvent.EventArrived += OnPnPEventArrived;
                        nicStopEvent.Start();
                    }
                }
                catch (Exception ex)
                {
                    Logger.Process.Warn("PnP watchers: {0}", ex.Message);
                }


                // Each system event is written to the process log; SessionEnded and SessionEnding
                // also go to Logger.Event at Debug level.
                SystemEvents.EventsThreadShutdown += (s, e) => Logger.Process.Message("EventsThreadShutdown");
                SystemEvents.InstalledFontsChanged += (s, e) => Logger.Process.Message("InstalledFontsChanged");
                SystemEvents.PaletteChanged += (s, e) => Logger.Process.Message("PaletteChanged");
                SystemEvents.PowerModeChanged += (s, e) => Logger.Process.Message("PowerModeChanged:{0}", e.Mode);
                SystemEvents.SessionEnded += (s, e) =>
                {
                    Logger.Process.Message("SessionEnded:{0}", e.Reason);
                    Logger.Event.Debug("SessionEnded:{0}", e.Reason);
                };
                SystemEvents.SessionEnding += (s, e) =>
                {
                    Logger.Process.Message("SessionEnding:{0} {1}", e.Reason, e.Cancel);
                    Logger.Event.Debug("SessionEnding:{0} {1}", e.Reason, e.Cancel);
                };
                SystemEvents.SessionSwitch += (s, e) => Logger.Process.Message("SessionSwitch:{0}", e.Reason);
                SystemEvents.TimeChanged += (s, e) => Logger.Process.Message("TimeChanged");
                SystemEvents.TimerElapsed += (s, e) => Logger.Process.Message("TimerElapsed:{0}", e.TimerId);
                SystemEvents.UserPreferenceChanged += (s, e) => Logger.Process.Message("UserPreferenceChanged:{0}", e.Category);

                // Timers start in this order: NIC, summary, counter delta, player/recorder,
                // overlay files, overlay consumption.
                NetworkInterfaceTimer = new RoundTimer(IntervalNic);
                NetworkInterfaceTimer.Elapsed += OnElapsedNic;
                NetworkInterfaceTimer.Start();

                SystemMonitorTimer = new RoundTimer(Interval);
                SystemMonitorTimer.Elapsed += OnElapsed;
                SystemMonitorTimer.Start();

                // Counters tracked by the hourly delta line; the entry named Virtual Bytes reads
                // the Virtual Bytes Peak counter.
                var counterList = new[] {
                    new { Name = @"Committed", Counter = @"\Memory\Committed Bytes" },
                    new { Name = @"Virtual Bytes", Counter = @"\Process(" + processName + @")\Virtual Bytes Peak" },
                    new { Name = @"Handle Count", Counter = @"\Process(" + processName + @")\Handle Count" },
                    new { Name = @"Thread Count", Counter = @"\Process(" + processName + @")\Thread Count" },
                };
                
                // Baseline values are captured now, so the first hourly line reports growth since
                // startup; this local is captured by the lambda below.
                Dictionary<string, float> last = new Dictionary<string, float>();
                foreach (var item in counterList)
                {
                    last[item.Counter] = Counters.GetCounterValue(item.Counter);
                }

                PerformanceCounterTimer = new RoundTimer(IntervalDif);
                // Logs only counters that rose. The baseline moves only on a rise, so after a drop
                // the next rise is still measured from the older, higher value. For example, a
                // Handle Count of 500 followed by 520 logs Handle Count:520(+20).
                PerformanceCounterTimer.Elapsed += (o, e) =>
                {
                    List<string> list = new List<string>();
                    foreach (var item in counterList)
                    {
                        float d;
                        float nv = Counters.GetCounterValue(item.Counter);
                        if ((d = nv - last[item.Counter]) > 0)
                        {
                            last[item.Counter] = nv;
                            list.Add($"{item.Name}:{nv:#,0}({d:+#,0;-#,0})");
                        }
                    }

                    if (list.Count > 0)
                    {
                        Logger.Process.Message(string.Join(" ", list.ToArray()));
                    }
                };
            }

            // Started after the inner block, once the lambda and its baseline exist.
            PerformanceCounterTimer.Start();

            PlayerRecorderStatusTimer = new RoundTimer(Interval);
            PlayerRecorderStatusTimer.Elapsed += OnElapsedPlayerRecorder;
            PlayerRecorderStatusTimer.Start();

            OverlayFilesTimer = new RoundTimer(IntervalOverlay);
            OverlayFilesTimer.Elapsed += OnElapsedOverlayFiles;
            // Both handlers run on the same hourly tick, in subscription order.
            OverlayFilesTimer.Elapsed += OnElapsedRunningTime;
            OverlayFilesTimer.Start();

            OverlayConsumptionTimer = new RoundTimer(IntervalOverlayConsumption); // overlay consumption check
            OverlayConsumptionTimer.Elapsed += OnElapsedOverlayConsumptionCheck;
            OverlayConsumptionTimer.Start();
        }

        #endregion

        #region methods

        /// <summary>
        /// Detaches each named handler and disposes all six timers. The counter-delta lambda has no
        /// name to remove, so that timer is only disposed. Calling this before any other member
        /// still runs the static constructor first, which starts the timers.
        /// </summary>
        public static void Shutdown()
        {
            NetworkInterfaceTimer.Elapsed -= OnElapsedNic;
            NetworkInterfaceTimer.Dispose();

            SystemMonitorTimer.Elapsed -= OnElapsed;
            SystemMonitorTimer.Dispose();

            PerformanceCounterTimer.Dispose();

            PlayerRecorderStatusTimer.Elapsed -= OnElapsedPlayerRecorder;
            PlayerRecorderStatusTimer.Dispose();

            OverlayFilesTimer.Elapsed -= OnElapsedRunningTime;
            OverlayFilesTimer.Elapsed -= OnElapsedOverlayFiles;
            OverlayFilesTimer.Dispose();

            OverlayConsumptionTimer.Elapsed -= OnElapsedOverlayConsumptionCheck;
            OverlayConsumptionTimer.Dispose();
        }

        /// <summary>
        /// Works from the tick-count difference since type initialization; 25 hours prints 1day(s)
        /// and 1hour(s) (total 25hour(s)).
        /// </summary>
        private static void OnElapsedRunningTime(object sender, ElapsedEventArgs e)
        {
            var sb = new StringBuilder();
            sb.AppendFormat(
                $"T2 running continuously: {RunningTimeHours / 24}day(s) and {RunningTimeHours % 24}hour(s) " +
                $"(total {RunningTimeHours}hour(s))");
            Logger.Process.Message(sb.ToString().TrimEnd());
        }

        /// <summary>
        /// Percent in use is consumption * 100 / (consumption + available). With 850 used and 150
        /// available that is 85%, which resets _lastFiles and runs a full dump at once. A zero
        /// total skips the check so there is no division by zero.
        /// </summary>
        private static void OnElapsedOverlayConsumptionCheck(object o, ElapsedEventArgs e)
        {
            var overlay = UwfHelper.GetOverlay();
            if (overlay != null)
            {
                uint total = overlay.OverlayConsumption + overlay.AvailableSpace;
                if (total != 0 && overlay.OverlayConsumption * 100.0 / total >= 80.0)
                {
                    Logger.Process.Warn("UWF: Write Filter Usage is too large (over 80%). Full files are dumped.");
                    // Clearing the previous list makes OnElapsedOverlayFiles log the config and
                    // every file, not just the changes.
                    _lastFiles = null;
                    OnElapsedOverlayFiles(o, e);
                }
            }
        }

        /// <summary>
        /// On the first run, or after a reset, logs the overlay config. Then it logs C: free space
        /// with the overlay status, then the files: new ones as name and size, resized ones as name
        /// old-&gt;new, and unchanged ones not at all. Files that have disappeared since the last
        /// dump are not reported.
        /// </summary>
        private static void OnElapsedOverlayFiles(object o, ElapsedEventArgs e)
        {
            var overlay = UwfHelper.GetOverlay();
            if (overlay != null)
            {
                if (_lastFiles == null)
                {
                    var config = UwfHelper.GetOverlayConfig();
                    if (config != null)
                    {
                        Logger.Process.Message("UWF: {0}", config);
                    }
                }

                // Drive C is reported together with the overlay status string.
                var driveInfo = new DriveInfo("C");
                Logger.Process.Message("UWF: {0} Drive [{1}] Free/Total: {2:#,0}/{3:#,0}MB {4:f1}% Write Filter Usage: {5}",
                    driveInfo.VolumeLabel, driveInfo.Name.Trim('\\'), driveInfo.TotalFreeSpace / 1048576, driveInfo.TotalSize / 1048576, driveInfo.TotalFreeSpace * 100.0 / driveInfo.TotalSize, overlay.ToOverlayStatusString());

                var files = overlay.OverlayFiles;
                foreach (var file in files)
                {
                    if (_lastFiles != null)
                    {
                        // Files are matched by exact ordinal name, with a linear search of the
                        // previous list for each file.
                        var last = _lastFiles.FirstOrDefault(l => l.FileName.Equals(file.FileName, StringComparison.Ordinal));
                        if (last != null)
                        {
                            if (last.FileSize == file.FileSize)
                            {
                                continue;
                            }

                            Logger.Process.Message("UWF: {0} {1}->{2}", file.FileName, last.FileSize, file.FileSize);
                            continue;
                        }
                    }

                    Logger.Process.Message("UWF: {0} {1}", file.FileName, file.FileSize);
                }
                // Stored as the baseline for the next comparison.
                _lastFiles = files;
            }
        }

        /// <summary>
        /// Each status comes from a registered delegate, or is empty when none is set, so an
        /// unregistered player shows as just P1:.
        /// </summary>
        private static void OnElapsedPlayerRecorder(object o, ElapsedEventArgs e)
        {
            var sb = new StringBuilder();

            sb.AppendFormat("P1:{0} ", Player1Status);
            sb.AppendFormat("P2:{0} ", Player2Status);
            sb.AppendFormat("P3:{0} ", Player3Status);
            sb.AppendFormat("R1:{0} ", Recorder1Status);
            sb.AppendFormat("R2:{0} ", Recorder2Status);
            sb.AppendFormat("R3:{0} ", Recorder3Status);
            Logger.Process.Message(sb.ToString().TrimEnd());
        }
        /// <summary>
        /// Polls Ethernet adapters only, builds a one-line status for each, and logs it only when
        /// it differs from the string stored for the same index. State is keyed by position in the
        /// enumeration, not by adapter identity.
        /// </summary>
        private static void OnElapsedNic(object o, ElapsedEventArgs e)
        {
            var nics = NetworkInterface.GetAllNetworkInterfaces()
                                       .Where(adapter => adapter.NetworkInterfaceType == NetworkInterfaceType.Ethernet).ToArray();

            if (_nicState.Length < nics.Length)
            {
                _nicState = new string[nics.Length];
            }
            for (int i = 0; i < nics.Length; i++)
            {
                StringBuilder sb = new StringBuilder();
                var nic = nics[i];
                sb.AppendFormat("{0} Status:{1} ", nic.Description, nic.OperationalStatus);
                if (nic.OperationalStatus == OperationalStatus.Up)
                {
                    // Speed is in bits per second, so 1,000,000,000 prints as 1000M.
                    sb.AppendFormat("{0}M ", nic.Speed / 1000 / 1000);
                    var prop = nic.GetIPProperties();
                    var ipaddr = prop.UnicastAddresses.FirstOrDefault(ip => ip.Address.AddressFamily == AddressFamily.InterNetwork);
                    if (ipaddr != null)
                    {
                        sb.AppendFormat("Addr:{0}[{1}] ", ipaddr.Address, ipaddr.IPv4Mask);
                        var gw = prop.GatewayAddresses.FirstOrDefault(
                            ip => ip.Address.AddressFamily == AddressFamily.InterNetwork);
                        if (gw != null)
                        {
                            // An all-zero gateway address is shown as none.
                            if (gw.Address.GetAddressBytes().All(b => b == 0))
                            {
                                sb.Append($"Gateway:none ");
                            }
                            else
                            {
                                sb.AppendFormat($"Gateway:{gw.Address} ");
                            }
                        }
                        // Lists at most the first two IPv4 DNS servers.
                        var dns = prop.DnsAddresses.Where(ip => ip.AddressFamily == AddressFamily.InterNetwork).ToArray();
                        if (dns.Length > 0)
                        {
                            sb.AppendFormat($"DNS1:{dns[0]} ");
                        }
                        if (dns.Length > 1)
                        {
                            sb.AppendFormat($"DNS2:{dns[1]} ");
                        }
                    }
                }

                string state = sb.ToString();
                // Unchanged strings are not logged, so a stable adapter produces one line at
                // startup and nothing after.
                if (_nicState[i] != state)
                {
                    // Logs a Warn only when an adapter already seen changes to a state other than
                    // Up. The first report, and any change that leaves the adapter Up, go out as
                    // normal messages.
                    if (_nicState[i] != null && nic.OperationalStatus != OperationalStatus.Up)
                    {
                        Logger.Process.Warn(state.Trim());
                    }
                    else
                    {
                        Logger.Process.Message(state.Trim());
                    }
                }

                _nicState[i] = state;
            }
        }
        /// <summary>
        /// Summary line every 10 minutes. When the logger is at Debug level it hands over to
        /// OnElapsedDebug and writes nothing here. Any exception stops the appending, and the
        /// partial line is still logged.
        /// </summary>
        private static void OnElapsed(object o, ElapsedEventArgs e)
        {
            if (Logger.Process.IsDebug)
            {
                OnElapsedDebug(o, e);
                return;
            }

            var sb = new StringBuilder();
            try
            {
                sb.AppendFormat("CPU:{0:f1}% ", CPU_Total);
                // Truncated to whole MHz, so changes under 1MHz count as no change.
                uint clock = (uint)CPU_Frequency;
                if (clock != _lastClock)
                {
                    sb.AppendFormat("{0}MHz({1:f1}%) ", clock, CPU_PercentFrequency);
                    _lastClock = clock;
                }
                // Integer MB: 1,610,612,736 bytes prints as 1,536MB.
                sb.AppendFormat("Mem:{0:#,0}MB ", VirtualBytes / 1048576); // bytes -> MB
                long lastPeak;
                if ((lastPeak = VirtualBytesPeak) != _lastPeak)
                {
                    sb.AppendFormat("Peak:{0:#,0}MB ", VirtualBytesPeak / 1048576); // bytes -> MB
                    _lastPeak = lastPeak;
                }

                // Integer KB per second: rates under 1024 bytes/s become 0, and with both at 0 the
                // whole Disk section is left out. Idle is shown only when there is read or write
                // activity.
                var read = DiskRead / 1024; // bytes -> KB
                var write = DiskWrite / 1024; // bytes -> KB
                var idle = DiskIdle;
                if (read > 0 || write > 0)
                {
                    sb.Append("Disk ");
                    if (read > 0)
                    {
                        sb.AppendFormat("Read:{0:#,0}KB/s ", read);
                    }
                    if (write > 0)
                    {
                        sb.AppendFormat("Write:{0:#,0}KB/s ", write);
                    }
                    sb.AppendFormat("Idle:{0:f1}% ", idle);
                }

                // Network1 and Network2 are the first two Network Interface instances; each
                // section appears only if its KB rate is above zero.
                string name = Network1_Name;
                var sent = Network1_BytesSent / 1024; // bytes -> KB
                var received = Network1_BytesReceived / 1024; // bytes -> KB
                if (sent > 0 || received > 0)
                {
                    sb.AppendFormat("{0} ", name);
                    if (sent > 0)
                    {
                        sb.AppendFormat("Sent:{0:#,0}KB/s ", sent);
                    }
                    if (received > 0)
                    {
                        sb.AppendFormat("Received:{0:#,0}KB/s ", received);
                    }
                }

                name = Network2_Name;
                sent = Network2_BytesSent / 1024; // bytes -> KB
                received = Network2_BytesReceived / 1024; // bytes -> KB
                if (sent > 0 || received > 0)
                {
                    sb.AppendFormat("{0} ", name);
                    if (sent > 0)
                    {
                        sb.AppendFormat("Sent:{0:#,0}KB/s ", sent);
                    }
                    if (received > 0)
                    {
                        sb.AppendFormat("Received:{0:#,0}KB/s ", received);
                    }
                }

                sb.AppendFormat($"Handles:{Process.GetCurrentProcess().HandleCount} ");
                sb.AppendFormat($"GDI objects:{MemoryCheck.GetGDIObjects()} ");
                sb.AppendFormat($"User objects:{MemoryCheck.GetUserObjects()} ");

                // Both hour counts use integer division, so 47 hours shows as (1days).
                sb.AppendFormat($"System running:{SystemRunningTimeHours}hours ({SystemRunningTimeHours / 24}days) ");
                sb.AppendFormat($"T2 running:{RunningTimeHours}hours ({RunningTimeHours / 24}days) ");

                // The overlay object's string form supplies the write filter text.
                var overlay = UwfHelper.GetOverlay();
                if (overlay != null)
                {
                    sb.AppendFormat($"Write filter:{overlay} ");
                }
            }
            catch
            {
            }

            Logger.Process.Message(sb.ToString().TrimEnd());
        }
        /// <summary>
        /// Debug variant: adds per-core CPU, committed memory and disk queue lengths, and logs raw
        /// byte values without unit conversion.
        /// </summary>
        private static void OnElapsedDebug(object o, ElapsedEventArgs e)
        {
            var sb = new StringBuilder();
            try
            {
                var procs = processorTimes.Length;
                // Prints four core fields when there are at most four Processor instances, and
                // eight otherwise.
                if (procs <= 4)
                {
                    sb.AppendFormat("CPU:{0:f1}%[{1:f1}/{2:f1}/{3:f1}/{4:f1}] ",
                        CPU_Total, CPU_0, CPU_1, CPU_2, CPU_3);
                }
                else
                {
                    sb.AppendFormat("CPU:{0:f1}%[{1:f1}/{2:f1}/{3:f1}/{4:f1}/{5:f1}/{6:f1}/{7:f1}/{8:f1}] ",
                        CPU_Total, CPU_0, CPU_1, CPU_2, CPU_3, CPU_4, CPU_5, CPU_6, CPU_7);
                }
                uint clock = (uint)CPU_Frequency;
                if (clock != _lastClock)
                {
                    sb.AppendFormat("{0}MHz({1:f1}%) ", clock, CPU_PercentFrequency);
                    _lastClock = clock;
                }
                sb.AppendFormat("ComMem:{0:#,0} ", CommittedMemory);
                // The process % Processor Time counter spans all cores, so dividing by the core
                // count gives a share of the whole machine: 200% on 8 cores prints 25.0%.
                sb.AppendFormat("Main CPU:{0:f1}% Mem/Peak:{1:#,0}/{2:#,0} ", ProcessTime / procs,
                    VirtualBytes, VirtualBytesPeak);

                var read = DiskRead;
                var readQueue = DiskQueueRead;
                var write = DiskWrite;
                var writeQueue = DiskQueueWrite;
                var idle = DiskIdle;
                if (read > 0 || write > 0)
                {
                    sb.Append("Disk ");
                    if (read > 0)
                    {
                        sb.AppendFormat("Read:{0:#,0} Queue:{1:f3} ", read, readQueue);
                    }
                    if (write > 0)
                    {
                        sb.AppendFormat("Write:{0:#,0} Queue:{1:f3} ", write, writeQueue);
                    }
                    sb.AppendFormat("Idle:{0:f1} ", idle);
                }

                string name = Network1_Name;
                var sent = Network1_BytesSent;
                var received = Network1_BytesReceived;
                // Tests the raw byte rates with != 0, so any traffic shows, unlike the KB test in
                // OnElapsed.
                if (sent != 0 || received != 0)
                {
                    sb.AppendFormat("{0} Sent/Received:{1:#,0}/{2:#,0} ", name, sent, received);
                }
                name = Network2_Name;
                sent = Network2_BytesSent;
                received = Network2_BytesReceived;
                if (sent != 0 || received != 0)
                {
                    sb.AppendFormat("{0} Sent/Received:{1:#,0}/{2:#,0} ", name, sent, received);
                }

                sb.AppendFormat($"Handles:{Process.GetCurrentProcess().HandleCount} ");
                sb.AppendFormat($"GDI objects:{MemoryCheck.GetGDIObjects()} ");
                sb.AppendFormat($"User objects:{MemoryCheck.GetUserObjects()} ");

                var overlay = UwfHelper.GetOverlay();
                if (overlay != null)
                {
                    sb.AppendFormat($"Write filter:{overlay} ");
                }
            }
            catch
            {
            }

            Logger.Process.Debug(sb.ToString().TrimEnd());
        }

        /// <summary>
        /// Runs for every Logger.Process entry. On Error or Warn it logs one snapshot of CPU,
        /// memory, disk, network and handle counts, at most once per second.
        /// </summary>
        private static void OnErrorOrWarn(object o, EventArgs e)
        {
            // Event arguments of any other type are ignored.
            if (!(e is Cytaria.Log.Logger.LoggerEventArgs logger))
            {
                return;
            }

            if (logger.Level.Name != "Error" && logger.Level.Name != "Warn")
            {
                return;
            }

            // The lock makes the check and the update one step across threads logging at once. For
            // example, warnings at 0 ms, 200 ms and 900 ms produce only the first snapshot, and
            // the next one at 1000 ms or later produces another.
            lock (LastErrLock)
            {
                var span = DateTime.Now - _lastErrOrWarn;
                if (span.TotalMilliseconds < 1000)
                {
                    return;
                }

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
                // Sent and received are each summed over the first two network instances.
                sb.AppendFormat("Network S/R:{0:#,0}/{1:#,0} ", Network1_BytesSent + Network2_BytesSent,
                    Network1_BytesReceived + Network2_BytesReceived);
                sb.AppendFormat($"Handles:{Process.GetCurrentProcess().HandleCount} ");
                sb.AppendFormat($"GDI objects:{MemoryCheck.GetGDIObjects()} ");
                sb.AppendFormat($"User objects:{MemoryCheck.GetUserObjects()} ");
            }
            catch
            {
            }

            Logger.Process.Message(sb.ToString().TrimEnd());
        }
        /// <summary>
        /// Logs the device Name and DeviceID of each created or deleted PnP entity; any failure
        /// while reading the event is ignored.
        /// </summary>
        private static void OnPnPEventArrived(object o, EventArrivedEventArgs e)
        {
            try
            {
                var eventName = e.NewEvent["__CLASS"] as string;
                var target = (ManagementBaseObject)e.NewEvent["TargetInstance"];
                if (eventName != null && target != null)
                {
                    // Substring(10, 8) takes the word after __Instance: __InstanceCreationEvent
                    // gives Creation and __InstanceDeletionEvent gives Deletion.
                    Logger.Process.Message("PnP{0}:{1}:{2}",
                        eventName.Substring(10, 8), target["Name"], target["DeviceID"]);
                }
            }
            catch
            {
            }
        }

        #endregion


        #region performance properties

        /// <summary>
        /// Gets the total CPU usage of all processors.
        /// </summary>
        public static float CPU_Total => processorTimeTotal?.NextValue() ?? 0;

        /// <summary>
        /// Gets this Processors[0]'s current CPU usage.
        /// </summary>
        public static float CPU_0 => processorTimes[0]?.NextValue() ?? 0;

        /// <summary>
        /// Gets this Processors[1]'s current CPU usage.
        /// </summary>
        public static float CPU_1 => processorTimes[1]?.NextValue() ?? 0;

        /// <summary>
        /// Gets this Processors[2]'s current CPU usage.
        /// </summary>
        public static float CPU_2 => processorTimes[2]?.NextValue() ?? 0;

        /// <summary>
        /// Gets this Processors[3]'s current CPU usage.
        /// </summary>
        public static float CPU_3 => processorTimes[3]?.NextValue() ?? 0;

        /// <summary>
        /// Gets this Processors[4]'s current CPU usage.
        /// </summary>
        public static float CPU_4 => processorTimes[4]?.NextValue() ?? 0;

        /// <summary>
        /// Gets this Processors[5]'s current CPU usage.
        /// </summary>
        public static float CPU_5 => processorTimes[5]?.NextValue() ?? 0;

        /// <summary>
        /// Gets this Processors[6]'s current CPU usage.
        /// </summary>
        public static float CPU_6 => processorTimes[6]?.NextValue() ?? 0;

        /// <summary>
        /// Gets this Processors[7]'s current CPU usage.
        /// </summary>
        public static float CPU_7 => processorTimes[7]?.NextValue() ?? 0;

        /// <summary>
        /// Gets this Processors[0]'s current CPU Frequency.
        /// </summary>
        public static float CPU_Frequency => processorFrequency?.NextValue() ?? 0;

        /// <summary>
        /// Gets this Processors[0]'s current CPU Performance status.
        /// </summary>
        public static float CPU_PercentFrequency => processorPercentFrequency?.NextValue() ?? 0;

        /// <summary>
        /// Gets this process's CPU time used relative to all processors.
        /// </summary>
        public static float ProcessTime => processTime?.NextValue() ?? 0;

        /// <summary>
        /// Gets the system's current size of committed memory, that is, memory for which physical storage has been 
        /// allocated on either disk or in RAM.
        /// </summary>
        public static long CommittedMemory => (long)(committedMemory?.NextValue() ?? 0);

        /// <summary>
        /// Gets this process's current memory size.
        /// </summary>
        /// <remarks>
        /// See PeakVirtualMemorySize64 remarks.
        /// </remarks>
        public static long VirtualBytes => (long)(virtualBytes?.NextValue() ?? 0);

        /// <summary>
        /// Gets this process's peak virtual memory size.
        /// </summary>
        /// <remarks>
        /// The peak virtual memory size is the greatest amount of virtual memory that the associated process has requested,
        /// regardless of whether the system has actually committed that much memory.Virtual memory can be thought
        /// of as the total addressable memory for the process.
        /// </remarks>
        public static long VirtualBytesPeak => (long)(virtualBytesPeak?.NextValue() ?? 0);

        /// <summary>
        /// Gets the current rate of bytes read from the data disk.
        /// </summary>
        public static long DiskRead => (long)(diskReadBytes?.NextValue() ?? 0);

        /// <summary>
        /// Gets the current rate of bytes written to the data disk.
        /// </summary>
        public static long DiskWrite => (long)(diskWriteBytes?.NextValue() ?? 0);

        /// <summary>
        /// Gets the data disk's current idle value.
        /// </summary>
        public static float DiskIdle => diskIdle?.NextValue() ?? 0;

        /// <summary>
        /// Gets the average number of read requests queued to disk.
        /// </summary>
        public static float DiskQueueRead => diskQueueRead?.NextValue() ?? 0;

        /// <summary>
        /// Gets the average number of write requests queued to disk.
        /// </summary>
        public static float DiskQueueWrite => diskQueueWrite?.NextValue() ?? 0;

        /// <summary>
        /// Gets the network 1 name.
        /// </summary>
        public static string Network1_Name => networkName.ElementAtOrDefault(0);

        /// <summary>
        /// Gets the current rate of network 1 sent.
        /// </summary>
        public static long Network1_BytesSent => (long)(networkBytesSent.ElementAtOrDefault(0)?.NextValue() ?? 0);

        /// <summary>
        /// Gets the current rate of network 1 received.
        /// </summary>
        public static long Network1_BytesReceived => (long)(networkBytesReceived.ElementAtOrDefault(0)?.NextValue() ?? 0);

        /// <summary>
        /// Gets the network 2 name.
        /// </summary>
        public static string Network2_Name => networkName.ElementAtOrDefault(1);

        /// <summary>
        /// Gets the current rate of network 2 sent.
        /// </summary>
        public static long Network2_BytesSent => (long)(networkBytesSent.ElementAtOrDefault(1)?.NextValue() ?? 0);

        /// <summary>
        /// Gets the current rate of network 2 received.
        /// </summary>
        public static long Network2_BytesReceived => (long)(networkBytesReceived.ElementAtOrDefault(1)?.NextValue() ?? 0);

        #endregion

        #region process properties

        /// <summary>
        /// Captured once at type initialization; both properties below read from this instance.
        /// </summary>
        public static Process process = Process.GetCurrentProcess();

        /// <summary>
        /// Gets the amount of the virtual memory, in bytes, allocated for the associated process.
        /// </summary>
        public static long VirtualMemorySize64 => process.VirtualMemorySize64;

        /// <summary>
        /// Gets the maximum amount of virtual memory, in bytes, allocated for the associated process since 
        /// it was started.
        /// </summary>
        public static long PeakVirtualMemorySize64 => process.PeakVirtualMemorySize64;

        #endregion

        #region ManagementObject

        /// <summary>
        /// Queries WMI on every read and returns the first non-null CurrentClockSpeed, in MHz. It
        /// returns 0 when no value is found or the query fails.
        /// </summary>
        public static uint ClockSpeed
        {
            get
            {
                try
                {
                    var classType = new ManagementClass("Win32_Processor");
                    foreach (var obj in classType.GetInstances())
                    {
                        var freq = obj["CurrentClockSpeed"];
                        if (freq != null)
                        {
                            return (uint) freq;
                        }
                    }
                }
                catch
                {
                }

                return 0;
            }
        }

        /// <summary>
        /// Cached result for Temperature: 0 means not yet read and -1 means no reading, which stops
        /// any further queries.
        /// </summary>
        private static int _temperature;

        /// <summary>
        /// While the cache is 0 or positive, every read rescans the S.M.A.R.T. records for the 0xc2
        /// record and keeps the byte at offset 5 of that record; when several drives have one, the
        /// last drive scanned wins. If nothing is found the cache stays 0 and then becomes -1,
        /// after which no query is ever made again.
        /// </summary>
        public static int Temperature
        {
            get
            {
                try
                {
                    if (_temperature >= 0)
                    {
                        var c = new ManagementClass(
                            @"Root\WMI",
                            "MSStorageDriver_ATAPISmartData", new ObjectGetOptions());
                        foreach (var o in c.GetInstances())
                        {
                            if (o.Properties.Count <= 0 || o["VendorSpecific"] == null)
                            {
                                continue;
                            }

                            var values = (byte[]) o["VendorSpecific"];
                            for (int i = 2; i < values.Length; i += 12)
                            {
                                if (values[i] == 0xc2) // Temperature 
                                {
                                    _temperature = values[i + 5];
                                    break;
                                }
                            }
                        }
                    }
                }
                catch
                {
                }

                // Turns a missing reading into the sticky -1.
                if (_temperature == 0)
                {
                    _temperature = -1;
                }

                return _temperature;
            }
        }

        #endregion

        #region private

        /// <summary>
        /// Status providers installed through the Set methods below and read each time the
        /// player/recorder timer fires.
        /// </summary>
        private static Func<string> _getPlayer1Status;
        private static Func<string> _getPlayer2Status;
        private static Func<string> _getPlayer3Status;
        private static Func<string> _getRecorder1Status;
        private static Func<string> _getRecorder2Status;
        private static Func<string> _getRecorder3Status;

        /// <summary>
        /// Replaces any earlier delegate; passing null makes the status empty again.
        /// </summary>
        public static void SetPlayer1StatusFunc(Func<string> func)
        {
            _getPlayer1Status = func;
        }

        public static void SetPlayer2StatusFunc(Func<string> func)
        {
            _getPlayer2Status = func;
        }

        public static void SetPlayer3StatusFunc(Func<string> func)
        {
            _getPlayer3Status = func;
        }

        public static void SetRecorder1StatusFunc(Func<string> func)
        {
            _getRecorder1Status = func;
        }

        public static void SetRecorder2StatusFunc(Func<string> func)
        {
            _getRecorder2Status = func;
        }

        public static void SetRecorder3StatusFunc(Func<string> func)
        {
            _getRecorder3Status = func;
        }

        /// <summary>
        /// Calls the delegate on every read, so each log line shows the status at that moment.
        /// </summary>
        public static string Player1Status => _getPlayer1Status == null ? "" : _getPlayer1Status.Invoke();

        public static string Player2Status => _getPlayer2Status == null ? "" : _getPlayer2Status.Invoke();

        public static string Player3Status => _getPlayer3Status == null ? "" : _getPlayer3Status.Invoke();

        public static string Recorder1Status => _getRecorder1Status == null ? "" : _getRecorder1Status.Invoke();

        public static string Recorder2Status => _getRecorder2Status == null ? "" : _getRecorder2Status.Invoke();

        public static string Recorder3Status => _getRecorder3Status == null ? "" : _getRecorder3Status.Invoke();

        private static long SystemRunningTimeMilliseconds => (long)GetTickCount64();

        /// <summary>
        /// Milliseconds since the static constructor took its tick count.
        /// </summary>
        private static long RunningTimeMilliseconds => SystemRunningTimeMilliseconds - bootTimeMilliseconds;

        /// <summary>
        /// Whole hours, truncated: 7,199,999 ms gives 1.
        /// </summary>
        public static int RunningTimeHours => (int)(RunningTimeMilliseconds / 1000 / 60 / 60);

        public static int SystemRunningTimeHours => (int)(SystemRunningTimeMilliseconds / 1000 / 60 / 60);
        #endregion

        /// <summary>
        /// The body is empty; calling it forces the static constructor, and with it all counters
        /// and timers, to start at a chosen moment.
        /// </summary>
        public static void Start()
        {
        }

        /// <summary>
        /// Fire-and-forget: logs the volume behind the root of path on a worker task. Only local
        /// paths with a drive root get that far.
        /// </summary>
        public static async void WriteCurrentDiskInfoAsync(string path)
        {
            // Empty, FTP, rootless and network share paths are ignored without logging.
            if (path.IsNullOrEmpty()) return;
            if (path.IsFtpPath()) return;

            var root = System.IO.Path.GetPathRoot(path);
            if (root.IsNullOrEmpty()) return;
            if (root.StartsWith(@"\\")) return;

            // DriveInfo is built on a background task, so the caller returns at the await and is
            // not held up by a slow drive.
            await Task.Factory.StartNew(() =>
            {
                var info = new DriveInfo(root);
                // Sizes are in GB with two decimals, so 536,870,912,000 bytes shows as 500.00 GB.
                // A drive that is not ready logs the given path instead of sizes.
                Logger.Process.Info(info.IsReady ? string.Format("DriveInfo {0}({1}) {2} {3} {4:0.00} GB/{5:0.00} GB", info.Name, info.VolumeLabel, info.DriveFormat, info.DriveType, info.AvailableFreeSpace / 1024.0 / 1024.0 / 1024.0, info.TotalSize / 1024.0 / 1024.0 / 1024.0) : "DriveInfo " + path + " is not ready.");
            });
        }
    }
}
