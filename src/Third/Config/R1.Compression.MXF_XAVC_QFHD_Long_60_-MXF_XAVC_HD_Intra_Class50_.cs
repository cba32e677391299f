/*
 * Exposes settings kept under slash-separated string keys in the Cytaria config store as typed
 * enum values, using nested classes whose nesting follows the key path. Each setting class reads
 * and writes its raw string through Cytaria.Config.Config.Util by its Key. It converts between
 * that string and an enum through a private _table of enum-to-string pairs. Group classes return
 * the store's group for their own key and a GroupAccessor whose properties build accessors for
 * child groups or settings, so a caller can walk from a format down to one setting. Nothing is
 * cached here: Value, Item and Group call into the store on every access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Third.Common;

namespace Third.Config
{
    public partial class R1
    {
        public partial class Compression
        {
            public partial class MXF_XAVC_QFHD_Long_60_
            {
                public partial class Video
                {
                    public partial class ScalingMethod
                    {
                        /// <summary>
                        /// Store path of this setting. Each child key is its parent's key plus "/"
                        /// and the child name. The path segment keeps the store's spelling with
                        /// spaces and parentheses, while the class name uses underscores.
                        /// </summary>
                        public static string Key = "R1/Compression/MXF(XAVC QFHD Long 60)/Video/ScalingMethod";
                        /// <summary>
                        /// Every setting in this file declares 100; the classes here only declare
                        /// it and do not read it.
                        /// </summary>
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Pairs each ScalingMethod member with the exact text the store holds for
                        /// it. A lookup against these strings is an ordinal, case-sensitive
                        /// comparison, so "bars" would not match "Bars".
                        /// </summary>
                        private static Dictionary<Third.Config.ScalingMethod, string> _table = new()
                        {
                            {Third.Config.ScalingMethod.Bars, "Bars"},
                            {Third.Config.ScalingMethod.Crop, "Crop"},
                            {Third.Config.ScalingMethod.Stretch, "Stretch"},
                        };
                    }

                    /// <summary>
                    /// Quality setting of the QFHD Long 60 video group, typed as XavcQuality, with
                    /// the three choices listed in _table.
                    /// </summary>
                    public class Quality
                    {
                        /// <summary>
                        /// Raw text currently stored under Key, fetched from the store on every
                        /// read.
                        /// </summary>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        /// <summary>
                        /// Hides Item from debugger variable windows, so inspecting the class while
                        /// debugging does not call GetItem.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        /// <summary>
                        /// The choices are whatever the store's item reports, not the contents of
                        /// _table; only TryParse decides which strings convert to XavcQuality.
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Reverse lookup from stored text to enum. For example, "Fine" gives
                        /// XavcQuality.Fine and true, while "fine" or null gives false and leaves
                        /// key at the enum's zero value.
                        /// </summary>
                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            key = default;
                            // ContainsValue scans all values first, so the FirstOrDefault below
                            // always finds a matching pair and never falls back to a default pair.
                            if (!_table.ContainsValue(value))
                                return false;
                            // Linear scan over three pairs; string == compares ordinally, so case
                            // and spacing must match exactly.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Typed view of Value. It reads the store through TryParse and throws
                        /// InvalidOperationException when the stored text is null or not listed in
                        /// _table.
                        /// </summary>
                        public static XavcQuality TypeValue
                        {
                            get
                            {
                                // On failure the message reads Value a second time, so it shows
                                // whatever the store holds at that moment.
                                if (!TryParse(Value, out XavcQuality value))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return value;
                            }
                        }
                        /// <summary>
                        /// Writes the alias produced by the ToAlias extension into the store's
                        /// item. TypeValue can read it back only if that alias equals the matching
                        /// _table string.
                        /// </summary>
                        public static void SetValue(XavcQuality value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Stores the text as given, without checking it against _table, so an
                        /// unlisted string surfaces only later, when TypeValue throws. Because of
                        /// ?. a null argument is stored as null.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value?.ToString();
                        }

                        /// <summary>
                        /// Each call builds a fresh accessor whose type arguments name this setting
                        /// class and its enum.
                        /// </summary>
                        public static Accessor<MXF_XAVC_QFHD_Long_60_.Video.Quality, XavcQuality> GetAccessor()
                        {
                            return new();
                        }
                        /// <summary>
                        /// Public and not readonly. Value, Item and the setters read Key on every
                        /// call, so reassigning it sends all of them to another store entry.
                        /// </summary>
                        public static string Key = "R1/Compression/MXF(XAVC QFHD Long 60)/Video/Quality";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Store strings for XavcQuality are spelled exactly as the enum member
                        /// names.
                        /// </summary>
                        private static Dictionary<XavcQuality, string> _table = new()
                        {
                            {XavcQuality.HiSpeed, "HiSpeed"},
                            {XavcQuality.Normal, "Normal"},
                            {XavcQuality.Fine, "Fine"},
                        };
                    }

                    /// <summary>
                    /// On/off switch of the QFHD Long 60 video group, typed as ToggleState.
                    /// </summary>
                    public class ClosedGOP
                    {
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        public static IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Same reverse lookup as Quality, over two entries: "On" gives
                        /// ToggleState.On, "Off" gives ToggleState.Off, and anything else, such as
                        /// "on", gives false.
                        /// </summary>
                        public static bool TryParse(string value, out ToggleState key)
                        {
                            key = default;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException unless the stored text is exactly "On"
                        /// or "Off".
                        /// </summary>
                        public static ToggleState TypeValue
                        {
                            get
                            {
                                if (!TryParse(Value, out ToggleState value))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return value;
                            }
                        }
                        /// <summary>
                        /// Writes the ToAlias text for On or Off into the item.
                        /// </summary>
                        public static void SetValue(ToggleState value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            // Null stays null; any other text is stored without validation.
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<MXF_XAVC_QFHD_Long_60_.Video.ClosedGOP, ToggleState> GetAccessor()
                        {
                            return new();
                        }
                        public static string Key = "R1/Compression/MXF(XAVC QFHD Long 60)/Video/ClosedGOP";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// The strings must stay distinct, so that the reverse lookup in TryParse
                        /// can match only one pair.
                        /// </summary>
                        private static Dictionary<ToggleState, string> _table = new()
                        {
                            {ToggleState.On, "On"},
                            {ToggleState.Off, "Off"},
                        };
                    }
                }

                /// <summary>
                /// Audio group of the QFHD Long 60 format. It holds no value of its own, only the
                /// Format setting beneath its key.
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// Store group for Key, looked up again on each access.
                    /// </summary>
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                    /// <summary>
                    /// Returns a new GroupAccessor, whose Format property leads to the audio format
                    /// setting.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new();
                    }
                    /// <summary>
                    /// Group path; the Format key below extends it with "/Format".
                    /// </summary>
                    public static string Key = "R1/Compression/MXF(XAVC QFHD Long 60)/Audio";
                    /// <summary>
                    /// Exposes one property per child setting; every get of a property builds a new
                    /// accessor.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Audio>
                    {
                        /// <summary>
                        /// The type arguments tie this accessor to the Format class nested in this
                        /// Audio group and to DefaultAudioFormat.
                        /// </summary>
                        public Accessor<MXF_XAVC_QFHD_Long_60_.Audio.Format, DefaultAudioFormat> Format => new();
                    }

                    /// <summary>
                    /// Audio format setting of the QFHD Long 60 group, typed as DefaultAudioFormat.
                    /// </summary>
                    public class Format
                    {
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        public static IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Example: "24bit16ch" gives DefaultAudioFormat._24bit16ch. The enum names
                        /// carry a leading underscore because a C# identifier cannot start with a
                        /// digit, while the stored strings do not have one.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = default;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                // Throws InvalidOperationException unless the store holds one of
                                // the two strings in _table.
                                if (!TryParse(Value, out DefaultAudioFormat value))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return value;
                            }
                        }
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            // Writes the ToAlias text for the chosen audio format.
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            // Stored without checking; a later TypeValue read throws if the text
                            // is not "24bit8ch" or "24bit16ch".
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<MXF_XAVC_QFHD_Long_60_.Audio.Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new();
                        }
                        public static string Key = "R1/Compression/MXF(XAVC QFHD Long 60)/Audio/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Two entries; any other stored text makes TypeValue throw.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new()
                        {
                            {DefaultAudioFormat._24bit8ch, "24bit8ch"},
                            {DefaultAudioFormat._24bit16ch, "24bit16ch"},
                        };
                    }
                }
            }
            /// <summary>
            /// Group for the XAVC HD Intra Class100 MXF format, with a Video and an Audio subgroup
            /// beneath its key.
            /// </summary>
            public class MXF_XAVC_HD_Intra_Class100_
            {
                /// <summary>
                /// Store group for the whole format, fetched on each access.
                /// </summary>
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                public static GroupAccessor GetAccessor()
                {
                    return new();
                }
                /// <summary>
                /// Root of this format's paths; the Video and Audio keys append "/Video" and
                /// "/Audio".
                /// </summary>
                public static string Key = "R1/Compression/MXF(XAVC HD Intra Class100)";
                /// <summary>
                /// Root of the accessor tree for this format. Video and Audio hand out new subgroup
                /// accessors, which in turn hand out setting accessors, for example
                /// GetAccessor().Video.Quality.
                /// </summary>
                public class GroupAccessor : GroupAccessor<MXF_XAVC_HD_Intra_Class100_>
                {
                    public Video.GroupAccessor Video => new();
                    public Audio.GroupAccessor Audio => new();
                }

                /// <summary>
                /// Video subgroup with four settings: Format, YUVDepth, ScalingMethod and Quality.
                /// </summary>
                public class Video
                {
                    /// <summary>
                    /// Store group for the video settings, fetched on each access.
                    /// </summary>
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                    public static GroupAccessor GetAccessor()
                    {
                        return new();
                    }
                    /// <summary>
                    /// Parent path of the four video setting keys below.
                    /// </summary>
                    public static string Key = "R1/Compression/MXF(XAVC HD Intra Class100)/Video";
                    public class GroupAccessor : GroupAccessor<Video>
                    {
                        /// <summary>
                        /// Each property pairs a setting class with its enum. Inside Video, the
                        /// nested classes YUVDepth and ScalingMethod hide the Third.Config enums of
                        /// the same name, so those enums are fully qualified.
                        /// </summary>
                        public Accessor<MXF_XAVC_HD_Intra_Class100_.Video.Format, VideoFormatHd720> Format => new();
                        public Accessor<MXF_XAVC_HD_Intra_Class100_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth => new();
                        public Accessor<MXF_XAVC_HD_Intra_Class100_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod => new();
                        public Accessor<MXF_XAVC_HD_Intra_Class100_.Video.Quality, XavcQuality> Quality => new();
                    }

                    /// <summary>
                    /// Frame size and rate setting, typed as VideoFormatHd720.
                    /// </summary>
                    public class Format
                    {
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        public static IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Example: "1920x1080 29.97p" gives VideoFormatHd720._1920x1080_2997p. The
                        /// match includes the space and the dot, so "1920x1080 29.97P" or
                        /// "1920x1080_29.97p" gives false.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatHd720 key)
                        {
                            key = default;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException when the stored text is not one of the
                        /// nine strings in _table.
                        /// </summary>
                        public static VideoFormatHd720 TypeValue
                        {
                            get
                            {
                                if (!TryParse(Value, out VideoFormatHd720 value))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return value;
                            }
                        }
                        /// <summary>
                        /// Writes the ToAlias text for the chosen frame format into the item.
                        /// </summary>
                        public static void SetValue(VideoFormatHd720 value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            // Stored as given; TypeValue accepts it only if it matches a _table
                            // string exactly, spaces included.
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<MXF_XAVC_HD_Intra_Class100_.Video.Format, VideoFormatHd720> GetAccessor()
                        {
                            return new();
                        }
                        public static string Key = "R1/Compression/MXF(XAVC HD Intra Class100)/Video/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Nine entries: seven 1920x1080 progressive and interlaced rates and two
                        /// 1280x720 rates. The stored strings separate size and rate with a space
                        /// and keep the decimal point that the enum names drop.
                        /// </summary>
                        private static Dictionary<VideoFormatHd720, string> _table = new()
                        {
                            {VideoFormatHd720._1920x1080_5994p, "1920x1080 59.94p"},
                            {VideoFormatHd720._1920x1080_50p, "1920x1080 50p"},
                            {VideoFormatHd720._1920x1080_2997p, "1920x1080 29.97p"},
                            {VideoFormatHd720._1920x1080_25p, "1920x1080 25p"},
                            {VideoFormatHd720._1920x1080_2398p, "1920x1080 23.98p"},
                            {VideoFormatHd720._1920x1080_5994i, "1920x1080 59.94i"},
                            {VideoFormatHd720._1920x1080_50i, "1920x1080 50i"},
                            {VideoFormatHd720._1280x720_5994p, "1280x720 59.94p"},
                            {VideoFormatHd720._1280x720_50p, "1280x720 50p"},
                        };
                    }

                    /// <summary>
                    /// Depth setting typed as Third.Config.YUVDepth, stored as "8" or "10".
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        public static IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// The comparison is by string, not by number: "10" matches, while "010" or
                        /// " 10" gives false.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = default;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                // Throws InvalidOperationException unless the store holds "8" or
                                // "10".
                                if (!TryParse(Value, out Third.Config.YUVDepth value))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return value;
                            }
                        }
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            // Writes the ToAlias text for the chosen depth.
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<MXF_XAVC_HD_Intra_Class100_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new();
                        }
                        public static string Key = "R1/Compression/MXF(XAVC HD Intra Class100)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// The members are named _8 and _10 because identifiers cannot start with a
                        /// digit; the stored strings are the bare digits.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new()
                        {
                            {Third.Config.YUVDepth._8, "8"},
                            {Third.Config.YUVDepth._10, "10"},
                        };
                    }

                    /// <summary>
                    /// Scaling choice for the Class100 video group: Bars, Crop or Stretch.
                    /// </summary>
                    public class ScalingMethod
                    {
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        public static IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// "Crop" gives ScalingMethod.Crop and true; "crop", null or any unlisted
                        /// text gives false.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            key = default;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        public static Third.Config.ScalingMethod TypeValue
                        {
                            get
                            {
                                // Throws InvalidOperationException when the stored text matches
                                // none of the three names.
                                if (!TryParse(Value, out Third.Config.ScalingMethod value))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return value;
                            }
                        }
                        public static void SetValue(Third.Config.ScalingMethod value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            // Unchecked write; validation happens only when TypeValue reads the
                            // value back.
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<MXF_XAVC_HD_Intra_Class100_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                        {
                            return new();
                        }
                        public static string Key = "R1/Compression/MXF(XAVC HD Intra Class100)/Video/ScalingMethod";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Same three strings as the QFHD Long 60 scaling table, kept as a separate
                        /// copy in this class.
                        /// </summary>
                        private static Dictionary<Third.Config.ScalingMethod, string> _table = new()
                        {
                            {Third.Config.ScalingMethod.Bars, "Bars"},
                            {Third.Config.ScalingMethod.Crop, "Crop"},
                            {Third.Config.ScalingMethod.Stretch, "Stretch"},
                        };
                    }

                    /// <summary>
                    /// Quality setting of the Class100 video group, typed as XavcQuality.
                    /// </summary>
                    public class Quality
                    {
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        public static IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Matches exactly "HiSpeed", "Normal" or "Fine"; "Hispeed" gives false.
                        /// </summary>
                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            key = default;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        public static XavcQuality TypeValue
                        {
                            get
                            {
                                // Throws InvalidOperationException when the stored text is not in
                                // _table.
                                if (!TryParse(Value, out XavcQuality value))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return value;
                            }
                        }
                        public static void SetValue(XavcQuality value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            // Null stays null; other text is stored unvalidated.
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<MXF_XAVC_HD_Intra_Class100_.Video.Quality, XavcQuality> GetAccessor()
                        {
                            return new();
                        }
                        public static string Key = "R1/Compression/MXF(XAVC HD Intra Class100)/Video/Quality";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Same three entries as the QFHD Long 60 quality table.
                        /// </summary>
                        private static Dictionary<XavcQuality, string> _table = new()
                        {
                            {XavcQuality.HiSpeed, "HiSpeed"},
                            {XavcQuality.Normal, "Normal"},
                            {XavcQuality.Fine, "Fine"},
                        };
                    }
                }

                /// <summary>
                /// Audio subgroup of the Class100 format, holding only the Format setting.
                /// </summary>
                public class Audio
                {
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                    public static GroupAccessor GetAccessor()
                    {
                        return new();
                    }
                    /// <summary>
                    /// Parent path of the audio Format key.
                    /// </summary>
                    public static string Key = "R1/Compression/MXF(XAVC HD Intra Class100)/Audio";
                    /// <summary>
                    /// Each get of Format builds a new accessor for the Class100 audio format.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Audio>
                    {
                        public Accessor<MXF_XAVC_HD_Intra_Class100_.Audio.Format, DefaultAudioFormat> Format => new();
                    }

                    /// <summary>
                    /// Audio format setting of the Class100 group, typed as DefaultAudioFormat.
                    /// </summary>
                    public class Format
                    {
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        public static IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Converts "24bit8ch" or "24bit16ch" to the matching member; anything else
                        /// gives false with key at the enum's zero value.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = default;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                // Throws InvalidOperationException unless one of the two strings
                                // is stored.
                                if (!TryParse(Value, out DefaultAudioFormat value))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return value;
                            }
                        }
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            // Stored without checking against _table.
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<MXF_XAVC_HD_Intra_Class100_.Audio.Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new();
                        }
                        public static string Key = "R1/Compression/MXF(XAVC HD Intra Class100)/Audio/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Two entries; the leading underscore exists only in the enum names.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new()
                        {
                            {DefaultAudioFormat._24bit8ch, "24bit8ch"},
                            {DefaultAudioFormat._24bit16ch, "24bit16ch"},
                        };
                    }
                }
            }
            public partial class MXF_XAVC_HD_Intra_Class50_
            {
                /// <summary>
                /// Store group for the XAVC HD Intra Class50 format, fetched on each access.
                /// </summary>
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                public static GroupAccessor GetAccessor()
                {
                    return new();
                }
                /// <summary>
                /// Root path for this format; the video path below appends "/Video".
                /// </summary>
                public static string Key = "R1/Compression/MXF(XAVC HD Intra Class50)";
                /// <summary>
                /// Root accessor for this format, leading to the Video and Audio subgroup
                /// accessors.
                /// </summary>
                public class GroupAccessor : GroupAccessor<MXF_XAVC_HD_Intra_Class50_>
                {
                    public Video.GroupAccessor Video => new();
                    public Audio.GroupAccessor Audio => new();
                }

                public partial class Video
                {
                    /// <summary>
                    /// Store group for the Class50 video settings.
                    /// </summary>
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                    public static GroupAccessor GetAccessor()
                    {
                        return new();
                    }
                    /// <summary>
                    /// Parent path of the Class50 video setting keys.
                    /// </summary>
                    public static string Key = "R1/Compression/MXF(XAVC HD Intra Class50)/Video";
                    public class GroupAccessor : GroupAccessor<Video>
                    {
                        /// <summary>
                        /// Class50 frame formats use VideoFormatHd1440, while Class100 uses
                        /// VideoFormatHd720; the other three settings share their enums.
                        /// </summary>
                        public Accessor<MXF_XAVC_HD_Intra_Class50_.Video.Format, VideoFormatHd1440> Format => new();
                        public Accessor<MXF_XAVC_HD_Intra_Class50_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth => new();
                        public Accessor<MXF_XAVC_HD_Intra_Class50_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod => new();
                        public Accessor<MXF_XAVC_HD_Intra_Class50_.Video.Quality, XavcQuality> Quality => new();
                    }

                    public partial class Format
                    {
                        /// <summary>
                        /// global::System.String is the same type as string; the value is read from
                        /// the store on every access.
                        /// </summary>
                        public static global::System.String Value => Cytaria.Config.Config.Util.GetValue(Key);
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        /// <summary>
                        /// Choices come from the store's item, not from the conversion table.
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates => Item.Candidates;
                        /// <summary>
                        /// Same exact-text reverse lookup as the other settings, yielding a
                        /// VideoFormatHd1440 member. It returns false, with key at the enum's zero
                        /// value, when no pair has the given text.
                        /// </summary>
                        public static global::System.Boolean TryParse(global::System.String value, out VideoFormatHd1440 key)
                        {
                            key = default;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                    }
                }
            }
        }
    }
}
