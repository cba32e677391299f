/*
 * Issues small periodic I/O to the data disk while that disk is otherwise idle, but only when the
 * product specification reports a seek penalty and the retract setting is not "off". The static
 * constructor reads the interval, block size and mode from configuration, opens a transfer-rate
 * counter for the drive's physical disk and starts a one-shot timer. On each tick, if the disk has
 * had almost no transfers, the code either reads a block at a moving offset from the raw drive or
 * writes a temporary file that is deleted on close. It then rearms the timer.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Third.Common;
using Third.Common.Application;

namespace Cytaria.UI
{
    internal class HddRetractControl
    {
        private static readonly PerformanceCounter pc;

        private static readonly Timer timer;

        private static readonly int Interval;

        private static readonly int dataBytes;

        private static readonly string tempPath;

        private static readonly string sDrive;

        private static ulong lDiskSize = 0;

        private static readonly byte[] by;

        private static long count;

        private static long span;

        private static readonly Stopwatch sw = Stopwatch.StartNew();

        private static TimeSpan last = TimeSpan.Zero;

        static HddRetractControl()
        {
            if (!ProductSpecification.GetAccessor().IncursSeekPenalty)
            {
                return;
            }

            var retractControl = Third.Config.Static.RetractControl.Value;
            if (retractControl.Equals("off", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            
            try
            {
                // The first two characters of the full path, e.g. "D:", select the PhysicalDisk
                // counter instance whose name contains them.
                var drive = Path.GetFullPath(Third.Config.Static.DataDrive.Value).Substring(0, 2);
                var pcp = new PerformanceCounterCategory("PhysicalDisk").GetInstanceNames();
                var instance = pcp.FirstOrDefault(n => n.Contains(drive));
                pc = new PerformanceCounter("PhysicalDisk", "Disk Transfers/sec", instance);
                // A rate counter's first NextValue has no earlier sample to compare with, so it is
                // read once here to prime it.
                pc.NextValue();

                var item = Config.FindItemEx("Static/RetractControl");
                // The fields are interval in ms, block size in KiB and mode. The fallback
                // "3000:1024:R" gives a 3000 ms interval, 1048576 bytes and raw reads. Only "R"
                // and "W" create a timer.
                var parm = (item != null ? (string)item : "3000:1024:R").Split(':');
                Interval = int.Parse(parm[0]);
                dataBytes = int.Parse(parm[1]) * 1024;

                switch (parm[2])
                {
                    case "R":
                        sDrive = Win32.GetPhysicalDriveName(Third.Config.Static.DataDrive.Value);
                        timer = new Timer(OnTimerRead, null, Interval, -1);
                        break;

                    case "W":
                        tempPath = Third.Config.Static.DataDrive.Value + ".temp";
                        timer = new Timer(OnTimerWrite, null, Interval, -1);
                        break;
                }

                by = new byte[dataBytes];

                Logger.Process.Info("HDD Retract control {0}:{1}:{2}", Interval, dataBytes, parm[2]);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Calling this forces the static constructor to run, which is where the timer is set up.
        /// </summary>
        public static void Start()
        {
        }

        private static void OnTimerRead(object state)
        {
            try
            {
                var n = sw.Elapsed;

                // Reads happen only while the disk counter shows fewer than 2 transfers per
                // second.
                if (pc.NextValue() < 2.0)
                {
                    var handle = Win32.CreateFile(sDrive);

                    if (!handle.IsInvalid)
                    {
                        // On the first read, the disk length is fetched and split into four spans
                        // that leave room for one block. count is seeded from the seconds since
                        // midnight.
                        if (lDiskSize == 0)
                        {
                            lDiskSize = Win32.GetDiskLength(handle);
                            span = ((long)lDiskSize - by.Length) / 4;

                            count = (long)DateTime.Now.TimeOfDay.TotalSeconds;
                        }

                        var num1 = count / 4;
                        // Ticks cycle through the four spans, and every four ticks the offset
                        // inside them moves 16 MiB further, wrapping at span. For example, span
                        // 1,000,000,000 and count 5 give num1 1 and ret = 1,000,000,000 +
                        // 16,777,216. The result stays below four spans, so the block fits on the
                        // disk.
                        var ret = (((count % 4) * span) + ((((num1 * 1024) * 1024) * 16) % span));

                        using (var reader = new FileStream(handle, FileAccess.Read))
                        {
                            count++;
                            reader.Seek(ret, SeekOrigin.Begin);
                            reader.Read(by, 0, by.Length);
                            reader.Close();
                        }
                    }
                }

                last = n;
            }
            catch
            {
            }

            // Period -1 makes the timer fire once. Rearming after the work keeps callbacks from
            // overlapping and makes Interval the gap between the end of one callback and the start
            // of the next.
            timer.Change(Interval, -1);
        }

        private static void OnTimerWrite(object state)
        {
            try
            {
                var n = sw.Elapsed;
                // Writes happen only below 1 transfer per second. WriteThrough sends the write to
                // the disk, and DeleteOnClose removes the file afterwards.
                if (pc.NextValue() < 1.0)
                {
                    using (var file = File.Create(tempPath, dataBytes, FileOptions.DeleteOnClose | FileOptions.WriteThrough))
                    {
                        file.Write(by, 0, by.Length);
                    }
                }
                last = n;
            }
            catch
            {
            }

            // Rearmed here for the same reason as in OnTimerRead.
            timer.Change(Interval, -1);
        }
    }
}
