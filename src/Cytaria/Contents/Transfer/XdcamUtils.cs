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

        /// <summary>The XDCAM recording formats the export screens tell apart.</summary>
        public enum XdcamType { Unknown, HD422, HD50, SD50, EX35, EX }

        /// <summary>
        /// The XDCAM format of a clip: EX for an XDCAM EX clip; for an XDCAM clip SD50 (IMX) below
        /// 720 lines, else HD422 when its video codec is 4:2:2 and HD50 otherwise; Unknown for
        /// any other clip.
        /// </summary>
        public static XdcamType GetXdcamType(Cytaria.Contents.Database.Clip clip)
        {
            var media = clip?.Media;
            if (media == null)
                return XdcamType.Unknown;
            if (media.MediaType == Cytaria.Contents.Database.MediaType.XdcamEx)
                return XdcamType.EX;
            if (media.MediaType != Cytaria.Contents.Database.MediaType.Xdcam && !media.Feature.HasFlag(FeatureType.Xdcam))
                return XdcamType.Unknown;
            var info = media.Info;
            if (info == null)
                return XdcamType.Unknown;
            if (info.VideoHeight < 720)
                return XdcamType.SD50;
            return (info.VideoCodec ?? string.Empty).IndexOf("422", StringComparison.Ordinal) >= 0 ? XdcamType.HD422 : XdcamType.HD50;
        }

        /// <summary>The ready drives holding an XDCAM disc.</summary>
        public static string[] GetDrives()
        {
            return DriveInfo.GetDrives().Where(drive => drive.IsReady && IsXdcamDrive(drive.RootDirectory.FullName))
                            .Select(drive => drive.RootDirectory.FullName).ToArray();
        }
    }
}
