/*
 * Gives typed, static access to string settings stored under path keys that begin with
 * "R2/Compression/MXF(XAVC HD Intra Class50)", with one nested class per setting. Each setting
 * class reads its current string through Util by its Key. TryParse turns that string into an enum
 * value using a private table of enum members and texts. Writes go through Item.Value, either as
 * an enum converted with ToAlias or as a raw string. TypeValue throws when the stored string is
 * not one that TryParse accepts, so code that may meet an unknown string should read Value and
 * call TryParse itself. The Audio group class hands out a GroupAccessor whose Format property
 * builds an Accessor for the audio format setting.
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
            public partial class MXF_XAVC_HD_Intra_Class50_
            {
                public partial class Video
                {
                    public partial class Format
                    {
                        /// <summary>
                        /// Lookup path for this setting: the preset prefix followed by
                        /// "/Video/Format". Every Key in the file follows this layout, with one
                        /// path segment per nested class.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC HD Intra Class50)/Video/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Pairs each frame format member with the exact text held in the setting,
                        /// e.g. _1440x1080_2398p with "1440x1080 23.98p". Both the members and the
                        /// texts are distinct across the five entries, so a lookup by text has at
                        /// most one answer.
                        /// </summary>
                        static Dictionary<VideoFormatHd1440, string> _table = new Dictionary<VideoFormatHd1440, string>()
                        {
                            [VideoFormatHd1440._1440x1080_5994i] = "1440x1080 59.94i",
                            [VideoFormatHd1440._1440x1080_2997p] = "1440x1080 29.97p",
                            [VideoFormatHd1440._1440x1080_50i] = "1440x1080 50i",
                            [VideoFormatHd1440._1440x1080_25p] = "1440x1080 25p",
                            [VideoFormatHd1440._1440x1080_2398p] = "1440x1080 23.98p"
                        };

                        public static VideoFormatHd1440 TypeValue
                        {
                            get
                            {
                                // When TryParse rejects the current string, the getter throws
                                // InvalidOperationException carrying the raw text instead of
                                // handing back the out value that TryParse left behind.
                                if (!TryParse(Value, out var v)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return v;
                            }
                        }

                        public static void SetValue(VideoFormatHd1440 value)
                        {
                            // Stores the text that ToAlias produces for the member. A later
                            // TypeValue read returns the same member only if that text is one
                            // TryParse recognises.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // For a string, ToString returns the same instance, so the argument is
                            // stored as given. The null-conditional passes null through as null
                            // instead of throwing. This overload does no check against the table.
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<Format, VideoFormatHd1440> GetAccessor()
                        {
                            // Each call builds a new Accessor bound to this class and its enum
                            // type; nothing is cached.
                            return new Accessor<Format, VideoFormatHd1440>();
                        }
                    }
                }
                public partial class Video
                {
                    public class YUVDepth
                    {
                        /// <summary>
                        /// Value and Item below both look the setting up by this field. Because it
                        /// is a mutable public static, reassigning it redirects every later read
                        /// and write made through this class.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC HD Intra Class50)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Evaluated through Util on every access with no caching here, so two
                        /// reads can differ if the setting changes between them.
                        /// </summary>
                        public static string Value => Util.GetValue(Key);

                        /// <summary>
                        /// Keeps Item out of debugger windows, so inspecting the class in a
                        /// debugger does not evaluate the Util.GetItem lookup.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);
                        /// <summary>
                        /// Forwards the item's candidate list unchanged. Which strings it holds is
                        /// decided by the item, not by _table.
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Two-way mapping for bit depth. TryParse searches it by text, while
                        /// writes of an enum member go through ToAlias rather than through this
                        /// table.
                        /// </summary>
                        static Dictionary<global::Third.Config.YUVDepth, string> _table = new Dictionary<global::Third.Config.YUVDepth, string>()
                        {
                            [global::Third.Config.YUVDepth._8] = "8",
                            [Third.Config.YUVDepth._10] = "10"
                        };

                        /// <summary>
                        /// Finds the member whose text equals value exactly, using case-sensitive
                        /// ordinal string equality. Example: "10" gives YUVDepth._10 and true; "12"
                        /// or "10 " gives false with key left at _8.
                        /// </summary>
                        public static bool TryParse(string value, out global::Third.Config.YUVDepth key)
                        {
                            // Set before the check so that the out parameter holds the first table
                            // member whenever the method returns false.
                            key = global::Third.Config.YUVDepth._8;
                            // ContainsValue scans every entry. No text in the table is null, so a
                            // null value returns false here rather than throwing.
                            if (!_table.ContainsValue(value)) return false;
                            // Second linear scan. Because the texts are distinct and the previous
                            // line proved a match exists, the first pair found is the only one,
                            // and the default pair is never returned.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static global::Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                // The message is built from a fresh read of Value after TryParse
                                // has failed.
                                if (!TryParse(Value, out var v)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return v;
                            }
                        }

                        public static void SetValue(global::Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // The string stored here is not checked against _table; TypeValue
                            // parses whatever is read back later.
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<YUVDepth, global::Third.Config.YUVDepth> GetAccessor()
                        {
                            // Creates a new Accessor typed with the YUVDepth enum from the
                            // namespace, which shares its simple name with this nested class,
                            // hence the global:: qualification.
                            return new Accessor<YUVDepth, global::Third.Config.YUVDepth>();
                        }
                    }
                }
                public partial class Video
                {
                    public class ScalingMethod
                    {
                        public static string Key = "R2/Compression/MXF(XAVC HD Intra Class50)/Video/ScalingMethod";
                        public static int SettingLevel = 100;
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);
                        public static IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Three scaling texts, each identical to its member's name, e.g. Crop maps
                        /// to "Crop".
                        /// </summary>
                        static Dictionary<global::Third.Config.ScalingMethod, string> _table = new Dictionary<global::Third.Config.ScalingMethod, string>()
                        {
                            [global::Third.Config.ScalingMethod.Bars] = "Bars",
                            [global::Third.Config.ScalingMethod.Crop] = "Crop",
                            [global::Third.Config.ScalingMethod.Stretch] = "Stretch"
                        };

                        /// <summary>
                        /// Example: "Stretch" yields Stretch and true. "crop" yields false and
                        /// leaves key at Bars, because matching is case-sensitive.
                        /// </summary>
                        public static bool TryParse(string value, out global::Third.Config.ScalingMethod key)
                        {
                            key = global::Third.Config.ScalingMethod.Bars;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static global::Third.Config.ScalingMethod TypeValue
                        {
                            get
                            {
                                // Any string outside the three texts, including null or empty,
                                // makes this getter throw instead of falling back to Bars.
                                if (!TryParse(Value, out var v)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return v;
                            }
                        }

                        public static void SetValue(global::Third.Config.ScalingMethod value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<ScalingMethod, global::Third.Config.ScalingMethod> GetAccessor()
                        {
                            return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
                        }
                    }
                }
                public partial class Video
                {
                    public class Quality
                    {
                        public static string Key = "R2/Compression/MXF(XAVC HD Intra Class50)/Video/Quality";
                        public static int SettingLevel = 100;
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);
                        public static IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Quality texts match their member names: HiSpeed, Normal and Fine.
                        /// </summary>
                        static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>()
                        {
                            [XavcQuality.HiSpeed] = "HiSpeed",
                            [XavcQuality.Normal] = "Normal",
                            [XavcQuality.Fine] = "Fine"
                        };

                        /// <summary>
                        /// Example: "Normal" gives XavcQuality.Normal and true. An unknown text
                        /// gives false with key preset to HiSpeed, so a caller must check the
                        /// return value before trusting key.
                        /// </summary>
                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            key = XavcQuality.HiSpeed;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static XavcQuality TypeValue
                        {
                            get
                            {
                                // The exception text quotes the stored string, which helps to tell
                                // an empty setting from an unknown one.
                                if (!TryParse(Value, out var v)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return v;
                            }
                        }

                        public static void SetValue(XavcQuality value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<Quality, XavcQuality> GetAccessor()
                        {
                            return new Accessor<Quality, XavcQuality>();
                        }
                    }
                }
                public partial class Audio
                {
                    /// <summary>
                    /// Group path: the preset prefix plus "/Audio". The Format setting's Key
                    /// extends it by exactly one segment.
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(XAVC HD Intra Class50)/Audio";
                    /// <summary>
                    /// Looked up through Util on each access.
                    /// </summary>
                    public static Group Group => Util.GetGroup(Key);
                    public class GroupAccessor : GroupAccessor<Audio>
                    {
                        /// <summary>
                        /// The only child of this group. Each read builds a new Accessor tied to
                        /// Audio.Format and its DefaultAudioFormat enum.
                        /// </summary>
                        public Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class50_.Audio.Format, global::Third.Config.DefaultAudioFormat> Format => new Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class50_.Audio.Format, global::Third.Config.DefaultAudioFormat>();
                    }
                    /// <summary>
                    /// A new GroupAccessor per call, so callers holding one share no state with
                    /// another.
                    /// </summary>
                    public static GroupAccessor GetAccessor() => new GroupAccessor();
                }
                public partial class Audio
                {
                    public class Format
                    {
                        public static string Key = "R2/Compression/MXF(XAVC HD Intra Class50)/Audio/Format";
                        public static int SettingLevel = 100;
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);
                        public static IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Two channel layouts, with texts matching the member names minus the
                        /// leading underscore, e.g. _24bit16ch maps to "24bit16ch".
                        /// </summary>
                        static Dictionary<global::Third.Config.DefaultAudioFormat, string> _table = new Dictionary<global::Third.Config.DefaultAudioFormat, string>()
                        {
                            [global::Third.Config.DefaultAudioFormat._24bit8ch] = "24bit8ch",
                            [global::Third.Config.DefaultAudioFormat._24bit16ch] = "24bit16ch"
                        };

                        /// <summary>
                        /// Example: "24bit16ch" gives _24bit16ch and true. "24bit4ch" gives false
                        /// with key left at _24bit8ch.
                        /// </summary>
                        public static bool TryParse(string value, out global::Third.Config.DefaultAudioFormat key)
                        {
                            key = global::Third.Config.DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static global::Third.Config.DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                // Throws rather than reporting _24bit8ch, so an unset or unknown
                                // audio format is never mistaken for the first layout.
                                if (!TryParse(Value, out var v)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return v;
                            }
                        }

                        public static void SetValue(global::Third.Config.DefaultAudioFormat value)
                        {
                            // Writes the alias text of the member through the item found by Key.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Accepts any text, including null; validity only matters when
                            // TypeValue is read.
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<Format, global::Third.Config.DefaultAudioFormat> GetAccessor()
                        {
                            // A fresh accessor on each call, bound to this setting's class and
                            // enum.
                            return new Accessor<Format, global::Third.Config.DefaultAudioFormat>();
                        }
                    }
                }
            }
        }
    }
}
