/*
 * Sorts drives into groups by whether their first letter is in sysDrives, whether they are ready,
 * read-only, removable, or on a SNFS-style file system. ImportableDrives checks readiness in
 * parallel with a time limit. ExportableDrives and SystemDrives start from its result.
 * SystemDrives may add a recovery drive's letter to the shared sysDrives string, and this changes
 * what the other lists exclude after that.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DevConLib;
using Cytaria.Log;

namespace Third.Common.Application
{
    public static class DriveList
    {
        public static List<DriveInfo> SystemDrives
        {
            get
            {
                try
                {
                    // A drive counts as recovery if its label is "RECOVERY" or its root holds .GHO
                    // files; probe exceptions are ignored so the list is still returned.
                    var recoveryDrive = ImportableDrives.Find(
                        di => ((di.VolumeLabel == "RECOVERY") || (new DirectoryInfo(di.Name).GetFiles("*.GHO").Length != 0))
                    );
                    // Adds the drive letter to the static sysDrives string, which every other
                    // property in this class reads.
                    if (recoveryDrive != null) sysDrives += recoveryDrive.Name[0];
                }
                catch { }
                var sysDriveList = DriveInfo.GetDrives()
                                   .Where(di => di.IsReady && sysDrives.Contains(di.Name[0])).ToList();
                return sysDriveList;
            }
        }

        /// <summary>
        /// Drive letters treated as system drives, compared with the first character of
        /// DriveInfo.Name.
        /// </summary>
        private static string sysDrives = "CDV";

        public static List<DriveInfo> ImportableDrives
        {
            get
            {
                var drives = DriveInfo.GetDrives();
                var diList = new List<DriveInfo>();
                var waitHandles = new List<IAsyncResult>();
                // IsReady can block on slow media, so each check runs asynchronously through
                // BeginInvoke, and every result is added under a lock on diList.
                var action = new Action<DriveInfo>(
                    di =>
                    {
                        if (!sysDrives.Contains(di.Name[0]) && di.IsReady) lock (diList) { diList.Add(di); }
                    }
                );
                // execute in parallel
                foreach (var di in drives) waitHandles.Add(action.BeginInvoke(di, null, null)); 

                // timeout inhibition at 2.5 sec
                foreach (var waitHandle in waitHandles) if (!waitHandle.AsyncWaitHandle.WaitOne(2500)) break; 
                // Each handle is waited on for up to 2500 ms and waiting stops at the first
                // timeout. Late callbacks may still add drives, so a copy is returned under the
                // lock.
                lock (diList) { return new List<DriveInfo>(diList); }
            }
        }

        public static List<DriveInfo> ExportableDrives
        {
            get
            {
                // Leaves out drives whose root directory has the ReadOnly attribute.
                return ImportableDrives.Where(di => (File.GetAttributes(di.Name) & FileAttributes.ReadOnly) == 0).ToList();
            }
        }

        public static List<DriveInfo> RemovableDrives
        {
            get
            {
                return DriveInfo.GetDrives()
                    .Where(di => !sysDrives.Contains(di.Name[0]))
                    .Where(di => IsRemovable(di)).ToList();
            }
        }

        public static List<DriveInfo> SnfsDrives
        {
            get
            {
                return DriveInfo.GetDrives()
                    .Where(di => IsSNFS(di)).ToList();
            }
        }

        public static bool IsRemovable(this DriveInfo di)
        {
            // httpの文字列解析(.Name[0]はドライブレター文字想定)回避
            if (di.DriveType == DriveType.Network) return false;

            // SNFS(=TwFS)は除外
            if (di.IsSNFS()) return false;

            // DevCon is asked about the volume by its drive letter alone.
            DevCon devCon = new DevCon();
            return devCon.IsRemovableVolume(di.Name[0].ToString());
        }

        public static bool IsSNFS(this DriveInfo di)
        {
            // httpの文字列解析(Readyチェックは TwFS チェック未満の項目)回避
            if (di.DriveType == DriveType.Network || (di.IsReady == false)) return false;

            // Matches the format names SNFS, cvfs and default exactly, plus any format that starts
            // with gvfs.
            return Regex.IsMatch(di.DriveFormat, @"^(SNFS|cvfs|default|gvfs.*)$");
        }
    }
}
