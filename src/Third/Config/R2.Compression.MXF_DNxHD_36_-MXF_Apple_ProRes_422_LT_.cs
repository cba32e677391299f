/*
 * Typed wrappers over string settings held by Cytaria.Config, arranged as nested static classes
 * whose Key fields form slash-separated paths such as "R2/Compression/MXF(Apple ProRes
 * 422)/Video/Format". Each setting class reads its current string through Config.Util.GetValue,
 * maps it to an enum through a private alias table in TryParse and TypeValue, and writes back
 * through the Item returned by Config.Util.GetItem. Group classes expose the Group for their own
 * path and hand out GroupAccessor objects whose properties create fresh Accessor instances for
 * each child, so callers walk from group to subgroup to setting in that order. Apart from the
 * fixed alias tables, nothing is cached here: every read goes back to the config store by key.
 */
using System;
using System.Linq;
using Third.Common;

namespace Third.Config {
    public partial class R2 {
        public partial class Compression {
            public partial class MXF_DNxHD_36_ {
                public partial class Audio {
                    /// <summary>
                    /// Navigation object for the DNxHD 36 audio group; Format builds a new Accessor
                    /// on every read, so two reads return two distinct objects bound to the same
                    /// setting type.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_DNxHD_36_.Audio> {
                        public Accessor<R2.Compression.MXF_DNxHD_36_.Audio.Format, DefaultAudioFormat> Format => new Accessor<R2.Compression.MXF_DNxHD_36_.Audio.Format, DefaultAudioFormat>();
                    }
                    /// <summary>
                    /// Format setting of the DNxHD 36 audio group. SetValue(string) can store any
                    /// string, but only the two aliases in _table can be turned back into a
                    /// DefaultAudioFormat.
                    /// </summary>
                    public class Format {
                        /// <summary>
                        /// Store path for this setting; Value, Item and Candidates pass Key on each
                        /// access, so they always follow whatever Key holds at that moment.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(DNxHD 36)/Audio/Format";
                        /// <summary>
                        /// Every setting class in this file that declares SettingLevel gives it the
                        /// same value, 100.
                        /// </summary>
                        public static Int32 SettingLevel = 100;
                        /// <summary>
                        /// Enum-to-alias table used here only for parsing. The aliases are unique,
                        /// so the reverse lookup in TryParse finds at most one key; "24bit16ch",
                        /// for example, maps back to DefaultAudioFormat._24bit16ch.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>() {
                            { DefaultAudioFormat._24bit8ch,"24bit8ch" },
                            { DefaultAudioFormat._24bit16ch,"24bit16ch" }
                        };
                        /// <summary>
                        /// Raw string exactly as Config.Util returns it; no check against _table is
                        /// made, so it can be a string that TryParse rejects.
                        /// </summary>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        /// <summary>
                        /// Hidden from debugger variable windows, so inspecting this class while
                        /// stepping does not trigger a GetItem lookup.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        /// <summary>
                        /// Allowed strings as reported by the store's Item, fetched through a fresh
                        /// GetItem call on each read; this list is not derived from _table.
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Maps an alias back to its enum by searching values, not keys. Matching
                        /// uses string ==, which is ordinal and case-sensitive, so "24Bit8ch" or "
                        /// 24bit8ch" fail; null also fails, because no value in the table is null.
                        /// </summary>
                        public static Boolean TryParse(string value, out DefaultAudioFormat key) {
                            // key is set before any return so the out parameter holds the enum
                            // default on failure; callers must rely on the bool to tell a miss
                            // from a real match on the default member.
                            key = default(DefaultAudioFormat);
                            // This check is required because FirstOrDefault on a miss yields a
                            // default KeyValuePair whose Key is the enum default, which would look
                            // like a valid result. Both steps scan the table linearly, which costs
                            // little with two entries.
                            if (!_table.ContainsValue(value)) {
                                return false;
                            }
                            // Example: value "24bit8ch" matches the first pair, so key becomes
                            // DefaultAudioFormat._24bit8ch and the method returns true.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Strict read of the setting: takes Value, runs it through TryParse, and
                        /// throws InvalidOperationException when the stored string is not one of
                        /// the table aliases.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue {
                            get {
                                DefaultAudioFormat result;
                                if (!TryParse(Value, out result)) {
                                    // The message reads Value a second time; a null stored value
                                    // concatenates as an empty string, giving "No typed value for
                                    // ".
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return result;
                            }
                        }
                        /// <summary>
                        /// Writes the string produced by ToAlias without consulting _table, so a
                        /// later TypeValue read succeeds only if that string equals the table alias
                        /// for the same member.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value) => Item.Value = value.ToAlias();
                        /// <summary>
                        /// Stores the string unchecked; if it is not in _table, the write succeeds
                        /// and the next TypeValue read throws.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value;
                        /// <summary>
                        /// Each call returns a new Accessor typed by this setting class and its
                        /// enum.
                        /// </summary>
                        public static Accessor<R2.Compression.MXF_DNxHD_36_.Audio.Format, DefaultAudioFormat> GetAccessor() => new Accessor<R2.Compression.MXF_DNxHD_36_.Audio.Format, DefaultAudioFormat>();
                    }
                }
            }
            /// <summary>
            /// Group for the ProRes 422 HQ profile: Video holds the Format and YUVDepth settings
            /// and Audio holds Format, each keyed under this class's Key as prefix.
            /// </summary>
            public class MXF_Apple_ProRes_422_HQ_ {
                /// <summary>
                /// Child keys are written out in full rather than built from this string, so
                /// changing it alone does not move the Video or Audio settings.
                /// </summary>
                public static string Key = "R2/Compression/MXF(Apple ProRes 422 HQ)";
                /// <summary>
                /// The Group is fetched from Config.Util on each access, not stored.
                /// </summary>
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                /// <summary>
                /// Entry point for navigation: GetAccessor().Video.Format reaches the same setting
                /// class whose static members are used directly elsewhere.
                /// </summary>
                public static R2.Compression.MXF_Apple_ProRes_422_HQ_.GroupAccessor GetAccessor() => new R2.Compression.MXF_Apple_ProRes_422_HQ_.GroupAccessor();
                public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_Apple_ProRes_422_HQ_> {
                    /// <summary>
                    /// Each read of Video or Audio builds a new child GroupAccessor.
                    /// </summary>
                    public Video.GroupAccessor Video => new Video.GroupAccessor();
                    public Audio.GroupAccessor Audio => new Audio.GroupAccessor();
                }
                /// <summary>
                /// Video subgroup of the HQ profile, holding the frame format and the YUV depth
                /// settings.
                /// </summary>
                public class Video {
                    public static string Key = "R2/Compression/MXF(Apple ProRes 422 HQ)/Video";
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                    public static R2.Compression.MXF_Apple_ProRes_422_HQ_.Video.GroupAccessor GetAccessor() => new R2.Compression.MXF_Apple_ProRes_422_HQ_.Video.GroupAccessor();
                    /// <summary>
                    /// Exposes both video settings; each property creates a new Accessor paired
                    /// with the matching enum type.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_Apple_ProRes_422_HQ_.Video> {
                        public Accessor<R2.Compression.MXF_Apple_ProRes_422_HQ_.Video.Format, ProResCaptureFormat> Format => new Accessor<R2.Compression.MXF_Apple_ProRes_422_HQ_.Video.Format, ProResCaptureFormat>();
                        public Accessor<R2.Compression.MXF_Apple_ProRes_422_HQ_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth => new Accessor<R2.Compression.MXF_Apple_ProRes_422_HQ_.Video.YUVDepth, Third.Config.YUVDepth>();
                    }
                    /// <summary>
                    /// Frame format setting for HQ video. Example: a stored "1920x1080 29.97p"
                    /// parses to ProResCaptureFormat._1920x1080_2997p, while "1920x1080 29.97P"
                    /// fails because matching is case-sensitive.
                    /// </summary>
                    public class Format {
                        public static string Key = "R2/Compression/MXF(Apple ProRes 422 HQ)/Video/Format";
                        public static Int32 SettingLevel = 100;
                        /// <summary>
                        /// Nineteen aliases, each a frame size plus a rate ending in p or i.
                        /// Decimal rates keep the point in the alias while the enum name drops it,
                        /// as in "720x486 59.94i" for _720x486_5994i.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<ProResCaptureFormat, string> _table = new global::System.Collections.Generic.Dictionary<ProResCaptureFormat, string>() {
                            { ProResCaptureFormat._1920x1080_60p,"1920x1080 60p" },
                            { ProResCaptureFormat._1920x1080_5994p,"1920x1080 59.94p" },
                            { ProResCaptureFormat._1920x1080_50p,"1920x1080 50p" },
                            { ProResCaptureFormat._1920x1080_30p,"1920x1080 30p" },
                            { ProResCaptureFormat._1920x1080_2997p,"1920x1080 29.97p" },
                            { ProResCaptureFormat._1920x1080_5994i,"1920x1080 59.94i" },
                            { ProResCaptureFormat._1920x1080_25p,"1920x1080 25p" },
                            { ProResCaptureFormat._1920x1080_50i,"1920x1080 50i" },
                            { ProResCaptureFormat._1920x1080_2398p,"1920x1080 23.98p" },
                            { ProResCaptureFormat._1440x1080_5994i,"1440x1080 59.94i" },
                            { ProResCaptureFormat._1440x1080_2997p,"1440x1080 29.97p" },
                            { ProResCaptureFormat._1440x1080_50i,"1440x1080 50i" },
                            { ProResCaptureFormat._1440x1080_25p,"1440x1080 25p" },
                            { ProResCaptureFormat._1440x1080_2398p,"1440x1080 23.98p" },
                            { ProResCaptureFormat._1280x720_60p,"1280x720 60p" },
                            { ProResCaptureFormat._1280x720_5994p,"1280x720 59.94p" },
                            { ProResCaptureFormat._1280x720_50p,"1280x720 50p" },
                            { ProResCaptureFormat._720x486_5994i,"720x486 59.94i" },
                            { ProResCaptureFormat._720x576_50i,"720x576 50i" }
                        };
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// With nineteen entries, both scans may walk the whole table; for "720x576
                        /// 50i", the last entry, ContainsValue and FirstOrDefault each run to the
                        /// end before returning true.
                        /// </summary>
                        public static Boolean TryParse(string value, out ProResCaptureFormat key) {
                            key = default(ProResCaptureFormat);
                            if (!_table.ContainsValue(value)) {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws on any stored string outside the nineteen aliases, including a
                        /// format that Candidates reports but _table lacks.
                        /// </summary>
                        public static ProResCaptureFormat TypeValue {
                            get {
                                ProResCaptureFormat result;
                                if (!TryParse(Value, out result)) {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return result;
                            }
                        }
                        /// <summary>
                        /// Alias comes from ToAlias, not from _table, so the two must agree for the
                        /// value to read back through TypeValue.
                        /// </summary>
                        public static void SetValue(ProResCaptureFormat value) => Item.Value = value.ToAlias();
                        /// <summary>
                        /// Raw write with no validation against the format table.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value;
                        public static Accessor<R2.Compression.MXF_Apple_ProRes_422_HQ_.Video.Format, ProResCaptureFormat> GetAccessor() => new Accessor<R2.Compression.MXF_Apple_ProRes_422_HQ_.Video.Format, ProResCaptureFormat>();
                    }
                    /// <summary>
                    /// YUV depth setting with aliases "8" and "10"; a stored "10" yields
                    /// Third.Config.YUVDepth._10, while "10bit" or "10 " fails TryParse.
                    /// </summary>
                    public class YUVDepth {
                        public static string Key = "R2/Compression/MXF(Apple ProRes 422 HQ)/Video/YUVDepth";
                        public static Int32 SettingLevel = 100;
                        /// <summary>
                        /// The enum is named in full as Third.Config.YUVDepth because, inside this
                        /// nested class, the simple name YUVDepth refers to the class itself.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>() {
                            { Third.Config.YUVDepth._8,"8" },
                            { Third.Config.YUVDepth._10,"10" }
                        };
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// A value is matched only when it is exactly "8" or "10"; on a miss the
                        /// out parameter is default(Third.Config.YUVDepth).
                        /// </summary>
                        public static Boolean TryParse(string value, out Third.Config.YUVDepth key) {
                            key = default(Third.Config.YUVDepth);
                            if (!_table.ContainsValue(value)) {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        public static Third.Config.YUVDepth TypeValue {
                            get {
                                Third.Config.YUVDepth result;
                                // An empty or unknown stored depth ends up here and surfaces as
                                // InvalidOperationException, not as a default depth.
                                if (!TryParse(Value, out result)) {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return result;
                            }
                        }
                        /// <summary>
                        /// Writes the ToAlias string for the chosen depth into the item.
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value) => Item.Value = value.ToAlias();
                        public static void SetValue(string value) => Item.Value = value;
                        public static Accessor<R2.Compression.MXF_Apple_ProRes_422_HQ_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor() => new Accessor<R2.Compression.MXF_Apple_ProRes_422_HQ_.Video.YUVDepth, Third.Config.YUVDepth>();
                    }
                }
                /// <summary>
                /// Audio subgroup of the HQ profile; its layout matches the DNxHD 36 audio group.
                /// </summary>
                public class Audio {
                    public static string Key = "R2/Compression/MXF(Apple ProRes 422 HQ)/Audio";
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                    public static R2.Compression.MXF_Apple_ProRes_422_HQ_.Audio.GroupAccessor GetAccessor() => new R2.Compression.MXF_Apple_ProRes_422_HQ_.Audio.GroupAccessor();
                    /// <summary>
                    /// Exposes only the audio Format setting.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_Apple_ProRes_422_HQ_.Audio> {
                        public Accessor<R2.Compression.MXF_Apple_ProRes_422_HQ_.Audio.Format, DefaultAudioFormat> Format => new Accessor<R2.Compression.MXF_Apple_ProRes_422_HQ_.Audio.Format, DefaultAudioFormat>();
                    }
                    public class Format {
                        public static string Key = "R2/Compression/MXF(Apple ProRes 422 HQ)/Audio/Format";
                        public static Int32 SettingLevel = 100;
                        /// <summary>
                        /// Holds the same two aliases as the other audio tables in this file, but
                        /// each class keeps its own copy, so a new alias has to be added to every
                        /// table that should accept it.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>() {
                            { DefaultAudioFormat._24bit8ch,"24bit8ch" },
                            { DefaultAudioFormat._24bit16ch,"24bit16ch" }
                        };
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Same reverse lookup as the other audio formats: an exact, case-sensitive
                        /// match on one of two aliases, or false.
                        /// </summary>
                        public static Boolean TryParse(string value, out DefaultAudioFormat key) {
                            key = default(DefaultAudioFormat);
                            if (!_table.ContainsValue(value)) {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        public static DefaultAudioFormat TypeValue {
                            get {
                                DefaultAudioFormat result;
                                // Fails when the HQ audio setting holds any string other than
                                // "24bit8ch" or "24bit16ch".
                                if (!TryParse(Value, out result)) {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return result;
                            }
                        }
                        /// <summary>
                        /// Writes the ToAlias string for the given audio format into the HQ audio
                        /// item.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value) => Item.Value = value.ToAlias();
                        public static void SetValue(string value) => Item.Value = value;
                        public static Accessor<R2.Compression.MXF_Apple_ProRes_422_HQ_.Audio.Format, DefaultAudioFormat> GetAccessor() => new Accessor<R2.Compression.MXF_Apple_ProRes_422_HQ_.Audio.Format, DefaultAudioFormat>();
                    }
                }
            }
            /// <summary>
            /// Group for the ProRes 422 profile; the structure matches the HQ group and only the
            /// key prefix differs.
            /// </summary>
            public class MXF_Apple_ProRes_422_ {
                public static string Key = "R2/Compression/MXF(Apple ProRes 422)";
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                /// <summary>
                /// Returns a new navigation root for this profile on each call.
                /// </summary>
                public static R2.Compression.MXF_Apple_ProRes_422_.GroupAccessor GetAccessor() => new R2.Compression.MXF_Apple_ProRes_422_.GroupAccessor();
                public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_Apple_ProRes_422_> {
                    public Video.GroupAccessor Video => new Video.GroupAccessor();
                    public Audio.GroupAccessor Audio => new Audio.GroupAccessor();
                }
                /// <summary>
                /// Video subgroup of ProRes 422, again holding Format and YUVDepth.
                /// </summary>
                public class Video {
                    public static string Key = "R2/Compression/MXF(Apple ProRes 422)/Video";
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                    public static R2.Compression.MXF_Apple_ProRes_422_.Video.GroupAccessor GetAccessor() => new R2.Compression.MXF_Apple_ProRes_422_.Video.GroupAccessor();
                    public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_Apple_ProRes_422_.Video> {
                        public Accessor<R2.Compression.MXF_Apple_ProRes_422_.Video.Format, ProResCaptureFormat> Format => new Accessor<R2.Compression.MXF_Apple_ProRes_422_.Video.Format, ProResCaptureFormat>();
                        public Accessor<R2.Compression.MXF_Apple_ProRes_422_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth => new Accessor<R2.Compression.MXF_Apple_ProRes_422_.Video.YUVDepth, Third.Config.YUVDepth>();
                    }
                    /// <summary>
                    /// Frame format setting for ProRes 422 video, keyed separately from the HQ
                    /// setting, so each profile holds its own stored value.
                    /// </summary>
                    public class Format {
                        public static string Key = "R2/Compression/MXF(Apple ProRes 422)/Video/Format";
                        public static Int32 SettingLevel = 100;
                        /// <summary>
                        /// Same nineteen aliases as the HQ table, declared again here; an edit to
                        /// one table does not carry over to the other.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<ProResCaptureFormat, string> _table = new global::System.Collections.Generic.Dictionary<ProResCaptureFormat, string>() {
                            { ProResCaptureFormat._1920x1080_60p,"1920x1080 60p" },
                            { ProResCaptureFormat._1920x1080_5994p,"1920x1080 59.94p" },
                            { ProResCaptureFormat._1920x1080_50p,"1920x1080 50p" },
                            { ProResCaptureFormat._1920x1080_30p,"1920x1080 30p" },
                            { ProResCaptureFormat._1920x1080_2997p,"1920x1080 29.97p" },
                            { ProResCaptureFormat._1920x1080_5994i,"1920x1080 59.94i" },
                            { ProResCaptureFormat._1920x1080_25p,"1920x1080 25p" },
                            { ProResCaptureFormat._1920x1080_50i,"1920x1080 50i" },
                            { ProResCaptureFormat._1920x1080_2398p,"1920x1080 23.98p" },
                            { ProResCaptureFormat._1440x1080_5994i,"1440x1080 59.94i" },
                            { ProResCaptureFormat._1440x1080_2997p,"1440x1080 29.97p" },
                            { ProResCaptureFormat._1440x1080_50i,"1440x1080 50i" },
                            { ProResCaptureFormat._1440x1080_25p,"1440x1080 25p" },
                            { ProResCaptureFormat._1440x1080_2398p,"1440x1080 23.98p" },
                            { ProResCaptureFormat._1280x720_60p,"1280x720 60p" },
                            { ProResCaptureFormat._1280x720_5994p,"1280x720 59.94p" },
                            { ProResCaptureFormat._1280x720_50p,"1280x720 50p" },
                            { ProResCaptureFormat._720x486_5994i,"720x486 59.94i" },
                            { ProResCaptureFormat._720x576_50i,"720x576 50i" }
                        };
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Example: "1440x1080 25p" is found, so key becomes
                        /// ProResCaptureFormat._1440x1080_25p and the method returns true;
                        /// "1440x1080 25" is not found and returns false.
                        /// </summary>
                        public static Boolean TryParse(string value, out ProResCaptureFormat key) {
                            key = default(ProResCaptureFormat);
                            if (!_table.ContainsValue(value)) {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        public static ProResCaptureFormat TypeValue {
                            get {
                                ProResCaptureFormat result;
                                // Because Value is read through Key at call time, the exception
                                // reflects the store's current content, not any earlier SetValue.
                                if (!TryParse(Value, out result)) {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return result;
                            }
                        }
                        /// <summary>
                        /// Typed write path for the ProRes 422 frame format.
                        /// </summary>
                        public static void SetValue(ProResCaptureFormat value) => Item.Value = value.ToAlias();
                        public static void SetValue(string value) => Item.Value = value;
                        public static Accessor<R2.Compression.MXF_Apple_ProRes_422_.Video.Format, ProResCaptureFormat> GetAccessor() => new Accessor<R2.Compression.MXF_Apple_ProRes_422_.Video.Format, ProResCaptureFormat>();
                    }
                    /// <summary>
                    /// YUV depth setting for ProRes 422, independent of the HQ depth item.
                    /// </summary>
                    public class YUVDepth {
                        public static string Key = "R2/Compression/MXF(Apple ProRes 422)/Video/YUVDepth";
                        public static Int32 SettingLevel = 100;
                        /// <summary>
                        /// Only "8" and "10" parse; any other stored depth makes TypeValue throw.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>() {
                            { Third.Config.YUVDepth._8,"8" },
                            { Third.Config.YUVDepth._10,"10" }
                        };
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Returns true only for "8" or "10"; the out value on false is the enum
                        /// default and must not be used.
                        /// </summary>
                        public static Boolean TryParse(string value, out Third.Config.YUVDepth key) {
                            key = default(Third.Config.YUVDepth);
                            if (!_table.ContainsValue(value)) {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        public static Third.Config.YUVDepth TypeValue {
                            get {
                                Third.Config.YUVDepth result;
                                if (!TryParse(Value, out result)) {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return result;
                            }
                        }
                        /// <summary>
                        /// Stores the ToAlias string for the chosen depth.
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value) => Item.Value = value.ToAlias();
                        public static void SetValue(string value) => Item.Value = value;
                        public static Accessor<R2.Compression.MXF_Apple_ProRes_422_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor() => new Accessor<R2.Compression.MXF_Apple_ProRes_422_.Video.YUVDepth, Third.Config.YUVDepth>();
                    }
                }
                /// <summary>
                /// Audio subgroup of ProRes 422.
                /// </summary>
                public class Audio {
                    public static string Key = "R2/Compression/MXF(Apple ProRes 422)/Audio";
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                    public static R2.Compression.MXF_Apple_ProRes_422_.Audio.GroupAccessor GetAccessor() => new R2.Compression.MXF_Apple_ProRes_422_.Audio.GroupAccessor();
                    public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_Apple_ProRes_422_.Audio> {
                        public Accessor<R2.Compression.MXF_Apple_ProRes_422_.Audio.Format, DefaultAudioFormat> Format => new Accessor<R2.Compression.MXF_Apple_ProRes_422_.Audio.Format, DefaultAudioFormat>();
                    }
                    /// <summary>
                    /// Audio format setting of ProRes 422, read and written under its own key.
                    /// </summary>
                    public class Format {
                        public static string Key = "R2/Compression/MXF(Apple ProRes 422)/Audio/Format";
                        public static Int32 SettingLevel = 100;
                        /// <summary>
                        /// Same two audio aliases as the other audio tables.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>() {
                            { DefaultAudioFormat._24bit8ch,"24bit8ch" },
                            { DefaultAudioFormat._24bit16ch,"24bit16ch" }
                        };
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Exact, case-sensitive alias lookup; null, empty or unknown strings
                        /// return false.
                        /// </summary>
                        public static Boolean TryParse(string value, out DefaultAudioFormat key) {
                            key = default(DefaultAudioFormat);
                            if (!_table.ContainsValue(value)) {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        public static DefaultAudioFormat TypeValue {
                            get {
                                DefaultAudioFormat result;
                                // Throws when the stored string is outside the two audio aliases.
                                if (!TryParse(Value, out result)) {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return result;
                            }
                        }
                        /// <summary>
                        /// Typed write for the ProRes 422 audio format.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value) => Item.Value = value.ToAlias();
                        public static void SetValue(string value) => Item.Value = value;
                        /// <summary>
                        /// Fresh Accessor for this audio setting on each call.
                        /// </summary>
                        public static Accessor<R2.Compression.MXF_Apple_ProRes_422_.Audio.Format, DefaultAudioFormat> GetAccessor() => new Accessor<R2.Compression.MXF_Apple_ProRes_422_.Audio.Format, DefaultAudioFormat>();
                    }
                }
            }
            public partial class MXF_Apple_ProRes_422_LT_ {
                /// <summary>
                /// Store path of the ProRes 422 LT group.
                /// </summary>
                public static string Key = "R2/Compression/MXF(Apple ProRes 422 LT)";
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                public static R2.Compression.MXF_Apple_ProRes_422_LT_.GroupAccessor GetAccessor() => new R2.Compression.MXF_Apple_ProRes_422_LT_.GroupAccessor();
                /// <summary>
                /// Navigation root for the LT profile, exposing its Video and Audio subgroups.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_Apple_ProRes_422_LT_> {
                    public Video.GroupAccessor Video => new Video.GroupAccessor();
                    public Audio.GroupAccessor Audio => new Audio.GroupAccessor();
                }
                public partial class Video {
                    /// <summary>
                    /// Store path of the LT video subgroup.
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(Apple ProRes 422 LT)/Video";
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                    public static R2.Compression.MXF_Apple_ProRes_422_LT_.Video.GroupAccessor GetAccessor() => new R2.Compression.MXF_Apple_ProRes_422_LT_.Video.GroupAccessor();
                    /// <summary>
                    /// Exposes the LT video Format and YUVDepth settings through new Accessor
                    /// objects.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_Apple_ProRes_422_LT_.Video> {
                        public Accessor<R2.Compression.MXF_Apple_ProRes_422_LT_.Video.Format, ProResCaptureFormat> Format => new Accessor<R2.Compression.MXF_Apple_ProRes_422_LT_.Video.Format, ProResCaptureFormat>();
                        public Accessor<R2.Compression.MXF_Apple_ProRes_422_LT_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth => new Accessor<R2.Compression.MXF_Apple_ProRes_422_LT_.Video.YUVDepth, Third.Config.YUVDepth>();
                    }
                    public partial class Format {
                        /// <summary>
                        /// Raw string read through GetValue; this property does no parsing.
                        /// </summary>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        /// <summary>
                        /// Allowed strings as reported by the LT Format item, fetched through
                        /// GetItem on each read.
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                    }
                }
            }
        }
    }
}
