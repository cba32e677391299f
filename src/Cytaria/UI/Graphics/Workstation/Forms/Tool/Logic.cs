/*
 * Warns when a bin's folder is on a FAT, FAT16 or FAT32 drive, skipping paths with no drive and
 * drives that are not ready.
 */
namespace Cytaria.UI.Graphics.Workstation.Forms.Tool
{
    #region Using directives.
    using System;
    using System.IO;
    using static Third.Common.Logger;
    #endregion

    static class Logic
    {
        internal static void CheckBinFolderPath(Cytaria.Contents.Database.Bin bin)
        {
            // With no bin or a blank folder path there is no drive to inspect, so nothing is
            // checked.
            if (bin == null || String.IsNullOrWhiteSpace(bin.FolderPath))
            {
                return;
            }
            Logic.CheckBinFolderPath(bin.FolderPath);
        }

        internal static void CheckBinFolderPath(string path)
        {
            DriveInfo drive;
            try
            {
                drive = new DriveInfo(path);
            }
            catch (ArgumentException)
            {
                // A network share or relative path has no drive letter, so there is nothing to check.
                return;
            }
            // DriveFormat throws on a drive that is not ready, such as an empty card reader, so
            // the check stops here.
            if (!drive.IsReady)
            {
                return;
            }

            // The match ignores case, so "fat32" also warns.
            if (drive.DriveFormat.Equals("FAT", StringComparison.CurrentCultureIgnoreCase) ||
                drive.DriveFormat.Equals("FAT16", StringComparison.CurrentCultureIgnoreCase) ||
                drive.DriveFormat.Equals("FAT32", StringComparison.CurrentCultureIgnoreCase))
            {
                // This only logs a warning and does not stop the caller from using the folder.
                Process.Warn("The selected device ({0}) is formatted in {1} file system. T2 cannot create a captured clip correctly if its file size is larger than 4GB.", path, drive.DriveFormat);
            }
        }
    }
}
