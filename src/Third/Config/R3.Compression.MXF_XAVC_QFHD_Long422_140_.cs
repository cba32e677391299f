/*
 * Exposes the settings stored under R3/Compression/MXF(XAVC QFHD Long422 140) as static members: a
 * Video group with five settings and an Audio group with one. Every setting class follows one
 * pattern. Its Key names a stored item, Value and Item fetch the raw text and the item from
 * Cytaria.Config.Config.Util, and TryParse maps text back to an enum through a private table.
 * TypeValue throws when that fails, and the SetValue overloads write through Item. The
 * GroupAccessor classes repeat the nesting as instance properties, each property building a new
 * typed Accessor. Nothing is cached, so each read asks Util again.
 */
using Cytaria.Config;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;

namespace Third.Config
{
    // Group: MXF_XAVC_QFHD_Long422_140_
    public partial class R3
    {
        public partial class Compression
        {
            /// <summary>
            /// Declared without partial, so by C# rules every group and setting under this key
            /// lives in this one declaration.
            /// </summary>
            public class MXF_XAVC_QFHD_Long422_140_
            {
                /// <summary>
                /// Root key. Child keys append "/Video" or "/Audio" and then the setting name, e.g.
                /// ".../Video/Quality".
                /// </summary>
                public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 140)";
                /// <summary>
                /// Re-fetched from Util on each get; nothing is cached in this class.
                /// </summary>
                public static Cytaria.Config.Group Group
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }
                /// <summary>
                /// Builds a new root accessor on each call, the entry point for navigating Video
                /// and Audio by property.
                /// </summary>
                public static MXF_XAVC_QFHD_Long422_140_.GroupAccessor GetAccessor()
                {
                    return new MXF_XAVC_QFHD_Long422_140_.GroupAccessor();
                }
                /// <summary>
                /// Typed over this class; its two properties branch into the Video and Audio
                /// subtrees.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_QFHD_Long422_140_>
                {
                    public MXF_XAVC_QFHD_Long422_140_.Video.GroupAccessor Video
                    {
                        get
                        {
                            return new MXF_XAVC_QFHD_Long422_140_.Video.GroupAccessor();
                        }
                    }
                    /// <summary>
                    /// Like Video, returns a fresh child accessor on each get.
                    /// </summary>
                    public MXF_XAVC_QFHD_Long422_140_.Audio.GroupAccessor Audio
                    {
                        get
                        {
                            return new MXF_XAVC_QFHD_Long422_140_.Audio.GroupAccessor();
                        }
                    }
                }
                /// <summary>
                /// Holds the five video settings. Each nested setting class is self-contained, with
                /// its own key, table and parser.
                /// </summary>
                public class Video
                {
                    /// <summary>
                    /// Parent key plus "/Video"; each setting key below adds one more segment.
                    /// </summary>
                    public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 140)/Video";
                    public static Cytaria.Config.Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }
                    public static MXF_XAVC_QFHD_Long422_140_.Video.GroupAccessor GetAccessor()
                    {
                        return new MXF_XAVC_QFHD_Long422_140_.Video.GroupAccessor();
                    }
                    /// <summary>
                    /// One property per video setting, each returning a new Accessor typed by the
                    /// setting class and the enum that setting parses into.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_QFHD_Long422_140_.Video>
                    {
                        /// <summary>
                        /// Typed with VideoFormatQfhd, so the matching setting class parses into
                        /// that enum and its table covers five frame rates.
                        /// </summary>
                        public Accessor<MXF_XAVC_QFHD_Long422_140_.Video.Format, VideoFormatQfhd> Format
                        {
                            get
                            {
                                return new Accessor<MXF_XAVC_QFHD_Long422_140_.Video.Format, VideoFormatQfhd>();
                            }
                        }
                        public Accessor<MXF_XAVC_QFHD_Long422_140_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth
                        {
                            get
                            {
                                return new Accessor<MXF_XAVC_QFHD_Long422_140_.Video.YUVDepth, Third.Config.YUVDepth>();
                            }
                        }
                        public Accessor<MXF_XAVC_QFHD_Long422_140_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
                        {
                            get
                            {
                                return new Accessor<MXF_XAVC_QFHD_Long422_140_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                            }
                        }
                        public Accessor<MXF_XAVC_QFHD_Long422_140_.Video.Quality, XavcQuality> Quality
                        {
                            get
                            {
                                return new Accessor<MXF_XAVC_QFHD_Long422_140_.Video.Quality, XavcQuality>();
                            }
                        }
                        public Accessor<MXF_XAVC_QFHD_Long422_140_.Video.ClosedGOP, ToggleState> ClosedGOP
                        {
                            get
                            {
                                return new Accessor<MXF_XAVC_QFHD_Long422_140_.Video.ClosedGOP, ToggleState>();
                            }
                        }
                    }
                    /// <summary>
                    /// Frame-format setting that accepts the five texts listed in _table.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Full path including the group segments; Value and Item pass exactly this
                        /// text to Util.
                        /// </summary>
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 140)/Video/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Raw text from Util, read again on every access; TypeValue reads through
                        /// here.
                        /// </summary>
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        /// <summary>
                        /// Hidden from debugger windows so browsing the class does not trigger this
                        /// Util lookup.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }
                        /// <summary>
                        /// Choices come from the stored item, not from _table. The two lists can
                        /// differ, and only _table decides what TypeValue accepts.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
                        /// <summary>
                        /// Makes two passes over the five pairs: ContainsValue, then a
                        /// Where/FirstOrDefault search for the matching key. Exact, case-sensitive
                        /// text is required, so "3840x2160 50p" gives _3840x2160_50p, while
                        /// "3840x2160 50" gives false.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatQfhd key)
                        {
                            // Assigned first because an out parameter must be set on every path.
                            // On false this first-listed member is left behind but carries no
                            // parsed meaning.
                            key = VideoFormatQfhd._3840x2160_5994p;
                            if (!_table.ContainsValue(value)) { return false; }
                            // Runs only once the text is known to be present, so the pair found is
                            // a real entry and not the default KeyValuePair.
                            key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
                            return true;
                        }
                        /// <summary>
                        /// Holds five enum-to-text pairs. Listing an enum twice would throw during
                        /// type initialization, and each text must stay unique for the reverse
                        /// lookup to name one member.
                        /// </summary>
                        private static Dictionary<VideoFormatQfhd, string> _table = new Dictionary<VideoFormatQfhd, string>()
                        {
                            {
                                VideoFormatQfhd._3840x2160_5994p, "3840x2160 59.94p"
                            },
                            {
                                VideoFormatQfhd._3840x2160_50p, "3840x2160 50p"
                            },
                            {
                                VideoFormatQfhd._3840x2160_2997p, "3840x2160 29.97p"
                            },
                            {
                                VideoFormatQfhd._3840x2160_25p, "3840x2160 25p"
                            },
                            {
                                VideoFormatQfhd._3840x2160_2398p, "3840x2160 23.98p"
                            },
                        };
                        /// <summary>
                        /// Throws InvalidOperationException with the raw text, e.g. "No typed value
                        /// for 3840x2160 60p", since that text is absent from the table. Nothing
                        /// falls back to _3840x2160_5994p.
                        /// </summary>
                        public static VideoFormatQfhd TypeValue
                        {
                            get
                            {
                                VideoFormatQfhd key = VideoFormatQfhd._3840x2160_5994p;
                                if (!TryParse(Value, out key))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return key;
                            }
                        }
                        /// <summary>
                        /// Writes ToAlias of the member. TypeValue reads it back only if that alias
                        /// equals the member's string in _table.
                        /// </summary>
                        public static void SetValue(VideoFormatQfhd value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Text goes in unchecked; a mismatch with _table shows up as an exception
                        /// on the next TypeValue read.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        public static Accessor<MXF_XAVC_QFHD_Long422_140_.Video.Format, VideoFormatQfhd> GetAccessor()
                        {
                            return new Accessor<MXF_XAVC_QFHD_Long422_140_.Video.Format, VideoFormatQfhd>();
                        }
                    }
                    /// <summary>
                    /// Two-value bit-depth setting under this group's Video key.
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 140)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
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
                        /// Maps "8" to _8 and "10" to _10. Any other text, including null, returns
                        /// false with key at _8.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value)) { return false; }
                            key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
                            return true;
                        }
                        /// <summary>
                        /// Just two pairs, so a stored depth such as "12" has no member and makes
                        /// TypeValue throw.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>()
                        {
                            {
                                Third.Config.YUVDepth._8, "8"
                            },
                            {
                                Third.Config.YUVDepth._10, "10"
                            },
                        };
                        /// <summary>
                        /// Parses Value on each read. The start value _8 is overwritten by TryParse
                        /// before use and is never returned on failure.
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth key = Third.Config.YUVDepth._8;
                                if (!TryParse(Value, out key))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return key;
                            }
                        }
                        /// <summary>
                        /// Round-trips through TypeValue only while ToAlias of each depth gives "8"
                        /// or "10".
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        public static Accessor<MXF_XAVC_QFHD_Long422_140_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<MXF_XAVC_QFHD_Long422_140_.Video.YUVDepth, Third.Config.YUVDepth>();
                        }
                    }
                    /// <summary>
                    /// Three-value setting whose texts are "Bars", "Crop" and "Stretch".
                    /// </summary>
                    public class ScalingMethod
                    {
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 140)/Video/ScalingMethod";
                        public static int SettingLevel = 100;
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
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
                        /// Requires an exact, case-sensitive match: "Crop" yields
                        /// ScalingMethod.Crop, while "crop" fails and leaves key at Bars.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            key = Third.Config.ScalingMethod.Bars;
                            if (!_table.ContainsValue(value)) { return false; }
                            key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
                            return true;
                        }
                        /// <summary>
                        /// Pairs each ScalingMethod member with its stored text. TryParse searches
                        /// these values, not the enum names.
                        /// </summary>
                        private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>()
                        {
                            {
                                Third.Config.ScalingMethod.Bars, "Bars"
                            },
                            {
                                Third.Config.ScalingMethod.Crop, "Crop"
                            },
                            {
                                Third.Config.ScalingMethod.Stretch, "Stretch"
                            },
                        };
                        /// <summary>
                        /// Throws InvalidOperationException for any stored text other than the
                        /// three table entries instead of returning the Bars start value.
                        /// </summary>
                        public static Third.Config.ScalingMethod TypeValue
                        {
                            get
                            {
                                Third.Config.ScalingMethod key = Third.Config.ScalingMethod.Bars;
                                if (!TryParse(Value, out key))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return key;
                            }
                        }
                        /// <summary>
                        /// Writes the member's ToAlias text, which TypeValue understands only if it
                        /// matches the pair in _table.
                        /// </summary>
                        public static void SetValue(Third.Config.ScalingMethod value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Unchecked raw write, so "crop" would be stored here and later make
                        /// TypeValue throw.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        public static Accessor<MXF_XAVC_QFHD_Long422_140_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                        {
                            return new Accessor<MXF_XAVC_QFHD_Long422_140_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                        }
                    }
                    /// <summary>
                    /// Three-level setting stored as "HiSpeed", "Normal" or "Fine".
                    /// </summary>
                    public class Quality
                    {
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 140)/Video/Quality";
                        public static int SettingLevel = 100;
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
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
                        /// "Fine" maps to XavcQuality.Fine, while "fine" or "High" fails and key
                        /// stays at HiSpeed.
                        /// </summary>
                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            key = XavcQuality.HiSpeed;
                            if (!_table.ContainsValue(value)) { return false; }
                            key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
                            return true;
                        }
                        /// <summary>
                        /// The texts match the enum member names here, but TryParse compares
                        /// against these strings, not against member names.
                        /// </summary>
                        private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>()
                        {
                            {
                                XavcQuality.HiSpeed, "HiSpeed"
                            },
                            {
                                XavcQuality.Normal, "Normal"
                            },
                            {
                                XavcQuality.Fine, "Fine"
                            },
                        };
                        /// <summary>
                        /// Follows the same parse-or-throw rule. A stored "Normal " with a trailing
                        /// space throws, because the comparison is exact.
                        /// </summary>
                        public static XavcQuality TypeValue
                        {
                            get
                            {
                                XavcQuality key = XavcQuality.HiSpeed;
                                if (!TryParse(Value, out key))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return key;
                            }
                        }
                        /// <summary>
                        /// Round-trips only when ToAlias returns the same text as the member's
                        /// table entry.
                        /// </summary>
                        public static void SetValue(XavcQuality value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        public static Accessor<MXF_XAVC_QFHD_Long422_140_.Video.Quality, XavcQuality> GetAccessor()
                        {
                            return new Accessor<MXF_XAVC_QFHD_Long422_140_.Video.Quality, XavcQuality>();
                        }
                    }
                    /// <summary>
                    /// On/Off setting backed by ToggleState.
                    /// </summary>
                    public class ClosedGOP
                    {
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 140)/Video/ClosedGOP";
                        public static int SettingLevel = 100;
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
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
                        /// "On" gives ToggleState.On and "Off" gives Off. Text such as "on", "true"
                        /// or "1" fails and leaves key at On, so check the result before using key.
                        /// </summary>
                        public static bool TryParse(string value, out ToggleState key)
                        {
                            key = ToggleState.On;
                            if (!_table.ContainsValue(value)) { return false; }
                            key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
                            return true;
                        }
                        /// <summary>
                        /// Two pairs, so any other stored text makes TypeValue throw.
                        /// </summary>
                        private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                        {
                            {
                                ToggleState.On, "On"
                            },
                            {
                                ToggleState.Off, "Off"
                            },
                        };
                        /// <summary>
                        /// Throws rather than defaulting to On, so an unrecognised stored value
                        /// cannot read back as On.
                        /// </summary>
                        public static ToggleState TypeValue
                        {
                            get
                            {
                                ToggleState key = ToggleState.On;
                                if (!TryParse(Value, out key))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return key;
                            }
                        }
                        /// <summary>
                        /// Writes the ToAlias text for the toggle; TypeValue reads it back only if
                        /// that text is "On" or "Off".
                        /// </summary>
                        public static void SetValue(ToggleState value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        public static Accessor<MXF_XAVC_QFHD_Long422_140_.Video.ClosedGOP, ToggleState> GetAccessor()
                        {
                            return new Accessor<MXF_XAVC_QFHD_Long422_140_.Video.ClosedGOP, ToggleState>();
                        }
                    }
                }
                /// <summary>
                /// Audio settings for this group, holding a single Format setting.
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// Parent key plus "/Audio", alongside the Video branch.
                    /// </summary>
                    public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 140)/Audio";
                    public static Cytaria.Config.Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }
                    public static MXF_XAVC_QFHD_Long422_140_.Audio.GroupAccessor GetAccessor()
                    {
                        return new MXF_XAVC_QFHD_Long422_140_.Audio.GroupAccessor();
                    }
                    /// <summary>
                    /// Has a single property, since Format is the only audio setting in this class.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_QFHD_Long422_140_.Audio>
                    {
                        public Accessor<MXF_XAVC_QFHD_Long422_140_.Audio.Format, DefaultAudioFormat> Format
                        {
                            get
                            {
                                return new Accessor<MXF_XAVC_QFHD_Long422_140_.Audio.Format, DefaultAudioFormat>();
                            }
                        }
                    }
                    /// <summary>
                    /// Audio format setting with two texts, "24bit8ch" and "24bit16ch".
                    /// </summary>
                    public class Format
                    {
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 140)/Audio/Format";
                        public static int SettingLevel = 100;
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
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
                        /// "24bit16ch" gives _24bit16ch, while "24bit 16ch" fails and leaves key at
                        /// _24bit8ch.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value)) { return false; }
                            key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
                            return true;
                        }
                        /// <summary>
                        /// Two pairs keyed by DefaultAudioFormat. The texts must stay distinct for
                        /// the reverse lookup to name one member.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>()
                        {
                            {
                                DefaultAudioFormat._24bit8ch, "24bit8ch"
                            },
                            {
                                DefaultAudioFormat._24bit16ch, "24bit16ch"
                            },
                        };
                        /// <summary>
                        /// Throws InvalidOperationException with the raw text when the stored audio
                        /// format matches neither table string.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat key = DefaultAudioFormat._24bit8ch;
                                if (!TryParse(Value, out key))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return key;
                            }
                        }
                        /// <summary>
                        /// Stores ToAlias of the member, which TypeValue can read only when it
                        /// matches the table text.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Unchecked raw write; text outside _table is stored and fails later in
                        /// TypeValue.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        /// <summary>
                        /// Returns a new Accessor typed by this setting and DefaultAudioFormat, the
                        /// same kind the Audio GroupAccessor's Format property builds.
                        /// </summary>
                        public static Accessor<MXF_XAVC_QFHD_Long422_140_.Audio.Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<MXF_XAVC_QFHD_Long422_140_.Audio.Format, DefaultAudioFormat>();
                        }
                    }
                }
            }
        }
    }
}
