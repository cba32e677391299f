/*
 * Defines the settings tree for one compression preset: a root group with Video and Audio
 * subgroups, and under them typed settings for frame format, YUV depth, scaling, quality and audio
 * format. Every node carries a slash-separated Key that extends its parent's by one segment.
 * Group, Value and Item resolve that Key through Util on every access, so nothing is kept here
 * beyond static fields. Each setting converts its stored string to an enum through a private
 * table. GroupAccessor types chain the nodes from the root accessor down to any setting's
 * Accessor.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Third.Config
{
    public partial class R3
    {
        public partial class Compression
        {
            /// <summary>
            /// Root node of this preset. Its Key is the prefix shared by every nested group and
            /// setting.
            /// </summary>
            public class MXF_XAVC_4K_Intra_Class480_VBR_
            {
                public static Cytaria.Config.Group Group
                {
                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }

                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }

                public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class480 VBR)";

                /// <summary>
                /// Entry point for walking the tree. Video and Audio each return a fresh child
                /// GroupAccessor on every read.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_4K_Intra_Class480_VBR_>
                {
                    public Video.GroupAccessor Video
                    {
                        get { return new Video.GroupAccessor(); }
                    }

                    public Audio.GroupAccessor Audio
                    {
                        get { return new Audio.GroupAccessor(); }
                    }
                }

                /// <summary>
                /// Video subgroup. Its Key adds /Video to the root Key, and each Video setting Key
                /// adds one more segment to it.
                /// </summary>
                public class Video
                {
                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Prefix of every Video setting Key below.
                    /// </summary>
                    public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class480 VBR)/Video";

                    /// <summary>
                    /// Lists the four Video settings as typed Accessors, each pairing a setting
                    /// class with the enum its TypeValue yields. Every property read creates a new
                    /// Accessor.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Video>
                    {
                        public Accessor<Format, VideoFormatDci> Format
                        {
                            get { return new Accessor<Format, VideoFormatDci>(); }
                        }

                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth
                        {
                            get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
                        }

                        public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
                        {
                            get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); }
                        }

                        public Accessor<Quality, XavcQuality> Quality
                        {
                            get { return new Accessor<Quality, XavcQuality>(); }
                        }
                    }

                    /// <summary>
                    /// Frame size and rate setting. Every table entry is 4096x2160 and differs only
                    /// in rate.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Returns the stored text, which TypeValue and callers parse. It is not
                        /// cached.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            // Item is fetched from Util by Key each time. SetValue writes go
                            // through it, and Candidates reads its list.
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        /// <summary>
                        /// Does a reverse lookup from display text to enum. key is preset to
                        /// _4096x2160_5994p so it holds a defined value on failure. "4096x2160
                        /// 29.97p" yields _4096x2160_2997p and true, whereas "4096x2160 30p" or
                        /// "4096x2160 29.97" yields the preset and false, since only exact,
                        /// case-sensitive matches count.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatDci key)
                        {
                            key = VideoFormatDci._4096x2160_5994p;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            // ContainsValue has already confirmed a match, so FirstOrDefault never
                            // falls back to the default pair here. Both checks scan the table
                            // linearly, which is cheap for six entries.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws InvalidOperationException with the stored text when it is not one
                        /// of the six table strings, rather than returning the TryParse default.
                        /// </summary>
                        public static VideoFormatDci TypeValue
                        {
                            get
                            {
                                VideoFormatDci d;
                                if (!TryParse(Value, out d))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            }
                        }

                        /// <summary>
                        /// Stores the text that ToAlias produces for the enum. TypeValue can parse
                        /// it back only when that text equals the member's table string, e.g.
                        /// "4096x2160 25p" for _4096x2160_25p.
                        /// </summary>
                        public static void SetValue(VideoFormatDci value)
                        {
                            Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// Stores the text as given without checking it against _table, so a later
                        /// TypeValue read throws if it is not a table string.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        /// <summary>
                        /// Returns a new Accessor per call, typed by Format and VideoFormatDci, the
                        /// same pairing the Video GroupAccessor hands out.
                        /// </summary>
                        public static Accessor<Format, VideoFormatDci> GetAccessor()
                        {
                            return new Accessor<Format, VideoFormatDci>();
                        }

                        public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class480 VBR)/Video/Format";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Keys and strings are both unique. TryParse's reverse lookup depends on
                        /// the strings being distinct.
                        /// </summary>
                        private static Dictionary<VideoFormatDci, string> _table = new Dictionary<VideoFormatDci, string>
                        {
                            { VideoFormatDci._4096x2160_5994p, "4096x2160 59.94p" },
                            { VideoFormatDci._4096x2160_50p, "4096x2160 50p" },
                            { VideoFormatDci._4096x2160_2997p, "4096x2160 29.97p" },
                            { VideoFormatDci._4096x2160_25p, "4096x2160 25p" },
                            { VideoFormatDci._4096x2160_24p, "4096x2160 24p" },
                            { VideoFormatDci._4096x2160_2398p, "4096x2160 23.98p" },
                        };
                    }

                    /// <summary>
                    /// YUVDepth setting with two choices, "8" and "10", handled by the same read,
                    /// parse and write steps as Format.
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        /// <summary>
                        /// Never shown in debugger windows, so viewing the class while debugging
                        /// does not run the Util item lookup.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        /// <summary>
                        /// Lists the choices the configuration item offers, read through Item.
                        /// TryParse does not consult this list and checks only _table.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        /// <summary>
                        /// "10" maps to _10 and returns true. "10-bit", "" or null leave key at _8
                        /// and return false, since the table holds no such string.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Parses the live Value on each get and throws InvalidOperationException
                        /// if it is neither "8" nor "10".
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth d;
                                if (!TryParse(Value, out d))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            }
                        }

                        /// <summary>
                        /// Stores the ToAlias text for the enum. TypeValue reads it back only if
                        /// that text is "8" or "10".
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// Stores the value unchecked, so "12" is accepted here but later makes
                        /// TypeValue throw.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<YUVDepth, Third.Config.YUVDepth>();
                        }

                        public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class480 VBR)/Video/YUVDepth";
                        public static int SettingLevel = 100;

                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
                        {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" },
                        };
                    }

                    /// <summary>
                    /// Three-way scaling setting. Like the others, it holds only its static Key,
                    /// SettingLevel and table.
                    /// </summary>
                    public class ScalingMethod
                    {
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        /// <summary>
                        /// The preset result is Bars. "Stretch" gives Stretch and true, while
                        /// "stretch" gives Bars and false because string matching is
                        /// case-sensitive.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            key = Third.Config.ScalingMethod.Bars;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws rather than defaulting, so a caller that wants a fallback should
                        /// call TryParse with Value itself.
                        /// </summary>
                        public static Third.Config.ScalingMethod TypeValue
                        {
                            get
                            {
                                Third.Config.ScalingMethod d;
                                if (!TryParse(Value, out d))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            }
                        }

                        /// <summary>
                        /// Stores ToAlias of the enum. For Crop, TypeValue succeeds on the next
                        /// read only if the alias is "Crop".
                        /// </summary>
                        public static void SetValue(Third.Config.ScalingMethod value)
                        {
                            Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// Raw write path: the string is stored as given, for example one taken
                        /// from Candidates, with no check against _table.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                        {
                            return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
                        }

                        public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class480 VBR)/Video/ScalingMethod";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Three entries whose strings equal their member names.
                        /// </summary>
                        private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>
                        {
                            { Third.Config.ScalingMethod.Bars, "Bars" },
                            { Third.Config.ScalingMethod.Crop, "Crop" },
                            { Third.Config.ScalingMethod.Stretch, "Stretch" },
                        };
                    }

                    /// <summary>
                    /// Quality setting typed as XavcQuality, with three choices.
                    /// </summary>
                    public class Quality
                    {
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        /// <summary>
                        /// Unknown text returns false with key left at HiSpeed, so the out value
                        /// alone cannot tell a failed parse from a real HiSpeed; check the return
                        /// value. "Normal" maps to Normal.
                        /// </summary>
                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            key = XavcQuality.HiSpeed;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Parses the live value. Any stored string other than HiSpeed, Normal or
                        /// Fine makes this throw InvalidOperationException.
                        /// </summary>
                        public static XavcQuality TypeValue
                        {
                            get
                            {
                                XavcQuality d;
                                if (!TryParse(Value, out d))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            }
                        }

                        /// <summary>
                        /// Enum write path. It pairs with TypeValue only when ToAlias returns the
                        /// table string.
                        /// </summary>
                        public static void SetValue(XavcQuality value)
                        {
                            Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                        }

                        public static void SetValue(string value)
                        {
                            // Raw string write with no validation, so a value outside the table is
                            // kept until TypeValue is read.
                            Item.Value = value;
                        }

                        public static Accessor<Quality, XavcQuality> GetAccessor()
                        {
                            return new Accessor<Quality, XavcQuality>();
                        }

                        public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class480 VBR)/Video/Quality";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Strings match the member names exactly, e.g. Fine and "Fine".
                        /// </summary>
                        private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>
                        {
                            { XavcQuality.HiSpeed, "HiSpeed" },
                            { XavcQuality.Normal, "Normal" },
                            { XavcQuality.Fine, "Fine" },
                        };
                    }
                }

                /// <summary>
                /// Audio subgroup. Its Key is the root Key plus /Audio, and it holds a single
                /// Format setting.
                /// </summary>
                public class Audio
                {
                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class480 VBR)/Audio";

                    /// <summary>
                    /// Audio exposes only Format, returned as a fresh Accessor on each read.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                    {
                        public Accessor<Format, DefaultAudioFormat> Format
                        {
                            get { return new Accessor<Format, DefaultAudioFormat>(); }
                        }
                    }

                    /// <summary>
                    /// Audio format setting, with the same read, parse and write steps as the Video
                    /// settings.
                    /// </summary>
                    public class Format
                    {
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        /// <summary>
                        /// "24bit16ch" maps to _24bit16ch and returns true. Any other text, such as
                        /// "24bit 16ch", leaves key at _24bit8ch and returns false.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws InvalidOperationException naming the stored value when it is
                        /// neither "24bit8ch" nor "24bit16ch".
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat d;
                                if (!TryParse(Value, out d))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            }
                        }

                        /// <summary>
                        /// Writes the ToAlias text for the enum. Only an alias equal to the table
                        /// string parses back through TypeValue.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// Accepts any string. "24bit32ch" would be stored, but TypeValue would
                        /// then throw.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Format, DefaultAudioFormat>();
                        }

                        /// <summary>
                        /// Deepest path in the Audio branch: the root Key, then Audio, then Format.
                        /// </summary>
                        public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class480 VBR)/Audio/Format";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Two audio layouts. Each string is unique, so the reverse lookup in
                        /// TryParse finds exactly one key.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
                        {
                            { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                            { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                        };
                    }
                }
            }
        }
    }
}
