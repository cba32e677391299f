/*
 * Exposes configuration settings for two MXF XAVC QFHD compression presets as nested static
 * classes, each bound to one slash-separated Key string in the Cytaria config store. A leaf
 * setting class reads its raw text through Cytaria.Config.Config.Util.GetValue, or the Item
 * returned by GetItem, and converts that text to an enum through its private _table of
 * enum-to-text pairs in TryParse. TypeValue throws when the stored text has no entry in the table.
 * Writes go to Item.Value as either the enum's ToAlias() text or an unchecked raw string. Group
 * classes return their Group by key and a GroupAccessor whose properties build a new typed
 * Accessor for each child. Nothing is cached here: each Value, Item, Candidates and Group read
 * calls the store utility again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class R1
    {
        public partial class Compression
        {
            public partial class MXF_XAVC_QFHD_Intra_Class300_VBR_
            {
                public partial class Video
                {
                    public partial class Format
                    {
                        /// <summary>
                        /// Returns a new Accessor on every call, typed by this setting class and
                        /// VideoFormatQfhd; the constructor gets no arguments, so the instance
                        /// carries nothing from this class except its type parameters.
                        /// </summary>
                        public static Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.Format, VideoFormatQfhd> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.Format, VideoFormatQfhd>();
                        }

                        /// <summary>
                        /// The preset segment is written "MXF(XAVC QFHD Intra Class300 VBR)", with
                        /// parentheses and spaces, while the class name uses underscores. The key
                        /// text therefore cannot be rebuilt from the type name and must be edited
                        /// by hand if either changes. The field is public, static and not readonly,
                        /// so any code that reads Key follows a reassignment.
                        /// </summary>
                        public static String Key = "R1/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Video/Format";
                        public static Int32 SettingLevel = 100;

                        /// <summary>
                        /// Maps each VideoFormatQfhd member to the exact text kept in the store.
                        /// The five entries are 3840x2160 at 59.94p, 50p, 29.97p, 25p and 23.98p. A
                        /// lookup compares whole strings, so the space and the decimal point in
                        /// each text are significant.
                        /// </summary>
                        private static Dictionary<VideoFormatQfhd, string> _table = new Dictionary<VideoFormatQfhd, string>
                        {
                            {VideoFormatQfhd._3840x2160_5994p, "3840x2160 59.94p"},
                            {VideoFormatQfhd._3840x2160_50p, "3840x2160 50p"},
                            {VideoFormatQfhd._3840x2160_2997p, "3840x2160 29.97p"},
                            {VideoFormatQfhd._3840x2160_25p, "3840x2160 25p"},
                            {VideoFormatQfhd._3840x2160_2398p, "3840x2160 23.98p"}
                        };
                    }

                    /// <summary>
                    /// Typed view of the Intra preset's YUVDepth setting: reads the text stored
                    /// under Key, parses it against _table, and writes it back.
                    /// </summary>
                    public class YUVDepth
                    {
                        /// <summary>
                        /// Raw stored text, fetched again on every access. It is not checked
                        /// against _table here; only TryParse and TypeValue do that.
                        /// </summary>
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        /// <summary>
                        /// Hidden from debugger variable windows, so inspecting the class in a
                        /// debugger neither lists this property nor runs its GetItem lookup.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        /// <summary>
                        /// The choices come from the store's Item, not from _table, so the list
                        /// offered here and the set of texts TryParse accepts are defined in
                        /// separate places. Each access performs a fresh GetItem lookup.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Reverse lookup from stored text to enum. key is set first so the out
                        /// parameter is assigned on every path, and a failed parse hands back that
                        /// placeholder together with false. The comparison is exact and
                        /// case-sensitive: "10" gives YUVDepth._10 and true, while "10 " or null
                        /// give false with key left at the first table entry. An empty table would
                        /// make First() throw, so every table needs at least one entry.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = _table.Keys.First();

                            // ContainsValue scans the values one by one. Passing this check
                            // guarantees that the FirstOrDefault below finds a matching pair, so
                            // its default pair is never returned.
                            if (!_table.ContainsValue(value))
                                return false;

                            // If two enum members ever shared the same text, whichever pair
                            // enumerates first would win, so the texts in _table must stay unique
                            // for an enum-to-text-to-enum round trip to hold.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Strict typed read: parses Value and throws InvalidOperationException
                        /// instead of returning TryParse's placeholder. The message calls Value
                        /// again, so it shows the result of a second store read.
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth result;

                                if (!TryParse(Value, out result))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return result;
                            }
                        }

                        /// <summary>
                        /// Stores the enum's ToAlias() text through Item. Whether that text matches
                        /// an entry in _table depends on the ToAlias extension for this enum, not
                        /// on anything in this class.
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Stores the text unchanged, with no check against _table or Candidates.
                        /// Writing "12", for instance, succeeds here but makes a later TypeValue
                        /// read throw.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        /// <summary>
                        /// Each call allocates a new Accessor typed by this class and
                        /// Third.Config.YUVDepth.
                        /// </summary>
                        public static Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.YUVDepth, Third.Config.YUVDepth>();
                        }

                        /// <summary>
                        /// Must keep the same preset prefix as the group keys so this setting
                        /// resolves under the Intra preset in the store.
                        /// </summary>
                        public static String Key = "R1/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Video/YUVDepth";
                        public static Int32 SettingLevel = 100;

                        /// <summary>
                        /// Two entries, _8 to "8" and _10 to "10". Because entries are only ever
                        /// added, First() yields _8, which is the key a failed TryParse returns.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
                        {
                            {Third.Config.YUVDepth._8, "8"},
                            {Third.Config.YUVDepth._10, "10"}
                        };
                    }

                    /// <summary>
                    /// Typed view of the Intra preset's ScalingMethod setting; the accepted texts
                    /// are Bars, Crop and Stretch.
                    /// </summary>
                    public class ScalingMethod
                    {
                        /// <summary>
                        /// Read anew on each access, so two reads in a row can differ if the store
                        /// changes between them.
                        /// </summary>
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        /// <summary>
                        /// Kept out of debugger displays for the same reason as the other Item
                        /// properties: viewing the class does not run GetItem.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        /// <summary>
                        /// Forwards the Item's candidate list; it is not filtered against _table.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Worked case: "Crop" sets key to ScalingMethod.Crop and returns true.
                        /// "crop" fails the case-sensitive ContainsValue check, returning false
                        /// with key left at Bars, the first entry.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            key = _table.Keys.First();

                            if (!_table.ContainsValue(value))
                                return false;

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Yields a listed member or throws; unlike TryParse, it never falls back
                        /// to Bars silently.
                        /// </summary>
                        public static Third.Config.ScalingMethod TypeValue
                        {
                            get
                            {
                                Third.Config.ScalingMethod result;

                                if (!TryParse(Value, out result))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return result;
                            }
                        }

                        /// <summary>
                        /// Writes ToAlias() of the chosen member; a later TypeValue read succeeds
                        /// only if that text is one of Bars, Crop or Stretch.
                        /// </summary>
                        public static void SetValue(Third.Config.ScalingMethod value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Accepts any text, including null or an empty string, straight into
                        /// Item.Value; nothing in this class checks it first.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        public static Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                        }

                        /// <summary>
                        /// Full store path of this setting; the prefix must match the Intra
                        /// preset's other keys character for character.
                        /// </summary>
                        public static String Key = "R1/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Video/ScalingMethod";
                        public static Int32 SettingLevel = 100;

                        /// <summary>
                        /// Texts must match the stored values exactly, capital letters included,
                        /// and with entries only added Bars is the key First() returns.
                        /// </summary>
                        private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>
                        {
                            {Third.Config.ScalingMethod.Bars, "Bars"},
                            {Third.Config.ScalingMethod.Crop, "Crop"},
                            {Third.Config.ScalingMethod.Stretch, "Stretch"}
                        };
                    }

                    /// <summary>
                    /// Typed view of the Intra preset's Quality setting, with XavcQuality values
                    /// HiSpeed, Normal and Fine.
                    /// </summary>
                    public class Quality
                    {
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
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
                        /// Worked case: "Fine" returns XavcQuality.Fine and true. "Best" is not
                        /// among the three values, so the method returns false and key holds
                        /// HiSpeed.
                        /// </summary>
                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            key = _table.Keys.First();

                            if (!_table.ContainsValue(value))
                                return false;

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws when the stored text is not HiSpeed, Normal or Fine, so callers
                        /// that can meet other text should use TryParse instead.
                        /// </summary>
                        public static XavcQuality TypeValue
                        {
                            get
                            {
                                XavcQuality result;

                                if (!TryParse(Value, out result))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return result;
                            }
                        }

                        /// <summary>
                        /// Typed write; the text actually stored is whatever ToAlias() produces for
                        /// the member.
                        /// </summary>
                        public static void SetValue(XavcQuality value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Raw write that bypasses the enum, so text outside _table can be stored
                        /// this way.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        public static Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.Quality, XavcQuality> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.Quality, XavcQuality>();
                        }

                        /// <summary>
                        /// Path of the Intra preset's Quality setting; it shares the "/Video/"
                        /// segment with the other video keys.
                        /// </summary>
                        public static String Key = "R1/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Video/Quality";
                        public static Int32 SettingLevel = 100;

                        /// <summary>
                        /// Three entries; with entries only added, HiSpeed is the fallback key
                        /// TryParse returns on failure.
                        /// </summary>
                        private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>
                        {
                            {XavcQuality.HiSpeed, "HiSpeed"},
                            {XavcQuality.Normal, "Normal"},
                            {XavcQuality.Fine, "Fine"}
                        };
                    }
                }

                /// <summary>
                /// Audio group of the Intra preset: holds the group's Key, returns the store Group
                /// for it, and offers a GroupAccessor whose only child is Format.
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// Written out in full, as is the Audio/Format key further down, so renaming
                    /// the group means editing both strings.
                    /// </summary>
                    public static String Key = "R1/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Audio";
                    
                    /// <summary>
                    /// Resolves the group through GetGroup on every access; no reference is kept.
                    /// </summary>
                    public static Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }
                    /// <summary>
                    /// Typed entry point to the group's children. Each property get builds a new
                    /// Accessor, so two reads of Format do not return the same object.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Audio>
                    {
                        public Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Audio.Format, DefaultAudioFormat> Format
                        {
                            get
                            {
                                return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Audio.Format, DefaultAudioFormat>();
                            }
                        }
                    }

                    /// <summary>
                    /// Returns a new GroupAccessor for the Audio group on every call.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Typed view of the Intra preset's audio Format setting, whose texts are
                    /// 24bit8ch and 24bit16ch.
                    /// </summary>
                    public class Format
                    {
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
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
                        /// Worked case: "24bit16ch" gives DefaultAudioFormat._24bit16ch and true.
                        /// "24bit4ch" gives false with key at _24bit8ch, so a caller must test the
                        /// returned bool before using key.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = _table.Keys.First();

                            if (!_table.ContainsValue(value))
                                return false;

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Parses the live Value and throws if it is not one of the two listed
                        /// formats.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat result;

                                if (!TryParse(Value, out result))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return result;
                            }
                        }

                        /// <summary>
                        /// Writes the ToAlias() text of the chosen format into the store Item.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Writes the raw text with no check against the two known formats.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        public static Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Audio.Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Audio.Format, DefaultAudioFormat>();
                        }

                        /// <summary>
                        /// Must sit under the Audio group key above for this setting to belong to
                        /// that group in the store.
                        /// </summary>
                        public static String Key = "R1/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Audio/Format";
                        public static Int32 SettingLevel = 100;

                        /// <summary>
                        /// Two entries; the texts start with a digit while the enum names carry a
                        /// leading underscore, so the text and the member name are not the same
                        /// string.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
                        {
                            {DefaultAudioFormat._24bit8ch, "24bit8ch"},
                            {DefaultAudioFormat._24bit16ch, "24bit16ch"}
                        };
                    }
                }
            }

            public partial class MXF_XAVC_QFHD_Long422_200_
            {
                /// <summary>
                /// Root of every key in this preset. The child keys repeat this prefix literally
                /// rather than building on it, so the preset segment must be changed in each of
                /// them together.
                /// </summary>
                public static String Key = "R1/Compression/MXF(XAVC QFHD Long422 200)";
                
                /// <summary>
                /// Fetches the preset's Group from the store on each access.
                /// </summary>
                public static Group Group
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }
                /// <summary>
                /// Navigates from the preset down to the Video and Audio accessors. Each get
                /// creates a new child GroupAccessor, which in turn creates new setting accessors,
                /// so a chain such as GetAccessor().Video.Quality allocates three objects.
                /// </summary>
                public class GroupAccessor : GroupAccessor<MXF_XAVC_QFHD_Long422_200_>
                {
                    public MXF_XAVC_QFHD_Long422_200_.Video.GroupAccessor Video
                    {
                        get
                        {
                            return new MXF_XAVC_QFHD_Long422_200_.Video.GroupAccessor();
                        }
                    }
                    public MXF_XAVC_QFHD_Long422_200_.Audio.GroupAccessor Audio
                    {
                        get
                        {
                            return new MXF_XAVC_QFHD_Long422_200_.Audio.GroupAccessor();
                        }
                    }
                }

                /// <summary>
                /// Entry point for typed access to the whole Long422 preset; returns a new
                /// GroupAccessor each call.
                /// </summary>
                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }

                /// <summary>
                /// Video group of the Long422 preset with five settings, Format, YUVDepth,
                /// ScalingMethod, Quality and ClosedGOP, each a nested class with its own key.
                /// </summary>
                public class Video
                {
                    /// <summary>
                    /// Group path for the Long422 video settings; each child key below extends it
                    /// with one more segment.
                    /// </summary>
                    public static String Key = "R1/Compression/MXF(XAVC QFHD Long422 200)/Video";
                    
                    public static Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }
                    /// <summary>
                    /// Exposes one Accessor per video setting, each typed by the setting class and
                    /// its enum, and builds a new instance on every get.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Video>
                    {
                        public Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Video.Format, VideoFormatQfhd> Format
                        {
                            get
                            {
                                return new Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Video.Format, VideoFormatQfhd>();
                            }
                        }
                        public Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth
                        {
                            get
                            {
                                return new Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Video.YUVDepth, Third.Config.YUVDepth>();
                            }
                        }
                        public Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
                        {
                            get
                            {
                                return new Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                            }
                        }
                        public Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Video.Quality, XavcQuality> Quality
                        {
                            get
                            {
                                return new Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Video.Quality, XavcQuality>();
                            }
                        }
                        /// <summary>
                        /// ClosedGOP is typed by ToggleState, so its accessor works with On and Off
                        /// rather than a format enum.
                        /// </summary>
                        public Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Video.ClosedGOP, ToggleState> ClosedGOP
                        {
                            get
                            {
                                return new Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Video.ClosedGOP, ToggleState>();
                            }
                        }
                    }

                    /// <summary>
                    /// Returns a new Video GroupAccessor on every call.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Typed view of the Long422 video Format setting; it uses the same five
                    /// 3840x2160 texts as the Intra preset's Format table.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Raw text of the Long422 video format, read through Key on every access.
                        /// </summary>
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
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
                        /// Worked case: "3840x2160 23.98p" maps to _3840x2160_2398p and true.
                        /// "3840x2160 24p" is not in the table, so the result is false with key at
                        /// _3840x2160_5994p.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatQfhd key)
                        {
                            key = _table.Keys.First();

                            if (!_table.ContainsValue(value))
                                return false;

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Strict read that surfaces unknown format text as an
                        /// InvalidOperationException carrying that text.
                        /// </summary>
                        public static VideoFormatQfhd TypeValue
                        {
                            get
                            {
                                VideoFormatQfhd result;

                                if (!TryParse(Value, out result))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return result;
                            }
                        }

                        /// <summary>
                        /// Typed write; TypeValue can read the member back only if its ToAlias()
                        /// text equals the member's entry in _table.
                        /// </summary>
                        public static void SetValue(VideoFormatQfhd value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Raw write; any frame-rate text is stored as given.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        public static Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Video.Format, VideoFormatQfhd> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Video.Format, VideoFormatQfhd>();
                        }

                        /// <summary>
                        /// Path of the Long422 video format setting in the store.
                        /// </summary>
                        public static String Key = "R1/Compression/MXF(XAVC QFHD Long422 200)/Video/Format";
                        public static Int32 SettingLevel = 100;

                        /// <summary>
                        /// Five entries in the same order as the Intra Format table, so 59.94p is
                        /// the fallback here as well.
                        /// </summary>
                        private static Dictionary<VideoFormatQfhd, string> _table = new Dictionary<VideoFormatQfhd, string>
                        {
                            {VideoFormatQfhd._3840x2160_5994p, "3840x2160 59.94p"},
                            {VideoFormatQfhd._3840x2160_50p, "3840x2160 50p"},
                            {VideoFormatQfhd._3840x2160_2997p, "3840x2160 29.97p"},
                            {VideoFormatQfhd._3840x2160_25p, "3840x2160 25p"},
                            {VideoFormatQfhd._3840x2160_2398p, "3840x2160 23.98p"}
                        };
                    }

                    /// <summary>
                    /// Typed view of the Long422 preset's YUVDepth setting, stored as the text "8"
                    /// or "10".
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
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
                        /// Only "8" and "10" succeed. A number in any other form, such as "08" or
                        /// "10.0", returns false with key at _8.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = _table.Keys.First();

                            if (!_table.ContainsValue(value))
                                return false;

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws when the stored depth text is anything but "8" or "10".
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth result;

                                if (!TryParse(Value, out result))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return result;
                            }
                        }

                        /// <summary>
                        /// Writes the ToAlias() text of the chosen depth.
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Stores the depth text verbatim.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        public static Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Video.YUVDepth, Third.Config.YUVDepth>();
                        }

                        /// <summary>
                        /// Path of the Long422 YUVDepth setting.
                        /// </summary>
                        public static String Key = "R1/Compression/MXF(XAVC QFHD Long422 200)/Video/YUVDepth";
                        public static Int32 SettingLevel = 100;

                        /// <summary>
                        /// Two depth entries, with _8 first and therefore the failure placeholder.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
                        {
                            {Third.Config.YUVDepth._8, "8"},
                            {Third.Config.YUVDepth._10, "10"}
                        };
                    }

                    /// <summary>
                    /// Typed view of the Long422 ScalingMethod setting, using the same three texts
                    /// as the Intra preset.
                    /// </summary>
                    public class ScalingMethod
                    {
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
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
                        /// Same exact-text lookup as the other TryParse methods; "Stretch" gives
                        /// ScalingMethod.Stretch and true, while anything else leaves Bars in key
                        /// and returns false.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            key = _table.Keys.First();

                            if (!_table.ContainsValue(value))
                                return false;

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Converts the live text or throws, never returning the Bars placeholder.
                        /// </summary>
                        public static Third.Config.ScalingMethod TypeValue
                        {
                            get
                            {
                                Third.Config.ScalingMethod result;

                                if (!TryParse(Value, out result))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return result;
                            }
                        }

                        /// <summary>
                        /// Typed write through ToAlias().
                        /// </summary>
                        public static void SetValue(Third.Config.ScalingMethod value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Unchecked raw write of the scaling text.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        public static Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                        }

                        /// <summary>
                        /// Path of the Long422 ScalingMethod setting.
                        /// </summary>
                        public static String Key = "R1/Compression/MXF(XAVC QFHD Long422 200)/Video/ScalingMethod";
                        public static Int32 SettingLevel = 100;

                        /// <summary>
                        /// Bars, Crop and Stretch, with Bars first and therefore the failure
                        /// placeholder.
                        /// </summary>
                        private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>
                        {
                            {Third.Config.ScalingMethod.Bars, "Bars"},
                            {Third.Config.ScalingMethod.Crop, "Crop"},
                            {Third.Config.ScalingMethod.Stretch, "Stretch"}
                        };
                    }

                    /// <summary>
                    /// Typed view of the Long422 Quality setting over the three XavcQuality values.
                    /// </summary>
                    public class Quality
                    {
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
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
                        /// "Normal" gives XavcQuality.Normal and true; "normal" returns false with
                        /// HiSpeed in key, since matching is case-sensitive.
                        /// </summary>
                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            key = _table.Keys.First();

                            if (!_table.ContainsValue(value))
                                return false;

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws with the re-read text when the stored quality is not one of the
                        /// three names.
                        /// </summary>
                        public static XavcQuality TypeValue
                        {
                            get
                            {
                                XavcQuality result;

                                if (!TryParse(Value, out result))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return result;
                            }
                        }

                        /// <summary>
                        /// Typed write through the enum's ToAlias().
                        /// </summary>
                        public static void SetValue(XavcQuality value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Stores the quality text as given.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        public static Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Video.Quality, XavcQuality> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Video.Quality, XavcQuality>();
                        }

                        /// <summary>
                        /// Path of the Long422 Quality setting.
                        /// </summary>
                        public static String Key = "R1/Compression/MXF(XAVC QFHD Long422 200)/Video/Quality";
                        public static Int32 SettingLevel = 100;

                        /// <summary>
                        /// HiSpeed, Normal and Fine, with HiSpeed first and therefore the fallback.
                        /// </summary>
                        private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>
                        {
                            {XavcQuality.HiSpeed, "HiSpeed"},
                            {XavcQuality.Normal, "Normal"},
                            {XavcQuality.Fine, "Fine"}
                        };
                    }

                    /// <summary>
                    /// Typed on/off switch for the Long422 preset's ClosedGOP setting, stored as
                    /// the text "On" or "Off".
                    /// </summary>
                    public class ClosedGOP
                    {
                        /// <summary>
                        /// Raw "On" or "Off" text, or whatever else the store holds under this Key.
                        /// </summary>
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        /// <summary>
                        /// Forwards the store's candidate list for this switch; it is not derived
                        /// from _table.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// "Off" gives ToggleState.Off and true. "off" or "true" return false with
                        /// key set to On, so a failed parse looks like On unless the caller checks
                        /// the returned bool.
                        /// </summary>
                        public static bool TryParse(string value, out ToggleState key)
                        {
                            key = _table.Keys.First();

                            if (!_table.ContainsValue(value))
                                return false;

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Yields On or Off, or throws; unlike TryParse, it never mistakes unknown
                        /// text for On.
                        /// </summary>
                        public static ToggleState TypeValue
                        {
                            get
                            {
                                ToggleState result;

                                if (!TryParse(Value, out result))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return result;
                            }
                        }

                        /// <summary>
                        /// Writes ToAlias() of the chosen state into the Item.
                        /// </summary>
                        public static void SetValue(ToggleState value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Writes raw text; values such as "Yes" are stored but later make
                        /// TypeValue throw.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        public static Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Video.ClosedGOP, ToggleState> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Video.ClosedGOP, ToggleState>();
                        }

                        /// <summary>
                        /// Path of the ClosedGOP switch under the Long422 video group.
                        /// </summary>
                        public static String Key = "R1/Compression/MXF(XAVC QFHD Long422 200)/Video/ClosedGOP";
                        public static Int32 SettingLevel = 100;

                        /// <summary>
                        /// On is listed first, so it is the key TryParse returns on failure.
                        /// </summary>
                        private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                        {
                            {ToggleState.On, "On"},
                            {ToggleState.Off, "Off"}
                        };
                    }
                }

                public partial class Audio
                {
                    /// <summary>
                    /// Group path for the Long422 audio settings.
                    /// </summary>
                    public static String Key = "R1/Compression/MXF(XAVC QFHD Long422 200)/Audio";
                    
                    /// <summary>
                    /// Resolves the audio group from the store on every access.
                    /// </summary>
                    public static Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }
                    /// <summary>
                    /// Exposes the audio Format setting through a new typed Accessor on each get.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Audio>
                    {
                        public Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Audio.Format, DefaultAudioFormat> Format
                        {
                            get
                            {
                                return new Accessor<R1.Compression.MXF_XAVC_QFHD_Long422_200_.Audio.Format, DefaultAudioFormat>();
                            }
                        }
                    }

                    /// <summary>
                    /// Returns a new audio GroupAccessor each call.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    public partial class Format
                    {
                        /// <summary>
                        /// Raw text of the Long422 audio format, read through Key on every access.
                        /// </summary>
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        /// <summary>
                        /// Hidden from debugger displays, so viewing the class does not trigger a
                        /// GetItem call.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        /// <summary>
                        /// Candidate texts as reported by the store Item, fetched again on each
                        /// access.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
                    }
                }
            }
        }
    }
}
