// Stand-in for WMI (System.Management). Mono ships System.Management with every call throwing
// NotImplementedException, and this machine has no WMI service. This assembly of the same name
// answers the Win32_* classes the programs query from this machine's own Linux data (/sys, /proc):
// Win32_BIOS, Win32_Processor, Win32_DiskDrive and the ASSOCIATORS OF queries from a disk to its
// partitions (Win32_DiskPartition) and from a partition to its mounted volumes (Win32_LogicalDisk).
// Win32_VideoController is the X server the programs draw on (its vendor, release and display).
// Win32_NTEventlogFile lists the logs of Mono's event-log store (MONO_EVENTLOG_TYPE), which the
// programs write; its BackupEventlog writes a log's entries, one a line, into the archive file.
// Any other class, namespace, method or event query fails with ManagementException, as WMI does for
// a class the machine does not have.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

[assembly: System.Reflection.AssemblyVersion("4.0.0.0")]

namespace System.Management
{
    public enum ManagementStatus
    {
        InvalidClass = unchecked((int)0x80041010),
        InvalidNamespace = unchecked((int)0x8004100E),
        NotSupported = unchecked((int)0x8004100C),
        InvalidQuery = unchecked((int)0x80041017),
    }

    public class ManagementException : SystemException
    {
        public ManagementException(ManagementStatus code, string what) : base(code + ": " + what)
        {
            ErrorCode = code;
        }

        public ManagementStatus ErrorCode { get; }
    }

    public class ObjectGetOptions
    {
    }

    public class InvokeMethodOptions
    {
    }

    public class ManagementPath
    {
        public ManagementPath(string path)
        {
            Path = path;
        }

        public string Path { get; set; }
    }

    public class ManagementScope
    {
        public ManagementScope(string path)
        {
            Path = new ManagementPath(path);
        }

        public ManagementPath Path { get; set; }
    }

    public class PropertyData
    {
        internal PropertyData(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; set; }
    }

    public class PropertyDataCollection : IEnumerable
    {
        private readonly Dictionary<string, PropertyData> _items = new Dictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase);

        internal void Add(string name, object value)
        {
            _items[name] = new PropertyData(name, value);
        }

        public PropertyData this[string name]
        {
            get
            {
                if (!_items.TryGetValue(name, out var data))
                {
                    // A property the object lacks throws here with status NotSupported, whereas
                    // System.Management reports a missing property with ManagementStatus.NotFound.
                    throw new ManagementException(ManagementStatus.NotSupported, "property " + name);
                }
                return data;
            }
        }

        public int Count => _items.Count;

        public IEnumerator GetEnumerator() => _items.Values.GetEnumerator();
    }

    public class ManagementBaseObject : IDisposable
    {
        internal ManagementBaseObject(string className)
        {
            ClassName = className;
            Properties = new PropertyDataCollection();
            Properties.Add("__CLASS", className);
        }

        internal string ClassName { get; }

        public PropertyDataCollection Properties { get; }

        public object this[string propertyName]
        {
            get => Properties[propertyName].Value;
            set => Properties[propertyName].Value = value;
        }

        public object GetPropertyValue(string propertyName) => this[propertyName];

        public void SetPropertyValue(string propertyName, object propertyValue) => this[propertyName] = propertyValue;

        public void Dispose()
        {
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(string className) : base(className)
        {
        }

        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            if (IsEventLogBackup(methodName))
            {
                var inParams = new ManagementBaseObject("__PARAMETERS");
                inParams.Properties.Add("ArchiveFileName", null);
                return inParams;
            }
            throw new ManagementException(ManagementStatus.NotSupported, ClassName + "." + methodName);
        }

        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options)
        {
            if (IsEventLogBackup(methodName))
            {
                var outParams = new ManagementBaseObject("__PARAMETERS");
                outParams.Properties.Add("ReturnValue", Machine.BackupEventlog((string)this["LogFileName"], (string)inParameters["ArchiveFileName"]));
                return outParams;
            }
            throw new ManagementException(ManagementStatus.NotSupported, ClassName + "." + methodName);
        }

        /// <summary>
        /// This overload throws for every class and method. System.Management instead invokes the
        /// named method with the given argument array.
        /// </summary>
        public object InvokeMethod(string methodName, object[] args)
        {
            throw new ManagementException(ManagementStatus.NotSupported, ClassName + "." + methodName);
        }

        private bool IsEventLogBackup(string methodName)
        {
            return string.Equals(ClassName, "Win32_NTEventlogFile", StringComparison.OrdinalIgnoreCase) && string.Equals(methodName, "BackupEventlog", StringComparison.OrdinalIgnoreCase);
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> _items;

        internal ManagementObjectCollection(IEnumerable<ManagementObject> items)
        {
            _items = items.ToList();
        }

        public int Count => _items.Count;

        public ManagementObjectEnumerator GetEnumerator() => new ManagementObjectEnumerator(_items.GetEnumerator());

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public void Dispose()
        {
        }

        public class ManagementObjectEnumerator : IEnumerator, IDisposable
        {
            private readonly IEnumerator<ManagementObject> _inner;

            internal ManagementObjectEnumerator(IEnumerator<ManagementObject> inner)
            {
                _inner = inner;
            }

            public ManagementBaseObject Current => _inner.Current;

            object IEnumerator.Current => Current;

            public bool MoveNext() => _inner.MoveNext();

            public void Reset() => _inner.Reset();

            public void Dispose() => _inner.Dispose();
        }
    }

    public class ManagementClass : ManagementObject
    {
        private readonly string _scope;

        public ManagementClass(string path) : this(null, path, null)
        {
        }

        /// <summary>
        /// The whole path becomes the class name, and options is ignored. A path with a namespace
        /// before a colon, such as root\cimv2:Win32_BIOS, therefore reaches Instances unchanged and
        /// fails with InvalidClass. System.Management would split off the namespace and keep only
        /// the class name.
        /// </summary>
        public ManagementClass(string scope, string path, ObjectGetOptions options) : base(path)
        {
            _scope = scope;
        }

        public ManagementObjectCollection GetInstances()
        {
            return new ManagementObjectCollection(Machine.Instances(_scope, ClassName));
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly string _scope;
        private readonly string _query;

        public ManagementObjectSearcher(string query) : this(null, query)
        {
        }

        public ManagementObjectSearcher(string scope, string query)
        {
            _scope = scope;
            _query = query;
        }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection(Machine.Query(_scope, _query));
        }
    }

    public class EventArrivedEventArgs : EventArgs
    {
        internal EventArrivedEventArgs(ManagementBaseObject newEvent)
        {
            NewEvent = newEvent;
        }

        public ManagementBaseObject NewEvent { get; }
    }

    public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

    public class ManagementEventWatcher : IDisposable
    {
        private readonly string _query;

        public ManagementEventWatcher(string query)
        {
            _query = query;
        }

        public event EventArrivedEventHandler EventArrived;

        /// <summary>No event provider runs on this machine.</summary>
        public void Start()
        {
            throw new ManagementException(ManagementStatus.NotSupported, _query);
        }

        public void Stop()
        {
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The classes answered from this machine.
    /// </summary>
    internal static class Machine
    {
        private static readonly Regex Select = new Regex(@"^\s*SELECT\s+\*\s+FROM\s+(\w+)(?:\s+WHERE\s+(\w+)\s*=\s*'([^']*)')?\s*$", RegexOptions.IgnoreCase);
        private static readonly Regex Associators = new Regex(@"^\s*ASSOCIATORS\s+OF\s+\{(\w+)\.DeviceID='([^']*)'\}\s+WHERE\s+AssocClass\s*=\s*(\w+)\s*$", RegexOptions.IgnoreCase);

        public static IEnumerable<ManagementObject> Query(string scope, string query)
        {
            // Only SELECT * with at most one equality test in WHERE is understood. A property
            // list, AND, OR or LIKE falls through to InvalidQuery, where WMI's WQL accepts them.
            var m = Select.Match(query);
            if (m.Success)
            {
                var items = Instances(scope, m.Groups[1].Value);
                return m.Groups[2].Success
                    ? items.Where(x => string.Equals(Convert.ToString(x[m.Groups[2].Value]), m.Groups[3].Value, StringComparison.OrdinalIgnoreCase)).ToList()
                    : items;
            }
            m = Associators.Match(query);
            if (m.Success && IsCimV2(scope))
            {
                var id = m.Groups[2].Value;
                switch (m.Groups[1].Value.ToLowerInvariant() + "/" + m.Groups[3].Value.ToLowerInvariant())
                {
                    case "win32_diskdrive/win32_diskdrivetodiskpartition":
                        return Partitions(id);
                    case "win32_diskpartition/win32_logicaldisktopartition":
                        return LogicalDisks(id);
                }
            }
            throw new ManagementException(ManagementStatus.InvalidQuery, query);
        }

        public static IEnumerable<ManagementObject> Instances(string scope, string className)
        {
            if (!IsCimV2(scope))
            {
                throw new ManagementException(ManagementStatus.InvalidNamespace, scope);
            }
            switch (className.ToLowerInvariant())
            {
                case "win32_bios":
                    return Bios();
                case "win32_processor":
                    return Processors();
                case "win32_diskdrive":
                    return DiskDrives();
                case "win32_videocontroller":
                    return VideoControllers();
                case "win32_nteventlogfile":
                    return EventLogFiles();
                default:
                    throw new ManagementException(ManagementStatus.InvalidClass, className);
            }
        }

        private static bool IsCimV2(string scope)
        {
            return string.IsNullOrEmpty(scope) || Regex.IsMatch(scope, @"^(\\\\[^\\]+\\)?root\\cimv2$", RegexOptions.IgnoreCase);
        }

        private static string Read(string path)
        {
            return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
        }

        private static IEnumerable<ManagementObject> Bios()
        {
            var version = Read("/sys/class/dmi/id/bios_version");
            if (version == null)
            {
                yield break;
            }
            var o = new ManagementObject("Win32_BIOS");
            o.Properties.Add("SMBIOSBIOSVersion", version);
            o.Properties.Add("Manufacturer", Read("/sys/class/dmi/id/bios_vendor"));
            o.Properties.Add("ReleaseDate", Read("/sys/class/dmi/id/bios_date"));
            yield return o;
        }

        private static IEnumerable<ManagementObject> Processors()
        {
            var info = File.ReadAllLines("/proc/cpuinfo")
                .Select(l => l.Split(new[] { ':' }, 2))
                .Where(f => f.Length == 2)
                .GroupBy(f => f[0].Trim())
                .ToDictionary(g => g.Key, g => g.First()[1].Trim());
            string Get(string key) => info.TryGetValue(key, out var v) ? v : null;
            var arch = RuntimeInformation.OSArchitecture.ToString();

            var o = new ManagementObject("Win32_Processor");
            o.Properties.Add("Name", Get("model name") ?? Get("Hardware") ?? arch);
            o.Properties.Add("Description", Get("cpu family") != null
                ? string.Format("{0} Family {1} Model {2} Stepping {3}", arch, Get("cpu family"), Get("model"), Get("stepping"))
                : string.Format("{0} Implementer {1} Part {2} Revision {3}", arch, Get("CPU implementer"), Get("CPU part"), Get("CPU revision")));
            o.Properties.Add("NumberOfLogicalProcessors", (uint)Environment.ProcessorCount);
            var khz = Read("/sys/devices/system/cpu/cpu0/cpufreq/scaling_cur_freq");
            o.Properties.Add("CurrentClockSpeed", khz != null ? (object)(uint)(long.Parse(khz) / 1000) : null);
            yield return o;
        }

        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(string name);

        [DllImport("libX11.so.6")]
        private static extern IntPtr XServerVendor(IntPtr display);

        [DllImport("libX11.so.6")]
        private static extern int XVendorRelease(IntPtr display);

        [DllImport("libX11.so.6")]
        private static extern IntPtr XDisplayString(IntPtr display);

        [DllImport("libX11.so.6")]
        private static extern int XCloseDisplay(IntPtr display);

        private static IEnumerable<ManagementObject> VideoControllers()
        {
            var display = XOpenDisplay(null);
            if (display == IntPtr.Zero)
            {
                yield break;
            }
            var o = new ManagementObject("Win32_VideoController");
            try
            {
                // The release number counts major*10000000 + minor*100000 + patch*1000 + snap
                // (12101007 is 1.21.1.7), given in the four parts of a driver version.
                int release = XVendorRelease(display);
                o.Properties.Add("Caption", Marshal.PtrToStringAnsi(XServerVendor(display)));
                o.Properties.Add("DriverVersion", string.Format("{0}.{1}.{2}.{3}", release / 10000000, release / 100000 % 100, release / 1000 % 100, release % 1000));
                o.Properties.Add("PNPDeviceID", Marshal.PtrToStringAnsi(XDisplayString(display)));
            }
            finally
            {
                XCloseDisplay(display);
            }
            yield return o;
        }

        /// <summary>The logs of Mono's event-log store (none when MONO_EVENTLOG_TYPE names no store).</summary>
        private static IEnumerable<ManagementObject> EventLogFiles()
        {
            foreach (var log in Diagnostics.EventLog.GetEventLogs())
            {
                var o = new ManagementObject("Win32_NTEventlogFile");
                o.Properties.Add("LogFileName", log.Log);
                yield return o;
            }
        }

        /// <summary>Writes the log's entries into the archive file, one a line: time, type, source, id, message.</summary>
        public static uint BackupEventlog(string log, string archive)
        {
            using (var eventLog = new Diagnostics.EventLog(log))
            {
                File.WriteAllLines(archive, eventLog.Entries.Cast<Diagnostics.EventLogEntry>().Select(e => string.Join("\t", e.TimeGenerated.ToString("s"), e.EntryType, e.Source, e.InstanceId, e.Message)));
            }
            return 0;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr realpath(string path, IntPtr resolved);

        [DllImport("libc")]
        private static extern void free(IntPtr p);

        private static string RealPath(string path)
        {
            var p = realpath(path, IntPtr.Zero);
            if (p == IntPtr.Zero)
            {
                return path;
            }
            try
            {
                return Marshal.PtrToStringAnsi(p);
            }
            finally
            {
                free(p);
            }
        }

        private static IEnumerable<ManagementObject> DiskDrives()
        {
            if (!Directory.Exists("/sys/block"))
            {
                yield break;
            }
            foreach (var dir in Directory.GetDirectories("/sys/block").OrderBy(d => d))
            {
                // Disks backed by hardware have a device; loop, ram and zram disks do not.
                if (!Directory.Exists(Path.Combine(dir, "device")))
                {
                    continue;
                }
                var name = Path.GetFileName(dir);
                var device = RealPath(Path.Combine(dir, "device"));
                var o = new ManagementObject("Win32_DiskDrive");
                o.Properties.Add("DeviceID", "/dev/" + name);
                o.Properties.Add("Model", Read(Path.Combine(dir, "device/model")) ?? string.Empty);
                o.Properties.Add("PNPDeviceID", device);
                o.Properties.Add("InterfaceType", device.Contains("/usb") ? "USB" : "SCSI");
                var sectors = Read(Path.Combine(dir, "size"));
                o.Properties.Add("Size", sectors != null ? (object)(ulong.Parse(sectors) * 512) : null);
                yield return o;
            }
        }

        private static IEnumerable<ManagementObject> Partitions(string diskId)
        {
            var dir = "/sys/block/" + Path.GetFileName(diskId);
            if (!Directory.Exists(dir))
            {
                yield break;
            }
            foreach (var part in Directory.GetDirectories(dir).Where(d => File.Exists(Path.Combine(d, "partition"))).OrderBy(d => d))
            {
                var o = new ManagementObject("Win32_DiskPartition");
                o.Properties.Add("DeviceID", "/dev/" + Path.GetFileName(part));
                o.Properties.Add("Index", uint.Parse(Read(Path.Combine(part, "partition"))) - 1);
                yield return o;
            }
        }

        private static IEnumerable<ManagementObject> LogicalDisks(string partitionId)
        {
            var labels = Directory.Exists("/dev/disk/by-label")
                ? Directory.GetFiles("/dev/disk/by-label").ToDictionary(f => RealPath(f), f => Path.GetFileName(f))
                : new Dictionary<string, string>();
            foreach (var fields in File.ReadAllLines("/proc/mounts").Select(l => l.Split(' ')).Where(f => f.Length > 2 && f[0] == partitionId))
            {
                var o = new ManagementObject("Win32_LogicalDisk");
                o.Properties.Add("Name", fields[1].Replace("\\040", " "));
                o.Properties.Add("DeviceID", fields[1].Replace("\\040", " "));
                o.Properties.Add("FileSystem", fields[2]);
                o.Properties.Add("VolumeName", labels.TryGetValue(partitionId, out var label) ? label : string.Empty);
                yield return o;
            }
        }
    }
}
