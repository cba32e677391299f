using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cytaria.Contents.Database;
using Third.Config;

namespace Cytaria.Contents
{
    /// <summary>
    /// Unique names of bins, materials (clips and playlists) in a bin, events in a playlist and
    /// media files in a folder. A name is unique when no live one and no reserved one has it,
    /// whatever the case of its letters; a taken name gets the first free number: "name(1)",
    /// "name(2)" for bins, materials and events, and "file.ext.~1~", "file.ext.~2~" for files. A
    /// name handed out stays reserved while its scope lives (or, for MaterialName, until
    /// RemoveReservedMaterialName), so two jobs running at once cannot take the same name.
    /// </summary>
    public static class Naming
    {
        /// <summary>
        /// Characters a name must not hold: it becomes a file name.
        /// </summary>
        private static readonly char[] InhibitChars = Path.GetInvalidFileNameChars()
            .Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).Distinct().ToArray();

        private const char SafeChar = '_';

        private static readonly object SyncObject = new object();
        private static readonly Dictionary<string, HashSet<string>> Reserved = new Dictionary<string, HashSet<string>>();

        public static bool CheckContainInhibitChar(string name)
        {
            return name != null && name.IndexOfAny(InhibitChars) >= 0;
        }

        public static string GetSafeFileName(string name)
        {
            if (name == null)
            {
                return null;
            }
            var chars = name.ToCharArray();
            for (var i = 0; i < chars.Length; ++i)
            {
                if (Array.IndexOf(InhibitChars, chars[i]) >= 0)
                {
                    chars[i] = SafeChar;
                }
            }
            return new string(chars);
        }

        /// <summary>
        /// A naming rule is a date and time format (General/NewClipName and the recorders'
        /// rules): it is valid when it formats to a name with no inhibited character.
        /// </summary>
        public static bool IsValidNamingRule(string rule)
        {
            try
            {
                var name = System.DateTime.Now.ToString(rule);
                return !string.IsNullOrWhiteSpace(name) && !CheckContainInhibitChar(name);
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// A unique material name in the bin, reserved until RemoveReservedMaterialName.
        /// </summary>
        internal static string MaterialName(string name, int binID)
        {
            lock (SyncObject)
            {
                var unique = Unique(name, MaterialNames(binID), MaterialKey(binID));
                Reserve(MaterialKey(binID), unique);
                return unique;
            }
        }

        internal static void RemoveReservedMaterialName(int binID, string name)
        {
            Release(MaterialKey(binID), name);
        }

        internal static void RemoveReservedFileName(string folderPath, string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }
            var path = string.IsNullOrEmpty(folderPath) ? filePath : System.IO.Path.Combine(folderPath, filePath);
            Release(FileKey(System.IO.Path.GetDirectoryName(path)), System.IO.Path.GetFileName(path));
        }

        private static string MaterialKey(int binID)
        {
            return "material:" + binID;
        }

        private static string EventKey(int playlistID)
        {
            return "event:" + playlistID;
        }

        private static string BinKey(bool isTemporary)
        {
            return isTemporary ? "temporary-bin:" : "bin:";
        }

        private static string FileKey(string folderPath)
        {
            return "file:" + System.IO.Path.GetFullPath(string.IsNullOrEmpty(folderPath) ? "." : folderPath).TrimEnd(System.IO.Path.DirectorySeparatorChar).ToLowerInvariant();
        }

        private static IEnumerable<string> MaterialNames(int binID)
        {
            return Query.GetMaterialNameList(binID) ?? Enumerable.Empty<string>();
        }

        /// <summary>
        /// A name made from a naming rule (a date and time format) for a new material.
        /// </summary>
        private static string NewName(string rule)
        {
            string name;
            try
            {
                name = System.DateTime.Now.ToString(rule);
            }
            catch (FormatException)
            {
                name = System.DateTime.Now.ToString("yyyyMMddHHmmss");
            }
            return GetSafeFileName(name);
        }

        private static string Unique(string name, IEnumerable<string> taken, string key)
        {
            var names = new HashSet<string>(taken.Where(obj => obj != null), StringComparer.OrdinalIgnoreCase);
            HashSet<string> reserved;
            if (Reserved.TryGetValue(key, out reserved))
            {
                names.UnionWith(reserved);
            }
            if (!names.Contains(name))
            {
                return name;
            }
            for (var i = 1; ; ++i)
            {
                var candidate = string.Format("{0}({1})", name, i);
                if (!names.Contains(candidate))
                {
                    return candidate;
                }
            }
        }

        private static void Reserve(string key, string name)
        {
            HashSet<string> reserved;
            if (!Reserved.TryGetValue(key, out reserved))
            {
                Reserved[key] = reserved = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            }
            reserved.Add(name);
        }

        private static void Release(string key, string name)
        {
            if (name == null)
            {
                return;
            }
            lock (SyncObject)
            {
                HashSet<string> reserved;
                if (Reserved.TryGetValue(key, out reserved))
                {
                    reserved.Remove(name);
                }
            }
        }

        /// <summary>
        /// A name reserved while the scope lives.
        /// </summary>
        public abstract class Scope : IDisposable
        {
            private string _key;

            public string Name { get; private set; }

            protected void Take(string key, string name)
            {
                _key = key;
                Name = name;
                Reserve(key, name);
            }

            public void Dispose()
            {
                if (_key != null)
                {
                    Release(_key, Name);
                    _key = null;
                }
            }
        }

        /// <summary>
        /// A unique material name in a bin. With force the name is taken as it is (it was
        /// reserved before, by MaterialName).
        /// </summary>
        public class Material : Scope
        {
            public Material(string name, int binID)
                : this(name, binID, false)
            {
            }

            public Material(string name, int binID, bool force)
            {
                lock (SyncObject)
                {
                    Take(MaterialKey(binID), force ? name : Unique(name, MaterialNames(binID), MaterialKey(binID)));
                }
            }

            /// <summary>
            /// A new name made from the rule General/NewClipName.
            /// </summary>
            public Material(Cytaria.Contents.Database.Bin binHelper)
                : this(NewName(General.NewClipName.Value), binHelper.BinID)
            {
            }
        }

        /// <summary>
        /// A unique event name in a playlist.
        /// </summary>
        public class Event : Scope
        {
            public Event(string name, int playlistID)
            {
                lock (SyncObject)
                {
                    Take(EventKey(playlistID), Unique(name, Query.GetEventNameList(playlistID) ?? Enumerable.Empty<string>(), EventKey(playlistID)));
                }
            }
        }

        /// <summary>
        /// A unique bin name (among the bins of the database, or among the temporary bins).
        /// </summary>
        public class Bin : Scope
        {
            public Bin(string name)
                : this(name, false)
            {
            }

            public Bin(string name, bool isTemporary)
            {
                if (string.IsNullOrEmpty(name))
                {
                    name = NewName(General.NewBinName.Value);
                }
                var taken = isTemporary
                    ? Query.GetTemporaryBinListAll().Where(obj => obj != null).Select(obj => obj.FolderName)
                    : Query.GetBinFolderNameList();
                lock (SyncObject)
                {
                    Take(BinKey(isTemporary), Unique(name, taken.ToList(), BinKey(isTemporary)));
                }
            }
        }

        /// <summary>
        /// A path of a new media file that no file, folder or running job has: the file name in
        /// the folder, numbered "name.ext.~N~" when it is taken.
        /// </summary>
        public class File : Scope
        {
            /// <summary>
            /// The path itself, made unique in its folder.
            /// </summary>
            public File(string path)
                : this(System.IO.Path.GetFileName(path), System.IO.Path.GetDirectoryName(path))
            {
            }

            /// <summary>
            /// The file name of fileName (a name or a path) in the folder.
            /// </summary>
            public File(string fileName, string folderPath)
            {
                var name = System.IO.Path.GetFileName(fileName);
                var key = FileKey(folderPath);
                lock (SyncObject)
                {
                    HashSet<string> reserved;
                    Reserved.TryGetValue(key, out reserved);
                    var unique = name;
                    for (var i = 1; IsTaken(folderPath, unique, reserved); ++i)
                    {
                        unique = string.Format("{0}.~{1}~", name, i);
                    }
                    Take(key, unique);
                }
                Path = System.IO.Path.Combine(folderPath ?? string.Empty, Name);
            }

            /// <summary>
            /// The file name in the media folder of the bin (a temporary bin keeps its files in its
            /// own folder).
            /// </summary>
            public File(string fileName, Cytaria.Contents.Database.Bin binHelper)
                : this(fileName, binHelper.IsTemporary && !string.IsNullOrEmpty(binHelper.FolderPath) ? binHelper.FolderPath : Static.Folder.Media.Value)
            {
            }

            public string Path { get; }

            private static bool IsTaken(string folderPath, string name, HashSet<string> reserved)
            {
                var path = System.IO.Path.Combine(folderPath ?? string.Empty, name);
                return (reserved != null && reserved.Contains(name)) || System.IO.File.Exists(path) || Directory.Exists(path);
            }
        }
    }
}
