/*
 * Static helpers for the content layer. Profile parsers turn text such as "1920x1080 59.94i" into
 * VideoProfile or AudioProfile objects. File-system routines clear read-only flags and delete,
 * create or prune folders. Path helpers normalize separators to backslashes, and classifiers map a
 * path or a material to PathType or MaterialType flags. Deletion runs through ForceDeleteSubr,
 * which refuses drive roots and configured storage folders and then calls DeleteDirectory; that in
 * turn calls RemoveReadonlyAttribute before the recursive delete. Many helpers catch their
 * exceptions, log them through Log.PD and Log.PM, and return false, null or an empty string
 * instead of throwing.
 */
namespace Cytaria.Contents.Tools
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
	using System.Net.Sockets;
    using System.Security.Cryptography;
    using System.Text.RegularExpressions;
    using System.Transactions;

    using Cytaria.Log;
	using Cytaria.Contents.Common;
    using Cytaria.Contents.Database;
	using Cytaria.Contents.Transfer;
	using Cytaria.Config;
	using Fraction = Third.Common.Fraction;

    public partial class Utils : Global
    {
        /// <summary>
        /// Mutable two-value holder. Both items can be set after construction, so one instance can
        /// be filled step by step.
        /// </summary>
        internal class Pair<T1, T2>
        {
            internal Pair()
            {
            }

            internal Pair(T1 item1, T2 item2)
            {
                Item1 = item1;
                Item2 = item2;
            }


            internal T1 Item1 { get; set; }

            internal T2 Item2 { get; set; }
        }

        /// <summary>
        /// Serializable three-value record. Under XmlSerializer it writes an "item" element whose
        /// children are fullpath, path and checksum, in that order.
        /// </summary>
        [System.Xml.Serialization.XmlRoot("item")]
        [System.Serializable]
        public class Tuple<T1, T2, T3> : IEquatable<Tuple<T1, T2, T3>>
        {
            public Tuple()
            {

            }

            public Tuple(T1 item1, T2 item2, T3 item3)
            {
                this.Item1 = item1;
                this.Item2 = item2;
                this.Item3 = item3;
            }

            [System.Xml.Serialization.XmlElement("fullpath")]
            public T1 Item1 { get; set; }

            [System.Xml.Serialization.XmlElement("path")]
            public T2 Item2 { get; set; }

            [System.Xml.Serialization.XmlElement("checksum")]
            public T3 Item3 { get; set; }

            /// <summary>
            /// Only Item1's text is returned, so two tuples that differ in path or checksum print
            /// the same.
            /// </summary>
            public override string ToString()
            {
                return Item1.ToString();
            }

            /// <summary>
            /// Two nulls, or the same instance, compare equal through the reference check. A null
            /// left side with a non-null right side gives false. Every other case goes to Equals,
            /// which returns false for a null right side.
            /// </summary>
            public static bool operator ==(Tuple<T1, T2, T3> tuple1, Tuple<T1, T2, T3> tuple2)
            {
                if (object.ReferenceEquals(tuple1, tuple2)) { return true; }
                if (object.ReferenceEquals(null, tuple1)) { return false; }

                return tuple1.Equals(tuple2);
            }

            /// <summary>
            /// Mirror of operator ==, so for any pair a != b is exactly !(a == b).
            /// </summary>
            public static bool operator !=(Tuple<T1, T2, T3> tuple1, Tuple<T1, T2, T3> tuple2)
            {
                if (object.ReferenceEquals(tuple1, tuple2)) { return false; }
                if (object.ReferenceEquals(null, tuple1)) { return true; }

                return !tuple1.Equals(tuple2);
            }

            public bool Equals(Tuple<T1, T2, T3> tuple)
            {
                if (object.ReferenceEquals(null, tuple)) { return false; }
                if (object.ReferenceEquals(this, tuple)) { return true; }

                // object.Equals compares each item by value, and two null items count as equal.
                return object.Equals(tuple.Item1, this.Item1)
                    && object.Equals(tuple.Item2, this.Item2)
                    && object.Equals(tuple.Item3, this.Item3);
            }

            public override int GetHashCode()
            {
                // unchecked lets the multiply wrap on overflow instead of throwing under a checked
                // build. Each step multiplies the running value by 397 and XORs in the next item's
                // hash, so the order of the items changes the result.
                unchecked
                {
                    var result = Item1.GetHashCode();
                    result = (result * 397) ^ Item2.GetHashCode();
                    result = (result * 397) ^ Item3.GetHashCode();

                    return result;
                }
            }

            public override bool Equals(object obj)
            {
                if (object.ReferenceEquals(null, obj)) { return false; }
                if (object.ReferenceEquals(this, obj)) { return true; }
                // The runtime type must match exactly, so an instance of a derived class never
                // equals a plain Tuple, even when all three items match.
                if (obj.GetType() != typeof(Tuple<T1, T2, T3>)) { return false; }

                return Equals((Tuple<T1, T2, T3>)obj);
            }
        }

        /// <summary>
        /// Video format description, filled by ParseProfile or set directly.
        /// </summary>
        public class VideoProfile
        {
            public int Bitrate { get; set; }
            public Fraction DisplayAspect { get; set; }
            public InterlaceType FieldOrder { get; set; }
            public Fraction FrameRate { get; set; }
            public int VideoHeight { get; set; }
            public int VideoWidth { get; set; }
            public AspectConversionType AspectConversionMethod { get; set; }

            /// <summary>
            /// Matching is exact and case-sensitive. "bars", an empty string or any unknown word
            /// all give Nop, and Stretch is never chosen from a string.
            /// </summary>
            public void SetAspectConversionMethod(string method)
            {
                if (method == "Bars")
                {
                    AspectConversionMethod = AspectConversionType.Bars;
                }
                else if (method == "Crop")
                {
                    AspectConversionMethod = AspectConversionType.Crop;
                }
                else
                {
                    AspectConversionMethod = AspectConversionType.Nop;
                }
            }

            /// <summary>
            /// Classifies by exact pixel dimensions only, with no tolerance. For example, 1440x1080
            /// and 960x720 are HD, 720x486 is SD, 1280x1024 is PC, and 1920x1200 is UNKNOWN.
            /// </summary>
            internal MediaDefinitionType MediaDefinition
            {
                get
                {
                    int w = this.VideoWidth;
                    int h = this.VideoHeight;

                    // Width 720 with 486, 480 or 576 lines is SD.
                    if (w == 720 && (h == 486 || h == 480 || h == 576))
                    {
                        return MediaDefinitionType.SD;
                    }
                    else if (((w == 1920 || w == 1440 || w == 1280) && h == 1080)
                            || ((w == 1280 || w == 960) && h == 720))
                    {
                        return MediaDefinitionType.HD;
                    }
                    else if ((w == 640 && h == 480)
                            || (w == 800 && h == 600)
                            || (w == 1024 && h == 768)
                            || (w == 1280 && h == 1024))
                    {
                        return MediaDefinitionType.PC;
                    }
                    else
                    {
                        return MediaDefinitionType.UNKNOWN;
                    }
                }
            }
        }

        public class AudioProfile
        {
            public int BitsPerSample { get; set; }

            public int Channels { get; set; }

            public int SamplesPerSecond { get; set; }
        }

        /// <summary>
        /// Read-only flags across the whole tree are cleared first, because a recursive
        /// Directory.Delete stops at read-only files. Any failure is logged and swallowed, so the
        /// caller gets no signal that the folder is still there.
        /// </summary>
        public static void DeleteDirectory(string dir)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(dir);
                RemoveReadonlyAttribute(di);
                Directory.Delete(dir, true);
            }
            catch (Exception e)
            {
                Log.PD.Debug(e);
                Log.PM.Info("DeleteDirectory is failed {0}", dir);
            }
        }

        /// <summary>
        /// Empties a folder but keeps the folder itself.
        /// </summary>
        public static void DeleteDirectoryContents(string dir)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(dir);
                RemoveReadonlyAttribute(di);

                foreach (string d in Directory.GetFileSystemEntries(dir))
                {
                    // Files go through ForceDelete, so its guard against drive roots and
                    // configured folders applies to them. Subfolders go straight to
                    // DeleteDirectory.
                    if (File.Exists(d)) { ForceDelete(d); }
                    else if (Directory.Exists(d)) { Utils.DeleteDirectory(d); }
                }
            }
            catch (Exception e)
            {
                Log.PD.Debug(e);
                Log.PM.Info("DeleteDirectoryContents is failed {0}", dir);
            }
        }

        public static bool ForceDelete(string path)
        {
            return ForceDeleteSubr(path, false);
        }

        public static bool ForceDeleteSilent(string path)
        {
            return ForceDeleteSubr(path, true);
        }

        /// <summary>
        /// Returns the MD5 of the file's bytes as 32 lowercase hex digits with no separators; for
        /// example, bytes AB 01 become "AB-01" and then "ab01". FileShare.Read lets other readers
        /// keep the file open. A missing file throws, because nothing here catches.
        /// </summary>
        public static string Md5Sum(string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                MD5 md5 = MD5.Create();
                byte[] hash = md5.ComputeHash(fs);
                return BitConverter.ToString(hash).ToLower().Replace("-", String.Empty);
            }
        }

        /// <summary>
        /// Creates each missing level of a path in turn. It returns false for an empty path, when a
        /// level exists as a file, or when a create fails, and true when every level exists at the
        /// end.
        /// </summary>
        public static bool MkDir(string path)
        {
            if (string.IsNullOrEmpty(path)) { return false; }

            path = Utils.UnifiedPathSeparator(path);

            // For example, "C:/a/b" becomes "C:\a\b" and splits into "C:", "a", "b". The loop then
            // builds "C:\", "C:\a" and "C:\a\b".
            string[] paths = path.Split('\\');
            string p = string.Empty;
            foreach (string d in paths)
            {
                // A drive segment gets a trailing backslash; without it, combining "C:" with "a"
                // would give the drive-relative "C:a".
                p = Path.Combine(p, d.EndsWith(":") ? d + "\\" : d);
                if (Directory.Exists(p)) { continue; }
                if (File.Exists(p)) { return false; }
                try
                {
                    Directory.CreateDirectory(p);
                }
                catch (Exception e)
                {
                    Log.PD.Debug(e);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Expects exactly "&lt;bits&gt;bit&lt;channels&gt;ch", with lowercase units. For example,
        /// "16bit2ch" gives BitsPerSample 16 and Channels 2. SamplesPerSecond is always 0, because
        /// the string carries no sample rate.
        /// </summary>
        public static Utils.AudioProfile ParseAudioProfile(string profile)
        {
            if (string.IsNullOrEmpty(profile))
            {
                Log.PM.Info("empty profile string");
                return null;
            }

            Regex rx = new Regex(@"^(\d+)bit(\d+)ch$");
            Match match = rx.Match(profile);
            if (!match.Success)
            {
                Log.PM.Error("invalid profile string ({0})", profile);
                return null;
            }

            int channels = 0;
            int samplesPerSecond = 0;
            int bitsPerSample = 0;

            if (match.Groups[1].Success && match.Groups[2].Success)
            {
                // A number too large for int makes TryParse leave the field at 0 rather than fail
                // the parse.
                int.TryParse(match.Groups[1].Value, out bitsPerSample);
                int.TryParse(match.Groups[2].Value, out channels);
            }

            return new AudioProfile()
            {
                Channels = channels,
                SamplesPerSecond = samplesPerSecond,
                BitsPerSample = bitsPerSample,
            };
        }

        /// <summary>
        /// Accepts three anchored forms: "WxH", "WxH RATE SCAN", and "WxH RATE SCAN N:D Bars|Crop".
        /// SCAN is i, p or PsF. It returns null for empty or unmatched text and for an unlisted
        /// rate.
        /// </summary>
        public static VideoProfile ParseProfile(string profile)
        {
            if (string.IsNullOrEmpty(profile))
            {
                Log.PM.Info("empty profile string");
                return null;
            }

            // Group 1 wraps the whole alternation. Groups 2-5 belong to the rate-and-scan form,
            // 6-7 to the size-only form, and 8-14 to the form with display aspect and conversion.
            Regex rx = new Regex(@"(^(\d+)x(\d+) ([\d\.]+)([ip]|PsF)$|^(\d+)x(\d+)$|^(\d+)x(\d+) ([\d\.]+)([ip]|PsF) (\d+):(\d+) (Bars|Crop)$)");
            Match match = rx.Match(profile);
            if (!match.Success)
            {
                Log.PM.Error("invalid profile string ({0})", profile);
                return null;
            }

            int width, height;
            int numerator = 0;
            int denominator = 0;
            InterlaceType interlace = InterlaceType.Unknown;
            int dispW = 0;
            int dispH = 0;
            string convertType = string.Empty;

            if (match.Groups[2].Success
                && match.Groups[3].Success
                && match.Groups[4].Success
                && match.Groups[5].Success)
            {
                int.TryParse(match.Groups[2].Value, out width);
                int.TryParse(match.Groups[3].Value, out height);

                string frameRateString = match.Groups[4].Value;
                // The pair holds one frame period, for example 1001/30000 for 29.97. Only these
                // literal spellings are accepted, so "59.940" or "48" returns null, and in this
                // form nothing is logged.
                if (frameRateString == "60" || frameRateString == "60.00") { numerator = 1; denominator = 60; }
                else if (frameRateString == "59.94") { numerator = 1001; denominator = 60000; }
                else if (frameRateString == "50" || frameRateString == "50.00") { numerator = 1; denominator = 50; }
                else if (frameRateString == "30" || frameRateString == "30.00") { numerator = 1; denominator = 30; }
                else if (frameRateString == "29.97") { numerator = 1001; denominator = 30000; }
                else if (frameRateString == "25" || frameRateString == "25.00") { numerator = 1; denominator = 25; }
                else if (frameRateString == "24" || frameRateString == "24.00") { numerator = 1; denominator = 24; }
                else if (frameRateString == "23.98") { numerator = 1001; denominator = 24000; }
                else { return null; }

                switch (match.Groups[5].Value)
                {
                    case "PsF":
                    case "p":
                        interlace = InterlaceType.Progressive;
                        break;
                    case "i":
                        interlace = InterlaceType.InterlacedTopFirst;
                        // For interlaced input the rate names fields, so the denominator is halved
                        // to give frames. "59.94i" goes from 1001/60000 to 1001/30000, and "50i"
                        // goes from 1/50 to 1/25.
                        denominator /= 2;
                        break;
                    default:
                        Log.PM.Error("invalid video scan type ({0})", profile);
                        return null;
                }
            }
            else if (match.Groups[6].Success
                    && match.Groups[7].Success)
            {
                // The size-only form leaves the frame rate as 0/0, the field order Unknown, the
                // display aspect 0/0 and the conversion Nop.
                int.TryParse(match.Groups[6].Value, out width);
                int.TryParse(match.Groups[7].Value, out height);
            }
            else if (match.Groups[8].Success
                    && match.Groups[9].Success
                    && match.Groups[10].Success
                    && match.Groups[11].Success
                    && match.Groups[12].Success
                    && match.Groups[13].Success
                    && match.Groups[14].Success)
            {
                int.TryParse(match.Groups[8].Value, out width);
                int.TryParse(match.Groups[9].Value, out height);

				string frameRateString = match.Groups[10].Value;
				// Same rate table as the first form, but here an unlisted rate is logged before
				// returning null.
				if (frameRateString == "60" || frameRateString == "60.00") { numerator = 1; denominator = 60; }
				else if (frameRateString == "59.94") { numerator = 1001; denominator = 60000; }
				else if (frameRateString == "50" || frameRateString == "50.00") { numerator = 1; denominator = 50; }
				else if (frameRateString == "30" || frameRateString == "30.00") { numerator = 1; denominator = 30; }
				else if (frameRateString == "29.97") { numerator = 1001; denominator = 30000; }
				else if (frameRateString == "25" || frameRateString == "25.00") { numerator = 1; denominator = 25; }
				else if (frameRateString == "24" || frameRateString == "24.00") { numerator = 1; denominator = 24; }
				else if (frameRateString == "23.98") { numerator = 1001; denominator = 24000; }
				else
				{
					Log.PM.Error("invalid frame rate ({0})", profile);
					return null;
				}

                switch (match.Groups[11].Value)
                {
                    case "PsF":
                    case "p":
                        interlace = InterlaceType.Progressive;
                        break;
                    case "i":
                        interlace = InterlaceType.InterlacedTopFirst;
                        denominator /= 2;
                        break;
                    default:
                        Log.PM.Error("invalid video scan type ({0})", profile);
                        return null;
                }
                // The display aspect comes from the N:D part, so "720x480 29.97i 4:3 Bars" gives
                // DisplayAspect 4/3 and the conversion Bars.
                int.TryParse(match.Groups[12].Value, out dispW);
                int.TryParse(match.Groups[13].Value, out dispH);
                convertType = match.Groups[14].Value;
            }
            else
            {
                return null;
            }

            VideoProfile vp = new VideoProfile()
            {
                VideoWidth = width,
                VideoHeight = height,
                FrameRate = new Fraction(denominator, numerator),
                FieldOrder = interlace,
                DisplayAspect = new Fraction(dispW, dispH),
            };
            // The first two forms reach here with an empty convertType, which maps to Nop.
            vp.SetAspectConversionMethod(convertType);

            return vp;
        }

        /// <summary>
        /// Joins two path parts so that the second part is always appended below the first. The
        /// result uses backslashes; on any exception, including a null path2, it returns an empty
        /// string.
        /// </summary>
        public static string PathCombine(string path1, string path2)
        {
            try
            {
                if (path2.StartsWith(@"."))
                {
                    // All leading dots go, so ".\x" becomes "\x" and "../x" becomes "/x"; the
                    // separator step below then strips that separator too.
                    path2 = path2.TrimStart('.');
                }

                // A leading "/" or "\" would make path2 rooted, and Path.Combine would then drop path1.
                if (path2.StartsWith(@"/") || path2.StartsWith(@"\"))
                {
                    path2 = path2.TrimStart('/', '\\');
                }

                string p = Path.Combine(path1, path2);
                return p.Replace('/', '\\');
            }
            catch (Exception e)
            {
                Log.PD.Debug(e);
            }

            return string.Empty;
        }

        /// <summary>
        /// Walks the whole tree depth first. Each read-only entry gets FileAttributes.Normal, which
        /// replaces its whole attribute set. An exception stops the walk for the rest of the
        /// current branch, and it is only logged.
        /// </summary>
        public static void RemoveReadonlyAttribute(DirectoryInfo dirInfo)
        {
            try
            {
                if ((dirInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    dirInfo.Attributes = FileAttributes.Normal;
                }
                foreach (FileInfo fi in dirInfo.GetFiles())
                {
                    if ((fi.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        fi.Attributes = FileAttributes.Normal;
                    }
                }
                foreach (DirectoryInfo di in dirInfo.GetDirectories())
                {
                    RemoveReadonlyAttribute(di);
                }
            }
            catch (Exception e)
            {
                Log.PD.Debug(e);
            }
            return;
        }

        /// <summary>
        /// Takes a snapshot of the collection under Manager.Lock and filters it outside the lock,
        /// so the predicate never runs while the lock is held. Because this is an iterator, the
        /// lock is taken only when enumeration starts.
        /// </summary>
        public static IEnumerable<T> Select<T>(IEnumerable<T> collection, Predicate<T> predicate)
        {
            List<T> results;
            try
            {
                lock (Cytaria.Contents.Manager.Lock)
                {
                    // The copy is made before any yield, since C# does not allow yield return
                    // inside a try block that has a catch. A failure while copying ends the
                    // sequence empty.
                    results = collection.ToList();
                }
            }
            catch (Exception e)
            {
                Log.PD.Debug(e);
                yield break;
            }

            foreach (var r in results)
            {
                if (predicate(r))
                {
                    yield return r;
                }
            }
        }

        internal enum PathType : int
        {
            Unknown = 0,
            MediaFile = 1,
            XmlFile = 2,
            RecordingFile = 3,
        }

        /// <summary>
        /// Flag groups: the low nibble gives the kind (Clip or Playlist), 0x10-0x20 the storage
        /// form, and 0x100-0x400 the companion files present. Values are combined with |.
        /// </summary>
        [Flags]
        internal enum MaterialType : int
        {
            Unknown = 0,

            Clip = 0x01,
            Playlist = 0x02,

            MediaFile = 0x10,
            FolderStructure = 0x20,

            HasAncillary = 0x100,
            HasSeekInfo = 0x200,
            HasKey = 0x400,
        }

        public static string UnifiedPathSeparator(string path)
        {
            // A null or empty path is returned unchanged, so callers can pass it through without a
            // check.
            if (string.IsNullOrEmpty(path)) { return path; }

            try
            {
                path = path.Replace('/', '\\');
            }
            catch (Exception e)
            {
                Log.PD.Debug(e);
            }

            return path;
        }

        /// <summary>
        /// Returns the first IPv4 address of this host's DNS entry, or else the first address of
        /// any family. An empty address list throws IndexOutOfRangeException.
        /// </summary>
        internal static IPAddress GetLocalAddress()
        {
            IPHostEntry entry = Dns.GetHostEntry(Dns.GetHostName());

            foreach (IPAddress address in entry.AddressList
                .Where(address => address.AddressFamily == AddressFamily.InterNetwork))
            {
                return address;
            }

            return entry.AddressList[0];
        }

        /// <summary>
        /// Builds the flags from the material's runtime type and from files on disk. For example, a
        /// clip whose media is "a.avi", with a seek-info file present, gives Clip | MediaFile |
        /// HasSeekInfo = 0x211. A playlist gives 0x02 only, and any other material gives Unknown.
        /// </summary>
        internal static MaterialType GetMaterialType(Material materialHelper)
        {
            Cytaria.Contents.Tools.Utils.MaterialType materialType = Cytaria.Contents.Tools.Utils.MaterialType.Unknown;
            if (materialHelper is Clip)
            {
                materialType |= Cytaria.Contents.Tools.Utils.MaterialType.Clip;

                Clip clip = (Clip)materialHelper;
                Media media = clip.Media;

                if (media != null)
                {
                    string mediaPath = media.MediaPath;
                    string extension = Path.GetExtension(mediaPath);
                    // A media path with no extension adds no storage-form flag; the companion-file
                    // checks below still run.
                    if (!string.IsNullOrEmpty(extension))
                    {
                        // xml file in the case of folder structure.
                        if (extension.Equals(".xml", StringComparison.CurrentCultureIgnoreCase))
                        {
                            materialType |= Cytaria.Contents.Tools.Utils.MaterialType.FolderStructure;
                        }
                        else
                        {
                            materialType |= Cytaria.Contents.Tools.Utils.MaterialType.MediaFile;
                        }
                    }
                    string ancillaryFilePath = materialHelper.AncillaryFilePath;
                    if (File.Exists(ancillaryFilePath))
                    {
                        materialType |= Cytaria.Contents.Tools.Utils.MaterialType.HasAncillary;
                    }
                    string keyFilePath = materialHelper.KeyFilePath;
                    // The key flag needs both alpha in the media info and an existing key file;
                    // either one alone is not enough.
                    if (
                        media.Info != null
                        && media.Info.HasAlpha
                        && File.Exists(keyFilePath)
                    )
                    {
                        materialType |= Cytaria.Contents.Tools.Utils.MaterialType.HasKey;
                    }
                    string seekInfoFilePath = materialHelper.SeekInfoFilePath;
                    if (File.Exists(seekInfoFilePath))
                    {
                        materialType |= Cytaria.Contents.Tools.Utils.MaterialType.HasSeekInfo;
                    }
                }
            }
            else if (materialHelper is Playlist)
            {
                materialType |= Cytaria.Contents.Tools.Utils.MaterialType.Playlist;
            }

            return materialType;
        }

        /// <summary>
        /// Classifies mostly by extension. .xml and .avi are accepted without checking that the
        /// file exists. The recording pattern is matched on the text alone. Any other extension
        /// needs an existing file of a type that MediaManager supports.
        /// </summary>
        internal static PathType GetPathType(string path)
        {
            string extension = Path.GetExtension(path);
            if (string.IsNullOrEmpty(extension))
            {
                return PathType.Unknown;
            }
            extension = extension.ToLower();

            // A directory whose name has an extension is still Unknown.
            if (Directory.Exists(path))
            {
                return PathType.Unknown;
            }

            switch (extension)
            {
                case ".xml":
                    return PathType.XmlFile;
                case ".avi":
                    return PathType.MediaFile;
            }

            // Matches names such as "take.avi.~12~". Path.GetExtension gives ".~12~" for such a
            // name, so the switch above does not catch it.
            System.Text.RegularExpressions.Regex rx =
                new System.Text.RegularExpressions.Regex(
                    @"(.+)\.avi\.(~\d+~)",
                    RegexOptions.IgnoreCase);
            Match match = rx.Match(path);
            if (match.Success)
            {
                return PathType.RecordingFile;
            }

            if (File.Exists(path))
            {
                // ex.) imx mpg
                MediaManager.SystemT sys = MediaManager.Instance.IsSupportExtension(extension);
                if (sys == MediaManager.SystemT.NativeSystem || sys == MediaManager.SystemT.SubSystem)
                {
                    return PathType.MediaFile;
                }
            }

            return PathType.Unknown;
        }

        /// <summary>
        /// Strips folderPath from the front of path, plus any leading backslashes. For example,
        /// "D:\media\a\b.avi" with "D:\media" gives "a\b.avi". The comparison is case-sensitive,
        /// and a path that does not start with folderPath is returned unchanged.
        /// </summary>
        internal static string SubPath(string path, string folderPath)
        {
            // Regex.Escape makes the backslashes and dots in folderPath match literally.
            string pattern = @"^" + Regex.Escape(folderPath) + @"(.*)$";
            System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(pattern);
            System.Text.RegularExpressions.Match match = rx.Match(path);
            if (match.Success)
            {
                path = match.Groups[1].Value.TrimStart('\\');
            }
            return path;
        }

        /// <summary>
        /// Shared body of ForceDelete and ForceDeleteSilent; silentFlag only lowers failed-delete
        /// messages from Warn to Info. It returns true when the path is empty or when nothing is
        /// left to delete, and false when a guard refuses the path or a delete throws.
        /// </summary>
        private static bool ForceDeleteSubr(string path, bool silentFlag)
        {
            try
            {
                if (string.IsNullOrEmpty(path)) { return true; }

                string root = Path.GetPathRoot(path);
                // Refuses a bare root such as "C:\" so that a whole drive is never passed on to
                // the recursive delete.
                if (!string.IsNullOrEmpty(root) && root == path)
                {
					Log.PM.Warn("{0} is wrong path (drive root).", path);
                    return false;
                }

                // The configured storage folders are compared as exact strings, so one of them
                // written with a trailing backslash or in a different case is not caught here.
                if (path == Config.Util.GetValue("Static/Folder/Media") ||
                    path == Config.Util.GetValue("Static/Folder/Thumbnail") ||
                    path == Config.Util.GetValue("Static/Folder/Filmstrip") ||
                    path == Config.Util.GetValue("Static/Folder/ClipThumbnail") ||
                    path == Config.Util.GetValue("Static/Folder/ClipFilmstrip") ||
                    path == Config.Util.GetValue("Static/Folder/EventThumbnail") ||
                    path == Config.Util.GetValue("Static/Folder/PlaylistFilmstrip")
                    ) { Log.PM.Debug("{0} is wrong path.", path); return false; }

                if (File.Exists(path))
                {
                    FileInfo fileInfo = new FileInfo(path);
                    // A read-only file makes File.Delete throw, so the flag is cleared first.
                    if ((fileInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        fileInfo.Attributes = FileAttributes.Normal;
                    }

                    try
                    {
                        File.Delete(path);
                    }
                    catch (Exception e)
                    {
                        if (silentFlag) { Log.PM.Info("[FAILED} Delete {0}", path); }
                        else { Log.PM.Warn("[FAILED} Delete {0}", path); }
                        Log.PD.Debug(e);
                        return false;
                    }
                }

                // Checked after the file branch, so a path that named a file, once deleted, skips
                // this block and returns true.
                if (Directory.Exists(path))
                {
                    try
                    {
                        DeleteDirectory(path);
                    }
                    catch (Exception e)
                    {
                        if (silentFlag) { Log.PM.Info("[FAILED] DeleteDirectory {0}", path); }
                        else { Log.PM.Warn("[FAILED] DeleteDirectory {0}", path); }
                        Log.PD.Debug(e);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                Log.PM.Info("ForceDeleteSubr is failed {0}", path);
                Log.PD.Debug(e);
            }
            return false;
        }

        /// <summary>
        /// Removes each immediate subfolder of path whose whole subtree holds no files; path itself
        /// is never removed. A failure on one subfolder is logged, makes the result false, and does
        /// not stop the others.
        /// </summary>
        internal static bool DeleteEmptyDirectories(string path)
        {
            bool result = true;
            try
            {
                DirectoryInfo startDirectory = new DirectoryInfo(path);

                foreach (DirectoryInfo directory in startDirectory.GetDirectories())
                {
                    try
                    {
                        // Directories nested to any depth still count as empty, as long as no file
                        // exists anywhere below.
                        if (directory.GetFiles("*", SearchOption.AllDirectories).Length == 0)
                        {
                            // Read-only is cleared on every descendant folder before the recursive
                            // delete.
                            foreach (DirectoryInfo child in directory.GetDirectories(
                                    "*", SearchOption.AllDirectories))
                            {
                                string pathToChild = child.FullName;
                                FileAttributes attributes = File.GetAttributes(pathToChild);
                                attributes &= ~FileAttributes.ReadOnly;
                                File.SetAttributes(pathToChild, attributes);
                            }
                            System.Diagnostics.Trace.TraceInformation(@"delete directory {0}", directory.FullName);
                            Directory.Delete(directory.FullName, true);
                        }
                    }
                    catch (Exception e)
                    {
                        Log.PM.Error("Delete <{0}> failed. : {1}", directory.FullName, e.Message);
                        Log.PD.Debug(e);
                        result = false;
                    }
                }
            }
            catch (Exception e)
            {
                Log.PM.Error("delete empty directories error.");
                Log.PD.Debug(e);
                return false;
            }

            return result;
        }

        /// <summary>
        /// Maps the three named FieldOrderType values one to one. Any other value falls through to
        /// default(FieldOrderT).
        /// </summary>
        internal static FieldOrderT FieldOrderTypeToFieldOrderT(FieldOrderType value)
        {
            switch (value)
            {
                case FieldOrderType.Unknown:
                    return FieldOrderT.FieldOrderInvalid;
                case FieldOrderType.TopFieldFirst:
                    return FieldOrderT.FieldOrderUpper;
                case FieldOrderType.BottomFieldFirst:
                    return FieldOrderT.FieldOrderLower;
                default:
                    break;
            }
            return default(FieldOrderT);
        }
    }
}
