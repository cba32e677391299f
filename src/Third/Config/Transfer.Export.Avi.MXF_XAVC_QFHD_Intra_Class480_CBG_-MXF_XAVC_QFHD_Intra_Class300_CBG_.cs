/*
 * Maps string-valued export settings in a shared configuration store to typed enum values, with
 * one nested class per setting path under the MXF XAVC QFHD Intra presets named in the Key
 * strings. Group classes fetch their Group from Config.Util by Key and offer a GroupAccessor whose
 * properties build typed Accessor objects for each child. Leaf setting classes read the raw string
 * through Config.Util.GetValue(Key) and turn it into an enum by reverse lookup in a private _table
 * of alias strings. They write back either an enum passed through ToAlias or a raw string, both
 * via Item.Value. Nothing is cached here: every read goes back to the store, and the static fields
 * hold only Key paths, SettingLevel and the lookup tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Third.Common;
namespace Third.Config
{
    using Cytaria.Config;
    using Config = Cytaria.Config.Config;
    
    
    public partial class Transfer
    {
        public partial class Export
        {
            public partial class Avi
            {
                public partial class MXF_XAVC_QFHD_Intra_Class480_CBG_
                {
                    public partial class Video
                    {
                        public partial class ScalingMethod
                        {
                            /// <summary>
                            /// Reverse lookup from a stored alias string to the enum: it searches
                            /// the table's values rather than its keys. For example, "Crop" yields
                            /// Crop and true, while "crop" or null yields false.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                            {
                                // The out parameter must be assigned on every path, so the first
                                // table entry is set before the check. A caller that ignores the
                                // false return sees Bars.
                                key = Third.Config.ScalingMethod.Bars;
                                // ContainsValue scans every entry using default string equality,
                                // which is ordinal and case-sensitive. It returns false for null
                                // because no table value is null.
                                if (!_table.ContainsValue(value)) return false;
                                // A match is known to exist at this point, so FirstOrDefault never
                                // falls back to the default pair. All table strings are distinct,
                                // so exactly one key fits.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Typed view of the current stored string. It goes through TryParse on
                            /// each read, so a change in the store shows up immediately.
                            /// </summary>
                            public static Third.Config.ScalingMethod TypeValue
                            {
                                get
                                {
                                    Third.Config.ScalingMethod value;
                                    // An unparsable string fails loudly instead of quietly
                                    // becoming the default entry that TryParse assigned. The
                                    // message carries the raw string, which is empty when Value is
                                    // null.
                                    if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            /// <summary>
                            /// TypeValue can later read this back only if the alias written here
                            /// equals one of the _table strings.
                            /// </summary>
                            public static void SetValue(Third.Config.ScalingMethod value) => Item.Value = value.ToAlias();
                            /// <summary>
                            /// Writes without checking the string against _table, and null is
                            /// stored as null. A string outside the table is accepted here, but
                            /// TypeValue will then throw for it.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            /// <summary>
                            /// Returns a new accessor on each call; no instance data is passed, so
                            /// it is typed only by this class and the enum.
                            /// </summary>
                            public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                            {
                                return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
                            }
                            
                            /// <summary>
                            /// Every store lookup in this class reads this public static field at
                            /// call time, so reassigning it redirects Value, Item and writes to
                            /// another path. The preset segment uses the parenthesised display
                            /// form, not the class name.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class480 CBG)/Video/ScalingMethod";
                            
                            /// <summary>
                            /// The same level, 100, is set on every leaf setting in this file.
                            /// </summary>
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Enum-to-alias table with three entries. It is read only by TryParse,
                            /// which looks it up by value.
                            /// </summary>
                            private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>
                            {
                                { Third.Config.ScalingMethod.Bars, "Bars" },
                                { Third.Config.ScalingMethod.Crop, "Crop" },
                                { Third.Config.ScalingMethod.Stretch, "Stretch" },
                            };
                        }
                        /// <summary>
                        /// Leaf setting for the quality choice of the Class480 CBG preset. It
                        /// follows the same read, parse and write pattern as ScalingMethod, but
                        /// with XavcQuality.
                        /// </summary>
                        public class Quality
                        {
                            /// <summary>
                            /// Read fresh from the store on every access through the class Key.
                            /// </summary>
                            public static string Value => Config.Util.GetValue(Key);
                            public static Item Item => Config.Util.GetItem(Key);
                            /// <summary>
                            /// Offered choices come from the store's Item, not from _table, so a
                            /// candidate can exist that TryParse rejects, and the other way round.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                            public static bool TryParse(string value, out XavcQuality key)
                            {
                                // HiSpeed is the fallback the out parameter holds when the string
                                // is not found.
                                key = XavcQuality.HiSpeed;
                                if (!_table.ContainsValue(value)) return false;
                                // "Fine" resolves to XavcQuality.Fine; a match is certain here
                                // because ContainsValue succeeded.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static XavcQuality TypeValue
                            {
                                get
                                {
                                    XavcQuality value;
                                    // Throws InvalidOperationException when the stored string is
                                    // not one of the three aliases.
                                    if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Typed write; round-trips only when ToAlias yields one of the _table
                            /// strings.
                            /// </summary>
                            public static void SetValue(XavcQuality value) => Item.Value = value.ToAlias();
                            /// <summary>
                            /// Unchecked raw write; an arbitrary string makes a later TypeValue
                            /// throw.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            public static Accessor<Quality, XavcQuality> GetAccessor()
                            {
                                return new Accessor<Quality, XavcQuality>();
                            }
                            
                            /// <summary>
                            /// Public and mutable; changing it moves every read and write of this
                            /// setting to another path.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class480 CBG)/Video/Quality";
                            
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Alias strings match the enum member names exactly, including case.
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
                    /// Group node for the audio settings of the Class480 CBG preset; it holds one
                    /// child setting, Format.
                    /// </summary>
                    public class Audio
                    {
                        /// <summary>
                        /// Resolved from the store on each access using the group Key.
                        /// </summary>
                        public static Group Group => Config.Util.GetGroup(Key);
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }
                        
                        public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class480 CBG)/Audio";
                        
                        /// <summary>
                        /// Typed navigation object for this group; each property builds a fresh
                        /// accessor, so holding one keeps no state.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                        {
                            /// <summary>
                            /// Inside Audio, the name Format refers to the nested setting class,
                            /// which is why Audio.Format is used as the type argument.
                            /// </summary>
                            public Accessor<Audio.Format, DefaultAudioFormat> Format => new Accessor<Audio.Format, DefaultAudioFormat>();
                        }
                        public class Format
                        {
                            /// <summary>
                            /// Raw stored string for the audio format, read through the class Key.
                            /// </summary>
                            public static string Value => Config.Util.GetValue(Key);
                            public static Item Item => Config.Util.GetItem(Key);
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                            public static bool TryParse(string value, out DefaultAudioFormat key)
                            {
                                // Enum member names cannot start with a digit in C#, so the member
                                // carries a leading underscore while its alias "24bit8ch" does
                                // not.
                                key = DefaultAudioFormat._24bit8ch;
                                if (!_table.ContainsValue(value)) return false;
                                // "24bit16ch" resolves to _24bit16ch; lookups are exact, so
                                // "24Bit16ch" fails.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static DefaultAudioFormat TypeValue
                            {
                                get
                                {
                                    DefaultAudioFormat value;
                                    // Throws for any stored string other than the two aliases,
                                    // including null.
                                    if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Typed write through ToAlias into the store item.
                            /// </summary>
                            public static void SetValue(DefaultAudioFormat value) => Item.Value = value.ToAlias();
                            /// <summary>
                            /// Raw write with no check against the two-entry table.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                            {
                                return new Accessor<Format, DefaultAudioFormat>();
                            }
                            
                            /// <summary>
                            /// Audio format path for the Class480 CBG preset; it shares the group
                            /// Key as a prefix.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class480 CBG)/Audio/Format";
                            
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Two entries only, so TryParse accepts exactly two strings.
                            /// </summary>
                            private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
                            {
                                { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                                { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                            };
                        }
                    }
                }
                /// <summary>
                /// Class480 VBR preset: the same Video/Audio layout as the CBG preset, with
                /// separate Key paths so its settings are stored independently.
                /// </summary>
                public class MXF_XAVC_QFHD_Intra_Class480_VBR_
                {
                    /// <summary>
                    /// Preset-level group resolved from its Key on each read.
                    /// </summary>
                    public static Group Group => Config.Util.GetGroup(Key);
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                    
                    /// <summary>
                    /// Root path of this preset; child Keys repeat it as a literal prefix, so
                    /// changing this field alone does not move the children.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class480 VBR)";
                    
                    /// <summary>
                    /// Entry point for typed navigation, for example GetAccessor().Video.Quality.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_QFHD_Intra_Class480_VBR_>
                    {
                        /// <summary>
                        /// Video here names this preset's nested Video class, not the one under the
                        /// CBG preset.
                        /// </summary>
                        public Video.GroupAccessor Video => new Video.GroupAccessor();
                        public Audio.GroupAccessor Audio => new Audio.GroupAccessor();
                    }
                    /// <summary>
                    /// Video group for the VBR preset, with three leaf settings: Format,
                    /// ScalingMethod and Quality.
                    /// </summary>
                    public class Video
                    {
                        /// <summary>
                        /// Group object for this Video path, fetched on each read.
                        /// </summary>
                        public static Group Group => Config.Util.GetGroup(Key);
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }
                        
                        public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class480 VBR)/Video";
                        
                        /// <summary>
                        /// Each property constructs its accessor on demand; nothing is cached
                        /// between reads.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Video>
                        {
                            /// <summary>
                            /// Frame format accessor, typed over the five QFHD format values listed
                            /// in Format's table.
                            /// </summary>
                            public Accessor<Video.Format, VideoFormatQfhd> Format => new Accessor<Video.Format, VideoFormatQfhd>();
                            /// <summary>
                            /// Inside Video, the nested class ScalingMethod hides the enum of the
                            /// same name, so the enum must be written fully qualified.
                            /// </summary>
                            public Accessor<Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod => new Accessor<Video.ScalingMethod, Third.Config.ScalingMethod>();
                            public Accessor<Video.Quality, XavcQuality> Quality => new Accessor<Video.Quality, XavcQuality>();
                        }
                        /// <summary>
                        /// Leaf setting for the frame size and rate; its aliases contain spaces and
                        /// dots that are not valid in enum names.
                        /// </summary>
                        public class Format
                        {
                            public static string Value => Config.Util.GetValue(Key);
                            public static Item Item => Config.Util.GetItem(Key);
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                            /// <summary>
                            /// Maps a display string such as "3840x2160 29.97p" back to
                            /// _3840x2160_2997p by exact match.
                            /// </summary>
                            public static bool TryParse(string value, out VideoFormatQfhd key)
                            {
                                // Fallback when parsing fails is the first table entry, the 59.94p
                                // format.
                                key = VideoFormatQfhd._3840x2160_5994p;
                                if (!_table.ContainsValue(value)) return false;
                                // Because ContainsValue already succeeded, the first matching pair
                                // is a real entry, never the default.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static VideoFormatQfhd TypeValue
                            {
                                get
                                {
                                    VideoFormatQfhd value;
                                    // Throws when the stored string is not one of the five display
                                    // strings, for example one with different spacing.
                                    if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Stores the alias that ToAlias returns; TypeValue reads it back only
                            /// if it equals a table string.
                            /// </summary>
                            public static void SetValue(VideoFormatQfhd value) => Item.Value = value.ToAlias();
                            /// <summary>
                            /// Stores any string unchecked, and null stays null.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            public static Accessor<Format, VideoFormatQfhd> GetAccessor()
                            {
                                return new Accessor<Format, VideoFormatQfhd>();
                            }
                            
                            /// <summary>
                            /// Format path under the VBR preset's Video group.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class480 VBR)/Video/Format";
                            
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Five formats; matching is exact, so "3840x2160 59.94P" with a
                            /// capital P is rejected.
                            /// </summary>
                            private static Dictionary<VideoFormatQfhd, string> _table = new Dictionary<VideoFormatQfhd, string>
                            {
                                { VideoFormatQfhd._3840x2160_5994p, "3840x2160 59.94p" },
                                { VideoFormatQfhd._3840x2160_50p, "3840x2160 50p" },
                                { VideoFormatQfhd._3840x2160_2997p, "3840x2160 29.97p" },
                                { VideoFormatQfhd._3840x2160_25p, "3840x2160 25p" },
                                { VideoFormatQfhd._3840x2160_2398p, "3840x2160 23.98p" },
                            };
                        }
                        /// <summary>
                        /// Scaling choice for the VBR preset, using the same three aliases as the
                        /// CBG preset but its own Key.
                        /// </summary>
                        public class ScalingMethod
                        {
                            public static string Value => Config.Util.GetValue(Key);
                            public static Item Item => Config.Util.GetItem(Key);
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                            /// <summary>
                            /// Reverse lookup: "Stretch" gives Stretch and true; an unknown string
                            /// gives false with Bars in the out parameter.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                            {
                                // Assigned first so the out parameter is set even on the false
                                // path.
                                key = Third.Config.ScalingMethod.Bars;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static Third.Config.ScalingMethod TypeValue
                            {
                                get
                                {
                                    Third.Config.ScalingMethod value;
                                    // Throws rather than guessing when the stored string is
                                    // unknown.
                                    if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Typed write; the enum is fully qualified for the same hiding reason
                            /// as in the GroupAccessor.
                            /// </summary>
                            public static void SetValue(Third.Config.ScalingMethod value) => Item.Value = value.ToAlias();
                            /// <summary>
                            /// Unchecked raw write.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                            {
                                return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
                            }
                            
                            /// <summary>
                            /// Path of this setting; reassigning it changes every later read and
                            /// write.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class480 VBR)/Video/ScalingMethod";
                            
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Three aliases identical to the enum member names.
                            /// </summary>
                            private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>
                            {
                                { Third.Config.ScalingMethod.Bars, "Bars" },
                                { Third.Config.ScalingMethod.Crop, "Crop" },
                                { Third.Config.ScalingMethod.Stretch, "Stretch" },
                            };
                        }
                        /// <summary>
                        /// Quality setting for the VBR preset; parsing and writing match the CBG
                        /// preset's Quality class.
                        /// </summary>
                        public class Quality
                        {
                            public static string Value => Config.Util.GetValue(Key);
                            public static Item Item => Config.Util.GetItem(Key);
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                            /// <summary>
                            /// Exact, case-sensitive reverse lookup over three aliases.
                            /// </summary>
                            public static bool TryParse(string value, out XavcQuality key)
                            {
                                // HiSpeed is the out value when the lookup fails.
                                key = XavcQuality.HiSpeed;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static XavcQuality TypeValue
                            {
                                get
                                {
                                    XavcQuality value;
                                    // Throws InvalidOperationException naming the unparsable
                                    // stored string.
                                    if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Typed write via ToAlias.
                            /// </summary>
                            public static void SetValue(XavcQuality value) => Item.Value = value.ToAlias();
                            /// <summary>
                            /// Raw write with no validation.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            public static Accessor<Quality, XavcQuality> GetAccessor()
                            {
                                return new Accessor<Quality, XavcQuality>();
                            }
                            
                            /// <summary>
                            /// Quality path under the VBR preset.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class480 VBR)/Video/Quality";
                            
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Alias table read only by TryParse.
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
                    /// Audio group for the VBR preset with its single Format setting.
                    /// </summary>
                    public class Audio
                    {
                        /// <summary>
                        /// Group fetched on each read by Key.
                        /// </summary>
                        public static Group Group => Config.Util.GetGroup(Key);
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }
                        
                        public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class480 VBR)/Audio";
                        
                        /// <summary>
                        /// Typed accessor for the audio group; its property creates a new accessor
                        /// per read.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                        {
                            public Accessor<Audio.Format, DefaultAudioFormat> Format => new Accessor<Audio.Format, DefaultAudioFormat>();
                        }
                        /// <summary>
                        /// Audio format setting under the VBR preset.
                        /// </summary>
                        public class Format
                        {
                            public static string Value => Config.Util.GetValue(Key);
                            public static Item Item => Config.Util.GetItem(Key);
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                            /// <summary>
                            /// Accepts only "24bit8ch" or "24bit16ch", matched exactly.
                            /// </summary>
                            public static bool TryParse(string value, out DefaultAudioFormat key)
                            {
                                // Fallback is _24bit8ch when the string is not found.
                                key = DefaultAudioFormat._24bit8ch;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static DefaultAudioFormat TypeValue
                            {
                                get
                                {
                                    DefaultAudioFormat value;
                                    // Throws for any string outside the two aliases.
                                    if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Typed write via ToAlias.
                            /// </summary>
                            public static void SetValue(DefaultAudioFormat value) => Item.Value = value.ToAlias();
                            /// <summary>
                            /// Raw write, unchecked.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                            {
                                return new Accessor<Format, DefaultAudioFormat>();
                            }
                            
                            /// <summary>
                            /// Audio format path for the VBR preset.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class480 VBR)/Audio/Format";
                            
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Two-entry alias table.
                            /// </summary>
                            private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
                            {
                                { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                                { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                            };
                        }
                    }
                }
                public partial class MXF_XAVC_QFHD_Intra_Class300_CBG_
                {
                    /// <summary>
                    /// Class300 CBG preset group resolved by Key on each read.
                    /// </summary>
                    public static Group Group => Config.Util.GetGroup(Key);
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                    
                    /// <summary>
                    /// Root path of the Class300 CBG preset; child Keys embed it literally.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class300 CBG)";
                    
                    /// <summary>
                    /// Typed navigation from the Class300 CBG preset into its Video and Audio
                    /// groups.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_QFHD_Intra_Class300_CBG_>
                    {
                        /// <summary>
                        /// Video and Audio here name the nested groups declared under this preset.
                        /// </summary>
                        public Video.GroupAccessor Video => new Video.GroupAccessor();
                        public Audio.GroupAccessor Audio => new Audio.GroupAccessor();
                    }
                    public partial class Video
                    {
                        /// <summary>
                        /// Video group object for the Class300 CBG path.
                        /// </summary>
                        public static Group Group => Config.Util.GetGroup(Key);
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }
                        
                        public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class300 CBG)/Video";
                        
                        /// <summary>
                        /// Builds accessors for the three Video settings on each property read.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Video>
                        {
                            public Accessor<Video.Format, VideoFormatQfhd> Format => new Accessor<Video.Format, VideoFormatQfhd>();
                            /// <summary>
                            /// Fully qualified enum, because the nested ScalingMethod class hides
                            /// the enum name inside Video.
                            /// </summary>
                            public Accessor<Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod => new Accessor<Video.ScalingMethod, Third.Config.ScalingMethod>();
                            public Accessor<Video.Quality, XavcQuality> Quality => new Accessor<Video.Quality, XavcQuality>();
                        }
                        public class Format
                        {
                            public static string Value => Config.Util.GetValue(Key);
                            public static Item Item => Config.Util.GetItem(Key);
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                            /// <summary>
                            /// Exact reverse lookup; the 59.94p entry is the fallback when it
                            /// fails.
                            /// </summary>
                            public static bool TryParse(string value, out VideoFormatQfhd key)
                            {
                                key = VideoFormatQfhd._3840x2160_5994p;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static VideoFormatQfhd TypeValue
                            {
                                get
                                {
                                    VideoFormatQfhd value;
                                    // Throws when the stored string matches none of the five
                                    // format aliases.
                                    if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Typed write via ToAlias.
                            /// </summary>
                            public static void SetValue(VideoFormatQfhd value) => Item.Value = value.ToAlias();
                            /// <summary>
                            /// Raw write without checking against the table.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            public static Accessor<Format, VideoFormatQfhd> GetAccessor()
                            {
                                return new Accessor<Format, VideoFormatQfhd>();
                            }
                            
                            /// <summary>
                            /// Format path under the Class300 CBG preset's Video group.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class300 CBG)/Video/Format";
                            
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Same five QFHD display strings as the VBR preset.
                            /// </summary>
                            private static Dictionary<VideoFormatQfhd, string> _table = new Dictionary<VideoFormatQfhd, string>
                            {
                                { VideoFormatQfhd._3840x2160_5994p, "3840x2160 59.94p" },
                                { VideoFormatQfhd._3840x2160_50p, "3840x2160 50p" },
                                { VideoFormatQfhd._3840x2160_2997p, "3840x2160 29.97p" },
                                { VideoFormatQfhd._3840x2160_25p, "3840x2160 25p" },
                                { VideoFormatQfhd._3840x2160_2398p, "3840x2160 23.98p" },
                            };
                        }
                        public partial class ScalingMethod
                        {
                            /// <summary>
                            /// Raw scaling string for the Class300 CBG preset, read through this
                            /// class's Key on each access.
                            /// </summary>
                            public static string Value => Config.Util.GetValue(Key);
                            public static Item Item => Config.Util.GetItem(Key);
                            /// <summary>
                            /// Choices come from the store item for this Key.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                        }
                    }
                }
            }
        }
    }
}
