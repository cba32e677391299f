using System;
using System.IO;
using System.Linq;

namespace Cytaria.Contents.Transfer
{
    /// <summary>
    /// The folders of XDCAM and XAVC cards.
    /// </summary>
    public static class XdcamUtils
    {
        /// <summary>
        /// The root folders under which an XAVC card keeps its clips (SxS cards: XDROOT, memory
        /// cards: M4ROOT); an import keeps this folder above the copied clip folders.
        /// </summary>
        public static readonly string[] XavcRootFolders = { "XDROOT", "M4ROOT" };

        /// <summary>The folder of an XDCAM disc (FAM) that holds the clips.</summary>
        private const string ClipFolderName = "Clip";

        /// <summary>
        /// The root folder of the XDCAM structure the path names: the folder itself, or the one
        /// above it when the path is its "Clip" folder.
        /// </summary>
        public static string GetRootFolder(string path)
        {
            string folder = path.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            if (string.Equals(Path.GetFileName(folder), ClipFolderName, StringComparison.OrdinalIgnoreCase))
            {
                return Path.GetDirectoryName(folder) ?? path;
            }
            return path;
        }

        /// <summary>The clip folder of an XDCAM drive.</summary>
        public static string GetClipFolder(string drive)
        {
            return Path.Combine(drive, ClipFolderName);
        }

        /// <summary>Whether the path lies on a drive holding an XDCAM disc (a "Clip" folder at its root).</summary>
        public static bool IsXdcamDrive(string path)
        {
            string root = Path.GetPathRoot(path);
            return !string.IsNullOrEmpty(root) && Directory.Exists(GetClipFolder(root));
        }

        /// <summary>The ready drives holding an XDCAM disc.</summary>
        public static string[] GetDrives()
        {
            return DriveInfo.GetDrives().Where(drive => drive.IsReady && IsXdcamDrive(drive.RootDirectory.FullName))
                            .Select(drive => drive.RootDirectory.FullName).ToArray();
        }
    }
}
