// Stand-in for DevConLib.dll (the device-control library over Windows SetupAPI that the programs
// ship beside them). This machine has no Windows devices: a volume counts as removable when the
// block device that holds it says so (/sys/block/<disk>/removable).
using System.IO;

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
    }
}
