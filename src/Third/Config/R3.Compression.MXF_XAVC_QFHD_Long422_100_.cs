/*
 * Exposes the settings stored under the path R3/Compression/MXF(XAVC QFHD Long422 100) as static
 * C# members, with one nested class per group and per setting. A setting class reads its raw text
 * from Cytaria.Config.Config.Util by key. It turns that text into an enum by reverse lookup in its
 * private string table, and writes back either an enum through ToAlias or text as given. The
 * GroupAccessor classes mirror the same nesting as instance properties, so callers can walk from
 * the root group to Video and then to a typed Accessor for one setting. Apart from static keys and
 * tables nothing is held here, and every read goes back to Util.
 */
using Cytaria.Config;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;

namespace Third.Config
{
    // Group: MXF_XAVC_QFHD_Long422_100_
    public partial class R3
    {
        public partial class Compression
        {
            public partial class MXF_XAVC_QFHD_Long422_100_
            {
                /// <summary>
                /// Root of this group's key path. The Video key and each setting key repeat this
                /// text as a prefix and add one segment, so the keys below stay under this group
                /// only while their prefixes match this text.
                /// </summary>
                public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 100)";
                /// <summary>
                /// Looked up through Util on each access instead of being cached, so callers get
                /// whatever Util returns for Key at that moment.
                /// </summary>
                public static Cytaria.Config.Group Group
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }
                /// <summary>
                /// Starting point for typed navigation. Each call builds a new accessor, so there
                /// is no shared instance to keep in sync.
                /// </summary>
                public static MXF_XAVC_QFHD_Long422_100_.GroupAccessor GetAccessor()
                {
                    return new MXF_XAVC_QFHD_Long422_100_.GroupAccessor();
                }
                /// <summary>
                /// Its properties hand out child accessors, letting callers reach a setting through
                /// properties rather than assembling key strings themselves.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_QFHD_Long422_100_>
                {
                    /// <summary>
                    /// A new child accessor is created on every get, so two reads of this property
                    /// never return the same object.
                    /// </summary>
                    public MXF_XAVC_QFHD_Long422_100_.Video.GroupAccessor Video
                    {
                        get
                        {
                            return new MXF_XAVC_QFHD_Long422_100_.Video.GroupAccessor();
                        }
                    }
                    public MXF_XAVC_QFHD_Long422_100_.Audio.GroupAccessor Audio
                    {
                        get
                        {
                            return new MXF_XAVC_QFHD_Long422_100_.Audio.GroupAccessor();
                        }
                    }
                }
                public partial class Video
                {
                    /// <summary>
                    /// Root key plus "/Video"; the setting keys below add their own names after it.
                    /// </summary>
                    public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 100)/Video";
                    public static Cytaria.Config.Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }
                    public static MXF_XAVC_QFHD_Long422_100_.Video.GroupAccessor GetAccessor()
                    {
                        return new MXF_XAVC_QFHD_Long422_100_.Video.GroupAccessor();
                    }
                    /// <summary>
                    /// Pairs each video setting class with the enum its TypeValue produces, e.g.
                    /// Format with VideoFormatQfhdHfr, so each Accessor is typed by both the
                    /// setting class and its enum.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_QFHD_Long422_100_.Video>
                    {
                        public Accessor<MXF_XAVC_QFHD_Long422_100_.Video.Format, VideoFormatQfhdHfr> Format
                        {
                            get
                            {
                                return new Accessor<MXF_XAVC_QFHD_Long422_100_.Video.Format, VideoFormatQfhdHfr>();
                            }
                        }
                        public Accessor<MXF_XAVC_QFHD_Long422_100_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth
                        {
                            get
                            {
                                return new Accessor<MXF_XAVC_QFHD_Long422_100_.Video.YUVDepth, Third.Config.YUVDepth>();
                            }
                        }
                        public Accessor<MXF_XAVC_QFHD_Long422_100_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
                        {
                            get
                            {
                                return new Accessor<MXF_XAVC_QFHD_Long422_100_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                            }
                        }
                        public Accessor<MXF_XAVC_QFHD_Long422_100_.Video.Quality, XavcQuality> Quality
                        {
                            get
                            {
                                return new Accessor<MXF_XAVC_QFHD_Long422_100_.Video.Quality, XavcQuality>();
                            }
                        }
                        public Accessor<MXF_XAVC_QFHD_Long422_100_.Video.ClosedGOP, ToggleState> ClosedGOP
                        {
                            get
                            {
                                return new Accessor<MXF_XAVC_QFHD_Long422_100_.Video.ClosedGOP, ToggleState>();
                            }
                        }
                    }
                    /// <summary>
                    /// Frame-format setting limited to the three texts in _table. The reverse
                    /// lookup in TryParse decides whether stored text is usable.
                    /// </summary>
                    public class Format
                    {
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 100)/Video/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Raw text for Key as returned by Util, re-read on each access. TypeValue
                        /// parses this, while both setters write through Item instead.
                        /// </summary>
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        /// <summary>
                        /// Never-browsable keeps debugger windows from listing Item, so inspecting
                        /// the class there does not set off a Util lookup.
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
                        /// Taken from the stored item on each read rather than from _table, so the
                        /// choices offered and the texts TypeValue accepts come from two separate
                        /// lists.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
                        /// <summary>
                        /// Scans _table twice: ContainsValue decides success, then
                        /// Where/FirstOrDefault finds the key. Matching uses exact, case-sensitive
                        /// string equality, so "3840x2160 25p" yields _3840x2160_25p, while
                        /// "3840x2160 25P" or null returns false.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatQfhdHfr key)
                        {
                            // An out parameter must be set on every path. On false the caller
                            // still sees _3840x2160_2997p, which is not a parsed result, so only
                            // the return value tells success.
                            key = VideoFormatQfhdHfr._3840x2160_2997p;
                            if (!_table.ContainsValue(value)) { return false; }
                            // Only reached after ContainsValue found the text, so the Where clause
                            // has a match and FirstOrDefault returns a real pair rather than a
                            // default one.
                            key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
                            return true;
                        }
                        /// <summary>
                        /// Holds the enum-to-text pairs. A repeated enum key would make this
                        /// initializer throw during type initialization. Repeated text would let
                        /// TryParse return only whichever pair enumerates first.
                        /// </summary>
                        private static Dictionary<VideoFormatQfhdHfr, string> _table = new Dictionary<VideoFormatQfhdHfr, string>()
                        {
                            {
                                VideoFormatQfhdHfr._3840x2160_2997p, "3840x2160 29.97p"
                            },
                            {
                                VideoFormatQfhdHfr._3840x2160_25p, "3840x2160 25p"
                            },
                            {
                                VideoFormatQfhdHfr._3840x2160_2398p, "3840x2160 23.98p"
                            },
                        };
                        /// <summary>
                        /// Parses the current Value through TryParse. Text such as "3840x2160 50p",
                        /// which is not in this table, ends in an InvalidOperationException quoting
                        /// the raw text instead of a fallback enum.
                        /// </summary>
                        public static VideoFormatQfhdHfr TypeValue
                        {
                            get
                            {
                                VideoFormatQfhdHfr key = VideoFormatQfhdHfr._3840x2160_2997p;
                                if (!TryParse(Value, out key))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return key;
                            }
                        }
                        /// <summary>
                        /// Stores the enum's ToAlias text. TypeValue reads it back only if that
                        /// text equals the string paired with the same member in _table.
                        /// </summary>
                        public static void SetValue(VideoFormatQfhdHfr value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Writes the text without consulting _table, so anything is accepted here.
                        /// An unlisted value only surfaces when TypeValue throws on the next typed
                        /// read.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        public static Accessor<MXF_XAVC_QFHD_Long422_100_.Video.Format, VideoFormatQfhdHfr> GetAccessor()
                        {
                            return new Accessor<MXF_XAVC_QFHD_Long422_100_.Video.Format, VideoFormatQfhdHfr>();
                        }
                    }
                    /// <summary>
                    /// Bit-depth setting with two texts, "8" and "10", parsed the same way as
                    /// Format.
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 100)/Video/YUVDepth";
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
                        /// "10" maps to YUVDepth._10, while "10bit" or " 10" fails the
                        /// ContainsValue check and leaves key at _8.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value)) { return false; }
                            key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
                            return true;
                        }
                        /// <summary>
                        /// Only two pairs, so any stored depth other than 8 and 10 has no enum and
                        /// makes TypeValue throw.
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
                        /// Follows the same throw-on-unknown rule as Format.TypeValue. The _8 start
                        /// value is overwritten by TryParse and never returned on failure.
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
                        /// As with Format, the write round-trips through TypeValue only when
                        /// ToAlias of _8 or _10 gives "8" or "10".
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Text is written unchecked; a value other than "8" or "10" makes the next
                        /// TypeValue read throw.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        public static Accessor<MXF_XAVC_QFHD_Long422_100_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<MXF_XAVC_QFHD_Long422_100_.Video.YUVDepth, Third.Config.YUVDepth>();
                        }
                    }
                }
            }
        }
    }
}
