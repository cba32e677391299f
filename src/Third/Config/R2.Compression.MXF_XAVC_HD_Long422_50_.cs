/*
 * Declares the settings tree for keys under "R2/Compression/MXF(XAVC HD Long422 50)": a preset
 * group holding a Video group and an Audio group, with one nested class per setting beneath them.
 * Group classes pair a Key with a Group fetched from Util and a GroupAccessor whose properties
 * create new accessors for their children. Navigation therefore runs from the preset to Video or
 * Audio and then to one setting's accessor. Setting classes read their string via
 * Util.GetValue(Key), turn it into an enum with TryParse over a private table, and write back
 * through Item.Value as raw text or as the enum's ToAlias text. TypeValue throws when the stored
 * text is not in the table.
 */
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Third;
using Third.Common;
using Third.Config;
using Cytaria.Config;
using static Cytaria.Config.Config;

namespace Third.Config
{
    public partial class R2
    {
        public partial class Compression
        {
            public partial class MXF_XAVC_HD_Long422_50_
            {
                /// <summary>
                /// Root path of this preset. The Video and Audio keys append "/Video" and "/Audio",
                /// and each setting key appends one more segment.
                /// </summary>
                public static string Key = "R2/Compression/MXF(XAVC HD Long422 50)";
                /// <summary>
                /// Resolved through Util every time it is read, so it reflects the current group
                /// for Key.
                /// </summary>
                public static Group Group => Util.GetGroup(Key);
                /// <summary>
                /// Entry point for walking the preset: its two properties lead to the Video and
                /// Audio group accessors.
                /// </summary>
                public class GroupAccessor : GroupAccessor<MXF_XAVC_HD_Long422_50_>
                {
                    /// <summary>
                    /// Builds a new Video group accessor on every read; no instance is kept.
                    /// </summary>
                    public R2.Compression.MXF_XAVC_HD_Long422_50_.Video.GroupAccessor Video => new R2.Compression.MXF_XAVC_HD_Long422_50_.Video.GroupAccessor();
                    /// <summary>
                    /// Like Video, a new Audio group accessor is built on every read.
                    /// </summary>
                    public R2.Compression.MXF_XAVC_HD_Long422_50_.Audio.GroupAccessor Audio => new R2.Compression.MXF_XAVC_HD_Long422_50_.Audio.GroupAccessor();
                }
                /// <summary>
                /// Callers start here to reach any setting of this preset through typed accessors.
                /// </summary>
                public static GroupAccessor GetAccessor() => new GroupAccessor();
            }
        }
        public partial class Compression
        {
            public partial class MXF_XAVC_HD_Long422_50_
            {
                public partial class Video
                {
                    /// <summary>
                    /// Video group path, which prefixes each of the five Video setting keys below.
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(XAVC HD Long422 50)/Video";
                    public static Group Group => Util.GetGroup(Key);
                    /// <summary>
                    /// One accessor property per Video setting, each pairing the setting class with
                    /// the enum its TryParse produces.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Video>
                    {
                        /// <summary>
                        /// The Format setting is typed with VideoFormatHd720, whose table below
                        /// lists both 1920x1080 and 1280x720 formats.
                        /// </summary>
                        public Accessor<R2.Compression.MXF_XAVC_HD_Long422_50_.Video.Format, VideoFormatHd720> Format => new Accessor<R2.Compression.MXF_XAVC_HD_Long422_50_.Video.Format, VideoFormatHd720>();
                        /// <summary>
                        /// Fully qualified so that the namespace's YUVDepth enum is not confused
                        /// with the nested YUVDepth setting class of the same name.
                        /// </summary>
                        public Accessor<R2.Compression.MXF_XAVC_HD_Long422_50_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth => new Accessor<R2.Compression.MXF_XAVC_HD_Long422_50_.Video.YUVDepth, Third.Config.YUVDepth>();
                        public Accessor<R2.Compression.MXF_XAVC_HD_Long422_50_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod => new Accessor<R2.Compression.MXF_XAVC_HD_Long422_50_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                        public Accessor<R2.Compression.MXF_XAVC_HD_Long422_50_.Video.Quality, XavcQuality> Quality => new Accessor<R2.Compression.MXF_XAVC_HD_Long422_50_.Video.Quality, XavcQuality>();
                        /// <summary>
                        /// ClosedGOP is the only setting in this group typed with ToggleState.
                        /// </summary>
                        public Accessor<R2.Compression.MXF_XAVC_HD_Long422_50_.Video.ClosedGOP, ToggleState> ClosedGOP => new Accessor<R2.Compression.MXF_XAVC_HD_Long422_50_.Video.ClosedGOP, ToggleState>();
                    }
                    /// <summary>
                    /// Returns a new Video group accessor on each call.
                    /// </summary>
                    public static GroupAccessor GetAccessor() => new GroupAccessor();
                }
            }
        }
        public partial class Compression
        {
            public partial class MXF_XAVC_HD_Long422_50_
            {
                public partial class Video
                {
                    public class Format
                    {
                        /// <summary>
                        /// Path of the frame format setting within the Video group.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC HD Long422 50)/Video/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Read through Util by Key on every access; TypeValue parses this text.
                        /// </summary>
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);
                        public static IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Nine frame formats. Each text joins the resolution and the rate with a
                        /// space, e.g. _1920x1080_5994i maps to "1920x1080 59.94i".
                        /// </summary>
                        static Dictionary<VideoFormatHd720, string> _table = new Dictionary<VideoFormatHd720, string>()
                        {
                            [VideoFormatHd720._1920x1080_5994p] = "1920x1080 59.94p",
                            [VideoFormatHd720._1920x1080_50p] = "1920x1080 50p",
                            [VideoFormatHd720._1920x1080_2997p] = "1920x1080 29.97p",
                            [VideoFormatHd720._1920x1080_25p] = "1920x1080 25p",
                            [VideoFormatHd720._1920x1080_2398p] = "1920x1080 23.98p",
                            [VideoFormatHd720._1920x1080_5994i] = "1920x1080 59.94i",
                            [VideoFormatHd720._1920x1080_50i] = "1920x1080 50i",
                            [VideoFormatHd720._1280x720_5994p] = "1280x720 59.94p",
                            [VideoFormatHd720._1280x720_50p] = "1280x720 50p"
                        };

                        /// <summary>
                        /// Exact, case-sensitive match against the nine texts. Example: "1920x1080
                        /// 50i" yields _1920x1080_50i and true, while "1920x1080 50I" yields false.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatHd720 key)
                        {
                            // The fallback when no text matches; callers must use the return value
                            // to tell this from a real 59.94p setting.
                            key = VideoFormatHd720._1920x1080_5994p;
                            // Null or unlisted text leaves the method here with the preset key.
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static VideoFormatHd720 TypeValue
                        {
                            get
                            {
                                // Surfaces an unparseable stored format as
                                // InvalidOperationException, quoting the raw text.
                                if (!TryParse(Value, out var v)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return v;
                            }
                        }

                        public static void SetValue(VideoFormatHd720 value)
                        {
                            // Stores the ToAlias text of the member. A round trip through
                            // TypeValue works only if that text equals the table entry.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Stores the string unchanged, or null for null, without consulting
                            // the nine-entry table.
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<Format, VideoFormatHd720> GetAccessor()
                        {
                            // A fresh accessor typed with this class and VideoFormatHd720.
                            return new Accessor<Format, VideoFormatHd720>();
                        }
                    }
                }
            }
        }
        public partial class Compression
        {
            public partial class MXF_XAVC_HD_Long422_50_
            {
                public partial class Video
                {
                    public class YUVDepth
                    {
                        /// <summary>
                        /// Key of the bit depth setting. The Video group accessor's YUVDepth
                        /// property reaches this class.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC HD Long422 50)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Re-read through Util on each access, so nothing here is stale.
                        /// </summary>
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);
                        public static IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Two depths stored as plain digit texts: "8" and "10".
                        /// </summary>
                        static Dictionary<global::Third.Config.YUVDepth, string> _table = new Dictionary<global::Third.Config.YUVDepth, string>()
                        {
                            [global::Third.Config.YUVDepth._8] = "8",
                            [Third.Config.YUVDepth._10] = "10"
                        };

                        /// <summary>
                        /// Example: "8" gives _8 and true, and so does a failed lookup such as "9",
                        /// which also leaves _8, so only the return value tells the two apart.
                        /// </summary>
                        public static bool TryParse(string value, out global::Third.Config.YUVDepth key)
                        {
                            key = global::Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value)) return false;
                            // Cannot fall back to the default pair, since the line above ensures a
                            // match exists.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static global::Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                // Throws for any text other than "8" or "10".
                                if (!TryParse(Value, out var v)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return v;
                            }
                        }

                        public static void SetValue(global::Third.Config.YUVDepth value)
                        {
                            // Enum write path; the stored text is whatever ToAlias returns for the
                            // member.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Raw write path; TypeValue validates the text only when it is read
                            // later.
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<YUVDepth, global::Third.Config.YUVDepth> GetAccessor()
                        {
                            // A new accessor per call, bound to this setting class and the
                            // namespace-level depth enum.
                            return new Accessor<YUVDepth, global::Third.Config.YUVDepth>();
                        }
                    }
                }
            }
        }
        public partial class Compression
        {
            public partial class MXF_XAVC_HD_Long422_50_
            {
                public partial class Video
                {
                    public class ScalingMethod
                    {
                        /// <summary>
                        /// Key for the scaling method, one segment below the Video group path.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC HD Long422 50)/Video/ScalingMethod";
                        public static int SettingLevel = 100;
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);
                        public static IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Three texts, each equal to its member's name.
                        /// </summary>
                        static Dictionary<global::Third.Config.ScalingMethod, string> _table = new Dictionary<global::Third.Config.ScalingMethod, string>()
                        {
                            [global::Third.Config.ScalingMethod.Bars] = "Bars",
                            [global::Third.Config.ScalingMethod.Crop] = "Crop",
                            [global::Third.Config.ScalingMethod.Stretch] = "Stretch"
                        };

                        /// <summary>
                        /// Example: "Bars" gives Bars and true. "Letterbox" gives false and also
                        /// leaves key at Bars.
                        /// </summary>
                        public static bool TryParse(string value, out global::Third.Config.ScalingMethod key)
                        {
                            key = global::Third.Config.ScalingMethod.Bars;
                            // Returns false for null as well, because no entry's text is null.
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static global::Third.Config.ScalingMethod TypeValue
                        {
                            get
                            {
                                // Fails loudly instead of reporting Bars for an unknown stored
                                // text.
                                if (!TryParse(Value, out var v)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return v;
                            }
                        }

                        public static void SetValue(global::Third.Config.ScalingMethod value)
                        {
                            // The stored text comes from ToAlias, not from _table.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // The value is not checked against the three texts.
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<ScalingMethod, global::Third.Config.ScalingMethod> GetAccessor()
                        {
                            // Fresh accessor each call.
                            return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
                        }
                    }
                }
            }
        }
        public partial class Compression
        {
            public partial class MXF_XAVC_HD_Long422_50_
            {
                public partial class Video
                {
                    public class Quality
                    {
                        /// <summary>
                        /// Path of the encode quality setting.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC HD Long422 50)/Video/Quality";
                        public static int SettingLevel = 100;
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);
                        public static IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// The same three quality texts that the Intra Class50 preset's Quality
                        /// setting uses.
                        /// </summary>
                        static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>()
                        {
                            [XavcQuality.HiSpeed] = "HiSpeed",
                            [XavcQuality.Normal] = "Normal",
                            [XavcQuality.Fine] = "Fine"
                        };

                        /// <summary>
                        /// Example: "Fine" gives Fine and true. "fine" gives false with key
                        /// HiSpeed.
                        /// </summary>
                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            // Preset so that the out parameter is definitely assigned on the false
                            // path.
                            key = XavcQuality.HiSpeed;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static XavcQuality TypeValue
                        {
                            get
                            {
                                // Any text other than "HiSpeed", "Normal" or "Fine" makes this
                                // throw.
                                if (!TryParse(Value, out var v)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return v;
                            }
                        }

                        public static void SetValue(XavcQuality value)
                        {
                            // Writes the alias of the member through the item for Key.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Stores the text as given, null included.
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<Quality, XavcQuality> GetAccessor()
                        {
                            // A new accessor bound to this class and XavcQuality.
                            return new Accessor<Quality, XavcQuality>();
                        }
                    }
                }
            }
        }
        public partial class Compression
        {
            public partial class MXF_XAVC_HD_Long422_50_
            {
                public partial class Video
                {
                    public class ClosedGOP
                    {
                        /// <summary>
                        /// Key of the closed-GOP switch, the fifth setting of the Video group.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC HD Long422 50)/Video/ClosedGOP";
                        public static int SettingLevel = 100;
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);
                        public static IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Two-state table: On maps to "On" and Off maps to "Off".
                        /// </summary>
                        static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                        {
                            [ToggleState.On] = "On",
                            [ToggleState.Off] = "Off"
                        };

                        /// <summary>
                        /// Example: "Off" gives ToggleState.Off and true. "off" or "" gives false
                        /// with key On, so a caller that ignores the return value would read the
                        /// switch as On.
                        /// </summary>
                        public static bool TryParse(string value, out ToggleState key)
                        {
                            key = ToggleState.On;
                            // Exact string equality; letter case must match the table.
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static ToggleState TypeValue
                        {
                            get
                            {
                                // Throws rather than defaulting to On when the stored text is
                                // neither "On" nor "Off".
                                if (!TryParse(Value, out var v)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return v;
                            }
                        }

                        public static void SetValue(ToggleState value)
                        {
                            // Stores the ToAlias text of the toggle member.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Raw text write, unchecked against the two entries.
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<ClosedGOP, ToggleState> GetAccessor()
                        {
                            // Fresh accessor typed with ClosedGOP and ToggleState.
                            return new Accessor<ClosedGOP, ToggleState>();
                        }
                    }
                }
            }
        }
        public partial class Compression
        {
            public partial class MXF_XAVC_HD_Long422_50_
            {
                public partial class Audio
                {
                    /// <summary>
                    /// Audio group path, one segment below the preset root.
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(XAVC HD Long422 50)/Audio";
                    /// <summary>
                    /// Fetched through Util on each read.
                    /// </summary>
                    public static Group Group => Util.GetGroup(Key);
                    /// <summary>
                    /// Exposes the group's only setting through its Format property.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Audio>
                    {
                        /// <summary>
                        /// Builds a new Accessor for Audio.Format typed with DefaultAudioFormat on
                        /// every read.
                        /// </summary>
                        public Accessor<R2.Compression.MXF_XAVC_HD_Long422_50_.Audio.Format, global::Third.Config.DefaultAudioFormat> Format => new Accessor<R2.Compression.MXF_XAVC_HD_Long422_50_.Audio.Format, global::Third.Config.DefaultAudioFormat>();
                    }
                    /// <summary>
                    /// A new Audio group accessor per call.
                    /// </summary>
                    public static GroupAccessor GetAccessor() => new GroupAccessor();
                }
            }
        }
        public partial class Compression
        {
            public partial class MXF_XAVC_HD_Long422_50_
            {
                public partial class Audio
                {
                    public partial class Format
                    {
                        /// <summary>
                        /// Reads the audio format string through Util using this class's Key on
                        /// every access.
                        /// </summary>
                        public static string Value => Util.GetValue(Key);

                        /// <summary>
                        /// Hidden from debugger views, so inspecting the class does not evaluate
                        /// Util.GetItem.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);
                        /// <summary>
                        /// The candidate list comes straight from the item found by Key.
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;
                    }
                }
            }
        }
    }
}
