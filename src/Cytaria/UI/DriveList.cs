/*
 * Sorts the machine's drives into groups by drive letter and state. Drives whose first letter
 * appears in sysDrives count as system drives. Reading SystemDrives may add the letter of a
 * recovery drive to sysDrives, and that changes what every later list returns. ImportableDrives
 * tests each drive's readiness on a worker so that a slow drive cannot hold the caller beyond a
 * per-drive time limit. ExportableDrives, RemovableDrives and SnfsDrives each filter further using
 * the drive attributes, DevCon and the file system name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text.RegularExpressions;

using DevConLib;

namespace Cytaria.UI
{
    public static class DriveList
    {
        /// <summary>
        /// Compared against the first character of a drive's name. Each read of SystemDrives that
        /// finds a recovery drive appends its letter again, which is harmless for Contains.
        /// </summary>
        static string sysDrives = "CDV";

        public static List<DriveInfo> SystemDrives
        {
            get
            {
                try
                {
                    // A recovery drive is found by the "RECOVERY" label or by any .GHO file in its
                    // root. Errors such as an unreadable root are ignored, and the list is then
                    // built from sysDrives alone.
                    var hddRecovery = ImportableDrives.Find(di =>
                        di.VolumeLabel == "RECOVERY" || new DirectoryInfo(di.Name).GetFiles("*.GHO").Length != 0
                    );
                    if (hddRecovery != null)
                    {
                        sysDrives += hddRecovery.Name[0];
                    }
                }
                catch { }
                // For example, with sysDrives equal to "CDVE", this returns whichever of C:, D:,
                // V: and E: exist.
                return DriveInfo.GetDrives().Where(di => sysDrives.Contains(di.Name[0])).ToList();
            }
        }

        public static List<DriveInfo> ImportableDrives
        {
            get
            {
                DriveInfo[] drives = DriveInfo.GetDrives();
                List<DriveInfo> diList = new List<DriveInfo>();
                List<IAsyncResult> resultList = new List<IAsyncResult>();

                // IsReady can block on a slow or empty drive, so each drive is checked on a worker
                // through BeginInvoke.
                Action<DriveInfo> AsyncProcess = di =>
                {
                    if (!sysDrives.Contains(di.Name[0]) && di.IsReady)
                    {
                        // Workers add to the list at the same time, so every add holds the lock.
                        lock (diList)
                        {
                            diList.Add(di);
                        }
                    }
                };

                foreach (DriveInfo di in drives)
                {
                    resultList.Add(AsyncProcess.BeginInvoke(di, null, null));
                }
                foreach (IAsyncResult ir in resultList)
                {
                    // Waits up to 2500 ms for each drive in turn and stops at the first timeout.
                    // Any drive that is still pending, or becomes ready later, is left out.
                    if (!ir.AsyncWaitHandle.WaitOne(2500))
                    {
                        break;
                    }
                }

                lock (diList)
                {
                    // Returns a copy taken under the lock, so late workers cannot change the list
                    // the caller holds.
                    return new List<DriveInfo>(diList);
                }
            }
        }

        public static List<DriveInfo> ExportableDrives
        {
            // A drive counts as exportable when its root directory lacks the ReadOnly attribute. A
            // drive whose attributes cannot be read throws out of this property.
            get { return ImportableDrives.Where(
                di => (File.GetAttributes(di.Name) & FileAttributes.ReadOnly) == 0
            ).ToList(); }
        }

        public static List<DriveInfo> RemovableDrives
        {
            get
            {
                return DriveInfo.GetDrives()
                    .Where(di => !(sysDrives.Contains(di.Name[0])))
                    .Where(di => IsRemovable(di))
                    .ToList();
            }
        }

        public static List<DriveInfo> SnfsDrives
        {
            get
            {
                return DriveInfo.GetDrives()
                    .Where(di => IsSNFS(di))
                    .ToList();
            }
        }

        /// <summary>
        /// Network and SNFS drives are excluded before DevCon is asked about the drive letter, for
        /// example "E".
        /// </summary>
        public static bool IsRemovable(this DriveInfo di)
        {
            if (di.DriveType == DriveType.Network) return false;
            if (IsSNFS(di)) return false;

            // Identify USB Drive
            return new DevCon().IsRemovableVolume(di.Name[0].ToString());
        }

        public static bool IsSNFS(this DriveInfo di)
        {
            if (di.DriveType == DriveType.Network) return false;
            if (!di.IsReady) return false;
            // The whole format name must match, case-sensitively: "SNFS", "cvfs", "default", or
            // anything beginning with "gvfs". IsReady is checked first because DriveFormat throws
            // on a drive that is not ready.
            return Regex.IsMatch(di.DriveFormat, "^(SNFS|cvfs|default|gvfs.*)$");
        }
    } // class
} // namespace
