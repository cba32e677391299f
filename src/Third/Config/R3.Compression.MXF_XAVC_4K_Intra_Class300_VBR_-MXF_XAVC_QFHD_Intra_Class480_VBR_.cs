/*
 * Exposes configuration entries for several compression presets as nested static classes whose Key
 * strings form slash-separated paths, and each path is resolved through
 * Cytaria.Config.Config.Util. Each leaf class pairs a private enum-to-text table with static
 * members: Value and Item fetch the stored text and item by Key, and TryParse maps that text back
 * to the enum. TypeValue combines the two and throws when the text has no match, and the SetValue
 * overloads write through Item. Group classes expose their Group by Key and a GroupAccessor whose
 * properties hand out fresh accessors for the child nodes. Apart from the fixed tables nothing is
 * cached, so each read or write looks its key up again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class R3
    {
        public partial class Compression
        {
            public partial class MXF_XAVC_4K_Intra_Class300_VBR_
            {
                public partial class Audio
                {
                    /// <summary>
                    /// Leaf setting for this preset's audio format; its table admits exactly two
                    /// stored texts, "24bit8ch" and "24bit16ch".
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Lookup path used by Value and Item. It is a public, non-readonly static
                        /// field, so an assignment anywhere redirects every later read and write of
                        /// this class to another stored setting.
                        /// </summary>
                        public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class300 VBR)/Audio/Format";
                        /// <summary>
                        /// Every leaf class in this file sets the same value, 100; none of the
                        /// members shown here read it.
                        /// </summary>
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Maps each enum member to the exact text stored in the configuration.
                        /// TryParse searches it by value, so each text must stay unique; if two
                        /// entries shared a text, the first one in enumeration order would win.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat,string> _table = new Dictionary<DefaultAudioFormat,string>()
                        {
                            { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                            { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                        };
                        /// <summary>
                        /// Raw stored text, fetched anew on every read. It can hold text outside
                        /// the table, and only TryParse and TypeValue reject such text.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        /// <summary>
                        /// Hidden from debugger variable windows, which also keeps the debugger
                        /// from evaluating this lookup while the class is being inspected.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Allowed texts as reported by the stored item, read through Item on each
                        /// call; they come from the item, not from _table.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Reverse lookup from stored text to enum. For example, "24bit16ch" gives
                        /// _24bit16ch and true, while "24bit16CH" or null gives false and leaves
                        /// key at the enum default.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            // The out parameter must be assigned on every path, so it is set to
                            // the default before the early return.
                            key = default(DefaultAudioFormat);
                            // Linear scan of the table values using ordinal, case-sensitive string
                            // equality; a null argument matches no entry and returns false here.
                            if (!_table.ContainsValue(value)) return false;
                            // A second scan finds the matching entry. The check above guarantees a
                            // hit, so FirstOrDefault never falls back to an empty pair.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Typed view of Value: it runs TryParse on the current text and throws
                        /// InvalidOperationException naming that text when the text is not in the
                        /// table. Callers that must tolerate an unexpected stored value should call
                        /// TryParse on Value instead.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue { get { DefaultAudioFormat r; if (!TryParse(Value, out r)) throw new InvalidOperationException("No typed value for " + Value); return r; } }
                        /// <summary>
                        /// Stores the text produced by ToAlias for the member; TypeValue reads it
                        /// back only if that text equals the member's entry in _table.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }

						/// <summary>
						/// Stores any text, including null or text outside the table, without
						/// checking it. A later TypeValue read then throws unless the text is one
						/// of the table entries.
						/// </summary>
						public static void SetValue(string value)
						{
							Item.Value  = value == null ? (string)null : value.ToString();
						}


						/// <summary>
						/// Returns a new accessor that binds this class to DefaultAudioFormat; each
						/// call creates a separate instance.
						/// </summary>
						public static Accessor<Format,DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Format,DefaultAudioFormat>();
                        }
                    }
                }
            }
            /// <summary>
            /// Preset group with Video and Audio child groups; the Key below begins the path of
            /// every child key.
            /// </summary>
            public class MXF_XAVC_QFHD_Intra_Class480_CBG_
            {
                /// <summary>
                /// Prefix of the Video and Audio keys nested below. Each child key spells this
                /// prefix out in full, so changing it here alone leaves the children on the old
                /// path.
                /// </summary>
                public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class480 CBG)";
                /// <summary>
                /// Looked up by Key on every read, not stored.
                /// </summary>
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                /// <summary>
                /// Entry point for navigating this preset through typed accessors rather than the
                /// static members.
                /// </summary>
                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }
                
/// <summary>
/// Navigation object for this preset. Each property creates a new child accessor, so two reads
/// return distinct instances.
/// </summary>
public class GroupAccessor : GroupAccessor<MXF_XAVC_QFHD_Intra_Class480_CBG_>
                {
                    /// <summary>
                    /// Leads to the four video leaf accessors of this preset.
                    /// </summary>
                    public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
                    public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
                }
            
                /// <summary>
                /// Group of four video settings: frame format, YUV depth, scaling method and
                /// quality.
                /// </summary>
                public class Video
                {
                    /// <summary>
                    /// Extends the preset key with "/Video" and is in turn the prefix of the four
                    /// leaf keys below.
                    /// </summary>
                    public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class480 CBG)/Video";
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                    
/// <summary>
/// Ties each video leaf class to its enum type; each pair matches the type that leaf's TryParse
/// produces.
/// </summary>
public class GroupAccessor : GroupAccessor<Video>
                    {
                        public Accessor<Format,VideoFormatQfhd> Format { get { return new Accessor<Format,VideoFormatQfhd>(); } }
                        public Accessor<YUVDepth,Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth,Third.Config.YUVDepth>(); } }
                        public Accessor<ScalingMethod,Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod,Third.Config.ScalingMethod>(); } }
                        public Accessor<Quality,XavcQuality> Quality { get { return new Accessor<Quality,XavcQuality>(); } }
                    }
                
                    /// <summary>
                    /// Frame format leaf; its table holds five 3840x2160 frame rates.
                    /// </summary>
                    public class Format
                    {
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class480 CBG)/Video/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Each stored text joins size and rate with a space. For example,
                        /// "3840x2160 29.97p" maps to _3840x2160_2997p, and a match needs the space
                        /// and decimal point exactly as written.
                        /// </summary>
                        private static Dictionary<VideoFormatQfhd,string> _table = new Dictionary<VideoFormatQfhd,string>()
                        {
                            { VideoFormatQfhd._3840x2160_5994p, "3840x2160 59.94p" },
                            { VideoFormatQfhd._3840x2160_50p, "3840x2160 50p" },
                            { VideoFormatQfhd._3840x2160_2997p, "3840x2160 29.97p" },
                            { VideoFormatQfhd._3840x2160_25p, "3840x2160 25p" },
                            { VideoFormatQfhd._3840x2160_2398p, "3840x2160 23.98p" },
                        };
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Example: "3840x2160 25p" yields _3840x2160_25p and true, while
                        /// "3840x2160 24p" is not in the table and yields false with the default
                        /// member.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatQfhd key)
                        {
                            key = default(VideoFormatQfhd);
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException when the stored text is none of the
                        /// five formats. If Value is null, the message ends right after "for ".
                        /// </summary>
                        public static VideoFormatQfhd TypeValue { get { VideoFormatQfhd r; if (!TryParse(Value, out r)) throw new InvalidOperationException("No typed value for " + Value); return r; } }
                        public static void SetValue(VideoFormatQfhd value)
                        {
                            // The enum overload stores the ToAlias text, while the string overload
                            // below stores its argument unchanged.
                            Item.Value = value.ToAlias();
                        }

						public static void SetValue(string value)
						{
							Item.Value  = value == null ? (string)null : value.ToString();
						}


						public static Accessor<Format,VideoFormatQfhd> GetAccessor()
                        {
                            return new Accessor<Format,VideoFormatQfhd>();
                        }
                    }
                
                    /// <summary>
                    /// Bit-depth leaf whose stored texts are the bare digits "8" and "10".
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class480 CBG)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// The entries are numbers written as strings and are compared as text, so
                        /// "08" or " 10" does not match.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth,string> _table = new Dictionary<Third.Config.YUVDepth,string>()
                        {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" },
                        };
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Example: "10" yields YUVDepth._10 and true. The enum is named in full as
                        /// Third.Config.YUVDepth because this nested class has the same name.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = default(Third.Config.YUVDepth);
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws for any stored text other than "8" or "10".
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue { get { Third.Config.YUVDepth r; if (!TryParse(Value, out r)) throw new InvalidOperationException("No typed value for " + Value); return r; } }
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }

						public static void SetValue(string value)
						{
							Item.Value  = value == null ? (string)null : value.ToString();
						}


						public static Accessor<YUVDepth,Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<YUVDepth,Third.Config.YUVDepth>();
                        }
                    }
                
                    /// <summary>
                    /// Scaling leaf with three choices, Bars, Crop and Stretch; the enum type is
                    /// spelled out because this class has the same name.
                    /// </summary>
                    public class ScalingMethod
                    {
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class480 CBG)/Video/ScalingMethod";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Each text equals its member's name, but lookups still go through this
                        /// table rather than through enum name parsing.
                        /// </summary>
                        private static Dictionary<Third.Config.ScalingMethod,string> _table = new Dictionary<Third.Config.ScalingMethod,string>()
                        {
                            { Third.Config.ScalingMethod.Bars, "Bars" },
                            { Third.Config.ScalingMethod.Crop, "Crop" },
                            { Third.Config.ScalingMethod.Stretch, "Stretch" },
                        };
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// The comparison is case-sensitive: "Crop" matches, while "crop" returns
                        /// false with key at the default member.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            key = default(Third.Config.ScalingMethod);
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        public static Third.Config.ScalingMethod TypeValue { get { Third.Config.ScalingMethod r; if (!TryParse(Value, out r)) throw new InvalidOperationException("No typed value for " + Value); return r; } }
                        public static void SetValue(Third.Config.ScalingMethod value)
                        {
                            Item.Value = value.ToAlias();
                        }

						public static void SetValue(string value)
						{
							Item.Value  = value == null ? (string)null : value.ToString();
						}


						public static Accessor<ScalingMethod,Third.Config.ScalingMethod> GetAccessor()
                        {
                            return new Accessor<ScalingMethod,Third.Config.ScalingMethod>();
                        }
                    }
                
                    /// <summary>
                    /// Encoding quality leaf with three levels: HiSpeed, Normal and Fine.
                    /// </summary>
                    public class Quality
                    {
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class480 CBG)/Video/Quality";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// As with scaling, each text equals its member name, and only these three
                        /// are accepted.
                        /// </summary>
                        private static Dictionary<XavcQuality,string> _table = new Dictionary<XavcQuality,string>()
                        {
                            { XavcQuality.HiSpeed, "HiSpeed" },
                            { XavcQuality.Normal, "Normal" },
                            { XavcQuality.Fine, "Fine" },
                        };
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Same two-pass search as the other leaves; "Fine" yields XavcQuality.Fine
                        /// and true.
                        /// </summary>
                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            key = default(XavcQuality);
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws when the stored quality text is none of the three table entries.
                        /// </summary>
                        public static XavcQuality TypeValue { get { XavcQuality r; if (!TryParse(Value, out r)) throw new InvalidOperationException("No typed value for " + Value); return r; } }
                        public static void SetValue(XavcQuality value)
                        {
                            Item.Value = value.ToAlias();
                        }

						public static void SetValue(string value)
						{
							Item.Value  = value == null ? (string)null : value.ToString();
						}


						public static Accessor<Quality,XavcQuality> GetAccessor()
                        {
                            return new Accessor<Quality,XavcQuality>();
                        }
                    }
                }
                
                /// <summary>
                /// Audio group of this preset, holding a single Format leaf.
                /// </summary>
                public class Audio
                {
                    public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class480 CBG)/Audio";
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                    
/// <summary>
/// With only one child, this accessor has a single property.
/// </summary>
public class GroupAccessor : GroupAccessor<Audio>
                    {
                        public Accessor<Format,DefaultAudioFormat> Format { get { return new Accessor<Format,DefaultAudioFormat>(); } }
                    }
                
                    /// <summary>
                    /// Same table and members as the 4K Class300 audio leaf; only Key differs, so
                    /// the two presets keep their choices separately.
                    /// </summary>
                    public class Format
                    {
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class480 CBG)/Audio/Format";
                        public static int SettingLevel = 100;
                        private static Dictionary<DefaultAudioFormat,string> _table = new Dictionary<DefaultAudioFormat,string>()
                        {
                            { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                            { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                        };
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// "24bit8ch" yields _24bit8ch and true; any other text, including an empty
                        /// string, yields false.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = default(DefaultAudioFormat);
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        public static DefaultAudioFormat TypeValue { get { DefaultAudioFormat r; if (!TryParse(Value, out r)) throw new InvalidOperationException("No typed value for " + Value); return r; } }
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            // Writes under this preset's audio key only, so the other preset's
                            // audio setting is left unchanged.
                            Item.Value = value.ToAlias();
                        }

						public static void SetValue(string value)
						{
							Item.Value  = value == null ? (string)null : value.ToString();
						}


						public static Accessor<Format,DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Format,DefaultAudioFormat>();
                        }
                    }
                }
            }
            public partial class MXF_XAVC_QFHD_Intra_Class480_VBR_
            {
                /// <summary>
                /// Path prefix for this preset; its Video and Audio keys below repeat it in full.
                /// </summary>
                public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class480 VBR)";
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }
                
/// <summary>
/// Same shape as the accessor of the preceding preset, but built over this preset's own classes.
/// </summary>
public class GroupAccessor : GroupAccessor<MXF_XAVC_QFHD_Intra_Class480_VBR_>
                {
                    public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
                    public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
                }
            
                public partial class Video
                {
                    /// <summary>
                    /// Extends the preset key with "/Video" and prefixes the leaf keys of this
                    /// group.
                    /// </summary>
                    public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class480 VBR)/Video";
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                    
/// <summary>
/// Accessor pairs match those of the preceding preset's video group, but they resolve to this
/// preset's classes and keys.
/// </summary>
public class GroupAccessor : GroupAccessor<Video>
                    {
                        public Accessor<Format,VideoFormatQfhd> Format { get { return new Accessor<Format,VideoFormatQfhd>(); } }
                        public Accessor<YUVDepth,Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth,Third.Config.YUVDepth>(); } }
                        public Accessor<ScalingMethod,Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod,Third.Config.ScalingMethod>(); } }
                        public Accessor<Quality,XavcQuality> Quality { get { return new Accessor<Quality,XavcQuality>(); } }
                    }
                
                    /// <summary>
                    /// Same five formats as the preceding preset, read and written under this
                    /// preset's own key.
                    /// </summary>
                    public class Format
                    {
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class480 VBR)/Video/Format";
                        public static int SettingLevel = 100;
                        private static Dictionary<VideoFormatQfhd,string> _table = new Dictionary<VideoFormatQfhd,string>()
                        {
                            { VideoFormatQfhd._3840x2160_5994p, "3840x2160 59.94p" },
                            { VideoFormatQfhd._3840x2160_50p, "3840x2160 50p" },
                            { VideoFormatQfhd._3840x2160_2997p, "3840x2160 29.97p" },
                            { VideoFormatQfhd._3840x2160_25p, "3840x2160 25p" },
                            { VideoFormatQfhd._3840x2160_2398p, "3840x2160 23.98p" },
                        };
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Example: "3840x2160 59.94p" yields _3840x2160_5994p and true.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatQfhd key)
                        {
                            key = default(VideoFormatQfhd);
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException with the offending text when the stored
                        /// value is not one of the five formats.
                        /// </summary>
                        public static VideoFormatQfhd TypeValue { get { VideoFormatQfhd r; if (!TryParse(Value, out r)) throw new InvalidOperationException("No typed value for " + Value); return r; } }
                        public static void SetValue(VideoFormatQfhd value)
                        {
                            Item.Value = value.ToAlias();
                        }

						public static void SetValue(string value)
						{
							Item.Value  = value == null ? (string)null : value.ToString();
						}


						public static Accessor<Format,VideoFormatQfhd> GetAccessor()
                        {
                            return new Accessor<Format,VideoFormatQfhd>();
                        }
                    }
                
                    /// <summary>
                    /// Bit-depth leaf for this preset, accepting the same "8" and "10" texts.
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class480 VBR)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        private static Dictionary<Third.Config.YUVDepth,string> _table = new Dictionary<Third.Config.YUVDepth,string>()
                        {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" },
                        };
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// "8" yields YUVDepth._8; anything else leaves the default member and
                        /// returns false.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = default(Third.Config.YUVDepth);
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Parses the current stored text on every read and throws if it is not in
                        /// the table.
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue { get { Third.Config.YUVDepth r; if (!TryParse(Value, out r)) throw new InvalidOperationException("No typed value for " + Value); return r; } }
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }

						public static void SetValue(string value)
						{
							Item.Value  = value == null ? (string)null : value.ToString();
						}


						public static Accessor<YUVDepth,Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<YUVDepth,Third.Config.YUVDepth>();
                        }
                    }
                
                    public partial class ScalingMethod
                    {
                        /// <summary>
                        /// Reads the stored text under this class's Key, fetched again on every
                        /// access as in the other leaves.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Candidates come from the stored item, so they can differ from the
                        /// entries TryParse accepts.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Maps text to Third.Config.ScalingMethod with the same two-pass search;
                        /// "Stretch" yields Stretch and true, and null yields false.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            key = default(Third.Config.ScalingMethod);
                            // The membership check runs first, so the search below always finds an
                            // entry.
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                    }
                }
            }
        }
    }
}
