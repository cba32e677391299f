/*
 * Gives typed access to the settings stored under two configuration groups, one whose keys name
 * "XAVC 4K Intra Class300 CBG" and one naming "VBR", each split into Video and Audio subgroups.
 * Every setting class holds a slash-separated path Key and reads and writes its string through
 * Cytaria.Config.Config.Util. It converts between that string and an enum through a private table
 * of display strings. Reads run Value, then TryParse, then TypeValue, and writes run SetValue into
 * Item.Value. GroupAccessor classes mirror the nesting, so callers can walk from a group down to a
 * setting through new Accessor objects, and nothing is cached because every read asks Util again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class R3
    {
        public partial class Compression
        {
            public partial class MXF_XAVC_4K_Intra_Class300_CBG_
            {
                public partial class Video
                {
                    /// <summary>
                    /// Each property builds a new Accessor on every get, and nothing is stored on
                    /// the GroupAccessor itself.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Video>
                    {
                        /// <summary>
                        /// The first type argument is the nested setting class (Format below, not
                        /// the enum) and the second is the enum that class parses its string into.
                        /// </summary>
                        public Accessor<Format, VideoFormatDci> Format { get { return new Accessor<Format, VideoFormatDci>(); } }
                        public Accessor<YUVDepth, global::Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth, global::Third.Config.YUVDepth>(); } }
                        public Accessor<ScalingMethod, global::Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod, global::Third.Config.ScalingMethod>(); } }
                        public Accessor<Quality, XavcQuality> Quality { get { return new Accessor<Quality, XavcQuality>(); } }
                    }
                    /// <summary>
                    /// Maps the CBG Video/Format setting to VideoFormatDci. Every setting class
                    /// below repeats this shape and differs only in its Key, its table and its
                    /// enum.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// This field is public and not readonly, so Value, Item and every read and
                        /// write of this setting use whatever string it holds at call time. The
                        /// group segment is written in the parenthesised form, not as the
                        /// underscored class name.
                        /// </summary>
                        public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class300 CBG)/Video/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Returns the raw stored string, fetched from Util on each access. It is
                        /// not checked against _table, so it can hold text that TryParse rejects.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        /// <summary>
                        /// Maps each enum member to its exact display string. A stored string
                        /// converts only if it appears here character for character. The table has
                        /// six frame rates, all at 4096x2160.
                        /// </summary>
                        private static Dictionary<VideoFormatDci, string> _table = new Dictionary<VideoFormatDci, string>() { { VideoFormatDci._4096x2160_5994p, "4096x2160 59.94p" }, { VideoFormatDci._4096x2160_50p, "4096x2160 50p" }, { VideoFormatDci._4096x2160_2997p, "4096x2160 29.97p" }, { VideoFormatDci._4096x2160_25p, "4096x2160 25p" }, { VideoFormatDci._4096x2160_24p, "4096x2160 24p" }, { VideoFormatDci._4096x2160_2398p, "4096x2160 23.98p" }, };
                        /// <summary>
                        /// Keeps this property out of debugger variable windows, so inspecting the
                        /// class there does not trigger a GetItem lookup.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Candidates come from the stored item, not from _table, so a string
                        /// listed here is not thereby accepted by TryParse.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Looks up the enum for a display string. For "4096x2160 25p",
                        /// ContainsValue succeeds, the scan finds its pair, key becomes
                        /// _4096x2160_25p and the method returns true. For "4096x2160 25P" it
                        /// returns false, because string == is an ordinal, case-sensitive
                        /// comparison.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatDci key)
                        {
                            // The out parameter must be assigned on every path. On a false return
                            // callers get this first table entry, so they must test the bool, not
                            // the key.
                            key = VideoFormatDci._4096x2160_5994p;
                            // A null value is allowed here: no table value is null, so
                            // ContainsValue returns false. Both this check and the scan below walk
                            // the whole table.
                            if (!_table.ContainsValue(value))
                                return false;
                            // Taking .Key needs no null check, because ContainsValue has just
                            // shown that a pair with this value exists. The display strings are
                            // distinct, so the first match is the only one.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// This is the strict read and never falls back to a default. Any stored
                        /// string not in _table, null included, throws InvalidOperationException.
                        /// The message reads Value a second time, so a null value leaves only the
                        /// prefix text.
                        /// </summary>
                        public static VideoFormatDci TypeValue { get { VideoFormatDci result; if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                        /// <summary>
                        /// Writes the string that ToAlias produces for the member. TypeValue can
                        /// read it back only if that string equals the member's entry in _table.
                        /// </summary>
                        public static void SetValue(VideoFormatDci value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// Stores the text as given, without checking it against _table, and null
                        /// stays null through the ?. operator. A later TypeValue read throws for
                        /// any string the table lacks.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        /// <summary>
                        /// Returns the same type as GroupAccessor.Format, for callers that start
                        /// from the setting class instead of the group.
                        /// </summary>
                        public static Accessor<Format, VideoFormatDci> GetAccessor() { return new Accessor<Format, VideoFormatDci>(); }
                    }
                    /// <summary>
                    /// CBG Video/YUVDepth setting. The enum is named through global::Third.Config
                    /// because inside this class the bare name YUVDepth means this nested class.
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class300 CBG)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        /// <summary>
                        /// Only "8" and "10" convert. Text such as "12" or "08" makes TryParse
                        /// return false with key _8.
                        /// </summary>
                        private static Dictionary<global::Third.Config.YUVDepth, string> _table = new Dictionary<global::Third.Config.YUVDepth, string>() { { global::Third.Config.YUVDepth._8, "8" }, { global::Third.Config.YUVDepth._10, "10" }, };
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        public static bool TryParse(string value, out global::Third.Config.YUVDepth key)
                        {
                            key = global::Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws for exactly the strings TryParse rejects, with no fallback to _8.
                        /// </summary>
                        public static global::Third.Config.YUVDepth TypeValue { get { global::Third.Config.YUVDepth result; if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                        public static void SetValue(global::Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        public static Accessor<YUVDepth, global::Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, global::Third.Config.YUVDepth>(); }
                    }
                    /// <summary>
                    /// Follows the same shape as YUVDepth and resolves the name clash with the enum
                    /// the same way.
                    /// </summary>
                    public class ScalingMethod
                    {
                        public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class300 CBG)/Video/ScalingMethod";
                        public static int SettingLevel = 100;
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        /// <summary>
                        /// The entries are capitalised, so a stored "crop" does not parse.
                        /// </summary>
                        private static Dictionary<global::Third.Config.ScalingMethod, string> _table = new Dictionary<global::Third.Config.ScalingMethod, string>() { { global::Third.Config.ScalingMethod.Bars, "Bars" }, { global::Third.Config.ScalingMethod.Crop, "Crop" }, { global::Third.Config.ScalingMethod.Stretch, "Stretch" }, };
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// On failure key is Bars, the first table entry, not anything read from
                        /// storage.
                        /// </summary>
                        public static bool TryParse(string value, out global::Third.Config.ScalingMethod key)
                        {
                            key = global::Third.Config.ScalingMethod.Bars;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        public static global::Third.Config.ScalingMethod TypeValue { get { global::Third.Config.ScalingMethod result; if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                        public static void SetValue(global::Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        public static Accessor<ScalingMethod, global::Third.Config.ScalingMethod> GetAccessor() { return new Accessor<ScalingMethod, global::Third.Config.ScalingMethod>(); }
                    }
                    /// <summary>
                    /// CBG Video/Quality setting, parsed to XavcQuality.
                    /// </summary>
                    public class Quality
                    {
                        public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class300 CBG)/Video/Quality";
                        public static int SettingLevel = 100;
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        /// <summary>
                        /// Each display string is spelled exactly like its enum member, so "Hi
                        /// Speed" or "hispeed" in storage does not convert.
                        /// </summary>
                        private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>() { { XavcQuality.HiSpeed, "HiSpeed" }, { XavcQuality.Normal, "Normal" }, { XavcQuality.Fine, "Fine" }, };
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            key = XavcQuality.HiSpeed;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Parses on every access, so a change in storage between two reads can
                        /// make one read succeed and the next one throw.
                        /// </summary>
                        public static XavcQuality TypeValue { get { XavcQuality result; if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                        public static void SetValue(XavcQuality value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        public static Accessor<Quality, XavcQuality> GetAccessor() { return new Accessor<Quality, XavcQuality>(); }
                    }
                }
                /// <summary>
                /// Audio subgroup of the CBG group, which holds a single setting, Format.
                /// </summary>
                public class Audio
                {
                    public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class300 CBG)/Audio";
                    /// <summary>
                    /// Resolved from Util by Key on every access, in the same way Item is for a
                    /// single setting.
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    /// <summary>
                    /// Entry point for walking the Audio subgroup; each call returns a new
                    /// accessor.
                    /// </summary>
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    public class GroupAccessor : GroupAccessor<Audio>
                    {
                        public Accessor<Format, DefaultAudioFormat> Format { get { return new Accessor<Format, DefaultAudioFormat>(); } }
                    }
                    /// <summary>
                    /// Audio/Format setting, parsed to DefaultAudioFormat. It is a different class
                    /// and enum from Video.Format even though both are named Format.
                    /// </summary>
                    public class Format
                    {
                        public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class300 CBG)/Audio/Format";
                        public static int SettingLevel = 100;
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        /// <summary>
                        /// Two entries, both 24-bit, differing in channel count.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>() { { DefaultAudioFormat._24bit8ch, "24bit8ch" }, { DefaultAudioFormat._24bit16ch, "24bit16ch" }, };
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Same lookup as the video settings. A failed lookup leaves key at
                        /// _24bit8ch.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws rather than defaulting to _24bit8ch when the stored text is not
                        /// one of the two table strings.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue { get { DefaultAudioFormat result; if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                        /// <summary>
                        /// Round-trips through TypeValue only when the ToAlias text matches
                        /// "24bit8ch" or "24bit16ch" exactly.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        public static Accessor<Format, DefaultAudioFormat> GetAccessor() { return new Accessor<Format, DefaultAudioFormat>(); }
                    }
                }
            }
            public partial class MXF_XAVC_4K_Intra_Class300_VBR_
            {
                /// <summary>
                /// Root path of the VBR group. Every key below extends this string, so its keys
                /// differ from the CBG keys only in the CBG/VBR segment.
                /// </summary>
                public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class300 VBR)";
                /// <summary>
                /// Group object for the whole VBR path, looked up again on every call.
                /// </summary>
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                /// <summary>
                /// Top of the accessor tree for this group. Video and Audio return their subgroup's
                /// GroupAccessor, which then hands out one Accessor per setting.
                /// </summary>
                public class GroupAccessor : GroupAccessor<MXF_XAVC_4K_Intra_Class300_VBR_>
                {
                    /// <summary>
                    /// Name lookup starts inside this class, so Video here means the nested VBR
                    /// Video class, not the CBG one.
                    /// </summary>
                    public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
                    public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
                }
                /// <summary>
                /// Video settings of the VBR group, with the same four settings, tables and parse
                /// rules as the CBG Video group; only the keys change.
                /// </summary>
                public class Video
                {
                    public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class300 VBR)/Video";
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    /// <summary>
                    /// Same four properties as the CBG Video accessor, each typed with this group's
                    /// nested setting classes.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Video>
                    {
                        public Accessor<Format, VideoFormatDci> Format { get { return new Accessor<Format, VideoFormatDci>(); } }
                        public Accessor<YUVDepth, global::Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth, global::Third.Config.YUVDepth>(); } }
                        public Accessor<ScalingMethod, global::Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod, global::Third.Config.ScalingMethod>(); } }
                        public Accessor<Quality, XavcQuality> Quality { get { return new Accessor<Quality, XavcQuality>(); } }
                    }
                    /// <summary>
                    /// Uses a different Key from the CBG Format class, so the two settings live
                    /// under separate paths in storage.
                    /// </summary>
                    public class Format
                    {
                        public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class300 VBR)/Video/Format";
                        public static int SettingLevel = 100;
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        /// <summary>
                        /// Holds the same six entries as the CBG table. Editing one table does not
                        /// affect the other.
                        /// </summary>
                        private static Dictionary<VideoFormatDci, string> _table = new Dictionary<VideoFormatDci, string>() { { VideoFormatDci._4096x2160_5994p, "4096x2160 59.94p" }, { VideoFormatDci._4096x2160_50p, "4096x2160 50p" }, { VideoFormatDci._4096x2160_2997p, "4096x2160 29.97p" }, { VideoFormatDci._4096x2160_25p, "4096x2160 25p" }, { VideoFormatDci._4096x2160_24p, "4096x2160 24p" }, { VideoFormatDci._4096x2160_2398p, "4096x2160 23.98p" }, };
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// "4096x2160 23.98p" gives _4096x2160_2398p and true. " 4096x2160 24p"
                        /// with a leading space gives false and _4096x2160_5994p, because nothing
                        /// is trimmed.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatDci key)
                        {
                            key = VideoFormatDci._4096x2160_5994p;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Reads Value once for the parse and again only to build the message when
                        /// the parse fails.
                        /// </summary>
                        public static VideoFormatDci TypeValue { get { VideoFormatDci result; if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                        public static void SetValue(VideoFormatDci value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        public static Accessor<Format, VideoFormatDci> GetAccessor() { return new Accessor<Format, VideoFormatDci>(); }
                    }
                    /// <summary>
                    /// VBR copy of the depth setting, accepting only "8" and "10".
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class300 VBR)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        /// <summary>
                        /// The table is keyed by enum, so a lookup by string scans the values
                        /// instead of hashing.
                        /// </summary>
                        private static Dictionary<global::Third.Config.YUVDepth, string> _table = new Dictionary<global::Third.Config.YUVDepth, string>() { { global::Third.Config.YUVDepth._8, "8" }, { global::Third.Config.YUVDepth._10, "10" }, };
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        public static bool TryParse(string value, out global::Third.Config.YUVDepth key)
                        {
                            key = global::Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        public static global::Third.Config.YUVDepth TypeValue { get { global::Third.Config.YUVDepth result; if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                        public static void SetValue(global::Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        public static Accessor<YUVDepth, global::Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, global::Third.Config.YUVDepth>(); }
                    }
                    /// <summary>
                    /// VBR copy of the scaling setting, stored under its own key.
                    /// </summary>
                    public class ScalingMethod
                    {
                        public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class300 VBR)/Video/ScalingMethod";
                        public static int SettingLevel = 100;
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        /// <summary>
                        /// Matches "Bars", "Crop" and "Stretch" exactly, including case.
                        /// </summary>
                        private static Dictionary<global::Third.Config.ScalingMethod, string> _table = new Dictionary<global::Third.Config.ScalingMethod, string>() { { global::Third.Config.ScalingMethod.Bars, "Bars" }, { global::Third.Config.ScalingMethod.Crop, "Crop" }, { global::Third.Config.ScalingMethod.Stretch, "Stretch" }, };
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        public static bool TryParse(string value, out global::Third.Config.ScalingMethod key)
                        {
                            key = global::Third.Config.ScalingMethod.Bars;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        public static global::Third.Config.ScalingMethod TypeValue { get { global::Third.Config.ScalingMethod result; if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                        public static void SetValue(global::Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        public static Accessor<ScalingMethod, global::Third.Config.ScalingMethod> GetAccessor() { return new Accessor<ScalingMethod, global::Third.Config.ScalingMethod>(); }
                    }
                    /// <summary>
                    /// VBR copy of the quality setting.
                    /// </summary>
                    public class Quality
                    {
                        public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class300 VBR)/Video/Quality";
                        public static int SettingLevel = 100;
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        /// <summary>
                        /// Same three levels as the CBG table, in the same order, so a failed parse
                        /// again defaults to HiSpeed.
                        /// </summary>
                        private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>() { { XavcQuality.HiSpeed, "HiSpeed" }, { XavcQuality.Normal, "Normal" }, { XavcQuality.Fine, "Fine" }, };
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Returns true only for an exact match against one of the three strings
                        /// above.
                        /// </summary>
                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            key = XavcQuality.HiSpeed;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException for anything outside the table rather
                        /// than returning HiSpeed.
                        /// </summary>
                        public static XavcQuality TypeValue { get { XavcQuality result; if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                        public static void SetValue(XavcQuality value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        public static Accessor<Quality, XavcQuality> GetAccessor() { return new Accessor<Quality, XavcQuality>(); }
                    }
                }
                public partial class Audio
                {
                    /// <summary>
                    /// Path of the VBR Audio subgroup; setting keys under it extend this string.
                    /// </summary>
                    public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class300 VBR)/Audio";
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    /// <summary>
                    /// Exposes Format as an Accessor typed with DefaultAudioFormat, the same enum
                    /// the CBG audio setting uses.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Audio>
                    {
                        /// <summary>
                        /// Like every accessor property in this file, it creates a new instance on
                        /// each get.
                        /// </summary>
                        public Accessor<Format, DefaultAudioFormat> Format { get { return new Accessor<Format, DefaultAudioFormat>(); } }
                    }
                }
            }
        }
    }
}
