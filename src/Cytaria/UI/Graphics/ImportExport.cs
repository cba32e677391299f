using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Third.Common.Application;

namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// File-side helpers of the import and export screens (workstation and front panel): the
    /// drives the folder browsers leave out, and still-image sequences (files named base + frame
    /// number, e.g. shot_0001.tga .. shot_0240.tga, imported as one clip named "shot").
    /// </summary>
    public static class ImportExport
    {
        /// <summary>
        /// Extensions of the still images the importer reads.
        /// </summary>
        public static readonly string[] StillImageExtensions = { ".bmp", ".jpg", ".jpeg", ".png", ".tif", ".tiff", ".gif", ".tga", ".dpx" };

        // base name, then the frame number at the end of the name (before the extension).
        private static readonly Regex SequencePattern = new Regex(@"^(?<base>.*?)(?<num>\d+)$", RegexOptions.Compiled);

        /// <summary>
        /// The drives a folder browser hides, joined by <paramref name="separator"/> (e.g.
        /// "C:\;D:\;V:\"): the system drives (DriveList.SystemDrives). For a browser that picks a
        /// place to write (<paramref name="isImport"/> false) the optical drives are hidden too.
        /// </summary>
        public static string GetIgnoreDrives(string separator, bool isImport)
        {
            var names = new List<string>();
            try
            {
                names.AddRange(DriveList.SystemDrives.Select(d => d.Name));
            }
            catch
            {
                // Drive enumeration can fail on a drive going away; the browser then hides nothing.
            }
            if (!isImport)
            {
                try
                {
                    foreach (var di in DriveInfo.GetDrives())
                    {
                        if (di.IsReady && di.DriveType == DriveType.CDRom)
                            names.Add(di.Name);
                    }
                }
                catch
                {
                }
            }
            return string.Join(separator ?? ";", names.Distinct(StringComparer.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Whether the file is a still image the importer takes (by its extension).
        /// </summary>
        public static bool IsSupportStillImage(string path)
        {
            if (string.IsNullOrEmpty(path))
                return false;
            var ext = Path.GetExtension(path);
            return StillImageExtensions.Any(e => string.Equals(e, ext, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The clip name of the sequence a numbered still image belongs to: its name without the
        /// frame number and without a trailing "_", "-", "." or space ("shot_0001.tga" gives "shot").
        /// An image without a number gives its own name; a path that is no still image gives "".
        /// </summary>
        public static string GetSequenceClipName(string path)
        {
            if (!IsSupportStillImage(path))
                return string.Empty;
            var name = Path.GetFileNameWithoutExtension(path);
            var m = SequencePattern.Match(name);
            if (!m.Success)
                return name;
            var baseName = m.Groups["base"].Value.TrimEnd('_', '-', '.', ' ');
            return baseName.Length > 0 ? baseName : name;
        }

        /// <summary>
        /// All files of the sequence <paramref name="path"/> belongs to, in frame order: same
        /// folder, same base name, same extension, same number width. Null when the path is no
        /// numbered still image or its folder cannot be read.
        /// </summary>
        public static List<string> GetStillImageSequenceList(string path)
        {
            if (!IsSupportStillImage(path))
                return null;
            var name = Path.GetFileNameWithoutExtension(path);
            var m = SequencePattern.Match(name);
            if (!m.Success)
                return null;
            var baseName = m.Groups["base"].Value;
            var width = m.Groups["num"].Value.Length;
            var ext = Path.GetExtension(path);
            var dir = Path.GetDirectoryName(path);
            if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir))
                return null;
            try
            {
                var list = new List<KeyValuePair<long, string>>();
                foreach (var file in Directory.GetFiles(dir))
                {
                    if (!string.Equals(Path.GetExtension(file), ext, StringComparison.OrdinalIgnoreCase))
                        continue;
                    var fm = SequencePattern.Match(Path.GetFileNameWithoutExtension(file));
                    if (!fm.Success || fm.Groups["base"].Value != baseName || fm.Groups["num"].Value.Length != width)
                        continue;
                    if (long.TryParse(fm.Groups["num"].Value, out var n))
                        list.Add(new KeyValuePair<long, string>(n, file));
                }
                return list.OrderBy(p => p.Key).Select(p => p.Value).ToList();
            }
            catch (IOException)
            {
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
        }
    }
}
