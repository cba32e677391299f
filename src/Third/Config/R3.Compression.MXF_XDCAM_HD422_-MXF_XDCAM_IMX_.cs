/*
 * Gives typed, static access to compression settings for three MXF XDCAM variants (HD422, HD and
 * IMX), each kept in a shared configuration store under a slash-separated key read and written
 * through Config.Util. Group classes hold a key prefix, expose their Group and build a
 * GroupAccessor whose properties create Accessor objects for child settings. Navigation such as
 * GetAccessor().Video.Bitrate therefore follows the same path as the key. Enum-valued leaf classes
 * map enum members to stored strings through a private table: TryParse and TypeValue read, and the
 * two SetValue overloads write. Nothing is cached, so every read of Value, Item or Group goes back
 * to the store.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;

namespace Third.Config
{
    using Cytaria.Config;

    public partial class R3
    {
        public partial class Compression
        {
            public partial class MXF_XDCAM_HD422_
            {
                public partial class Video
                {
                    public partial class ClosedGOP // SettingLevel = 100
                    {
                        /// <summary>
                        /// The key path mirrors the class nesting, with the parenthesized store
                        /// name standing in for the underscored class name: MXF_XDCAM_HD422_
                        /// becomes "MXF(XDCAM HD422)".
                        /// </summary>
                        public static string Key = @"R3/Compression/MXF(XDCAM HD422)/Video/ClosedGOP";
                        /// <summary>
                        /// This number is repeated in the trailing comment on the class
                        /// declaration, so a change here should be made there too.
                        /// </summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// TryParse searches this table by its string values, so each string must
                        /// appear only once for a stored value to map back to exactly one member.
                        /// </summary>
                        private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                        {
                            { ToggleState.On, "On" },
                            { ToggleState.Off, "Off" },
                        };

                        /// <summary>
                        /// Reads Value from the store on each access and parses it with TryParse. A
                        /// stored string that is absent from the table, or a null, raises
                        /// InvalidOperationException carrying the raw text. Matching is
                        /// case-sensitive, so a stored "on" throws, while "On" yields
                        /// ToggleState.On.
                        /// </summary>
                        public static ToggleState TypeValue { get { ToggleState value; if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value); return value; } }
                        /// <summary>
                        /// Writes whatever ToAlias produces for the member. TypeValue can read it
                        /// back only if that text equals one of the table strings.
                        /// </summary>
                        public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// Stores the string without checking it against the table, and a null
                        /// stays null. Because ?.ToString() on a string returns the same text, a
                        /// value outside the table is accepted here and only fails later, when
                        /// TypeValue is read.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        /// <summary>
                        /// Each call returns a new accessor that is typed by this setting class and
                        /// its enum.
                        /// </summary>
                        public static Accessor<R3.Compression.MXF_XDCAM_HD422_.Video.ClosedGOP, ToggleState> GetAccessor() { return new Accessor<ClosedGOP, ToggleState>(); }
                    }

                    public class YUVDepth // SettingLevel = 100
                    {
                        public static string Key = @"R3/Compression/MXF(XDCAM HD422)/Video/YUVDepth";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Depth is stored as bare digit strings, so only "8" and "10" parse.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
                        {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" },
                        };

                        /// <summary>
                        /// Expression-bodied, so each read calls Config.Util.GetValue again and
                        /// reflects any write made since the previous read.
                        /// </summary>
                        public static string Value => Config.Util.GetValue(Key);
                        /// <summary>
                        /// Hidden from debugger variable windows, so inspecting the class there
                        /// does not trigger a store lookup through this property.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Config.Util.GetItem(Key);
                        /// <summary>
                        /// The candidate list comes from the store's item, not from _table. A
                        /// candidate that is not in the table would still make TryParse return
                        /// false.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Presets key to _8 so that the out value is defined when parsing fails.
                        /// Dictionary.ContainsValue does a linear, ordinal comparison, and
                        /// FirstOrDefault then returns the pair that must exist. For example, "10"
                        /// gives _10 and true, while "10 " gives _8 and false, so callers must
                        /// check the return value rather than the key.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key) { key = Third.Config.YUVDepth._8; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                        /// <summary>
                        /// Throws InvalidOperationException when the stored text is not "8" or
                        /// "10". The message ends empty when Value is null, because concatenating
                        /// null adds nothing.
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue { get { Third.Config.YUVDepth value; if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value); return value; } }
                        public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        public static Accessor<R3.Compression.MXF_XDCAM_HD422_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
                    }

                    /// <summary>
                    /// A free-form setting: with no table, TryParse, TypeValue or Candidates, any
                    /// string is read and written unchanged.
                    /// </summary>
                    public class QualityCode // SettingLevel = 100
                    {
                        public static string Key = @"R3/Compression/MXF(XDCAM HD422)/Video/QualityCode";
                        public static int SettingLevel = 100;

                        public static string Value => Config.Util.GetValue(Key);
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Config.Util.GetItem(Key);
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        /// <summary>
                        /// Uses the single-type-argument Accessor because the setting has no enum
                        /// type.
                        /// </summary>
                        public static Accessor<R3.Compression.MXF_XDCAM_HD422_.Video.QualityCode> GetAccessor() { return new Accessor<QualityCode>(); }
                    }
                }

                /// <summary>
                /// Audio group for HD422. Its GroupAccessor exposes only the Format setting.
                /// </summary>
                public class Audio
                {
                    public static string Key = @"R3/Compression/MXF(XDCAM HD422)/Audio";

                    /// <summary>
                    /// Fetched from the store on every access, keyed by this group's path prefix.
                    /// </summary>
                    public static Group Group => Config.Util.GetGroup(Key);
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                    public class GroupAccessor : GroupAccessor<Third.Config.R3.Compression.MXF_XDCAM_HD422_.Audio>
                    {
                        /// <summary>
                        /// Each read of this property constructs a new accessor. Holding one
                        /// instance therefore gives no shared state between reads.
                        /// </summary>
                        public Accessor<R3.Compression.MXF_XDCAM_HD422_.Audio.Format, RecordMxfXdcamHd422AudioFormat> Format => new Accessor<Audio.Format, RecordMxfXdcamHd422AudioFormat>();
                    }

                    public class Format // SettingLevel = 100
                    {
                        public static string Key = @"R3/Compression/MXF(XDCAM HD422)/Audio/Format";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// A single entry, so "24bit8ch" is the only stored text that parses.
                        /// </summary>
                        private static Dictionary<RecordMxfXdcamHd422AudioFormat, string> _table = new Dictionary<RecordMxfXdcamHd422AudioFormat, string>
                        {
                            { RecordMxfXdcamHd422AudioFormat._24bit8ch, "24bit8ch" },
                        };

                        public static string Value => Config.Util.GetValue(Key);
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Config.Util.GetItem(Key);
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Success and failure both leave key at _24bit8ch, because the preset and
                        /// the only table entry coincide. The bool result is the only way to tell a
                        /// stored "24bit8ch" from anything else.
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamHd422AudioFormat key) { key = RecordMxfXdcamHd422AudioFormat._24bit8ch; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                        public static RecordMxfXdcamHd422AudioFormat TypeValue { get { RecordMxfXdcamHd422AudioFormat value; if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value); return value; } }
                        public static void SetValue(RecordMxfXdcamHd422AudioFormat value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        public static Accessor<R3.Compression.MXF_XDCAM_HD422_.Audio.Format, RecordMxfXdcamHd422AudioFormat> GetAccessor() { return new Accessor<Format, RecordMxfXdcamHd422AudioFormat>(); }
                    }
                }
            }

            /// <summary>
            /// The HD group. Its GroupAccessor chains into the Video and Audio group accessors, so
            /// GetAccessor().Video.Quality reaches the setting keyed "R3/Compression/MXF(XDCAM
            /// HD)/Video/Quality".
            /// </summary>
            public class MXF_XDCAM_HD_
            {
                public static string Key = @"R3/Compression/MXF(XDCAM HD)";

                public static Group Group => Config.Util.GetGroup(Key);
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                public class GroupAccessor : GroupAccessor<Third.Config.R3.Compression.MXF_XDCAM_HD_>
                {
                    /// <summary>
                    /// The property and its type share the name Video, and the initializer resolves
                    /// Video.GroupAccessor to the nested type. Each access creates a new child
                    /// accessor.
                    /// </summary>
                    public Video.GroupAccessor Video => new Video.GroupAccessor();
                    public Audio.GroupAccessor Audio => new Audio.GroupAccessor();
                }

                public class Video
                {
                    public static string Key = @"R3/Compression/MXF(XDCAM HD)/Video";

                    public static Group Group => Config.Util.GetGroup(Key);
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                    /// <summary>
                    /// Exposes one property per leaf setting class below, each building a new
                    /// accessor typed with that leaf's enum. QualityCode is the exception and has
                    /// no enum type.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Third.Config.R3.Compression.MXF_XDCAM_HD_.Video>
                    {
                        public Accessor<R3.Compression.MXF_XDCAM_HD_.Video.Format, VideoFormatHd1440> Format => new Accessor<Video.Format, VideoFormatHd1440>();
                        public Accessor<R3.Compression.MXF_XDCAM_HD_.Video.Bitrate, RecordMxfXdcamHdBitrate> Bitrate => new Accessor<Video.Bitrate, RecordMxfXdcamHdBitrate>();
                        public Accessor<R3.Compression.MXF_XDCAM_HD_.Video.Quality, MpegQuality> Quality => new Accessor<Video.Quality, MpegQuality>();
                        public Accessor<R3.Compression.MXF_XDCAM_HD_.Video.ClosedGOP, ToggleState> ClosedGOP => new Accessor<Video.ClosedGOP, ToggleState>();
                        public Accessor<R3.Compression.MXF_XDCAM_HD_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth => new Accessor<Video.YUVDepth, Third.Config.YUVDepth>();
                        public Accessor<R3.Compression.MXF_XDCAM_HD_.Video.QualityCode> QualityCode => new Accessor<Video.QualityCode>();
                    }

                    public class Format // SettingLevel = 100
                    {
                        public static string Key = @"R3/Compression/MXF(XDCAM HD)/Video/Format";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// The stored strings contain a space and a decimal rate, so only the exact
                        /// text, such as "1440x1080 59.94i", parses. "1440x1080 59.94I" or a
                        /// missing space fails.
                        /// </summary>
                        private static Dictionary<VideoFormatHd1440, string> _table = new Dictionary<VideoFormatHd1440, string>
                        {
                            { VideoFormatHd1440._1440x1080_5994i, "1440x1080 59.94i" },
                            { VideoFormatHd1440._1440x1080_2997p, "1440x1080 29.97p" },
                            { VideoFormatHd1440._1440x1080_50i, "1440x1080 50i" },
                            { VideoFormatHd1440._1440x1080_25p, "1440x1080 25p" },
                            { VideoFormatHd1440._1440x1080_2398p, "1440x1080 23.98p" },
                        };

                        public static string Value => Config.Util.GetValue(Key);
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Config.Util.GetItem(Key);
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// On failure key holds _1440x1080_5994i. For example, "1440x1080 25p"
                        /// gives _1440x1080_25p and true.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatHd1440 key) { key = VideoFormatHd1440._1440x1080_5994i; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                        public static VideoFormatHd1440 TypeValue { get { VideoFormatHd1440 value; if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value); return value; } }
                        public static void SetValue(VideoFormatHd1440 value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        public static Accessor<R3.Compression.MXF_XDCAM_HD_.Video.Format, VideoFormatHd1440> GetAccessor() { return new Accessor<Format, VideoFormatHd1440>(); }
                    }

                    public class Bitrate // SettingLevel = 100
                    {
                        public static string Key = @"R3/Compression/MXF(XDCAM HD)/Video/Bitrate";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Bitrates are compared as text, not as numbers: "17.5" parses to _17_5,
                        /// but "17.50" or "25.0" return false.
                        /// </summary>
                        private static Dictionary<RecordMxfXdcamHdBitrate, string> _table = new Dictionary<RecordMxfXdcamHdBitrate, string>
                        {
                            { RecordMxfXdcamHdBitrate._17_5, "17.5" },
                            { RecordMxfXdcamHdBitrate._25, "25" },
                            { RecordMxfXdcamHdBitrate._35, "35" },
                        };

                        public static string Value => Config.Util.GetValue(Key);
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Config.Util.GetItem(Key);
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Presets _17_5, which a failed parse also leaves in key.
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamHdBitrate key) { key = RecordMxfXdcamHdBitrate._17_5; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                        public static RecordMxfXdcamHdBitrate TypeValue { get { RecordMxfXdcamHdBitrate value; if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value); return value; } }
                        public static void SetValue(RecordMxfXdcamHdBitrate value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        public static Accessor<R3.Compression.MXF_XDCAM_HD_.Video.Bitrate, RecordMxfXdcamHdBitrate> GetAccessor() { return new Accessor<Bitrate, RecordMxfXdcamHdBitrate>(); }
                    }

                    public class Quality // SettingLevel = 100
                    {
                        public static string Key = @"R3/Compression/MXF(XDCAM HD)/Video/Quality";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Four quality names, matched case-sensitively: "Fine" parses, "fine" does
                        /// not.
                        /// </summary>
                        private static Dictionary<MpegQuality, string> _table = new Dictionary<MpegQuality, string>
                        {
                            { MpegQuality.HiSpeed, "HiSpeed" },
                            { MpegQuality.Normal, "Normal" },
                            { MpegQuality.Fine, "Fine" },
                            { MpegQuality.SuperFine, "SuperFine" },
                        };

                        public static string Value => Config.Util.GetValue(Key);
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Config.Util.GetItem(Key);
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Any unmatched or null input returns false with key set to HiSpeed.
                        /// </summary>
                        public static bool TryParse(string value, out MpegQuality key) { key = MpegQuality.HiSpeed; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                        public static MpegQuality TypeValue { get { MpegQuality value; if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value); return value; } }
                        public static void SetValue(MpegQuality value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        public static Accessor<R3.Compression.MXF_XDCAM_HD_.Video.Quality, MpegQuality> GetAccessor() { return new Accessor<Quality, MpegQuality>(); }
                    }

                    public class ClosedGOP // SettingLevel = 100
                    {
                        public static string Key = @"R3/Compression/MXF(XDCAM HD)/Video/ClosedGOP";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Same On/Off strings as the HD422 ClosedGOP table, but stored under this
                        /// group's own key.
                        /// </summary>
                        private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                        {
                            { ToggleState.On, "On" },
                            { ToggleState.Off, "Off" },
                        };

                        public static string Value => Config.Util.GetValue(Key);
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Config.Util.GetItem(Key);
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Presets ToggleState.On, so a failed parse reports On in key. For
                        /// example, "Off" gives Off and true, and "" gives On and false.
                        /// </summary>
                        public static bool TryParse(string value, out ToggleState key) { key = ToggleState.On; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                        public static ToggleState TypeValue { get { ToggleState value; if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value); return value; } }
                        public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        public static Accessor<R3.Compression.MXF_XDCAM_HD_.Video.ClosedGOP, ToggleState> GetAccessor() { return new Accessor<ClosedGOP, ToggleState>(); }
                    }

                    public class YUVDepth // SettingLevel = 100
                    {
                        public static string Key = @"R3/Compression/MXF(XDCAM HD)/Video/YUVDepth";
                        public static int SettingLevel = 100;

                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
                        {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" },
                        };

                        public static string Value => Config.Util.GetValue(Key);
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Config.Util.GetItem(Key);
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Same parsing as the HD422 YUVDepth setting, applied to the string read
                        /// under this class's key.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key) { key = Third.Config.YUVDepth._8; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                        public static Third.Config.YUVDepth TypeValue { get { Third.Config.YUVDepth value; if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value); return value; } }
                        public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        public static Accessor<R3.Compression.MXF_XDCAM_HD_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
                    }

                    /// <summary>
                    /// Free-form text with no table. Both its reads and its writes pass the string
                    /// through unchanged.
                    /// </summary>
                    public class QualityCode // SettingLevel = 100
                    {
                        public static string Key = @"R3/Compression/MXF(XDCAM HD)/Video/QualityCode";
                        public static int SettingLevel = 100;

                        public static string Value => Config.Util.GetValue(Key);
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Config.Util.GetItem(Key);
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        /// <summary>
                        /// Spells out the full type name, which resolves to this same class.
                        /// </summary>
                        public static Accessor<R3.Compression.MXF_XDCAM_HD_.Video.QualityCode> GetAccessor() { return new Accessor<R3.Compression.MXF_XDCAM_HD_.Video.QualityCode>(); }
                    }
                }

                public class Audio
                {
                    public static string Key = @"R3/Compression/MXF(XDCAM HD)/Audio";

                    public static Group Group => Config.Util.GetGroup(Key);
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                    public class GroupAccessor : GroupAccessor<Third.Config.R3.Compression.MXF_XDCAM_HD_.Audio>
                    {
                        public Accessor<R3.Compression.MXF_XDCAM_HD_.Audio.Format, RecordMxfXdcamHdAudioFormat> Format => new Accessor<Audio.Format, RecordMxfXdcamHdAudioFormat>();
                    }

                    public class Format // SettingLevel = 100
                    {
                        public static string Key = @"R3/Compression/MXF(XDCAM HD)/Audio/Format";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Two accepted strings, "16bit2ch" and "16bit4ch".
                        /// </summary>
                        private static Dictionary<RecordMxfXdcamHdAudioFormat, string> _table = new Dictionary<RecordMxfXdcamHdAudioFormat, string>
                        {
                            { RecordMxfXdcamHdAudioFormat._16bit2ch, "16bit2ch" },
                            { RecordMxfXdcamHdAudioFormat._16bit4ch, "16bit4ch" },
                        };

                        public static string Value => Config.Util.GetValue(Key);
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Config.Util.GetItem(Key);
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// For example, "16bit4ch" gives _16bit4ch and true, while "16bit8ch" gives
                        /// false with key left at _16bit2ch.
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamHdAudioFormat key) { key = RecordMxfXdcamHdAudioFormat._16bit2ch; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                        public static RecordMxfXdcamHdAudioFormat TypeValue { get { RecordMxfXdcamHdAudioFormat value; if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value); return value; } }
                        public static void SetValue(RecordMxfXdcamHdAudioFormat value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        public static Accessor<R3.Compression.MXF_XDCAM_HD_.Audio.Format, RecordMxfXdcamHdAudioFormat> GetAccessor() { return new Accessor<Format, RecordMxfXdcamHdAudioFormat>(); }
                    }
                }
            }

            public partial class MXF_XDCAM_IMX_
            {
                /// <summary>
                /// The IMX group key, which is the prefix of its Video key below.
                /// </summary>
                public static string Key = @"R3/Compression/MXF(XDCAM IMX)";

                public static Group Group => Config.Util.GetGroup(Key);
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                /// <summary>
                /// Mirrors the HD group accessor, returning new Video and Audio group accessors for
                /// the IMX subtree on each access.
                /// </summary>
                public class GroupAccessor : GroupAccessor<Third.Config.R3.Compression.MXF_XDCAM_IMX_>
                {
                    public Video.GroupAccessor Video => new Video.GroupAccessor();
                    public Audio.GroupAccessor Audio => new Audio.GroupAccessor();
                }

                public partial class Video
                {
                    /// <summary>
                    /// Extends the IMX prefix with "/Video". Group reads use this path, and
                    /// GetAccessor returns a new Video.GroupAccessor on each call.
                    /// </summary>
                    public static string Key = @"R3/Compression/MXF(XDCAM IMX)/Video";

                    public static Group Group => Config.Util.GetGroup(Key);
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                }
            }
        }
    }
}
