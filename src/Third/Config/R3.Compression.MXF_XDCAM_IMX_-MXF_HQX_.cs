/*
 * Exposes compression settings for three MXF formats as typed, static access points over a keyed
 * configuration store. Each leaf setting class holds a slash-separated Key path and reads its raw
 * string and its Item through Cytaria.Config.Config.Util with that Key. It converts between that
 * string and an enum through a private _table of exact strings. Group classes expose their own
 * Group by key plus a GroupAccessor whose properties return new Accessor or nested GroupAccessor
 * objects, so callers can walk from format to Video or Audio to one setting. Nothing read from the
 * store is cached here: every Value, Item or Candidates read calls Util again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Config;
using Third.Common;
namespace Third.Config
{
    public partial class R3
    {
        public partial class Compression
        {
            public partial class MXF_XDCAM_IMX_
            {
                public partial class Video
                {
                    /// <summary>
                    /// Typed navigation object for the MXF_XDCAM_IMX_ video settings. Each property
                    /// builds a new Accessor that pairs a setting class with its enum, so two reads
                    /// of the same property return two distinct objects and no state is held
                    /// between them.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_XDCAM_IMX_.Video>
                    {
                        /// <summary>
                        /// Pairs the Format setting class with RecordMxfXdcamImxVideoProfile; the
                        /// enum members that have a string form here are the two listed in
                        /// Format._table.
                        /// </summary>
                        public Accessor<R3.Compression.MXF_XDCAM_IMX_.Video.Format, RecordMxfXdcamImxVideoProfile> Format
                        {
                            get
                            {
                                return new Accessor<R3.Compression.MXF_XDCAM_IMX_.Video.Format, RecordMxfXdcamImxVideoProfile>();
                            }
                        }
                        /// <summary>
                        /// Bitrate accessor; per Bitrate._table, its enum's string forms are "30",
                        /// "40" and "50".
                        /// </summary>
                        public Accessor<R3.Compression.MXF_XDCAM_IMX_.Video.Bitrate, RecordMxfXdcamImxBitrate> Bitrate
                        {
                            get
                            {
                                return new Accessor<R3.Compression.MXF_XDCAM_IMX_.Video.Bitrate, RecordMxfXdcamImxBitrate>();
                            }
                        }
                        /// <summary>
                        /// Uses the shared Third.Config.YUVDepth enum rather than a format-specific
                        /// one, so the same enum type also appears under the MXF_XDCAM_DV_ and
                        /// MXF_HQX_ video groups.
                        /// </summary>
                        public Accessor<R3.Compression.MXF_XDCAM_IMX_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth
                        {
                            get
                            {
                                return new Accessor<R3.Compression.MXF_XDCAM_IMX_.Video.YUVDepth, Third.Config.YUVDepth>();
                            }
                        }
                    }
                    /// <summary>
                    /// Static-only wrapper around one stored setting. The raw string comes from the
                    /// store by Key, and TryParse and TypeValue turn it into
                    /// RecordMxfXdcamImxVideoProfile through _table.
                    /// </summary>
                    public class Format
                    {
                        public static string Value
                        {
                            // Calls Util with the current Key on every read. The result is not
                            // checked against _table, so it may hold text that TypeValue cannot
                            // parse.
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                        /// <summary>
                        /// Hidden from debugger variable windows, so inspecting this class in the
                        /// debugger does not evaluate the property and trigger a store lookup
                        /// through GetItem.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        /// <summary>
                        /// Candidates come from the store's Item, not from _table, so a candidate
                        /// string is accepted by TryParse only when it also equals a _table value
                        /// exactly.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        /// <summary>
                        /// Full path of this setting, written as a literal rather than built from a
                        /// parent group's Key, so renaming a group path means editing each child
                        /// Key too. The field is public and writable, and every member here reads
                        /// it on each call, so reassigning it redirects Value, Item, TypeValue and
                        /// both SetValue overloads.
                        /// </summary>
                        public static string Key = "R3/Compression/MXF(XDCAM IMX)/Video/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Two-way map between enum member and exact stored text. Example: "720x576
                        /// 50i" maps back to _720x576_50i. If two entries shared a string, TryParse
                        /// would return whichever pair the enumeration yields first.
                        /// </summary>
                        private static Dictionary<RecordMxfXdcamImxVideoProfile, string> _table = new Dictionary<RecordMxfXdcamImxVideoProfile, string>() { { RecordMxfXdcamImxVideoProfile._720x486_5994i, "720x486 59.94i" }, { RecordMxfXdcamImxVideoProfile._720x576_50i, "720x576 50i" } };
                        /// <summary>
                        /// 'value' を RecordMxfXdcamImxVideoProfile の範囲で解釈できたら true、出来なければ false。
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamImxVideoProfile key)
                        {
                            // The out parameter must be assigned on every path, so it is preset to
                            // the first table entry. A failed parse still leaves _720x486_5994i in
                            // key, so callers must check the bool.
                            key = RecordMxfXdcamImxVideoProfile._720x486_5994i;
                            // ContainsValue uses default string equality, which is ordinal and
                            // case-sensitive. "720x576 50i" passes, while "720x576 50I" or a
                            // string with a trailing space fails. A null value matches no entry,
                            // since none is null, and returns false rather than throwing.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Reverse lookup by a linear scan over the pairs. The ContainsValue
                            // check above guarantees a match, so FirstOrDefault never falls back
                            // to a default pair here. Example: "720x486 59.94i" yields
                            // _720x486_5994i.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// 標準値を RecordMxfXdcamImxVideoProfile の範囲で解釈する。
                        /// </summary>
                        public static RecordMxfXdcamImxVideoProfile TypeValue
                        {
                            get
                            {
                                // Reads Value for the parse, and a second time for the message
                                // only when the parse fails. Failure means the stored text is not
                                // an exact _table string.
                                if (!TryParse(Value, out var tmp))
                                {
                                    // Unlike TryParse, the typed read has no fallback. A value
                                    // outside the table throws InvalidOperationException with the
                                    // raw text appended to the message, and a null Value appends
                                    // nothing.
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return tmp;
                            }
                        }
                        /// <summary>
                        /// 値を設定する(RecordMxfXdcamImxVideoProfile 版)
                        /// </summary>
                        public static void SetValue(RecordMxfXdcamImxVideoProfile value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// 値を設定する(string 版)。現場で独自に値を書き換える用途向けです。
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        /// <summary>
                        /// Builds the same Accessor type that the group's Format property returns,
                        /// so a caller can reach this setting directly without going through the
                        /// group.
                        /// </summary>
                        public static Accessor<R3.Compression.MXF_XDCAM_IMX_.Video.Format, RecordMxfXdcamImxVideoProfile> GetAccessor() { return new Accessor<R3.Compression.MXF_XDCAM_IMX_.Video.Format, RecordMxfXdcamImxVideoProfile>(); }
                    }
                    /// <summary>
                    /// Same read, parse and write pattern as Format, typed with
                    /// RecordMxfXdcamImxBitrate. The stored text must be one of the three exact
                    /// strings in _table.
                    /// </summary>
                    public class Bitrate
                    {
                        public static string Value
                        {
                            // Fresh lookup by Key on every read. A stored "40" comes back as the
                            // string "40"; only TypeValue maps it to _40.
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        /// <summary>
                        /// Independent literal path. It shares the "R3/Compression/MXF(XDCAM
                        /// IMX)/Video" prefix with its sibling settings but is not derived from it.
                        /// </summary>
                        public static string Key = "R3/Compression/MXF(XDCAM IMX)/Video/Bitrate";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Bitrate strings are bare numbers with no unit. "40" maps to _40, while
                        /// "40.0", " 40" or "40M" fail TryParse.
                        /// </summary>
                        private static Dictionary<RecordMxfXdcamImxBitrate, string> _table = new Dictionary<RecordMxfXdcamImxBitrate, string>() { { RecordMxfXdcamImxBitrate._30, "30" }, { RecordMxfXdcamImxBitrate._40, "40" }, { RecordMxfXdcamImxBitrate._50, "50" } };
                        /// <summary>
                        /// 'value' を RecordMxfXdcamImxBitrate の範囲で解釈できたら true、出来なければ false。
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamImxBitrate key)
                        {
                            // Failure leaves key at _30, the first table entry, so the bool
                            // result, not key, tells whether parsing succeeded.
                            key = RecordMxfXdcamImxBitrate._30;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Always finds a pair because of the ContainsValue check; for example,
                            // "50" yields _50.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// 標準値を RecordMxfXdcamImxBitrate の範囲で解釈する。
                        /// </summary>
                        public static RecordMxfXdcamImxBitrate TypeValue
                        {
                            get
                            {
                                // TypeValue depends on Value holding exactly one of the table
                                // strings. Otherwise the getter throws rather than returning the
                                // preset _30.
                                if (!TryParse(Value, out var tmp))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return tmp;
                            }
                        }
                        /// <summary>
                        /// 値を設定する(RecordMxfXdcamImxBitrate 版)
                        /// </summary>
                        public static void SetValue(RecordMxfXdcamImxBitrate value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// 値を設定する(string 版)。現場で独自に値を書き換える用途向けです。
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        /// <summary>
                        /// Direct route to the same Accessor type as the group's Bitrate property,
                        /// created anew on each call.
                        /// </summary>
                        public static Accessor<R3.Compression.MXF_XDCAM_IMX_.Video.Bitrate, RecordMxfXdcamImxBitrate> GetAccessor() { return new Accessor<R3.Compression.MXF_XDCAM_IMX_.Video.Bitrate, RecordMxfXdcamImxBitrate>(); }
                    }
                    /// <summary>
                    /// Depth setting for MXF_XDCAM_IMX_ video, using the shared
                    /// Third.Config.YUVDepth enum. Its _table matches the MXF_XDCAM_DV_ YUVDepth
                    /// table entry for entry.
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        /// <summary>
                        /// Path under the MXF_XDCAM_IMX_ video settings. The MXF_XDCAM_DV_ group
                        /// has its own YUVDepth class with a separate Key, so writing one does not
                        /// change the other through this code.
                        /// </summary>
                        public static string Key = "R3/Compression/MXF(XDCAM IMX)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Depth strings are bare digits: "10" maps to _10 and "8" to _8, while
                        /// "10bit" fails.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>() { { Third.Config.YUVDepth._8, "8" }, { Third.Config.YUVDepth._10, "10" } };
                        /// <summary>
                        /// 'value' を Third.Config.YUVDepth の範囲で解釈できたら true、出来なければ false。
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // Preset to _8 to satisfy the out parameter; a false return still
                            // leaves _8 in key.
                            key = Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Example: with Value "10", ContainsValue succeeds and this scan
                            // returns _10.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// 標準値を Third.Config.YUVDepth の範囲で解釈する。
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                // Throws if the stored depth is anything other than exactly "8" or
                                // "10".
                                if (!TryParse(Value, out var tmp))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return tmp;
                            }
                        }
                        /// <summary>
                        /// 値を設定する(Third.Config.YUVDepth 版)
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// 値を設定する(string 版)。現場で独自に値を書き換える用途向けです。
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        public static Accessor<R3.Compression.MXF_XDCAM_IMX_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<R3.Compression.MXF_XDCAM_IMX_.Video.YUVDepth, Third.Config.YUVDepth>(); }
                    }
                }
                public partial class Audio
                {
                    /// <summary>
                    /// Looked up by the Audio group's Key on each access; this class keeps no Group
                    /// instance.
                    /// </summary>
                    public static Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }
                    /// <summary>
                    /// Audio navigation object. It exposes only Format, whereas the video accessor
                    /// has three settings.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_XDCAM_IMX_.Audio>
                    {
                        public Accessor<R3.Compression.MXF_XDCAM_IMX_.Audio.Format, RecordMxfXdcamImxAudioFormat> Format
                        {
                            get
                            {
                                return new Accessor<R3.Compression.MXF_XDCAM_IMX_.Audio.Format, RecordMxfXdcamImxAudioFormat>();
                            }
                        }
                    }
                    /// <summary>
                    /// Returns a new Audio GroupAccessor on each call, so callers can start
                    /// navigation at the Audio level.
                    /// </summary>
                    public static R3.Compression.MXF_XDCAM_IMX_.Audio.GroupAccessor GetAccessor() { return new R3.Compression.MXF_XDCAM_IMX_.Audio.GroupAccessor(); }
                    /// <summary>
                    /// Audio.Format.Key equals this path plus "/Format" only because both literals
                    /// agree. Neither is built from the other, so both must change together if the
                    /// path changes.
                    /// </summary>
                    public static string Key = "R3/Compression/MXF(XDCAM IMX)/Audio";
                    /// <summary>
                    /// Audio format setting. Its stored text is a single combined token such as
                    /// "24bit4ch", mapped to RecordMxfXdcamImxAudioFormat through _table.
                    /// </summary>
                    public class Format
                    {
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        public static string Key = "R3/Compression/MXF(XDCAM IMX)/Audio/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Two accepted strings: "16bit8ch" maps to _16bit8ch and "24bit4ch" to
                        /// _24bit4ch. Matching is exact, so "16Bit8ch" fails.
                        /// </summary>
                        private static Dictionary<RecordMxfXdcamImxAudioFormat, string> _table = new Dictionary<RecordMxfXdcamImxAudioFormat, string>() { { RecordMxfXdcamImxAudioFormat._16bit8ch, "16bit8ch" }, { RecordMxfXdcamImxAudioFormat._24bit4ch, "24bit4ch" } };
                        /// <summary>
                        /// 'value' を RecordMxfXdcamImxAudioFormat の範囲で解釈できたら true、出来なければ false。
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamImxAudioFormat key)
                        {
                            // Preset to _16bit8ch only so the out parameter is assigned; callers
                            // must rely on the bool result.
                            key = RecordMxfXdcamImxAudioFormat._16bit8ch;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Example: "24bit4ch" passes ContainsValue, and this scan returns
                            // _24bit4ch.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// 標準値を RecordMxfXdcamImxAudioFormat の範囲で解釈する。
                        /// </summary>
                        public static RecordMxfXdcamImxAudioFormat TypeValue
                        {
                            get
                            {
                                // Any stored text outside the two table strings makes the typed
                                // read throw.
                                if (!TryParse(Value, out var tmp))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return tmp;
                            }
                        }
                        /// <summary>
                        /// 値を設定する(RecordMxfXdcamImxAudioFormat 版)
                        /// </summary>
                        public static void SetValue(RecordMxfXdcamImxAudioFormat value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// 値を設定する(string 版)。現場で独自に値を書き換える用途向けです。
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        /// <summary>
                        /// Same Accessor type as Audio.GroupAccessor.Format, created afresh on each
                        /// call.
                        /// </summary>
                        public static Accessor<R3.Compression.MXF_XDCAM_IMX_.Audio.Format, RecordMxfXdcamImxAudioFormat> GetAccessor() { return new Accessor<R3.Compression.MXF_XDCAM_IMX_.Audio.Format, RecordMxfXdcamImxAudioFormat>(); }
                    }
                }
            }
            public partial class MXF_XDCAM_DV_
            {
                /// <summary>
                /// Group for the whole MXF_XDCAM_DV_ format, looked up from the store by Key on
                /// every access.
                /// </summary>
                public static Group Group
                {
                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }
                /// <summary>
                /// Top-level navigation for MXF_XDCAM_DV_. Its Video and Audio properties each
                /// return a new nested GroupAccessor, so a chain such as
                /// GetAccessor().Video.Bitrate builds three short-lived objects.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_XDCAM_DV_>
                {
                    public R3.Compression.MXF_XDCAM_DV_.Video.GroupAccessor Video
                    {
                        get
                        {
                            return new R3.Compression.MXF_XDCAM_DV_.Video.GroupAccessor();
                        }
                    }
                    public R3.Compression.MXF_XDCAM_DV_.Audio.GroupAccessor Audio
                    {
                        get
                        {
                            return new R3.Compression.MXF_XDCAM_DV_.Audio.GroupAccessor();
                        }
                    }
                }
                /// <summary>
                /// Entry point for navigating MXF_XDCAM_DV_ settings from the format level.
                /// </summary>
                public static R3.Compression.MXF_XDCAM_DV_.GroupAccessor GetAccessor() { return new R3.Compression.MXF_XDCAM_DV_.GroupAccessor(); }
                /// <summary>
                /// Root path for MXF_XDCAM_DV_. Its Video and Audio child keys repeat it as literal
                /// text, so changing it here does not carry over to them.
                /// </summary>
                public static string Key = "R3/Compression/MXF(XDCAM DV)";
                public partial class Video
                {
                    /// <summary>
                    /// Looks up the group by Video.Key, not by the format-level Key above, because
                    /// the nested class's own Key field hides the outer one inside this class.
                    /// </summary>
                    public static Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }
                    /// <summary>
                    /// Offers the same three settings as the MXF_XDCAM_IMX_ video accessor, but
                    /// typed with profile and bitrate enums specific to MXF_XDCAM_DV_.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_XDCAM_DV_.Video>
                    {
                        public Accessor<R3.Compression.MXF_XDCAM_DV_.Video.Format, RecordMxfXdcamDvVideoProfile> Format
                        {
                            get
                            {
                                return new Accessor<R3.Compression.MXF_XDCAM_DV_.Video.Format, RecordMxfXdcamDvVideoProfile>();
                            }
                        }
                        public Accessor<R3.Compression.MXF_XDCAM_DV_.Video.Bitrate, RecordMxfXdcamDvBitrate> Bitrate
                        {
                            get
                            {
                                return new Accessor<R3.Compression.MXF_XDCAM_DV_.Video.Bitrate, RecordMxfXdcamDvBitrate>();
                            }
                        }
                        public Accessor<R3.Compression.MXF_XDCAM_DV_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth
                        {
                            get
                            {
                                return new Accessor<R3.Compression.MXF_XDCAM_DV_.Video.YUVDepth, Third.Config.YUVDepth>();
                            }
                        }
                    }
                    /// <summary>
                    /// Returns a new video GroupAccessor; starting here skips the format-level
                    /// accessor.
                    /// </summary>
                    public static R3.Compression.MXF_XDCAM_DV_.Video.GroupAccessor GetAccessor() { return new R3.Compression.MXF_XDCAM_DV_.Video.GroupAccessor(); }
                    /// <summary>
                    /// Group path. The setting keys below extend it with "/Format", "/Bitrate" and
                    /// "/YUVDepth" as separate literals.
                    /// </summary>
                    public static string Key = "R3/Compression/MXF(XDCAM DV)/Video";
                    /// <summary>
                    /// MXF_XDCAM_DV_ format setting. It accepts fewer strings than the
                    /// MXF_XDCAM_IMX_ Format setting.
                    /// </summary>
                    public class Format
                    {
                        public static string Value
                        {
                            // Key here resolves to Format.Key because the nearest declaration
                            // hides Video.Key and the format-level Key, so this reads the setting
                            // path, not a group path.
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        public static string Key = "R3/Compression/MXF(XDCAM DV)/Video/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Single entry, so only the exact text "720x576 50i" parses. The
                        /// MXF_XDCAM_IMX_ table also contains this string but maps it to a
                        /// different enum type.
                        /// </summary>
                        private static Dictionary<RecordMxfXdcamDvVideoProfile, string> _table = new Dictionary<RecordMxfXdcamDvVideoProfile, string>() { { RecordMxfXdcamDvVideoProfile._720x576_50i, "720x576 50i" } };
                        /// <summary>
                        /// 'value' を RecordMxfXdcamDvVideoProfile の範囲で解釈できたら true、出来なければ false。
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamDvVideoProfile key)
                        {
                            // With one table entry, the preset value equals the only successful
                            // result, so key alone cannot tell success from failure; only the bool
                            // can.
                            key = RecordMxfXdcamDvVideoProfile._720x576_50i;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Reached only for "720x576 50i", which yields _720x576_50i.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// 標準値を RecordMxfXdcamDvVideoProfile の範囲で解釈する。
                        /// </summary>
                        public static RecordMxfXdcamDvVideoProfile TypeValue
                        {
                            get
                            {
                                // Any stored text other than "720x576 50i" throws here, including
                                // "720x486 59.94i", which the MXF_XDCAM_IMX_ Format accepts.
                                if (!TryParse(Value, out var tmp))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return tmp;
                            }
                        }
                        /// <summary>
                        /// 値を設定する(RecordMxfXdcamDvVideoProfile 版)
                        /// </summary>
                        public static void SetValue(RecordMxfXdcamDvVideoProfile value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// 値を設定する(string 版)。現場で独自に値を書き換える用途向けです。
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        public static Accessor<R3.Compression.MXF_XDCAM_DV_.Video.Format, RecordMxfXdcamDvVideoProfile> GetAccessor() { return new Accessor<R3.Compression.MXF_XDCAM_DV_.Video.Format, RecordMxfXdcamDvVideoProfile>(); }
                    }
                    /// <summary>
                    /// MXF_XDCAM_DV_ bitrate setting with a single accepted string.
                    /// </summary>
                    public class Bitrate
                    {
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        public static string Key = "R3/Compression/MXF(XDCAM DV)/Video/Bitrate";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Only "25" parses, to _25. The MXF_XDCAM_IMX_ bitrate strings "30", "40"
                        /// and "50" fail here.
                        /// </summary>
                        private static Dictionary<RecordMxfXdcamDvBitrate, string> _table = new Dictionary<RecordMxfXdcamDvBitrate, string>() { { RecordMxfXdcamDvBitrate._25, "25" } };
                        /// <summary>
                        /// 'value' を RecordMxfXdcamDvBitrate の範囲で解釈できたら true、出来なければ false。
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamDvBitrate key)
                        {
                            // The preset equals the single table entry, so, as with Format, check
                            // the returned bool rather than key.
                            key = RecordMxfXdcamDvBitrate._25;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// 標準値を RecordMxfXdcamDvBitrate の範囲で解釈する。
                        /// </summary>
                        public static RecordMxfXdcamDvBitrate TypeValue
                        {
                            get
                            {
                                // Throws for anything other than exactly "25".
                                if (!TryParse(Value, out var tmp))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return tmp;
                            }
                        }
                        /// <summary>
                        /// 値を設定する(RecordMxfXdcamDvBitrate 版)
                        /// </summary>
                        public static void SetValue(RecordMxfXdcamDvBitrate value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// 値を設定する(string 版)。現場で独自に値を書き換える用途向けです。
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        public static Accessor<R3.Compression.MXF_XDCAM_DV_.Video.Bitrate, RecordMxfXdcamDvBitrate> GetAccessor() { return new Accessor<R3.Compression.MXF_XDCAM_DV_.Video.Bitrate, RecordMxfXdcamDvBitrate>(); }
                    }
                    /// <summary>
                    /// MXF_XDCAM_DV_ depth setting. It has the same enum and the same two strings
                    /// as the MXF_XDCAM_IMX_ YUVDepth but is read and written under its own Key.
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        public static string Key = "R3/Compression/MXF(XDCAM DV)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Same mapping as the MXF_XDCAM_IMX_ depth table: "8" to _8 and "10" to
                        /// _10.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>() { { Third.Config.YUVDepth._8, "8" }, { Third.Config.YUVDepth._10, "10" } };
                        /// <summary>
                        /// 'value' を Third.Config.YUVDepth の範囲で解釈できたら true、出来なければ false。
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // Preset to _8; a false return still leaves _8 in key.
                            key = Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// 標準値を Third.Config.YUVDepth の範囲で解釈する。
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                // Throws unless the stored depth is exactly "8" or "10".
                                if (!TryParse(Value, out var tmp))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return tmp;
                            }
                        }
                        /// <summary>
                        /// 値を設定する(Third.Config.YUVDepth 版)
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// 値を設定する(string 版)。現場で独自に値を書き換える用途向けです。
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        public static Accessor<R3.Compression.MXF_XDCAM_DV_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<R3.Compression.MXF_XDCAM_DV_.Video.YUVDepth, Third.Config.YUVDepth>(); }
                    }
                }
                public partial class Audio
                {
                    /// <summary>
                    /// Looks up the audio group by Audio.Key on each access.
                    /// </summary>
                    public static Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }
                    /// <summary>
                    /// Exposes the single audio Format setting of MXF_XDCAM_DV_.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_XDCAM_DV_.Audio>
                    {
                        public Accessor<R3.Compression.MXF_XDCAM_DV_.Audio.Format, RecordMxfXdcamDvAudioFormat> Format
                        {
                            get
                            {
                                return new Accessor<R3.Compression.MXF_XDCAM_DV_.Audio.Format, RecordMxfXdcamDvAudioFormat>();
                            }
                        }
                    }
                    /// <summary>
                    /// Returns a fresh audio GroupAccessor on each call.
                    /// </summary>
                    public static R3.Compression.MXF_XDCAM_DV_.Audio.GroupAccessor GetAccessor() { return new R3.Compression.MXF_XDCAM_DV_.Audio.GroupAccessor(); }
                    public static string Key = "R3/Compression/MXF(XDCAM DV)/Audio";
                    /// <summary>
                    /// MXF_XDCAM_DV_ audio format setting with one accepted string.
                    /// </summary>
                    public class Format
                    {
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        public static string Key = "R3/Compression/MXF(XDCAM DV)/Audio/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Only "16bit4ch" parses. The MXF_XDCAM_IMX_ audio strings "16bit8ch" and
                        /// "24bit4ch" fail here.
                        /// </summary>
                        private static Dictionary<RecordMxfXdcamDvAudioFormat, string> _table = new Dictionary<RecordMxfXdcamDvAudioFormat, string>() { { RecordMxfXdcamDvAudioFormat._16bit4ch, "16bit4ch" } };
                        /// <summary>
                        /// 'value' を RecordMxfXdcamDvAudioFormat の範囲で解釈できたら true、出来なければ false。
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamDvAudioFormat key)
                        {
                            // The preset equals the only entry, so a failed parse shows only
                            // through the false return.
                            key = RecordMxfXdcamDvAudioFormat._16bit4ch;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// 標準値を RecordMxfXdcamDvAudioFormat の範囲で解釈する。
                        /// </summary>
                        public static RecordMxfXdcamDvAudioFormat TypeValue
                        {
                            get
                            {
                                // Throws for any stored text other than exactly "16bit4ch".
                                if (!TryParse(Value, out var tmp))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return tmp;
                            }
                        }
                        /// <summary>
                        /// 値を設定する(RecordMxfXdcamDvAudioFormat 版)
                        /// </summary>
                        public static void SetValue(RecordMxfXdcamDvAudioFormat value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// 値を設定する(string 版)。現場で独自に値を書き換える用途向けです。
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        public static Accessor<R3.Compression.MXF_XDCAM_DV_.Audio.Format, RecordMxfXdcamDvAudioFormat> GetAccessor() { return new Accessor<R3.Compression.MXF_XDCAM_DV_.Audio.Format, RecordMxfXdcamDvAudioFormat>(); }
                    }
                }
            }
            public partial class MXF_HQX_
            {
                /// <summary>
                /// MXF_HQX_ format group, looked up by Key on each access.
                /// </summary>
                public static Group Group
                {
                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }
                /// <summary>
                /// MXF_HQX_ navigation with nested Video and Audio accessors, each created new on
                /// every property read.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_HQX_>
                {
                    public R3.Compression.MXF_HQX_.Video.GroupAccessor Video
                    {
                        get
                        {
                            return new R3.Compression.MXF_HQX_.Video.GroupAccessor();
                        }
                    }
                    public R3.Compression.MXF_HQX_.Audio.GroupAccessor Audio
                    {
                        get
                        {
                            return new R3.Compression.MXF_HQX_.Audio.GroupAccessor();
                        }
                    }
                }
                /// <summary>
                /// Entry point for MXF_HQX_ settings from the format level.
                /// </summary>
                public static R3.Compression.MXF_HQX_.GroupAccessor GetAccessor() { return new R3.Compression.MXF_HQX_.GroupAccessor(); }
                /// <summary>
                /// Root path for MXF_HQX_; child paths repeat it as literal text rather than
                /// deriving from it.
                /// </summary>
                public static string Key = "R3/Compression/MXF(HQX)";
                public partial class Video
                {
                    /// <summary>
                    /// Looks up the MXF_HQX_ video group by Video.Key, which hides the format-level
                    /// Key inside this class.
                    /// </summary>
                    public static Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }
                    /// <summary>
                    /// MXF_HQX_ video exposes BitrateClass and YUVDepth, with no Format or Bitrate
                    /// setting.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_HQX_.Video>
                    {
                        public Accessor<R3.Compression.MXF_HQX_.Video.BitrateClass, Third.Config.BitrateClass> BitrateClass
                        {
                            get
                            {
                                return new Accessor<R3.Compression.MXF_HQX_.Video.BitrateClass, Third.Config.BitrateClass>();
                            }
                        }
                        public Accessor<R3.Compression.MXF_HQX_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth
                        {
                            get
                            {
                                return new Accessor<R3.Compression.MXF_HQX_.Video.YUVDepth, Third.Config.YUVDepth>();
                            }
                        }
                    }
                    /// <summary>
                    /// Returns a new MXF_HQX_ video GroupAccessor on each call.
                    /// </summary>
                    public static R3.Compression.MXF_HQX_.Video.GroupAccessor GetAccessor() { return new R3.Compression.MXF_HQX_.Video.GroupAccessor(); }
                    /// <summary>
                    /// Prefix shared by the MXF_HQX_ video setting paths, kept as its own literal.
                    /// </summary>
                    public static string Key = "R3/Compression/MXF(HQX)/Video";
                    public partial class BitrateClass
                    {
                        /// <summary>
                        /// Raw stored string, fetched through Util on every read and not checked
                        /// against _table until TypeValue parses it.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        /// <summary>
                        /// 'value' を Third.Config.BitrateClass の範囲で解釈できたら true、出来なければ false。
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.BitrateClass key)
                        {
                            // Preset to M1200 so the out parameter is assigned on every path; a
                            // false return still leaves M1200 in key.
                            key = Third.Config.BitrateClass.M1200;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Runs only after ContainsValue has found the text, so the scan always
                            // finds a pair and returns its enum key.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// 標準値を Third.Config.BitrateClass の範囲で解釈する。
                        /// </summary>
                        public static Third.Config.BitrateClass TypeValue
                        {
                            get
                            {
                                // As in the other settings, throws InvalidOperationException when
                                // the stored text is not an exact _table string, with the raw text
                                // appended to the message.
                                if (!TryParse(Value, out var tmp))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return tmp;
                            }
                        }
                        /// <summary>
                        /// 値を設定する(Third.Config.BitrateClass 版)
                        /// </summary>
                        public static void SetValue(Third.Config.BitrateClass value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// 値を設定する(string 版)。現場で独自に値を書き換える用途向けです。
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                    }
                }
            }
        }
    }
}
