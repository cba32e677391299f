/*
 * Exposes the R1 compression settings for two MXF XAVC HD presets as static, strongly typed views
 * over string values held by Config.Util, with each setting addressed by a slash-separated key
 * path. A setting class reads its current string through Value and converts it to an enum with
 * TryParse, a reverse lookup in its private _table. TypeValue throws when the stored string has no
 * table entry. Writes go through SetValue, which stores either the enum's ToAlias string or a raw
 * string on the Item fetched for the key. Group classes return the Group for their key prefix and
 * hand out GroupAccessor objects whose properties build a fresh Accessor for each child setting.
 * Nothing here caches a value: each Value, Item, Candidates and Group access calls Config.Util
 * with the key again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    using Config = Cytaria.Config.Config;

    // Please, not edit!!
    public partial class R1
    {
        // Please, not edit!!
        public partial class Compression
        {
            // Please, not edit!!
            public partial class MXF_XAVC_HD_Intra_Class50_
            {
                public partial class Video
                {
                    public partial class Format
                    {
                        /// <summary>
                        /// Path naming this setting in the configuration store; its leading
                        /// segments follow the enclosing classes, with the parenthesised preset
                        /// name in place of the underscored class name.
                        /// </summary>
                        public static string Key = "R1/Compression/MXF(XAVC HD Intra Class50)/Video/Format";
                        /// <summary>
                        /// Public and writable like Key; every setting class in this file sets it
                        /// to 100.
                        /// </summary>
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Maps each of the five 1440x1080 enum members to the exact string form
                        /// stored in the configuration; each string appears once, so a string maps
                        /// back to a single member.
                        /// </summary>
                        static Dictionary<VideoFormatHd1440, string> _table = new Dictionary<VideoFormatHd1440, string>()
                        {
                            { VideoFormatHd1440._1440x1080_5994i, "1440x1080 59.94i" },
                            { VideoFormatHd1440._1440x1080_2997p, "1440x1080 29.97p" },
                            { VideoFormatHd1440._1440x1080_50i, "1440x1080 50i" },
                            { VideoFormatHd1440._1440x1080_25p, "1440x1080 25p" },
                            { VideoFormatHd1440._1440x1080_2398p, "1440x1080 23.98p" },
                        };
                        /// <summary>
                        /// Converts the stored string to the enum on every read, with no caching,
                        /// so it reflects any SetValue call made earlier.
                        /// </summary>
                        public static VideoFormatHd1440 TypeValue
                        {
                            get
                            {
                                VideoFormatHd1440 value;
                                // The out value is used only when TryParse succeeds, so the
                                // placeholder it assigns on failure never leaks out of this
                                // getter.
                                if (!TryParse(Value, out value))
                                {
                                    // A null stored value yields the message "No typed value for "
                                    // with nothing after it, since string concatenation treats
                                    // null as empty.
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return value;
                            }
                        }
                        /// <summary>
                        /// Stores the string that ToAlias returns for the member; TypeValue can
                        /// read it back only if that string matches an entry in _table.
                        /// </summary>
                        public static void SetValue(VideoFormatHd1440 value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            // Passes null through unchanged and stores any other string as is,
                            // without checking it against _table, so an unlisted string is
                            // accepted here and only fails later in TypeValue.
                            Item.Value = value == null ? null : value.ToString();
                        }
                        /// <summary>
                        /// Creates a new Accessor on each call, pairing this setting class with its
                        /// enum type.
                        /// </summary>
                        public static Accessor<R1.Compression.MXF_XAVC_HD_Intra_Class50_.Video.Format, VideoFormatHd1440> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XAVC_HD_Intra_Class50_.Video.Format, VideoFormatHd1440>();
                        }
                    }

                    /// <summary>
                    /// Bit-depth setting for the Intra Class50 preset, stored as the string "8" or
                    /// "10".
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Key = "R1/Compression/MXF(XAVC HD Intra Class50)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        public static string Value
                        {
                            get
                            {
                                // Config resolves to Cytaria.Config.Config through the alias
                                // declared inside the namespace, so the name is not taken for the
                                // enclosing namespace Third.Config.
                                return Config.Util.GetValue(Key);
                            }
                        }
                        /// <summary>
                        /// Hides Item from debugger variable windows only; it stays public and is
                        /// what Candidates and both SetValue overloads go through.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Config.Util.GetItem(Key);
                            }
                        }
                        /// <summary>
                        /// Returns the candidate list kept on the configuration item; this code
                        /// does not check those strings against _table.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
                        /// <summary>
                        /// Two entries, so TryParse accepts exactly "8" and "10".
                        /// </summary>
                        static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>()
                        {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" },
                        };
                        /// <summary>
                        /// Always assigns key first so the out parameter is set on every path, then
                        /// accepts only a string equal to a table value. For example, "10" passes
                        /// ContainsValue and FirstOrDefault finds {_10, "10"}, giving _10 and true,
                        /// while "10bit" or null returns false with key left at _8.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = Third.Config.YUVDepth._8;

                            // Dictionary.ContainsValue compares strings with the default ordinal,
                            // case-sensitive equality and returns false for null, so the lookup
                            // below runs only when a match exists.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Because ContainsValue succeeded, FirstOrDefault always finds the
                            // pair here, and its default of the enum's zero value is never
                            // returned.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException when the stored string is neither "8"
                        /// nor "10", so callers that may meet other values should call TryParse on
                        /// Value instead.
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth value;
                                if (!TryParse(Value, out value))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return value;
                            }
                        }
                        /// <summary>
                        /// Writes through Item, which is fetched again from Config.Util for Key on
                        /// this call.
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            // A null argument clears the value to null, which TryParse later
                            // rejects and TypeValue turns into an exception.
                            Item.Value = value == null ? null : value.ToString();
                        }
                        /// <summary>
                        /// Returns a new Accessor on each call; nothing is shared between the
                        /// instances created here.
                        /// </summary>
                        public static Accessor<R1.Compression.MXF_XAVC_HD_Intra_Class50_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XAVC_HD_Intra_Class50_.Video.YUVDepth, Third.Config.YUVDepth>();
                        }
                    }

                    /// <summary>
                    /// Scaling setting for the Intra Class50 preset, with three accepted strings:
                    /// "Bars", "Crop" and "Stretch".
                    /// </summary>
                    public class ScalingMethod
                    {
                        public static string Key = "R1/Compression/MXF(XAVC HD Intra Class50)/Video/ScalingMethod";
                        public static int SettingLevel = 100;
                        public static string Value
                        {
                            get
                            {
                                return Config.Util.GetValue(Key);
                            }
                        }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Config.Util.GetItem(Key);
                            }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
                        /// <summary>
                        /// The member names and strings match letter for letter, but parsing still
                        /// goes through this table, not Enum.Parse.
                        /// </summary>
                        static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>()
                        {
                            { Third.Config.ScalingMethod.Bars, "Bars" },
                            { Third.Config.ScalingMethod.Crop, "Crop" },
                            { Third.Config.ScalingMethod.Stretch, "Stretch" },
                        };
                        /// <summary>
                        /// Example: "Crop" gives Crop and true, while "crop" gives false and leaves
                        /// key at Bars, because matching is case-sensitive. A false result is the
                        /// only way to tell a failure from a real "Bars".
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            key = Third.Config.ScalingMethod.Bars;

                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // The lambda compares with string ==, which uses the same ordinal rule
                            // as ContainsValue above, so the two steps agree on which strings
                            // match.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Re-reads and re-parses Value on each access and throws for any string
                        /// outside the three table entries.
                        /// </summary>
                        public static Third.Config.ScalingMethod TypeValue
                        {
                            get
                            {
                                Third.Config.ScalingMethod value;
                                if (!TryParse(Value, out value))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return value;
                            }
                        }
                        /// <summary>
                        /// The enum overload stores the ToAlias form of the member.
                        /// </summary>
                        public static void SetValue(Third.Config.ScalingMethod value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            // Stores the caller's string unchecked; for example "Letterbox" would
                            // be stored and later make TypeValue throw.
                            Item.Value = value == null ? null : value.ToString();
                        }
                        public static Accessor<R1.Compression.MXF_XAVC_HD_Intra_Class50_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XAVC_HD_Intra_Class50_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                        }
                    }

                    /// <summary>
                    /// Encoding quality setting for the Intra Class50 preset, mapped to the
                    /// XavcQuality members HiSpeed, Normal and Fine.
                    /// </summary>
                    public class Quality
                    {
                        public static string Key = "R1/Compression/MXF(XAVC HD Intra Class50)/Video/Quality";
                        public static int SettingLevel = 100;
                        public static string Value
                        {
                            get
                            {
                                return Config.Util.GetValue(Key);
                            }
                        }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Config.Util.GetItem(Key);
                            }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
                        static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>()
                        {
                            { XavcQuality.HiSpeed, "HiSpeed" },
                            { XavcQuality.Normal, "Normal" },
                            { XavcQuality.Fine, "Fine" },
                        };
                        /// <summary>
                        /// Example: "Normal" gives XavcQuality.Normal and true, while an empty
                        /// string has no entry and gives false with key set to HiSpeed.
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
                        /// Throws InvalidOperationException, with the stored string in the message,
                        /// when the value is not one of the three table strings.
                        /// </summary>
                        public static XavcQuality TypeValue
                        {
                            get
                            {
                                XavcQuality value;
                                if (!TryParse(Value, out value))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return value;
                            }
                        }
                        public static void SetValue(XavcQuality value)
                        {
                            // Goes through Item, so the write lands on the configuration item
                            // found for Key at the moment of the call.
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            // The null check keeps ToString from being called on null; for a
                            // non-null string, ToString returns that same string.
                            Item.Value = value == null ? null : value.ToString();
                        }
                        public static Accessor<R1.Compression.MXF_XAVC_HD_Intra_Class50_.Video.Quality, XavcQuality> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XAVC_HD_Intra_Class50_.Video.Quality, XavcQuality>();
                        }
                    }
                }
                /// <summary>
                /// Audio group of the Intra Class50 preset; Key is the prefix shared by the audio
                /// settings below.
                /// </summary>
                public class Audio
                {
                    public static string Key = "R1/Compression/MXF(XAVC HD Intra Class50)/Audio";
                    /// <summary>
                    /// Fetches the Group for Key from Config.Util on every access.
                    /// </summary>
                    public static Group Group
                    {
                        get
                        {
                            return Config.Util.GetGroup(Key);
                        }
                    }
                    /// <summary>
                    /// Typed view of the audio group; it lists its single setting, Format, as an
                    /// Accessor property.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<R1.Compression.MXF_XAVC_HD_Intra_Class50_.Audio>
                    {
                        /// <summary>
                        /// Builds a new Accessor on each property read, so two reads do not return
                        /// the same instance.
                        /// </summary>
                        public Accessor<R1.Compression.MXF_XAVC_HD_Intra_Class50_.Audio.Format, DefaultAudioFormat> Format
                        {
                            get
                            {
                                return new Accessor<R1.Compression.MXF_XAVC_HD_Intra_Class50_.Audio.Format, DefaultAudioFormat>();
                            }
                        }
                    }
                    /// <summary>
                    /// Audio format setting with two accepted strings, "24bit8ch" and "24bit16ch".
                    /// </summary>
                    public class Format
                    {
                        public static string Key = "R1/Compression/MXF(XAVC HD Intra Class50)/Audio/Format";
                        public static int SettingLevel = 100;
                        public static string Value
                        {
                            get
                            {
                                return Config.Util.GetValue(Key);
                            }
                        }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Config.Util.GetItem(Key);
                            }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
                        static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>()
                        {
                            { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                            { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                        };
                        /// <summary>
                        /// Example: "24bit16ch" gives _24bit16ch and true, while "24bit4ch" gives
                        /// false with key left at _24bit8ch.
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
                        /// Throws for any stored string other than the two table entries, including
                        /// null.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat value;
                                if (!TryParse(Value, out value))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return value;
                            }
                        }
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            // Stores the ToAlias form of the chosen audio format on the item for
                            // this Key.
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            // Null is stored as null; any other string is stored unchecked.
                            Item.Value = value == null ? null : value.ToString();
                        }
                        public static Accessor<R1.Compression.MXF_XAVC_HD_Intra_Class50_.Audio.Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XAVC_HD_Intra_Class50_.Audio.Format, DefaultAudioFormat>();
                        }
                    }
                    /// <summary>
                    /// Returns a new GroupAccessor for the Intra Class50 audio group on each call.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                }
            }

            // Please, not edit!!
            public partial class MXF_XAVC_HD_Long422_50_
            {
                /// <summary>
                /// Root key of the Long422 50 preset; the Video and Audio keys below extend it by
                /// one segment.
                /// </summary>
                public static string Key = "R1/Compression/MXF(XAVC HD Long422 50)";
                /// <summary>
                /// Resolves the preset's whole Group from Config.Util on each access.
                /// </summary>
                public static Group Group
                {
                    get
                    {
                        return Config.Util.GetGroup(Key);
                    }
                }
                /// <summary>
                /// Top-level typed view of the Long422 preset, leading to its Video and Audio group
                /// accessors.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<R1.Compression.MXF_XAVC_HD_Long422_50_>
                {
                    /// <summary>
                    /// Each read constructs a new Video GroupAccessor.
                    /// </summary>
                    public R1.Compression.MXF_XAVC_HD_Long422_50_.Video.GroupAccessor Video
                    {
                        get
                        {
                            return new R1.Compression.MXF_XAVC_HD_Long422_50_.Video.GroupAccessor();
                        }
                    }
                    /// <summary>
                    /// Each read constructs a new Audio GroupAccessor.
                    /// </summary>
                    public R1.Compression.MXF_XAVC_HD_Long422_50_.Audio.GroupAccessor Audio
                    {
                        get
                        {
                            return new R1.Compression.MXF_XAVC_HD_Long422_50_.Audio.GroupAccessor();
                        }
                    }
                }
                /// <summary>
                /// Video group of the Long422 preset, with five settings: Format, YUVDepth,
                /// ScalingMethod, Quality and ClosedGOP.
                /// </summary>
                public class Video
                {
                    public static string Key = "R1/Compression/MXF(XAVC HD Long422 50)/Video";
                    public static Group Group
                    {
                        get
                        {
                            return Config.Util.GetGroup(Key);
                        }
                    }
                    /// <summary>
                    /// Lists one Accessor property for each of the five video settings in this
                    /// group, each typed by its setting class and enum.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Video>
                    {
                        public Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Video.Format, VideoFormatHd720> Format
                        {
                            get
                            {
                                return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Video.Format, VideoFormatHd720>();
                            }
                        }
                        public Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth
                        {
                            get
                            {
                                return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Video.YUVDepth, Third.Config.YUVDepth>();
                            }
                        }
                        public Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
                        {
                            get
                            {
                                return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                            }
                        }
                        public Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Video.Quality, XavcQuality> Quality
                        {
                            get
                            {
                                return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Video.Quality, XavcQuality>();
                            }
                        }
                        /// <summary>
                        /// ClosedGOP is the only setting in this file that uses ToggleState.
                        /// </summary>
                        public Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Video.ClosedGOP, ToggleState> ClosedGOP
                        {
                            get
                            {
                                return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Video.ClosedGOP, ToggleState>();
                            }
                        }
                    }
                    /// <summary>
                    /// Long422 video format setting, accepting the nine strings in _table, which
                    /// cover 1920x1080 progressive and interlaced rates and 1280x720 at 59.94p and
                    /// 50p.
                    /// </summary>
                    public class Format
                    {
                        public static string Key = "R1/Compression/MXF(XAVC HD Long422 50)/Video/Format";
                        public static int SettingLevel = 100;
                        public static string Value
                        {
                            get
                            {
                                return Config.Util.GetValue(Key);
                            }
                        }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Config.Util.GetItem(Key);
                            }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
                        /// <summary>
                        /// Nine entries, each string unique; the enum type is VideoFormatHd720 even
                        /// for the 1920x1080 members.
                        /// </summary>
                        static Dictionary<VideoFormatHd720, string> _table = new Dictionary<VideoFormatHd720, string>()
                        {
                            { VideoFormatHd720._1920x1080_5994p, "1920x1080 59.94p" },
                            { VideoFormatHd720._1920x1080_50p, "1920x1080 50p" },
                            { VideoFormatHd720._1920x1080_2997p, "1920x1080 29.97p" },
                            { VideoFormatHd720._1920x1080_25p, "1920x1080 25p" },
                            { VideoFormatHd720._1920x1080_2398p, "1920x1080 23.98p" },
                            { VideoFormatHd720._1920x1080_5994i, "1920x1080 59.94i" },
                            { VideoFormatHd720._1920x1080_50i, "1920x1080 50i" },
                            { VideoFormatHd720._1280x720_5994p, "1280x720 59.94p" },
                            { VideoFormatHd720._1280x720_50p, "1280x720 50p" },
                        };
                        /// <summary>
                        /// Example: "1280x720 50p" gives _1280x720_50p and true, while "1920x1080
                        /// 24p" is not listed, so the result is false with key set to
                        /// _1920x1080_5994p.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatHd720 key)
                        {
                            key = VideoFormatHd720._1920x1080_5994p;

                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Reached only after ContainsValue confirmed a match, so the returned
                            // pair always carries the matching member.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException for any stored format string outside
                        /// the nine entries.
                        /// </summary>
                        public static VideoFormatHd720 TypeValue
                        {
                            get
                            {
                                VideoFormatHd720 value;
                                if (!TryParse(Value, out value))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return value;
                            }
                        }
                        public static void SetValue(VideoFormatHd720 value)
                        {
                            // Stores the ToAlias string for the chosen format member.
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            // Stores the string unchecked; a value such as "1280x720 25p", which
                            // is not in _table, would be kept and later rejected by TypeValue.
                            Item.Value = value == null ? null : value.ToString();
                        }
                        public static Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Video.Format, VideoFormatHd720> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Video.Format, VideoFormatHd720>();
                        }
                    }

                    /// <summary>
                    /// Bit-depth setting for the Long422 preset, with the same "8" and "10" table
                    /// as the Intra Class50 preset but its own Key.
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Key = "R1/Compression/MXF(XAVC HD Long422 50)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        public static string Value
                        {
                            get
                            {
                                return Config.Util.GetValue(Key);
                            }
                        }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Config.Util.GetItem(Key);
                            }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
                        static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>()
                        {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" },
                        };
                        /// <summary>
                        /// Example: "8" gives _8 and true; a failing string also leaves key at _8,
                        /// so only the return value tells the two cases apart.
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
                        /// Throws for any stored string other than "8" or "10".
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth value;
                                if (!TryParse(Value, out value))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return value;
                            }
                        }
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            Item.Value = value == null ? null : value.ToString();
                        }
                        public static Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Video.YUVDepth, Third.Config.YUVDepth>();
                        }
                    }

                    /// <summary>
                    /// Scaling setting for the Long422 preset: "Bars", "Crop" or "Stretch", stored
                    /// under its own Key.
                    /// </summary>
                    public class ScalingMethod
                    {
                        public static string Key = "R1/Compression/MXF(XAVC HD Long422 50)/Video/ScalingMethod";
                        public static int SettingLevel = 100;
                        public static string Value
                        {
                            get
                            {
                                return Config.Util.GetValue(Key);
                            }
                        }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Config.Util.GetItem(Key);
                            }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
                        static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>()
                        {
                            { Third.Config.ScalingMethod.Bars, "Bars" },
                            { Third.Config.ScalingMethod.Crop, "Crop" },
                            { Third.Config.ScalingMethod.Stretch, "Stretch" },
                        };
                        /// <summary>
                        /// Example: "Stretch" gives Stretch and true, while " Stretch" with a
                        /// leading space fails because no trimming is done.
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
                        /// Re-reads Value through Config.Util and throws when it is outside the
                        /// three table strings.
                        /// </summary>
                        public static Third.Config.ScalingMethod TypeValue
                        {
                            get
                            {
                                Third.Config.ScalingMethod value;
                                if (!TryParse(Value, out value))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return value;
                            }
                        }
                        public static void SetValue(Third.Config.ScalingMethod value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            Item.Value = value == null ? null : value.ToString();
                        }
                        public static Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                        }
                    }

                    /// <summary>
                    /// Quality setting for the Long422 preset, mapped to HiSpeed, Normal or Fine.
                    /// </summary>
                    public class Quality
                    {
                        public static string Key = "R1/Compression/MXF(XAVC HD Long422 50)/Video/Quality";
                        public static int SettingLevel = 100;
                        public static string Value
                        {
                            get
                            {
                                return Config.Util.GetValue(Key);
                            }
                        }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Config.Util.GetItem(Key);
                            }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
                        static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>()
                        {
                            { XavcQuality.HiSpeed, "HiSpeed" },
                            { XavcQuality.Normal, "Normal" },
                            { XavcQuality.Fine, "Fine" },
                        };
                        /// <summary>
                        /// Example: "Fine" gives Fine and true, while "FINE" fails under the
                        /// case-sensitive comparison and leaves key at HiSpeed.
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
                        /// Throws InvalidOperationException when the stored quality string is
                        /// unknown or null.
                        /// </summary>
                        public static XavcQuality TypeValue
                        {
                            get
                            {
                                XavcQuality value;
                                if (!TryParse(Value, out value))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return value;
                            }
                        }
                        public static void SetValue(XavcQuality value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            Item.Value = value == null ? null : value.ToString();
                        }
                        public static Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Video.Quality, XavcQuality> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Video.Quality, XavcQuality>();
                        }
                    }

                    /// <summary>
                    /// Closed GOP switch of the Long422 video group, stored as "On" or "Off".
                    /// </summary>
                    public class ClosedGOP
                    {
                        public static string Key = "R1/Compression/MXF(XAVC HD Long422 50)/Video/ClosedGOP";
                        public static int SettingLevel = 100;
                        public static string Value
                        {
                            get
                            {
                                return Config.Util.GetValue(Key);
                            }
                        }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Config.Util.GetItem(Key);
                            }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
                        /// <summary>
                        /// Two entries, so exactly "On" and "Off" parse.
                        /// </summary>
                        static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                        {
                            { ToggleState.On, "On" },
                            { ToggleState.Off, "Off" },
                        };
                        /// <summary>
                        /// Example: "Off" gives ToggleState.Off and true, while "off" or "true"
                        /// gives false and leaves key at On, so a caller that ignores the return
                        /// value would read On.
                        /// </summary>
                        public static bool TryParse(string value, out ToggleState key)
                        {
                            key = ToggleState.On;

                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws for any stored string other than "On" or "Off".
                        /// </summary>
                        public static ToggleState TypeValue
                        {
                            get
                            {
                                ToggleState value;
                                if (!TryParse(Value, out value))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return value;
                            }
                        }
                        public static void SetValue(ToggleState value)
                        {
                            // Stores the ToAlias string of the chosen ToggleState member.
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            // Stores the caller's string unchecked, so only "On" and "Off" will
                            // later read back through TypeValue.
                            Item.Value = value == null ? null : value.ToString();
                        }
                        public static Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Video.ClosedGOP, ToggleState> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Video.ClosedGOP, ToggleState>();
                        }
                    }
                    /// <summary>
                    /// Returns a new GroupAccessor for the Long422 video group on each call.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                }
                public partial class Audio
                {
                    /// <summary>
                    /// Prefix key for the Long422 audio settings.
                    /// </summary>
                    public static string Key = "R1/Compression/MXF(XAVC HD Long422 50)/Audio";
                    /// <summary>
                    /// Fetches the audio Group from Config.Util on every access.
                    /// </summary>
                    public static Group Group
                    {
                        get
                        {
                            return Config.Util.GetGroup(Key);
                        }
                    }
                    /// <summary>
                    /// Exposes the Long422 audio Format setting as a typed Accessor property.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Audio>
                    {
                        /// <summary>
                        /// A new Accessor is built on each property read.
                        /// </summary>
                        public Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Audio.Format, DefaultAudioFormat> Format
                        {
                            get
                            {
                                return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Audio.Format, DefaultAudioFormat>();
                            }
                        }
                    }
                    public partial class Format
                    {
                        /// <summary>
                        /// Reads the string stored under the audio format's Key on each access,
                        /// with no caching.
                        /// </summary>
                        public static string Value
                        {
                            get
                            {
                                return Config.Util.GetValue(Key);
                            }
                        }
                        /// <summary>
                        /// Hidden from debugger variable windows but still public; Candidates reads
                        /// through it.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Config.Util.GetItem(Key);
                            }
                        }
                        /// <summary>
                        /// Passes through the item's own candidate strings unchecked.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
                    }
                    /// <summary>
                    /// Returns a new GroupAccessor for the Long422 audio group on each call.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                }
                /// <summary>
                /// Entry point for the Long422 preset's typed view, building a new top-level
                /// GroupAccessor on each call.
                /// </summary>
                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }
            }
        }
    }
}
