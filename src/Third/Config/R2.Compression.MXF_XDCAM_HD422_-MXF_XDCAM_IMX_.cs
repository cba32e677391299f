/*
 * Exposes the compression settings for three MXF save formats as nested static classes, each bound
 * to one slash-separated key such as "R2/Compression/MXF(XDCAM HD)/Video/Bitrate". Leaf classes
 * read their text through Cytaria.Config.Config.Util.GetValue and GetItem on every access.
 * TryParse turns that text into an enum through a private string table, and both SetValue
 * overloads write back through Item.Value. Group classes return the store's Group for their key
 * and a GroupAccessor whose properties build a new Accessor for each child. Nothing is cached
 * here, and TypeValue throws when the stored text is not in the table.
 */
using System.Linq;

namespace Third.Config
{
    ///<summary>Configurations to be loaded by xml</summary>
    public partial class R2
    {

        ///<summary>Settings for compression of saving files</summary>
        public partial class Compression
        {
            ///<summary>Settings for compression of saving MXF(XDCAM HD422) files</summary>
            public partial class MXF_XDCAM_HD422_
            {
                ///<summary>Video</summary>
                public partial class Video
                {
                    /// <summary>
                    /// Holds a free-text setting. Unlike its siblings it has no table, TryParse,
                    /// TypeValue or Candidates, so Value comes back exactly as stored and
                    /// SetValue(string) writes any text, null included, without checking it. Its
                    /// accessor takes only this class as a type argument, because there is no enum
                    /// to convert to.
                    /// </summary>
                    public class QualityCode
                    {
                        ///<summary>Current value of R2/Compression/MXF(XDCAM HD422)/Video/QualityCode</summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        ///<summary>Detail information about R2/Compression/MXF(XDCAM HD422)/Video/QualityCode</summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        ///<summary>Sets a value of R2/Compression/MXF(XDCAM HD422)/Video/QualityCode</summary>
                        public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                        ///<summary>Gets an Accessor of R2/Compression/MXF(XDCAM HD422)/Video/QualityCode</summary>
                        public static Third.Config.Accessor<QualityCode> GetAccessor() { return new Third.Config.Accessor<QualityCode>(); }
                        ///<summary>Setting item key</summary>
                        public static string Key = "R2/Compression/MXF(XDCAM HD422)/Video/QualityCode";
                        ///<summary>Setting Level</summary>
                        public static int SettingLevel = 100;
                    }
                    /// <summary>
                    /// Binds the bit-depth setting of the HD422 video group to its key and converts
                    /// between the stored text and Third.Config.YUVDepth. Value and Item query the
                    /// store again on each call, so a change made through SetValue shows on the
                    /// next read of Value or TypeValue.
                    /// </summary>
                    public class YUVDepth
                    {
                        ///<summary>Current value of R2/Compression/MXF(XDCAM HD422)/Video/YUVDepth</summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        ///<summary>Detail information about R2/Compression/MXF(XDCAM HD422)/Video/YUVDepth</summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        ///<summary>Candidates of R2/Compression/MXF(XDCAM HD422)/Video/YUVDepth</summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Maps each enum member to the exact text stored in the config. TryParse
                        /// searches it by value, so each string must appear once and be spelled as
                        /// stored. Text not listed here, for example text written through
                        /// SetValue(string), makes TypeValue throw.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>()
                        {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" },
                        };
                        ///<summary>Converter from string to Third.Config.YUVDepth</summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // Preset so the out parameter holds a defined member when the method
                            // returns false. Callers must check the return value, because _8 here
                            // looks the same as a real result.
                            key = Third.Config.YUVDepth._8;
                            // Rejects any text not in the table, compared ordinally and with case:
                            // "8" and "10" pass, while "08", " 8" or "10bit" return false. A null
                            // value also returns false, since Dictionary.ContainsValue accepts
                            // null and no entry holds it.
                            if (!_table.ContainsValue(value)) return false;
                            // Runs only after a hit. On a miss, FirstOrDefault yields the default
                            // pair, whose Key is the enum's zero value, and a caller could not
                            // tell that from a real match. Example: "10" finds the pair (_10,
                            // "10") and sets key to _10.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            // Reached only for text present in the table, so key now holds the
                            // member whose string equals value.
                            return true;
                        }
                        ///<summary>Typed current value of R2/Compression/MXF(XDCAM HD422)/Video/YUVDepth</summary>
                        public static Third.Config.YUVDepth TypeValue { get { if (!TryParse(Value, out Third.Config.YUVDepth d)) throw new global::System.InvalidOperationException("No typed value for " + Value); return d; } }
                        ///<summary>Sets a value of R2/Compression/MXF(XDCAM HD422)/Video/YUVDepth</summary>
                        public static void SetValue(Third.Config.YUVDepth value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                        ///<summary>Sets a value of R2/Compression/MXF(XDCAM HD422)/Video/YUVDepth</summary>
                        public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                        ///<summary>Gets an Accessor of R2/Compression/MXF(XDCAM HD422)/Video/YUVDepth</summary>
                        public static Third.Config.Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Third.Config.Accessor<YUVDepth, Third.Config.YUVDepth>(); }
                        ///<summary>Setting item key</summary>
                        public static string Key = "R2/Compression/MXF(XDCAM HD422)/Video/YUVDepth";
                        ///<summary>Setting Level</summary>
                        public static int SettingLevel = 100;
                    }
                    public partial class ClosedGOP
                    {
                        /// <summary>
                        /// Pairs each ToggleState with the text "On" or "Off". TypeValue passes the
                        /// current Value to TryParse and throws InvalidOperationException, with
                        /// that text in the message, whenever TryParse returns false.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>()
                        {
                            { ToggleState.On, "On" },
                            { ToggleState.Off, "Off" },
                        };
                        ///<summary>Typed current value of R2/Compression/MXF(XDCAM HD422)/Video/ClosedGOP</summary>
                        public static ToggleState TypeValue { get { if (!TryParse(Value, out ToggleState d)) throw new global::System.InvalidOperationException("No typed value for " + Value); return d; } }
                        ///<summary>Sets a value of R2/Compression/MXF(XDCAM HD422)/Video/ClosedGOP</summary>
                        public static void SetValue(ToggleState value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                        ///<summary>Sets a value of R2/Compression/MXF(XDCAM HD422)/Video/ClosedGOP</summary>
                        public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                        ///<summary>Gets an Accessor of R2/Compression/MXF(XDCAM HD422)/Video/ClosedGOP</summary>
                        public static Third.Config.Accessor<ClosedGOP, ToggleState> GetAccessor() { return new Third.Config.Accessor<ClosedGOP, ToggleState>(); }
                        ///<summary>Setting item key</summary>
                        public static string Key = "R2/Compression/MXF(XDCAM HD422)/Video/ClosedGOP";
                        ///<summary>Setting Level</summary>
                        public static int SettingLevel = 100;
                    }
                }
                ///<summary>Audio</summary>
                public class Audio
                {
                    ///<summary>Group of R2/Compression/MXF(XDCAM HD422)/Audio</summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    ///<summary>Gets a group accessor of R2/Compression/MXF(XDCAM HD422)/Audio</summary>
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    ///<summary>Group key</summary>
                    public static string Key = "R2/Compression/MXF(XDCAM HD422)/Audio";
                    /// <summary>
                    /// Gives typed access to the HD422 audio group. It exposes only Format, and
                    /// each read of that property builds a new Accessor rather than returning a
                    /// shared one.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                    {
                        /// <summary>
                        /// The type arguments tie this accessor to the Format class and
                        /// RecordMxfXdcamHd422AudioFormat, the same pair Format.GetAccessor uses,
                        /// so both routes yield an object of the same type.
                        /// </summary>
                        public Third.Config.Accessor<Audio.Format, RecordMxfXdcamHd422AudioFormat> Format { get { return new Third.Config.Accessor<Audio.Format, RecordMxfXdcamHd422AudioFormat>(); } }
                    }
                    /// <summary>
                    /// Binds the HD422 audio format key. Its table holds a single entry, so
                    /// "24bit8ch" is the only text TypeValue can convert.
                    /// </summary>
                    public class Format
                    {
                        ///<summary>Current value of R2/Compression/MXF(XDCAM HD422)/Audio/Format</summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        ///<summary>Detail information about R2/Compression/MXF(XDCAM HD422)/Audio/Format</summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        ///<summary>Candidates of R2/Compression/MXF(XDCAM HD422)/Audio/Format</summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// One-entry table: TryParse accepts only the exact text "24bit8ch".
                        /// Anything else, including "24bit8Ch" or an empty string, returns false.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<RecordMxfXdcamHd422AudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<RecordMxfXdcamHd422AudioFormat, string>()
                        {
                            { RecordMxfXdcamHd422AudioFormat._24bit8ch, "24bit8ch" },
                        };
                        ///<summary>Converter from string to RecordMxfXdcamHd422AudioFormat</summary>
                        public static bool TryParse(string value, out RecordMxfXdcamHd422AudioFormat key)
                        {
                            // The fallback and the only table entry are the same member, so a
                            // false return leaves key identical to a successful one. Only the bool
                            // tells them apart.
                            key = RecordMxfXdcamHd422AudioFormat._24bit8ch;
                            // Ordinal, case-sensitive match against the single table value. Null
                            // fails here without throwing.
                            if (!_table.ContainsValue(value)) return false;
                            // Reached only after a hit, so the default pair FirstOrDefault returns
                            // on a miss never lands in key.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            // At this point key is _24bit8ch, the only member this table can
                            // yield.
                            return true;
                        }
                        ///<summary>Typed current value of R2/Compression/MXF(XDCAM HD422)/Audio/Format</summary>
                        public static RecordMxfXdcamHd422AudioFormat TypeValue { get { if (!TryParse(Value, out RecordMxfXdcamHd422AudioFormat d)) throw new global::System.InvalidOperationException("No typed value for " + Value); return d; } }
                        ///<summary>Sets a value of R2/Compression/MXF(XDCAM HD422)/Audio/Format</summary>
                        public static void SetValue(RecordMxfXdcamHd422AudioFormat value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                        ///<summary>Sets a value of R2/Compression/MXF(XDCAM HD422)/Audio/Format</summary>
                        public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                        ///<summary>Gets an Accessor of R2/Compression/MXF(XDCAM HD422)/Audio/Format</summary>
                        public static Third.Config.Accessor<Format, RecordMxfXdcamHd422AudioFormat> GetAccessor() { return new Third.Config.Accessor<Format, RecordMxfXdcamHd422AudioFormat>(); }
                        ///<summary>Setting item key</summary>
                        public static string Key = "R2/Compression/MXF(XDCAM HD422)/Audio/Format";
                        ///<summary>Setting Level</summary>
                        public static int SettingLevel = 100;
                    }
                }
            }
            ///<summary>Settings for compression of saving MXF(XDCAM HD) files</summary>
            public class MXF_XDCAM_HD_
            {
                ///<summary>Group of R2/Compression/MXF(XDCAM HD)</summary>
                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                ///<summary>Gets a group accessor of R2/Compression/MXF(XDCAM HD)</summary>
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                ///<summary>Group key</summary>
                public static string Key = "R2/Compression/MXF(XDCAM HD)";
                /// <summary>
                /// Root accessor for the XDCAM HD settings. Video and Audio each return a new child
                /// GroupAccessor, so a chain like GetAccessor().Video.Bitrate creates a new object
                /// at every step.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<MXF_XDCAM_HD_>
                {
                    /// <summary>
                    /// Built anew on every read, like Audio below; nothing in this class keeps the
                    /// child accessor.
                    /// </summary>
                    public MXF_XDCAM_HD_.Video.GroupAccessor Video { get { return new MXF_XDCAM_HD_.Video.GroupAccessor(); } }
                    /// <summary>
                    /// Leads to the HD audio group, whose accessor exposes only Format.
                    /// </summary>
                    public MXF_XDCAM_HD_.Audio.GroupAccessor Audio { get { return new MXF_XDCAM_HD_.Audio.GroupAccessor(); } }
                }
                ///<summary>Video</summary>
                public class Video
                {
                    ///<summary>Group of R2/Compression/MXF(XDCAM HD)/Video</summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    ///<summary>Gets a group accessor of R2/Compression/MXF(XDCAM HD)/Video</summary>
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    ///<summary>Group key</summary>
                    public static string Key = "R2/Compression/MXF(XDCAM HD)/Video";
                    /// <summary>
                    /// Collects one typed accessor per HD video setting. Each property pairs the
                    /// setting class with the enum its TypeValue returns, except QualityCode, which
                    /// has no enum and takes a single type argument.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<MXF_XDCAM_HD_.Video>
                    {
                        /// <summary>
                        /// Paired with VideoFormatHd1440, the enum behind the five-entry table in
                        /// Format below.
                        /// </summary>
                        public Third.Config.Accessor<MXF_XDCAM_HD_.Video.Format, VideoFormatHd1440> Format { get { return new Third.Config.Accessor<MXF_XDCAM_HD_.Video.Format, VideoFormatHd1440>(); } }
                        /// <summary>
                        /// Paired with RecordMxfXdcamHdBitrate; the accepted strings are the three
                        /// in Bitrate's table.
                        /// </summary>
                        public Third.Config.Accessor<MXF_XDCAM_HD_.Video.Bitrate, RecordMxfXdcamHdBitrate> Bitrate { get { return new Third.Config.Accessor<MXF_XDCAM_HD_.Video.Bitrate, RecordMxfXdcamHdBitrate>(); } }
                        /// <summary>
                        /// Paired with MpegQuality, which Quality's table maps to four names.
                        /// </summary>
                        public Third.Config.Accessor<MXF_XDCAM_HD_.Video.Quality, MpegQuality> Quality { get { return new Third.Config.Accessor<MXF_XDCAM_HD_.Video.Quality, MpegQuality>(); } }
                        /// <summary>
                        /// Uses the ClosedGOP class of this HD group, not the HD422 one, since the
                        /// generic argument is qualified with MXF_XDCAM_HD_.
                        /// </summary>
                        public Third.Config.Accessor<MXF_XDCAM_HD_.Video.ClosedGOP, ToggleState> ClosedGOP { get { return new Third.Config.Accessor<MXF_XDCAM_HD_.Video.ClosedGOP, ToggleState>(); } }
                        /// <summary>
                        /// The first argument is spelled out as MXF_XDCAM_HD_.Video.YUVDepth and
                        /// the second as Third.Config.YUVDepth, because the setting class and the
                        /// enum share the name YUVDepth.
                        /// </summary>
                        public Third.Config.Accessor<MXF_XDCAM_HD_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Third.Config.Accessor<MXF_XDCAM_HD_.Video.YUVDepth, Third.Config.YUVDepth>(); } }
                        /// <summary>
                        /// Single type argument: QualityCode is kept as plain text, so this
                        /// accessor has no enum to convert to.
                        /// </summary>
                        public Third.Config.Accessor<MXF_XDCAM_HD_.Video.QualityCode> QualityCode { get { return new Third.Config.Accessor<MXF_XDCAM_HD_.Video.QualityCode>(); } }
                    }
                    /// <summary>
                    /// Binds the HD video frame format. The stored text has a space between size
                    /// and rate, and TypeValue converts only the five strings in the table below.
                    /// </summary>
                    public class Format
                    {
                        ///<summary>Current value of R2/Compression/MXF(XDCAM HD)/Video/Format</summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        ///<summary>Detail information about R2/Compression/MXF(XDCAM HD)/Video/Format</summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        ///<summary>Candidates of R2/Compression/MXF(XDCAM HD)/Video/Format</summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Keys are enum members, and values are the exact stored text, space and
                        /// decimal point included. "1440x1080 25p" maps to _1440x1080_25p, but
                        /// "1440x1080_25p" and "1440x1080 25P" are not found.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<VideoFormatHd1440, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatHd1440, string>()
                        {
                            { VideoFormatHd1440._1440x1080_5994i, "1440x1080 59.94i" },
                            { VideoFormatHd1440._1440x1080_2997p, "1440x1080 29.97p" },
                            { VideoFormatHd1440._1440x1080_50i, "1440x1080 50i" },
                            { VideoFormatHd1440._1440x1080_25p, "1440x1080 25p" },
                            { VideoFormatHd1440._1440x1080_2398p, "1440x1080 23.98p" },
                        };
                        ///<summary>Converter from string to VideoFormatHd1440</summary>
                        public static bool TryParse(string value, out VideoFormatHd1440 key)
                        {
                            // Preset to the first table member so a failed parse still leaves a
                            // defined value. A false return must not be read as a 59.94i result.
                            key = VideoFormatHd1440._1440x1080_5994i;
                            // Linear ordinal search over the five strings; null and empty text
                            // both return false here.
                            if (!_table.ContainsValue(value)) return false;
                            // This second scan picks the pair whose text matched. Example:
                            // "1440x1080 23.98p" yields _1440x1080_2398p.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            // Only reached on a hit, so key holds a member listed in the table.
                            return true;
                        }
                        ///<summary>Typed current value of R2/Compression/MXF(XDCAM HD)/Video/Format</summary>
                        public static VideoFormatHd1440 TypeValue { get { if (!TryParse(Value, out VideoFormatHd1440 d)) throw new global::System.InvalidOperationException("No typed value for " + Value); return d; } }
                        ///<summary>Sets a value of R2/Compression/MXF(XDCAM HD)/Video/Format</summary>
                        public static void SetValue(VideoFormatHd1440 value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                        ///<summary>Sets a value of R2/Compression/MXF(XDCAM HD)/Video/Format</summary>
                        public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                        ///<summary>Gets an Accessor of R2/Compression/MXF(XDCAM HD)/Video/Format</summary>
                        public static Third.Config.Accessor<Format, VideoFormatHd1440> GetAccessor() { return new Third.Config.Accessor<Format, VideoFormatHd1440>(); }
                        ///<summary>Setting item key</summary>
                        public static string Key = "R2/Compression/MXF(XDCAM HD)/Video/Format";
                        ///<summary>Setting Level</summary>
                        public static int SettingLevel = 100;
                    }
                    /// <summary>
                    /// Binds the HD video bitrate. The values are stored as decimal text, so
                    /// parsing is an exact string match rather than a numeric conversion.
                    /// </summary>
                    public class Bitrate
                    {
                        ///<summary>Current value of R2/Compression/MXF(XDCAM HD)/Video/Bitrate</summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        ///<summary>Detail information about R2/Compression/MXF(XDCAM HD)/Video/Bitrate</summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        ///<summary>Candidates of R2/Compression/MXF(XDCAM HD)/Video/Bitrate</summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Three accepted strings. Because matching is textual, "17.50", "17,5" and
                        /// "25.0" all fail, even though they read as the same numbers.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<RecordMxfXdcamHdBitrate, string> _table = new global::System.Collections.Generic.Dictionary<RecordMxfXdcamHdBitrate, string>()
                        {
                            { RecordMxfXdcamHdBitrate._17_5, "17.5" },
                            { RecordMxfXdcamHdBitrate._25, "25" },
                            { RecordMxfXdcamHdBitrate._35, "35" },
                        };
                        ///<summary>Converter from string to RecordMxfXdcamHdBitrate</summary>
                        public static bool TryParse(string value, out RecordMxfXdcamHdBitrate key)
                        {
                            // Default left in key when the text is not found; check the bool
                            // before using key.
                            key = RecordMxfXdcamHdBitrate._17_5;
                            // Null, empty or any string other than "17.5", "25" or "35" returns
                            // false at this point.
                            if (!_table.ContainsValue(value)) return false;
                            // Example: "35" passes the check above, then this scan finds (_35,
                            // "35") and sets key to _35.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            // On success, key holds one of the three bitrate members.
                            return true;
                        }
                        ///<summary>Typed current value of R2/Compression/MXF(XDCAM HD)/Video/Bitrate</summary>
                        public static RecordMxfXdcamHdBitrate TypeValue { get { if (!TryParse(Value, out RecordMxfXdcamHdBitrate d)) throw new global::System.InvalidOperationException("No typed value for " + Value); return d; } }
                        ///<summary>Sets a value of R2/Compression/MXF(XDCAM HD)/Video/Bitrate</summary>
                        public static void SetValue(RecordMxfXdcamHdBitrate value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                        ///<summary>Sets a value of R2/Compression/MXF(XDCAM HD)/Video/Bitrate</summary>
                        public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                        ///<summary>Gets an Accessor of R2/Compression/MXF(XDCAM HD)/Video/Bitrate</summary>
                        public static Third.Config.Accessor<Bitrate, RecordMxfXdcamHdBitrate> GetAccessor() { return new Third.Config.Accessor<Bitrate, RecordMxfXdcamHdBitrate>(); }
                        ///<summary>Setting item key</summary>
                        public static string Key = "R2/Compression/MXF(XDCAM HD)/Video/Bitrate";
                        ///<summary>Setting Level</summary>
                        public static int SettingLevel = 100;
                    }
                    /// <summary>
                    /// Binds the MPEG encoding quality and accepts four named levels. Candidates
                    /// returns whatever list the stored Item offers, and this class does not
                    /// compare that list against the table.
                    /// </summary>
                    public class Quality
                    {
                        ///<summary>Current value of R2/Compression/MXF(XDCAM HD)/Video/Quality</summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        ///<summary>Detail information about R2/Compression/MXF(XDCAM HD)/Video/Quality</summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        ///<summary>Candidates of R2/Compression/MXF(XDCAM HD)/Video/Quality</summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Names are case-sensitive: "Fine" maps to MpegQuality.Fine, while "fine"
                        /// or "Super Fine" make TryParse return false and TypeValue throw.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<MpegQuality, string> _table = new global::System.Collections.Generic.Dictionary<MpegQuality, string>()
                        {
                            { MpegQuality.HiSpeed, "HiSpeed" },
                            { MpegQuality.Normal, "Normal" },
                            { MpegQuality.Fine, "Fine" },
                            { MpegQuality.SuperFine, "SuperFine" },
                        };
                        ///<summary>Converter from string to MpegQuality</summary>
                        public static bool TryParse(string value, out MpegQuality key)
                        {
                            // HiSpeed, the first entry, is the fallback left in key when the text
                            // is not found.
                            key = MpegQuality.HiSpeed;
                            // A miss returns false here, before the FirstOrDefault scan, so that
                            // scan's zero-valued default pair never reaches key.
                            if (!_table.ContainsValue(value)) return false;
                            // Example: "SuperFine" matches the fourth entry and sets key to
                            // MpegQuality.SuperFine.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        ///<summary>Typed current value of R2/Compression/MXF(XDCAM HD)/Video/Quality</summary>
                        public static MpegQuality TypeValue { get { if (!TryParse(Value, out MpegQuality d)) throw new global::System.InvalidOperationException("No typed value for " + Value); return d; } }
                        ///<summary>Sets a value of R2/Compression/MXF(XDCAM HD)/Video/Quality</summary>
                        public static void SetValue(MpegQuality value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                        ///<summary>Sets a value of R2/Compression/MXF(XDCAM HD)/Video/Quality</summary>
                        public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                        ///<summary>Gets an Accessor of R2/Compression/MXF(XDCAM HD)/Video/Quality</summary>
                        public static Third.Config.Accessor<Quality, MpegQuality> GetAccessor() { return new Third.Config.Accessor<Quality, MpegQuality>(); }
                        ///<summary>Setting item key</summary>
                        public static string Key = "R2/Compression/MXF(XDCAM HD)/Video/Quality";
                        ///<summary>Setting Level</summary>
                        public static int SettingLevel = 100;
                    }
                    /// <summary>
                    /// Binds the HD closed-GOP switch, stored as the word "On" or "Off". The HD422
                    /// group has a class of the same name with its own key, so code outside these
                    /// groups must qualify which one it means.
                    /// </summary>
                    public class ClosedGOP
                    {
                        ///<summary>Current value of R2/Compression/MXF(XDCAM HD)/Video/ClosedGOP</summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        ///<summary>Detail information about R2/Compression/MXF(XDCAM HD)/Video/ClosedGOP</summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        ///<summary>Candidates of R2/Compression/MXF(XDCAM HD)/Video/ClosedGOP</summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Only the exact text "On" or "Off" converts; "on", "true" or "1" make
                        /// TryParse return false.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>()
                        {
                            { ToggleState.On, "On" },
                            { ToggleState.Off, "Off" },
                        };
                        ///<summary>Converter from string to ToggleState</summary>
                        public static bool TryParse(string value, out ToggleState key)
                        {
                            // On is the fallback, so a failed parse leaves key set to On. Treating
                            // a false return as a real value would read a bad setting as switched
                            // on.
                            key = ToggleState.On;
                            // Null or unmatched text returns false here without throwing.
                            if (!_table.ContainsValue(value)) return false;
                            // Example: "Off" finds (Off, "Off") and sets key to ToggleState.Off.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        ///<summary>Typed current value of R2/Compression/MXF(XDCAM HD)/Video/ClosedGOP</summary>
                        public static ToggleState TypeValue { get { if (!TryParse(Value, out ToggleState d)) throw new global::System.InvalidOperationException("No typed value for " + Value); return d; } }
                        ///<summary>Sets a value of R2/Compression/MXF(XDCAM HD)/Video/ClosedGOP</summary>
                        public static void SetValue(ToggleState value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                        ///<summary>Sets a value of R2/Compression/MXF(XDCAM HD)/Video/ClosedGOP</summary>
                        public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                        ///<summary>Gets an Accessor of R2/Compression/MXF(XDCAM HD)/Video/ClosedGOP</summary>
                        public static Third.Config.Accessor<ClosedGOP, ToggleState> GetAccessor() { return new Third.Config.Accessor<ClosedGOP, ToggleState>(); }
                        ///<summary>Setting item key</summary>
                        public static string Key = "R2/Compression/MXF(XDCAM HD)/Video/ClosedGOP";
                        ///<summary>Setting Level</summary>
                        public static int SettingLevel = 100;
                    }
                    /// <summary>
                    /// Same shape and table as the HD422 YUVDepth class, but bound to the HD video
                    /// key. Each class reads and writes only its own entry in the store.
                    /// </summary>
                    public class YUVDepth
                    {
                        ///<summary>Current value of R2/Compression/MXF(XDCAM HD)/Video/YUVDepth</summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        ///<summary>Detail information about R2/Compression/MXF(XDCAM HD)/Video/YUVDepth</summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        ///<summary>Candidates of R2/Compression/MXF(XDCAM HD)/Video/YUVDepth</summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Text is compared without trimming or numeric parsing, so "10" is found
                        /// but "10 " is not.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>()
                        {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" },
                        };
                        ///<summary>Converter from string to Third.Config.YUVDepth</summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // _8 is left in key when the lookup fails.
                            key = Third.Config.YUVDepth._8;
                            // Example: a stored Value of "12" fails here, and TypeValue then
                            // throws InvalidOperationException with the message "No typed value
                            // for 12".
                            if (!_table.ContainsValue(value)) return false;
                            // Runs only for text already found, so the returned Key never comes
                            // from the default pair of a missed lookup.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        ///<summary>Typed current value of R2/Compression/MXF(XDCAM HD)/Video/YUVDepth</summary>
                        public static Third.Config.YUVDepth TypeValue { get { if (!TryParse(Value, out Third.Config.YUVDepth d)) throw new global::System.InvalidOperationException("No typed value for " + Value); return d; } }
                        ///<summary>Sets a value of R2/Compression/MXF(XDCAM HD)/Video/YUVDepth</summary>
                        public static void SetValue(Third.Config.YUVDepth value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                        ///<summary>Sets a value of R2/Compression/MXF(XDCAM HD)/Video/YUVDepth</summary>
                        public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                        ///<summary>Gets an Accessor of R2/Compression/MXF(XDCAM HD)/Video/YUVDepth</summary>
                        public static Third.Config.Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Third.Config.Accessor<YUVDepth, Third.Config.YUVDepth>(); }
                        ///<summary>Setting item key</summary>
                        public static string Key = "R2/Compression/MXF(XDCAM HD)/Video/YUVDepth";
                        ///<summary>Setting Level</summary>
                        public static int SettingLevel = 100;
                    }
                    /// <summary>
                    /// Plain text setting for the HD group, shaped like the HD422 QualityCode.
                    /// There is no conversion and no Candidates, and SetValue stores the given
                    /// string unchanged, null included.
                    /// </summary>
                    public class QualityCode
                    {
                        ///<summary>Current value of R2/Compression/MXF(XDCAM HD)/Video/QualityCode</summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        ///<summary>Detail information about R2/Compression/MXF(XDCAM HD)/Video/QualityCode</summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        ///<summary>Sets a value of R2/Compression/MXF(XDCAM HD)/Video/QualityCode</summary>
                        public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                        ///<summary>Gets an Accessor of R2/Compression/MXF(XDCAM HD)/Video/QualityCode</summary>
                        public static Third.Config.Accessor<QualityCode> GetAccessor() { return new Third.Config.Accessor<QualityCode>(); }
                        ///<summary>Setting item key</summary>
                        public static string Key = "R2/Compression/MXF(XDCAM HD)/Video/QualityCode";
                        ///<summary>Setting Level</summary>
                        public static int SettingLevel = 100;
                    }
                }
                ///<summary>Audio</summary>
                public class Audio
                {
                    ///<summary>Group of R2/Compression/MXF(XDCAM HD)/Audio</summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    ///<summary>Gets a group accessor of R2/Compression/MXF(XDCAM HD)/Audio</summary>
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    ///<summary>Group key</summary>
                    public static string Key = "R2/Compression/MXF(XDCAM HD)/Audio";
                    /// <summary>
                    /// Audio group accessor for XDCAM HD, exposing only Format and building a new
                    /// Accessor on each read.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                    {
                        /// <summary>
                        /// Paired with RecordMxfXdcamHdAudioFormat; Format.GetAccessor builds an
                        /// accessor of this same type.
                        /// </summary>
                        public Third.Config.Accessor<Audio.Format, RecordMxfXdcamHdAudioFormat> Format { get { return new Third.Config.Accessor<Audio.Format, RecordMxfXdcamHdAudioFormat>(); } }
                    }
                    /// <summary>
                    /// Binds the HD audio format, which accepts two layouts where the HD422 table
                    /// accepts one.
                    /// </summary>
                    public class Format
                    {
                        ///<summary>Current value of R2/Compression/MXF(XDCAM HD)/Audio/Format</summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        ///<summary>Detail information about R2/Compression/MXF(XDCAM HD)/Audio/Format</summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        ///<summary>Candidates of R2/Compression/MXF(XDCAM HD)/Audio/Format</summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Keys pair with the exact text "16bit2ch" and "16bit4ch". A string such
                        /// as "24bit8ch", valid for HD422, is not in this table and fails here.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<RecordMxfXdcamHdAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<RecordMxfXdcamHdAudioFormat, string>()
                        {
                            { RecordMxfXdcamHdAudioFormat._16bit2ch, "16bit2ch" },
                            { RecordMxfXdcamHdAudioFormat._16bit4ch, "16bit4ch" },
                        };
                        ///<summary>Converter from string to RecordMxfXdcamHdAudioFormat</summary>
                        public static bool TryParse(string value, out RecordMxfXdcamHdAudioFormat key)
                        {
                            // _16bit2ch is the fallback kept when the text is not found.
                            key = RecordMxfXdcamHdAudioFormat._16bit2ch;
                            // Ordinal lookup; null, empty or differently cased text returns false.
                            if (!_table.ContainsValue(value)) return false;
                            // Example: "16bit4ch" sets key to _16bit4ch.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            // On success, key holds one of the two HD audio members.
                            return true;
                        }
                        ///<summary>Typed current value of R2/Compression/MXF(XDCAM HD)/Audio/Format</summary>
                        public static RecordMxfXdcamHdAudioFormat TypeValue { get { if (!TryParse(Value, out RecordMxfXdcamHdAudioFormat d)) throw new global::System.InvalidOperationException("No typed value for " + Value); return d; } }
                        ///<summary>Sets a value of R2/Compression/MXF(XDCAM HD)/Audio/Format</summary>
                        public static void SetValue(RecordMxfXdcamHdAudioFormat value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                        ///<summary>Sets a value of R2/Compression/MXF(XDCAM HD)/Audio/Format</summary>
                        public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                        ///<summary>Gets an Accessor of R2/Compression/MXF(XDCAM HD)/Audio/Format</summary>
                        public static Third.Config.Accessor<Format, RecordMxfXdcamHdAudioFormat> GetAccessor() { return new Third.Config.Accessor<Format, RecordMxfXdcamHdAudioFormat>(); }
                        ///<summary>Setting item key</summary>
                        public static string Key = "R2/Compression/MXF(XDCAM HD)/Audio/Format";
                        ///<summary>Setting Level</summary>
                        public static int SettingLevel = 100;
                    }
                }
            }
            ///<summary>Settings for compression of saving MXF(XDCAM IMX) files</summary>
            public partial class MXF_XDCAM_IMX_
            {
                ///<summary>Group of R2/Compression/MXF(XDCAM IMX)</summary>
                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                ///<summary>Gets a group accessor of R2/Compression/MXF(XDCAM IMX)</summary>
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                ///<summary>Group key</summary>
                public static string Key = "R2/Compression/MXF(XDCAM IMX)";
                /// <summary>
                /// Root accessor for the XDCAM IMX group, shaped like the HD one: each read of
                /// Video or Audio builds a new child accessor.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<MXF_XDCAM_IMX_>
                {
                    /// <summary>
                    /// Built anew on each read, from the IMX Video class whose Group and Key follow
                    /// below.
                    /// </summary>
                    public MXF_XDCAM_IMX_.Video.GroupAccessor Video { get { return new MXF_XDCAM_IMX_.Video.GroupAccessor(); } }
                    /// <summary>
                    /// Built anew on each read, like Video above.
                    /// </summary>
                    public MXF_XDCAM_IMX_.Audio.GroupAccessor Audio { get { return new MXF_XDCAM_IMX_.Audio.GroupAccessor(); } }
                }
                ///<summary>Video</summary>
                public partial class Video
                {
                    ///<summary>Group of R2/Compression/MXF(XDCAM IMX)/Video</summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    ///<summary>Gets a group accessor of R2/Compression/MXF(XDCAM IMX)/Video</summary>
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    ///<summary>Group key</summary>
                    public static string Key = "R2/Compression/MXF(XDCAM IMX)/Video";
                }
            }
        }
    }
}
