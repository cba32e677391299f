/*
 * Declares the typed configuration tree under "R2/Compression/MXF(XAVC QFHD Long 150)": a top
 * group holding a Video group of five settings and an Audio group of one. Each group carries a
 * Key, fetches its Group node by that key, and offers a GroupAccessor whose properties hand out
 * accessors for its children. Callers can therefore walk from the top group to Video or Audio and
 * then to a setting. Each setting class reads its raw string by Key, turns it into an enum through
 * a private alias table in TryParse, and exposes TypeValue, which throws when the string is not in
 * the table. Writes go through SetValue into Item.Value with no check against that table, and
 * every accessor is created fresh on each call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;
using Third.Config;

namespace Third.Config
{
    public partial class R2
    {
        public partial class Compression
        {
            /// <summary>
            ///MXF(XAVC QFHD Long 150)
            /// </summary>
            public class MXF_XAVC_QFHD_Long_150_
            {
                /// <summary>
                /// Child groups and settings share this prefix only because each repeats it in full
                /// in its own literal; changing it here does not change theirs.
                /// </summary>
                public const string Key = "R2/Compression/MXF(XAVC QFHD Long 150)";
                
                /// <summary>
                /// Fetches the group node by Key on every read; this class stores nothing.
                /// </summary>
                public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                /// <summary>
                /// Starting point for walking the tree; returns a new GroupAccessor each call.
                /// </summary>
                public static GroupAccessor GetAccessor() => new GroupAccessor();

                /// <summary>
                /// Navigation layer: each property builds the nested group's GroupAccessor, so a
                /// path such as top, then Video, then Format creates new objects at every step.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_QFHD_Long_150_>
                {
                    /// <summary>
                    /// Video and Audio here are the nested GroupAccessor types, not the setting
                    /// classes, and each get constructs a new instance.
                    /// </summary>
                    public MXF_XAVC_QFHD_Long_150_.Video.GroupAccessor Video => new MXF_XAVC_QFHD_Long_150_.Video.GroupAccessor();
                    public MXF_XAVC_QFHD_Long_150_.Audio.GroupAccessor Audio => new MXF_XAVC_QFHD_Long_150_.Audio.GroupAccessor();
                }
                public class Video
                {
                    /// <summary>
                    /// Each Video setting key is this string plus "/" and the setting name, for
                    /// example ".../Video/Format".
                    /// </summary>
                    public const string Key = "R2/Compression/MXF(XAVC QFHD Long 150)/Video";
                    
                    public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                    public static GroupAccessor GetAccessor() => new GroupAccessor();

                    /// <summary>
                    /// Exposes five settings through typed accessors. Adding a setting class below
                    /// does not expose it here; a matching property has to be added to this list.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Video>
                    {
                        /// <summary>
                        ///Format
                        /// </summary>
                        public Accessor<Video.Format, VideoFormatQfhdFfr> Format => new Accessor<Video.Format, VideoFormatQfhdFfr>();

                        /// <summary>
                        ///YUV Depth
                        /// </summary>
                        public Accessor<Video.YUVDepth, Third.Config.YUVDepth> YUVDepth => new Accessor<Video.YUVDepth, Third.Config.YUVDepth>();

                        /// <summary>
                        ///Scaling method
                        /// </summary>
                        public Accessor<Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod => new Accessor<Video.ScalingMethod, Third.Config.ScalingMethod>();

                        /// <summary>
                        ///Quality
                        /// </summary>
                        public Accessor<Video.Quality, XavcQuality> Quality => new Accessor<Video.Quality, XavcQuality>();

                        /// <summary>
                        ///Closed GOP
                        /// </summary>
                        public Accessor<Video.ClosedGOP, ToggleState> ClosedGOP => new Accessor<Video.ClosedGOP, ToggleState>();
                    }
                    

                    /// <summary>
                    ///Format
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Stored under the Video group's path plus "/Format".
                        /// </summary>
                        public const string Key = "R2/Compression/MXF(XAVC QFHD Long 150)/Video/Format";
                        public const int SettingLevel = 100;
                        /// <summary>
                        /// Calls GetValue on each read; nothing is cached in this class.
                        /// </summary>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        /// <summary>
                        /// Item is hidden from debugger windows. Candidates and both SetValue
                        /// overloads go through it, fetching the item by Key each time.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Two accepted strings, each with its space and, for the first, the dot.
                        /// TryParse("3840x2160 50p") returns true with _3840x2160_50p, while
                        /// "3840x2160 50P" fails because matching is case-sensitive.
                        /// </summary>
                        private static Dictionary<VideoFormatQfhdFfr, string> _table = new Dictionary<VideoFormatQfhdFfr, string> {
                            {VideoFormatQfhdFfr._3840x2160_5994p, "3840x2160 59.94p"},
{VideoFormatQfhdFfr._3840x2160_50p, "3840x2160 50p"},            };

                        public static bool TryParse(string value, out VideoFormatQfhdFfr key)
                        {
                            // The 59.94p member, the table's first entry, is what callers receive
                            // when parsing fails.
                            key = VideoFormatQfhdFfr._3840x2160_5994p;
                            // Exact ordinal match against the table's strings; null and empty
                            // input return false here.
                            if (!_table.ContainsValue(value)) { return false; }
                            // After the check above a matching pair exists, so this scan returns
                            // the member paired with that string.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static VideoFormatQfhdFfr TypeValue
                        {
                            get
                            {
                                // Throws InvalidOperationException when the stored text matches
                                // neither format string; the message repeats the text from a
                                // second read of Value.
                                if (!TryParse(Value, out VideoFormatQfhdFfr p)) { throw new InvalidOperationException("No typed value for " + Value); }
                                return p;
                            }
                        }

                        /// <summary>
                        /// TypeValue parses the stored text back only if ToAlias gives the same
                        /// string as this member's table entry.
                        /// </summary>
                        public static void SetValue(VideoFormatQfhdFfr value) => Item.Value = value.ToAlias();

                        /// <summary>
                        /// Stored without validation, so a value absent from _table is accepted
                        /// here and only fails later in TypeValue.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value?.ToString();

                        /// <summary>
                        /// A new Accessor is built on every call.
                        /// </summary>
                        public static Accessor<Format, VideoFormatQfhdFfr> GetAccessor() => new Accessor<Format, VideoFormatQfhdFfr>();
                    }

                    /// <summary>
                    ///YUV Depth
                    /// </summary>
                    public class YUVDepth
                    {
                        public const string Key = "R2/Compression/MXF(XAVC QFHD Long 150)/Video/YUVDepth";
                        public const int SettingLevel = 100;
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// The depth aliases are the strings "8" and "10", not numbers, so a stored
                        /// "08" or "10 " fails exact comparison. TryParse("10") yields _10.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string> {
                            {Third.Config.YUVDepth._8, "8"},
{Third.Config.YUVDepth._10, "10"},            };

                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // _8 is the failure fallback; a false return means key does not
                            // reflect the stored text.
                            key = Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value)) { return false; }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                // Any stored text other than "8" or "10" throws here.
                                if (!TryParse(Value, out Third.Config.YUVDepth p)) { throw new InvalidOperationException("No typed value for " + Value); }
                                return p;
                            }
                        }

                        /// <summary>
                        /// The stored text is whatever ToAlias produces for the member.
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value) => Item.Value = value.ToAlias();

                        /// <summary>
                        /// Writes the raw string as given; null stays null.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value?.ToString();

                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() => new Accessor<YUVDepth, Third.Config.YUVDepth>();
                    }

                    /// <summary>
                    ///Scaling method
                    /// </summary>
                    public class ScalingMethod
                    {
                        public const string Key = "R2/Compression/MXF(XAVC QFHD Long 150)/Video/ScalingMethod";
                        public const int SettingLevel = 100;
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Three accepted strings, matched case-sensitively: "Bars", "Crop" and
                        /// "Stretch".
                        /// </summary>
                        private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string> {
                            {Third.Config.ScalingMethod.Bars, "Bars"},
{Third.Config.ScalingMethod.Crop, "Crop"},
{Third.Config.ScalingMethod.Stretch, "Stretch"},            };

                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            // Bars is reported on failure, the same member a successful parse of
                            // "Bars" gives, so rely on the bool result.
                            key = Third.Config.ScalingMethod.Bars;
                            if (!_table.ContainsValue(value)) { return false; }
                            // For example, "Crop" finds the Crop pair and TryParse returns true.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static Third.Config.ScalingMethod TypeValue
                        {
                            get
                            {
                                // Throws for any stored string outside the three aliases.
                                if (!TryParse(Value, out Third.Config.ScalingMethod p)) { throw new InvalidOperationException("No typed value for " + Value); }
                                return p;
                            }
                        }

                        /// <summary>
                        /// Round-trip to TypeValue depends on ToAlias matching _table.
                        /// </summary>
                        public static void SetValue(Third.Config.ScalingMethod value) => Item.Value = value.ToAlias();

                        public static void SetValue(string value) => Item.Value = value?.ToString();

                        public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() => new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
                    }

                    /// <summary>
                    ///Quality
                    /// </summary>
                    public class Quality
                    {
                        public const string Key = "R2/Compression/MXF(XAVC QFHD Long 150)/Video/Quality";
                        public const int SettingLevel = 100;
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Maps XavcQuality members to "HiSpeed", "Normal" and "Fine"; strings must
                        /// stay distinct for the reverse lookup in TryParse.
                        /// </summary>
                        private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string> {
                            {XavcQuality.HiSpeed, "HiSpeed"},
{XavcQuality.Normal, "Normal"},
{XavcQuality.Fine, "Fine"},            };

                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            // HiSpeed is the failure fallback.
                            key = XavcQuality.HiSpeed;
                            if (!_table.ContainsValue(value)) { return false; }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static XavcQuality TypeValue
                        {
                            get
                            {
                                // A stored "Fine" returns XavcQuality.Fine, while "fine" throws
                                // because comparison is case-sensitive.
                                if (!TryParse(Value, out XavcQuality p)) { throw new InvalidOperationException("No typed value for " + Value); }
                                return p;
                            }
                        }

                        /// <summary>
                        /// Stores the ToAlias text for the member.
                        /// </summary>
                        public static void SetValue(XavcQuality value) => Item.Value = value.ToAlias();

                        public static void SetValue(string value) => Item.Value = value?.ToString();

                        public static Accessor<Quality, XavcQuality> GetAccessor() => new Accessor<Quality, XavcQuality>();
                    }

                    /// <summary>
                    ///Closed GOP
                    /// </summary>
                    public class ClosedGOP
                    {
                        public const string Key = "R2/Compression/MXF(XAVC QFHD Long 150)/Video/ClosedGOP";
                        public const int SettingLevel = 100;
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Two entries, "On" and "Off"; any other spelling fails to parse.
                        /// </summary>
                        private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> {
                            {ToggleState.On, "On"},
{ToggleState.Off, "Off"},            };

                        public static bool TryParse(string value, out ToggleState key)
                        {
                            // On is returned on failure, so the return value must be checked.
                            key = ToggleState.On;
                            if (!_table.ContainsValue(value)) { return false; }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static ToggleState TypeValue
                        {
                            get
                            {
                                // Throws InvalidOperationException unless the stored text is
                                // exactly "On" or "Off".
                                if (!TryParse(Value, out ToggleState p)) { throw new InvalidOperationException("No typed value for " + Value); }
                                return p;
                            }
                        }

                        /// <summary>
                        /// Stores the ToAlias text; TypeValue succeeds afterwards only if it is
                        /// "On" or "Off".
                        /// </summary>
                        public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

                        public static void SetValue(string value) => Item.Value = value?.ToString();

                        public static Accessor<ClosedGOP, ToggleState> GetAccessor() => new Accessor<ClosedGOP, ToggleState>();
                    }
                }

                /// <summary>
                /// The Audio group node: Key names the group, Group fetches it, and GroupAccessor
                /// exposes its single setting.
                /// </summary>
                public class Audio
                {
                    public const string Key = "R2/Compression/MXF(XAVC QFHD Long 150)/Audio";
                    
                    public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                    public static GroupAccessor GetAccessor() => new GroupAccessor();

                    /// <summary>
                    /// Exposes only Format; each get returns a new Accessor.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                    {
                        /// <summary>
                        ///Format
                        /// </summary>
                        public Accessor<Audio.Format, DefaultAudioFormat> Format => new Accessor<Audio.Format, DefaultAudioFormat>();
                    }
                    

                    /// <summary>
                    ///Format
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Stored under the Audio group's path plus "/Format".
                        /// </summary>
                        public const string Key = "R2/Compression/MXF(XAVC QFHD Long 150)/Audio/Format";
                        public const int SettingLevel = 100;
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// "24bit8ch" and "24bit16ch" are the only accepted strings.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string> {
                            {DefaultAudioFormat._24bit8ch, "24bit8ch"},
{DefaultAudioFormat._24bit16ch, "24bit16ch"},            };

                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            // The 8-channel member is reported when parsing fails.
                            key = DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value)) { return false; }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                // Strict read: throws rather than falling back when the stored
                                // text is outside the two aliases.
                                if (!TryParse(Value, out DefaultAudioFormat p)) { throw new InvalidOperationException("No typed value for " + Value); }
                                return p;
                            }
                        }

                        /// <summary>
                        /// Stores the ToAlias text for the member.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value) => Item.Value = value.ToAlias();

                        /// <summary>
                        /// No validation on write, so unlisted text is stored and surfaces as an
                        /// exception only when TypeValue is read.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value?.ToString();

                        /// <summary>
                        /// A new Accessor is built on each call.
                        /// </summary>
                        public static Accessor<Format, DefaultAudioFormat> GetAccessor() => new Accessor<Format, DefaultAudioFormat>();
                    }
                }
            }

        }
    }
}
