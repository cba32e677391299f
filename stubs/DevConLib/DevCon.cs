// Stand-in for DevConLib.dll (the device-control library over Windows SetupAPI that the programs
// ship beside them). This machine has no Windows devices: a volume counts as removable when the
// block device that holds it says so (/sys/block/<disk>/removable); ejecting unmounts the volume
// (umount) and ejects the disk (eject), and fails with a negative result on a fixed disk.
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace DevConLib
{
    public class DevCon
    {
        /// <summary>
        /// True when the volume at <paramref name="volume"/> sits on a removable disk.
        /// </summary>
        public bool IsRemovableVolume(string volume)
        {
            var drive = Third.Common.Win32.GetPhysicalDriveName(volume);
            var removable = "/sys/block/" + Path.GetFileName(drive) + "/removable";
            return drive.Length > 0 && File.Exists(removable) && File.ReadAllText(removable).Trim() == "1";
        }

        /// <summary>
        /// Unmounts the removable volume at <paramref name="volume"/>: 0 when done, negative when not.
        /// </summary>
        public int EjectVolume(string volume)
        {
            if (!IsRemovableVolume(volume))
            {
                return -1;
            }
            var path = volume.TrimEnd('/') + "/";
            var mountPoint = File.ReadAllLines("/proc/mounts")
                .Select(l => l.Split(' '))
                .Where(f => f.Length > 2 && f[0].StartsWith("/dev/"))
                .Select(f => f[1].Replace("\\040", " "))
                .Where(m => path.StartsWith(m.TrimEnd('/') + "/"))
                .OrderByDescending(m => m.Length)
                .First();
            return Run("umount", mountPoint);
        }

        /// <summary>
        /// Ejects the removable disk that holds <paramref name="volume"/>: 0 when done, negative when not.
        /// </summary>
        public int EjectDevice(string volume)
        {
            return IsRemovableVolume(volume) ? Run("eject", Third.Common.Win32.GetPhysicalDriveName(volume)) : -1;
        }

        private static int Run(string command, string argument)
        {
            try
            {
                using (var process = Process.Start(new ProcessStartInfo(command, "\"" + argument + "\"") { UseShellExecute = false }))
                {
                    process.WaitForExit();
                    return process.ExitCode == 0 ? 0 : -process.ExitCode;
                }
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return -1;
            }
        }
    }
}
