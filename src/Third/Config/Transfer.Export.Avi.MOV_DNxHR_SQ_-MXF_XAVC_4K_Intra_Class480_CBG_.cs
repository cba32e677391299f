/*
 * Exposes export settings for several video presets as nested static classes, each with a Key
 * string that addresses a group or a setting in the Cytaria.Config store. Group classes return the
 * store's group for their Key and hand out GroupAccessor objects; these chain down to child group
 * accessors and to a typed Accessor for each setting. Setting classes read raw text through
 * Config.Util.GetValue and convert between that text and an enum through a private lookup table.
 * They write back through the store Item returned by GetItem. No stored value is cached: every
 * read or write goes to the store when it is called, so results follow whatever the store holds at
 * that moment.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;
using Cytaria.Config;

namespace Third.Config
{
#pragma warning disable 1591
    public partial class Transfer
    {
        /// <summary>
        /// Export
        /// </summary>
        public partial class Export
        {
            /// <summary>
            /// avi以下
            /// </summary>
            public partial class Avi
            {
                public partial class MOV_DNxHR_SQ_
                {
                    public partial class Audio
                    {
                        /// <summary>
                        /// Builds a new GroupAccessor on every call rather than sharing one
                        /// instance.
                        /// </summary>
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        /// <summary>
                        /// Store path of this audio group. The nested Format class declares its own
                        /// Key, which hides this one inside Format, so Format's members address the
                        /// "/Format" path below it. Being a non-readonly static field, it can be
                        /// reassigned at run time.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MOV(DNxHR SQ)/Audio";

                        /// <summary>
                        /// Navigation object for this group: each property builds a new typed
                        /// Accessor whose first type argument names the setting class and whose
                        /// second names the enum it converts to.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                        {
                            /// <summary>
                            /// The second type argument ties this accessor to DefaultAudioFormat,
                            /// the same enum that Format's lookup table uses.
                            /// </summary>
                            public Accessor<Audio.Format, DefaultAudioFormat> Format
                            {
                                get { return new Accessor<Format, DefaultAudioFormat>(); }
                            }
                        } // class GroupAccessor

                        /// <summary>
                        /// Static gateway to one stored setting. Reads come from the store under
                        /// Key as strings, TryParse and TypeValue turn them into DefaultAudioFormat
                        /// through _table, and both SetValue overloads write through Item.
                        /// </summary>
                        public class Format
                        {
                            /// <summary>
                            /// Returns Config.Util.GetValue(Key) on each access with no caching;
                            /// nothing here checks the text against _table, only TryParse and
                            /// TypeValue do.
                            /// </summary>
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            /// <summary>
                            /// Enum-to-text mapping used for parsing. Each string is the exact
                            /// spelling that TryParse accepts; for example, "24bit16ch" parses to
                            /// DefaultAudioFormat._24bit16ch. The strings must stay unique, because
                            /// TryParse's reverse lookup takes the first entry whose text matches.
                            /// </summary>
                            private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
                            {
                                { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                                { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                            };

                            /// <summary>
                            /// Hidden from debugger variable windows, where evaluating it would run
                            /// GetItem. Both SetValue overloads write through the object this
                            /// returns, and it is fetched again on each access.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            /// <summary>
                            /// The choices come from the store's item, not from _table, so a value
                            /// offered here parses only if _table also holds its exact text.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get { return Item.Candidates; }
                            }

                            /// <summary>
                            /// Reverse lookup from stored text to enum using string equality, so
                            /// case and spacing must match exactly. A null or unknown string yields
                            /// false, with key left at the enum default.
                            /// </summary>
                            public static bool TryParse(string value, out DefaultAudioFormat key)
                            {
                                // An out parameter must be assigned on every path, so the failure
                                // return hands back the enum's default value.
                                key = default(DefaultAudioFormat);
                                // ContainsValue scans every entry. A null value finds no entry,
                                // because none of the table's strings are null.
                                if (!_table.ContainsValue(value))
                                    return (false);

                                // A second scan picks the matching entry. It cannot fall back to a
                                // default pair here, because the check above proved that a match
                                // exists.
                                key = _table.FirstOrDefault(s => s.Value == value).Key; ;
                                return (true);
                            }

                            /// <summary>
                            /// Typed view of the stored value: Value is read from the store and
                            /// parsed. Any text outside _table, null included, raises
                            /// InvalidOperationException instead of returning a default.
                            /// </summary>
                            public static DefaultAudioFormat TypeValue
                            {
                                get
                                {
                                    DefaultAudioFormat t;
                                    // The message reads Value again, so it shows the stored text;
                                    // for example, a stored "foo" gives "No typed value for foo".
                                    if (!TryParse(Value, out t))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return (t);
                                }
                            }

                            /// <summary>
                            /// Stores whatever ToAlias gives for the enum. TypeValue reads it back
                            /// only when that text equals the matching entry in _table.
                            /// </summary>
                            public static void SetValue(DefaultAudioFormat value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// Null is written as null; any other string is written as it is, with
                            /// no check against _table, so a bad spelling surfaces only later in
                            /// TypeValue.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value != null ? value.ToString() : null;
                            }

                            /// <summary>
                            /// Static counterpart of GroupAccessor.Format, returning an equivalent
                            /// new accessor.
                            /// </summary>
                            public static Accessor<Audio.Format, DefaultAudioFormat> GetAccessor()
                            {
                                return new Accessor<Format, DefaultAudioFormat>();
                            }

                            /// <summary>
                            /// Store path for this setting: the parent group's path plus "/Format".
                            /// Inside this class it hides Audio.Key, which is why Value, Item and
                            /// the error message address the setting rather than the group.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MOV(DNxHR SQ)/Audio/Format";
                            /// <summary>
                            /// Public writable static int; every setting class here starts it at
                            /// 100.
                            /// </summary>
                            public static int SettingLevel = 100;
                        } // class Format
                    } // class Audio
                } // class MOV_DNxHR_SQ_

                /// <summary>
                /// Group for the DNxHR LB export preset, split into Video and Audio subgroups. Each
                /// subgroup's Key literally extends this class's Key by one segment.
                /// </summary>
                public class MOV_DNxHR_LB_
                {
                    /// <summary>
                    /// Returns Config.Util.GetGroup(Key) on every access and holds nothing between
                    /// calls.
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// The store path spells the preset with parentheses and a space, while the
                    /// class name uses underscores; store lookups use only this string.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MOV(DNxHR LB)";

                    /// <summary>
                    /// Root navigator for this preset. Video and Audio each return a new child
                    /// GroupAccessor, so chained access such as GetAccessor().Video.Format reaches
                    /// a typed setting accessor.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<MOV_DNxHR_LB_>
                    {
                        /// <summary>
                        /// Each get builds a fresh child accessor for the Video subgroup.
                        /// </summary>
                        public Video.GroupAccessor Video
                        {
                            get { return new Video.GroupAccessor(); }
                        }

                        public Audio.GroupAccessor Audio
                        {
                            get { return new Audio.GroupAccessor(); }
                        }
                    } // class GroupAccessor

                    /// <summary>
                    /// Holds the picture settings of this preset: a frame format bound to
                    /// VideoFormat4K and a scaling method bound to the shared ScalingMethod enum.
                    /// </summary>
                    public class Video
                    {
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        /// <summary>
                        /// Subgroup path; Format and ScalingMethod each declare their own Key,
                        /// which extends it by one segment.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MOV(DNxHR LB)/Video";

                        public class GroupAccessor : Third.Config.GroupAccessor<Video>
                        {
                            /// <summary>
                            /// Typed accessor tying the Format setting class to VideoFormat4K.
                            /// </summary>
                            public Accessor<Video.Format, VideoFormat4K> Format
                            {
                                get { return new Accessor<Format, VideoFormat4K>(); }
                            }

                            /// <summary>
                            /// Both type arguments are written in full because the nested class and
                            /// the enum share the simple name ScalingMethod. The first is the
                            /// setting class and the second is the enum.
                            /// </summary>
                            public Accessor<Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
                            {
                                get { return new Accessor<Video.ScalingMethod, Third.Config.ScalingMethod>(); }
                            }
                        } // class GroupAccessor

                        /// <summary>
                        /// Same read, parse and write pattern as the audio format setting, but it
                        /// converts to VideoFormat4K and addresses its own Key under the LB video
                        /// path.
                        /// </summary>
                        public class Format
                        {
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            /// <summary>
                            /// Sixteen entries: two frame sizes, each with eight frame rates. The
                            /// text uses a space before the rate and a dot in fractional rates, so
                            /// "3840x2160 29.97p" parses to VideoFormat4K._3840x2160_2997p while
                            /// "3840x2160 2997p" does not.
                            /// </summary>
                            private static Dictionary<VideoFormat4K, string> _table = new Dictionary<VideoFormat4K, string>
                            {
                                { VideoFormat4K._4096x2160_60p, "4096x2160 60p" },
                                { VideoFormat4K._4096x2160_5994p, "4096x2160 59.94p" },
                                { VideoFormat4K._4096x2160_50p, "4096x2160 50p" },
                                { VideoFormat4K._4096x2160_30p, "4096x2160 30p" },
                                { VideoFormat4K._4096x2160_2997p, "4096x2160 29.97p" },
                                { VideoFormat4K._4096x2160_25p, "4096x2160 25p" },
                                { VideoFormat4K._4096x2160_24p, "4096x2160 24p" },
                                { VideoFormat4K._4096x2160_2398p, "4096x2160 23.98p" },
                                { VideoFormat4K._3840x2160_60p, "3840x2160 60p" },
                                { VideoFormat4K._3840x2160_5994p, "3840x2160 59.94p" },
                                { VideoFormat4K._3840x2160_50p, "3840x2160 50p" },
                                { VideoFormat4K._3840x2160_30p, "3840x2160 30p" },
                                { VideoFormat4K._3840x2160_2997p, "3840x2160 29.97p" },
                                { VideoFormat4K._3840x2160_25p, "3840x2160 25p" },
                                { VideoFormat4K._3840x2160_24p, "3840x2160 24p" },
                                { VideoFormat4K._3840x2160_2398p, "3840x2160 23.98p" },
                            };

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
                            /// Tracing "4096x2160 25p": ContainsValue finds it, the scan returns
                            /// VideoFormat4K._4096x2160_25p, and the result is true. "4096x2160
                            /// 25P" fails because the comparison is case-sensitive.
                            /// </summary>
                            public static bool TryParse(string value, out VideoFormat4K key)
                            {
                                key = default(VideoFormat4K);
                                if (!_table.ContainsValue(value))
                                    return (false);

                                key = _table.FirstOrDefault(s => s.Value == value).Key; ;
                                return (true);
                            }

                            /// <summary>
                            /// Reads and parses the stored text on each call. An unparseable value
                            /// raises InvalidOperationException, so callers wanting a soft failure
                            /// can call TryParse on Value instead.
                            /// </summary>
                            public static VideoFormat4K TypeValue
                            {
                                get
                                {
                                    VideoFormat4K t;
                                    if (!TryParse(Value, out t))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return (t);
                                }
                            }

                            /// <summary>
                            /// Writes the enum's ToAlias text through Item; reading it back
                            /// succeeds only if that text matches this enum's entry in _table.
                            /// </summary>
                            public static void SetValue(VideoFormat4K value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue(string value)
                            {
                                // Null goes in as null; any other string is written as it is,
                                // without a check against _table.
                                Item.Value = value != null ? value.ToString() : null;
                            }

                            public static Accessor<Video.Format, VideoFormat4K> GetAccessor()
                            {
                                return new Accessor<Format, VideoFormat4K>();
                            }

                            /// <summary>
                            /// Setting path under the LB video group; inside this class it hides
                            /// Video.Key.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MOV(DNxHR LB)/Video/Format";
                            public static int SettingLevel = 100;
                        } // class Format

                        /// <summary>
                        /// Scaling setting of the LB preset, mapping stored text to the three
                        /// Third.Config.ScalingMethod values in _table.
                        /// </summary>
                        public class ScalingMethod
                        {
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            /// <summary>
                            /// Three spellings, each matching the enum member's name. For example,
                            /// "Crop" parses to Third.Config.ScalingMethod.Crop, but "crop" does
                            /// not match.
                            /// </summary>
                            private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>
                            {
                                { Third.Config.ScalingMethod.Bars, "Bars" },
                                { Third.Config.ScalingMethod.Crop, "Crop" },
                                { Third.Config.ScalingMethod.Stretch, "Stretch" },
                            };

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
                            /// Same two-pass lookup as the format settings; a null value returns
                            /// false with key at the enum default.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                            {
                                key = default(Third.Config.ScalingMethod);
                                if (!_table.ContainsValue(value))
                                    return (false);

                                key = _table.FirstOrDefault(s => s.Value == value).Key; ;
                                return (true);
                            }

                            /// <summary>
                            /// Throws InvalidOperationException when the stored text is null or is
                            /// not one of Bars, Crop or Stretch.
                            /// </summary>
                            public static Third.Config.ScalingMethod TypeValue
                            {
                                get
                                {
                                    Third.Config.ScalingMethod t;
                                    if (!TryParse(Value, out t))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return (t);
                                }
                            }

                            public static void SetValue(Third.Config.ScalingMethod value)
                            {
                                // Round-tripping through TypeValue works only when ToAlias yields
                                // one of the three table spellings.
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue(string value)
                            {
                                Item.Value = value != null ? value.ToString() : null;
                            }

                            public static Accessor<Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                            {
                                return new Accessor<Video.ScalingMethod, Third.Config.ScalingMethod>();
                            }

                            /// <summary>
                            /// Path of the LB scaling setting, one segment below the video group.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MOV(DNxHR LB)/Video/ScalingMethod";
                            public static int SettingLevel = 100;
                        } // class ScalingMethod
                    } // class Video

                    /// <summary>
                    /// Audio subgroup of the LB preset with a single Format setting; Group reads
                    /// the store under this class's Key.
                    /// </summary>
                    public class Audio
                    {
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        public static string Key = "Transfer/Export/Avi/MOV(DNxHR LB)/Audio";

                        public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                        {
                            public Accessor<Audio.Format, DefaultAudioFormat> Format
                            {
                                get { return new Accessor<Format, DefaultAudioFormat>(); }
                            }
                        } // class GroupAccessor

                        public class Format
                        {
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            /// <summary>
                            /// Each preset carries its own copy of this table, so editing one copy
                            /// leaves the others unchanged.
                            /// </summary>
                            private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
                            {
                                { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                                { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                            };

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
                            /// Passing "24bit8ch" sets key to DefaultAudioFormat._24bit8ch and
                            /// returns true. "24bit 8ch" fails because the space makes the text
                            /// differ.
                            /// </summary>
                            public static bool TryParse(string value, out DefaultAudioFormat key)
                            {
                                key = default(DefaultAudioFormat);
                                if (!_table.ContainsValue(value))
                                    return (false);

                                key = _table.FirstOrDefault(s => s.Value == value).Key; ;
                                return (true);
                            }

                            /// <summary>
                            /// Parses the LB audio setting's stored text and throws for anything
                            /// that is not in _table.
                            /// </summary>
                            public static DefaultAudioFormat TypeValue
                            {
                                get
                                {
                                    DefaultAudioFormat t;
                                    if (!TryParse(Value, out t))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return (t);
                                }
                            }

                            public static void SetValue(DefaultAudioFormat value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue(string value)
                            {
                                Item.Value = value != null ? value.ToString() : null;
                            }

                            public static Accessor<Audio.Format, DefaultAudioFormat> GetAccessor()
                            {
                                return new Accessor<Format, DefaultAudioFormat>();
                            }

                            /// <summary>
                            /// Setting path for the LB audio format; the Key lookups inside this
                            /// class resolve here, not to Audio.Key.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MOV(DNxHR LB)/Audio/Format";
                            public static int SettingLevel = 100;
                        } // class Format
                    } // class Audio
                } // class MOV_DNxHR_LB_

                /// <summary>
                /// Group for the HQX MXF preset: a Video subgroup holding a bitrate class setting
                /// and an Audio subgroup holding an audio format setting.
                /// </summary>
                public class MXF_HQX_
                {
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Store path written with parentheses; the Video and Audio children extend it.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MXF(HQX)";

                    public class GroupAccessor : Third.Config.GroupAccessor<MXF_HQX_>
                    {
                        public Video.GroupAccessor Video
                        {
                            get { return new Video.GroupAccessor(); }
                        }

                        public Audio.GroupAccessor Audio
                        {
                            get { return new Audio.GroupAccessor(); }
                        }
                    } // class GroupAccessor

                    /// <summary>
                    /// Video subgroup whose only setting is BitrateClass.
                    /// </summary>
                    public class Video
                    {
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        public static string Key = "Transfer/Export/Avi/MXF(HQX)/Video";

                        /// <summary>
                        /// Single accessor. Both type arguments are qualified because the nested
                        /// setting class and the enum are both named BitrateClass.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Video>
                        {
                            public Accessor<Video.BitrateClass, Third.Config.BitrateClass> BitrateClass
                            {
                                get { return new Accessor<Video.BitrateClass, Third.Config.BitrateClass>(); }
                            }
                        } // class GroupAccessor

                        /// <summary>
                        /// Setting class converting the stored bitrate text to
                        /// Third.Config.BitrateClass, with the same static read, parse and write
                        /// members as the other settings.
                        /// </summary>
                        public class BitrateClass
                        {
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            /// <summary>
                            /// Three choices: M1200, M600 and Custom. For example, "M600" parses to
                            /// Third.Config.BitrateClass.M600.
                            /// </summary>
                            private static Dictionary<Third.Config.BitrateClass, string> _table = new Dictionary<Third.Config.BitrateClass, string>
                            {
                                { Third.Config.BitrateClass.M1200, "M1200" },
                                { Third.Config.BitrateClass.M600, "M600" },
                                { Third.Config.BitrateClass.Custom, "Custom" },
                            };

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
                            /// A stored "Custom" returns true with key set to
                            /// Third.Config.BitrateClass.Custom. "m600" returns false because the
                            /// case differs, leaving key at the enum default.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.BitrateClass key)
                            {
                                key = default(Third.Config.BitrateClass);
                                if (!_table.ContainsValue(value))
                                    return (false);

                                key = _table.FirstOrDefault(s => s.Value == value).Key; ;
                                return (true);
                            }

                            /// <summary>
                            /// Throws when the stored text is not one of the three table spellings;
                            /// otherwise it returns the matching enum.
                            /// </summary>
                            public static Third.Config.BitrateClass TypeValue
                            {
                                get
                                {
                                    Third.Config.BitrateClass t;
                                    if (!TryParse(Value, out t))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return (t);
                                }
                            }

                            /// <summary>
                            /// The round trip with TypeValue depends on ToAlias giving the same
                            /// text as _table for the chosen member.
                            /// </summary>
                            public static void SetValue(Third.Config.BitrateClass value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue(string value)
                            {
                                // Null stays null; the string is written without being checked
                                // against _table.
                                Item.Value = value != null ? value.ToString() : null;
                            }

                            public static Accessor<Video.BitrateClass, Third.Config.BitrateClass> GetAccessor()
                            {
                                return new Accessor<Video.BitrateClass, Third.Config.BitrateClass>();
                            }

                            /// <summary>
                            /// Path for the HQX bitrate class setting.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(HQX)/Video/BitrateClass";
                            public static int SettingLevel = 100;
                        } // class BitrateClass
                    } // class Video

                    /// <summary>
                    /// Audio subgroup of the HQX preset, built like the LB audio subgroup but with
                    /// its own Key.
                    /// </summary>
                    public class Audio
                    {
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        public static string Key = "Transfer/Export/Avi/MXF(HQX)/Audio";

                        public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                        {
                            public Accessor<Audio.Format, DefaultAudioFormat> Format
                            {
                                get { return new Accessor<Format, DefaultAudioFormat>(); }
                            }
                        } // class GroupAccessor

                        public class Format
                        {
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            /// <summary>
                            /// Same two entries as the other audio tables, so the same two
                            /// spellings parse.
                            /// </summary>
                            private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
                            {
                                { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                                { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                            };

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
                            /// Returns false for null, since ContainsValue finds no null entry in
                            /// the table.
                            /// </summary>
                            public static bool TryParse(string value, out DefaultAudioFormat key)
                            {
                                key = default(DefaultAudioFormat);
                                if (!_table.ContainsValue(value))
                                    return (false);

                                key = _table.FirstOrDefault(s => s.Value == value).Key; ;
                                return (true);
                            }

                            public static DefaultAudioFormat TypeValue
                            {
                                get
                                {
                                    DefaultAudioFormat t;
                                    if (!TryParse(Value, out t))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return (t);
                                }
                            }

                            public static void SetValue(DefaultAudioFormat value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue(string value)
                            {
                                Item.Value = value != null ? value.ToString() : null;
                            }

                            public static Accessor<Audio.Format, DefaultAudioFormat> GetAccessor()
                            {
                                return new Accessor<Format, DefaultAudioFormat>();
                            }

                            /// <summary>
                            /// HQX audio format path; it hides Audio.Key within Format.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(HQX)/Audio/Format";
                            public static int SettingLevel = 100;
                        } // class Format
                    } // class Audio
                } // class MXF_HQX_

                public partial class MXF_XAVC_4K_Intra_Class480_CBG_
                {
                    /// <summary>
                    /// Group object for the XAVC preset, read from the store under the Key declared
                    /// just below.
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Store path for the XAVC preset; it has spaces where the class name has
                    /// underscores.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class480 CBG)";

                    /// <summary>
                    /// Navigator for the XAVC preset's Video and Audio subgroups; each property
                    /// returns a new child accessor.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_4K_Intra_Class480_CBG_>
                    {
                        public Video.GroupAccessor Video
                        {
                            get { return new Video.GroupAccessor(); }
                        }

                        public Audio.GroupAccessor Audio
                        {
                            get { return new Audio.GroupAccessor(); }
                        }
                    } // class GroupAccessor

                    public partial class Video
                    {
                        /// <summary>
                        /// Group for the XAVC video subgroup, fetched from the store on each
                        /// access.
                        /// </summary>
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        /// <summary>
                        /// Video subgroup path; Format below extends it with "/Format".
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class480 CBG)/Video";

                        /// <summary>
                        /// Three typed accessors: Format bound to VideoFormatDci, ScalingMethod
                        /// bound to the shared scaling enum, and Quality bound to XavcQuality.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Video>
                        {
                            public Accessor<Video.Format, VideoFormatDci> Format
                            {
                                get { return new Accessor<Format, VideoFormatDci>(); }
                            }

                            public Accessor<Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
                            {
                                get { return new Accessor<Video.ScalingMethod, Third.Config.ScalingMethod>(); }
                            }

                            public Accessor<Video.Quality, XavcQuality> Quality
                            {
                                get { return new Accessor<Quality, XavcQuality>(); }
                            }
                        } // class GroupAccessor

                        /// <summary>
                        /// Frame format setting for XAVC; it parses through a table of
                        /// VideoFormatDci values rather than VideoFormat4K.
                        /// </summary>
                        public class Format
                        {
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            /// <summary>
                            /// Six entries, all 4096x2160, at 59.94, 50, 29.97, 25, 24 and 23.98p.
                            /// So "4096x2160 60p" does not parse for this setting, even though the
                            /// LB format table accepts it.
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
                            /// Given "4096x2160 23.98p", both scans find the last entry and key
                            /// becomes VideoFormatDci._4096x2160_2398p. "3840x2160 23.98p" returns
                            /// false because this table has no 3840 entry.
                            /// </summary>
                            public static bool TryParse(string value, out VideoFormatDci key)
                            {
                                key = default(VideoFormatDci);
                                if (!_table.ContainsValue(value))
                                    return (false);

                                key = _table.FirstOrDefault(s => s.Value == value).Key; ;
                                return (true);
                            }

                            /// <summary>
                            /// Throws InvalidOperationException when the stored text is outside the
                            /// six table spellings.
                            /// </summary>
                            public static VideoFormatDci TypeValue
                            {
                                get
                                {
                                    VideoFormatDci t;
                                    if (!TryParse(Value, out t))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return (t);
                                }
                            }

                            /// <summary>
                            /// Writes ToAlias of a VideoFormatDci; TypeValue parses it back only if
                            /// the text matches this class's table.
                            /// </summary>
                            public static void SetValue(VideoFormatDci value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue(string value)
                            {
                                Item.Value = value != null ? value.ToString() : null;
                            }

                            public static Accessor<Video.Format, VideoFormatDci> GetAccessor()
                            {
                                return new Accessor<Format, VideoFormatDci>();
                            }

                            /// <summary>
                            /// Path of the XAVC video format setting; inside this class it hides
                            /// Video.Key.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class480 CBG)/Video/Format";
                            public static int SettingLevel = 100;
                        } // class Format

                        public partial class ScalingMethod
                        {
                            /// <summary>
                            /// Raw stored text of the XAVC scaling setting, read from the store
                            /// under Key on each access.
                            /// </summary>
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            /// <summary>
                            /// Store item for the scaling setting, hidden from debugger windows so
                            /// that inspecting the class does not run GetItem.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            /// <summary>
                            /// Choices as listed by the store item, fetched again on every access.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get { return Item.Candidates; }
                            }
                        } // class ScalingMethod
                    } // class Video
                } // class MXF_XAVC_4K_Intra_Class480_CBG_
            } // class Avi
        } // class Export
    } // class Transfer
#pragma warning restore 1591
} // namespace Third.Config
