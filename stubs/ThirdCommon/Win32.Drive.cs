// Stand-in for the drive queries of Third.Common.Win32 (on Windows: the volume's physical drive
// through IOCTL_STORAGE_GET_DEVICE_NUMBER, the STORAGE_DEVICE_DESCRIPTOR product id and the seek
// penalty property). This machine has no Windows volumes: the answers come from its own Linux
// block devices (/proc/mounts, /sys/class/block), so the product id is this machine's real one.
using System.IO;
using System.Linq;

namespace Third.Common
{
    public static partial class Win32
    {
        /// <summary>
        /// Physical drive (whole disk device, e.g. "/dev/sda") that holds the volume mounted at or
        /// above <paramref name="root"/>; empty when none is found.
        /// </summary>
        public static string GetPhysicalDriveName(string root)
        {
            var mount = File.ReadAllLines("/proc/mounts")
                .Select(l => l.Split(' '))
                .Where(f => f.Length > 2 && f[0].StartsWith("/dev/") && IsUnder(root, f[1].Replace("\\040", " ")))
                .OrderByDescending(f => f[1].Length)
                .FirstOrDefault();
            if (mount == null)
            {
                return string.Empty;
            }
            var name = Path.GetFileName(mount[0]);
            // A partition's sysfs folder sits inside the folder of its disk.
            var disk = Directory.Exists("/sys/block")
                ? Directory.GetDirectories("/sys/block").FirstOrDefault(d => Directory.Exists(Path.Combine(d, name)))
                : null;
            return "/dev/" + (disk != null ? Path.GetFileName(disk) : name);
        }

        /// <summary>
        /// Product id (model) the drive reports; empty when it reports none.
        /// </summary>
        public static string GetProductId(string drive)
        {
            var model = "/sys/block/" + Path.GetFileName(drive ?? string.Empty) + "/device/model";
            return File.Exists(model) ? File.ReadAllText(model).Trim() : string.Empty;
        }

        /// <summary>
        /// True when the drive is a rotating disk (seeks cost time).
        /// </summary>
        public static bool GetIncursSeekPenalty(string drive)
        {
            var rotational = "/sys/block/" + Path.GetFileName(drive ?? string.Empty) + "/queue/rotational";
            return File.Exists(rotational) && File.ReadAllText(rotational).Trim() == "1";
        }

        private static bool IsUnder(string path, string mountPoint)
        {
            path = path.TrimEnd('/') + "/";
            return path.StartsWith(mountPoint.TrimEnd('/') + "/");
        }
    }
}
