/*
 * Exposes the R2 compression settings for three MXF DNxHD variants as a tree of static classes,
 * whose slash-separated Key strings address groups and items in the Cytaria.Config store. Each
 * leaf setting class pairs its Key with a private table from enum members to the exact strings
 * that are stored. TryParse turns a stored string back into an enum member, TypeValue reads the
 * live value through Config.Util and throws when no table entry matches, and SetValue writes
 * either an enum alias or a raw string to the item. Nothing is cached here: every Group, Value and
 * Item read goes back to Config.Util with the Key as it is at that moment. The GroupAccessor
 * classes mirror the same tree as instances and hand out a new accessor object on every property
 * read, so callers can walk from a codec to its Video or Audio group and then to one Accessor per
 * setting.
 */
using System.Linq;
using Third.Common;

namespace Third.Config {
    public partial class R2 {
        public partial class Compression {
            public partial class MXF_DNxHD_145_ {
                /// <summary>
                /// Instance view of the DNxHD 145 codec group; it holds no state, so creating any
                /// number of these is harmless and every instance behaves the same.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.R2.Compression.MXF_DNxHD_145_> {
                    /// <summary>
                    /// A new Video accessor is built on each read, so two reads give two distinct
                    /// objects; compare settings through their values, not by reference.
                    /// </summary>
                    public Third.Config.R2.Compression.MXF_DNxHD_145_.Video.GroupAccessor Video => new Third.Config.R2.Compression.MXF_DNxHD_145_.Video.GroupAccessor();

                    public Third.Config.R2.Compression.MXF_DNxHD_145_.Audio.GroupAccessor Audio => new Third.Config.R2.Compression.MXF_DNxHD_145_.Audio.GroupAccessor();
                }

                /// <summary>
                /// Static view of the video settings group under DNxHD 145. Its Key is a path
                /// prefix of the Format and YUVDepth keys below it.
                /// </summary>
                public class Video {
                    /// <summary>
                    /// The group path; the child item keys repeat this prefix literally rather than
                    /// building on this field, so renaming the group means editing each child Key
                    /// as well.
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(DNxHD 145)/Video";

                    /// <summary>
                    /// Resolved through Config.Util on every access with the current Key; nothing
                    /// is held here between calls.
                    /// </summary>
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                    /// <summary>
                    /// Same result as constructing Video.GroupAccessor directly; it is provided so
                    /// static code can reach the instance-style tree.
                    /// </summary>
                    public static Third.Config.R2.Compression.MXF_DNxHD_145_.Video.GroupAccessor GetAccessor() => new Third.Config.R2.Compression.MXF_DNxHD_145_.Video.GroupAccessor();

                    /// <summary>
                    /// Inside this class the name YUVDepth refers to the nested setting class,
                    /// which is why the enum of the same name is always written out as
                    /// Third.Config.YUVDepth.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.R2.Compression.MXF_DNxHD_145_.Video> {
                        /// <summary>
                        /// The first type argument names the setting class that supplies Key and
                        /// the conversion members, and the second names the enum that the setting
                        /// maps to.
                        /// </summary>
                        public Accessor<Format, MxfDnxhd220_145VideoProfile> Format => new Accessor<Format, MxfDnxhd220_145VideoProfile>();

                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth => new Accessor<YUVDepth, Third.Config.YUVDepth>();
                    }

                    /// <summary>
                    /// One setting that maps the stored string for the DNxHD 145 video format to an
                    /// MxfDnxhd220_145VideoProfile member.
                    /// </summary>
                    public class Format {
                        /// <summary>
                        /// Full item path, used by Value and Item on every call. The stored strings
                        /// must match the right-hand entries of _table exactly for TypeValue to
                        /// succeed.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(DNxHD 145)/Video/Format";

                        /// <summary>
                        /// Set to 100 for every setting class in this file.
                        /// </summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Eleven profiles: 1920x1080 at seven progressive and two interlaced
                        /// rates, plus 1280x720 at two progressive rates. Every string is distinct,
                        /// so the reverse lookup in TryParse finds at most one key; adding a
                        /// duplicate string would make TryParse return whichever matching entry
                        /// enumerates first.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<MxfDnxhd220_145VideoProfile, string> _table = new global::System.Collections.Generic.Dictionary<MxfDnxhd220_145VideoProfile, string> {
                            { MxfDnxhd220_145VideoProfile._1920x1080_60p, "1920x1080 60p" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_5994p, "1920x1080 59.94p" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_50p, "1920x1080 50p" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_5994i, "1920x1080 59.94i" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_50i, "1920x1080 50i" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_2997p, "1920x1080 29.97p" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_25p, "1920x1080 25p" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_24p, "1920x1080 24p" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_2398p, "1920x1080 23.98p" },
                            { MxfDnxhd220_145VideoProfile._1280x720_5994p, "1280x720 59.94p" },
                            { MxfDnxhd220_145VideoProfile._1280x720_50p, "1280x720 50p" }
                        };

                        /// <summary>
                        /// Raw string from the store, taken without any check against _table; it
                        /// can be anything the store holds, including text no profile maps to.
                        /// </summary>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        /// <summary>
                        /// The debugger does not list or evaluate this property, so inspecting the
                        /// class in a watch window does not trigger a GetItem call.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        /// <summary>
                        /// Taken from the stored item, not from _table, so this list and the
                        /// strings TryParse accepts are not tied together by this code.
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Reverse lookup from display string to enum. The comparison is ordinal
                        /// and case-sensitive: "1920x1080 59.94p" yields _1920x1080_5994p and true,
                        /// while "1920x1080 59.94P" or "1920x1080 59.94" yields false.
                        /// </summary>
                        public static bool TryParse(string value, out MxfDnxhd220_145VideoProfile key) {
                            // The out parameter must be assigned on every path, so on failure
                            // callers get _1920x1080_60p; only the return value tells a miss apart
                            // from a real 60p match.
                            key = MxfDnxhd220_145VideoProfile._1920x1080_60p;
                            // ContainsValue scans the table linearly and returns false for null,
                            // so a null or missing stored value ends here with false.
                            if (!_table.ContainsValue(value))
                                return false;
                            // The second scan cannot fall back to a default pair, because the
                            // check above guarantees a match exists.
                            key = _table.FirstOrDefault((s) => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Typed read of the live setting; use TryParse on Value instead when a
                        /// stored string might not match a table entry.
                        /// </summary>
                        public static MxfDnxhd220_145VideoProfile TypeValue {
                            get {
                                MxfDnxhd220_145VideoProfile _r;
                                // Value is read twice on the failing path, once for parsing and
                                // once for the message; for a null value the message ends right
                                // after "for".
                                if (!TryParse(Value, out _r)) throw new global::System.InvalidOperationException("No typed value for " + Value); return _r;
                            }
                        }

                        /// <summary>
                        /// Stores the enum through ToAlias, so round-tripping depends on ToAlias
                        /// producing the same text as this enum's _table entry.
                        /// </summary>
                        public static void SetValue(MxfDnxhd220_145VideoProfile value) => Item.Value = value.ToAlias();

                        /// <summary>
                        /// Writes the string unchanged with no table check, and null stays null; a
                        /// value outside _table is accepted here and only fails later, in
                        /// TypeValue.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value?.ToString();

                        /// <summary>
                        /// Same object the Video GroupAccessor's Format property returns, reachable
                        /// without going through the group.
                        /// </summary>
                        public static Accessor<Format, MxfDnxhd220_145VideoProfile> GetAccessor() => new Accessor<Format, MxfDnxhd220_145VideoProfile>();
                    }

                    /// <summary>
                    /// Bit-depth setting for DNxHD 145 video; its class name shadows the
                    /// Third.Config.YUVDepth enum inside Video.
                    /// </summary>
                    public class YUVDepth {
                        public static string Key = "R2/Compression/MXF(DNxHD 145)/Video/YUVDepth";

                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Two entries, "8" and "10"; any other text, such as "12" or " 8", fails
                        /// TryParse.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" }
                        };

                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                        public static bool TryParse(string value, out Third.Config.YUVDepth key) {
                            // A failed parse leaves key as _8, the same as a successful parse of
                            // "8", so check the return value.
                            key = Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault((s) => s.Value == value).Key;
                            return true;
                        }

                        public static Third.Config.YUVDepth TypeValue {
                            get {
                                Third.Config.YUVDepth _r;
                                // Throws InvalidOperationException when the stored depth is not
                                // exactly "8" or "10".
                                if (!TryParse(Value, out _r)) throw new global::System.InvalidOperationException("No typed value for " + Value); return _r;
                            }
                        }

                        /// <summary>
                        /// Stores the alias text for the depth enum; the item then parses back only
                        /// if that text equals "8" or "10".
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value) => Item.Value = value.ToAlias();

                        /// <summary>
                        /// Same unchecked string write as the Format setting.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value?.ToString();

                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() => new Accessor<YUVDepth, Third.Config.YUVDepth>();
                    }
                }

                /// <summary>
                /// Audio settings group for DNxHD 145; it holds a single Format setting.
                /// </summary>
                public class Audio {
                    public static string Key = "R2/Compression/MXF(DNxHD 145)/Audio";

                    /// <summary>
                    /// Looked up on every access, like the Video group.
                    /// </summary>
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                    public static Third.Config.R2.Compression.MXF_DNxHD_145_.Audio.GroupAccessor GetAccessor() => new Third.Config.R2.Compression.MXF_DNxHD_145_.Audio.GroupAccessor();

                    /// <summary>
                    /// Exposes only Format, matching the one setting class nested in Audio.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.R2.Compression.MXF_DNxHD_145_.Audio> {
                        /// <summary>
                        /// A new Accessor is built per read, pairing the Audio Format class with
                        /// DefaultAudioFormat.
                        /// </summary>
                        public Accessor<Format, DefaultAudioFormat> Format => new Accessor<Format, DefaultAudioFormat>();
                    }

                    /// <summary>
                    /// Maps the stored audio layout string to a DefaultAudioFormat member.
                    /// </summary>
                    public class Format {
                        public static string Key = "R2/Compression/MXF(DNxHD 145)/Audio/Format";

                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Two layouts; "24bit8ch" parses to _24bit8ch and "24bit16ch" to
                        /// _24bit16ch, and nothing else parses.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> {
                            { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                            { DefaultAudioFormat._24bit16ch, "24bit16ch" }
                        };

                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Same reverse lookup as the video settings; on a miss the out value is
                        /// _24bit8ch.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key) {
                            key = DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault((s) => s.Value == value).Key;
                            return true;
                        }

                        public static DefaultAudioFormat TypeValue {
                            get {
                                DefaultAudioFormat _r;
                                // Throws when the stored audio string is outside the two table
                                // entries.
                                if (!TryParse(Value, out _r)) throw new global::System.InvalidOperationException("No typed value for " + Value); return _r;
                            }
                        }

                        /// <summary>
                        /// Writes the alias of the audio enum member to the item.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value) => Item.Value = value.ToAlias();

                        /// <summary>
                        /// Accepts any string, including ones TypeValue will later reject.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value?.ToString();

                        public static Accessor<Format, DefaultAudioFormat> GetAccessor() => new Accessor<Format, DefaultAudioFormat>();
                    }
                }
            }

            /// <summary>
            /// DNxHD 100 codec group, declared in full here with its own Key, Group and GetAccessor
            /// alongside its Video and Audio groups.
            /// </summary>
            public class MXF_DNxHD_100_ {
                /// <summary>
                /// Path prefix shared by the Video and Audio keys below; each child repeats it
                /// literally.
                /// </summary>
                public static string Key = "R2/Compression/MXF(DNxHD 100)";

                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                /// <summary>
                /// Entry point into the instance tree for this codec; every call returns a new
                /// object.
                /// </summary>
                public static Third.Config.R2.Compression.MXF_DNxHD_100_.GroupAccessor GetAccessor() => new Third.Config.R2.Compression.MXF_DNxHD_100_.GroupAccessor();

                /// <summary>
                /// Gives the Video and Audio group accessors for DNxHD 100, each created afresh on
                /// read.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.R2.Compression.MXF_DNxHD_100_> {
                    public Third.Config.R2.Compression.MXF_DNxHD_100_.Video.GroupAccessor Video => new Third.Config.R2.Compression.MXF_DNxHD_100_.Video.GroupAccessor();

                    public Third.Config.R2.Compression.MXF_DNxHD_100_.Audio.GroupAccessor Audio => new Third.Config.R2.Compression.MXF_DNxHD_100_.Audio.GroupAccessor();
                }

                /// <summary>
                /// Video group for DNxHD 100, laid out the same way as the DNxHD 145 video group
                /// but with its own profile enum.
                /// </summary>
                public class Video {
                    public static string Key = "R2/Compression/MXF(DNxHD 100)/Video";

                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                    public static Third.Config.R2.Compression.MXF_DNxHD_100_.Video.GroupAccessor GetAccessor() => new Third.Config.R2.Compression.MXF_DNxHD_100_.Video.GroupAccessor();

                    /// <summary>
                    /// Format here uses MxfDnxhd100VideoProfile, so it is not interchangeable with
                    /// the 145 or 36 Format accessors.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.R2.Compression.MXF_DNxHD_100_.Video> {
                        public Accessor<Format, MxfDnxhd100VideoProfile> Format => new Accessor<Format, MxfDnxhd100VideoProfile>();

                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth => new Accessor<YUVDepth, Third.Config.YUVDepth>();
                    }

                    /// <summary>
                    /// Maps the stored DNxHD 100 format string to an MxfDnxhd100VideoProfile
                    /// member.
                    /// </summary>
                    public class Format {
                        public static string Key = "R2/Compression/MXF(DNxHD 100)/Video/Format";

                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Six profiles, all 1440x1080: two interlaced and four progressive rates.
                        /// A 1920x1080 string does not parse here even though it parses for the 145
                        /// and 36 codecs.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<MxfDnxhd100VideoProfile, string> _table = new global::System.Collections.Generic.Dictionary<MxfDnxhd100VideoProfile, string> {
                            { MxfDnxhd100VideoProfile._1440x1080_5994i, "1440x1080 59.94i" },
                            { MxfDnxhd100VideoProfile._1440x1080_50i, "1440x1080 50i" },
                            { MxfDnxhd100VideoProfile._1440x1080_2997p, "1440x1080 29.97p" },
                            { MxfDnxhd100VideoProfile._1440x1080_25p, "1440x1080 25p" },
                            { MxfDnxhd100VideoProfile._1440x1080_24p, "1440x1080 24p" },
                            { MxfDnxhd100VideoProfile._1440x1080_2398p, "1440x1080 23.98p" }
                        };

                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Ordinal reverse lookup: "1440x1080 25p" gives _1440x1080_25p and true.
                        /// </summary>
                        public static bool TryParse(string value, out MxfDnxhd100VideoProfile key) {
                            // Default for the miss case is this table's first profile,
                            // _1440x1080_5994i, not a 1920x1080 one.
                            key = MxfDnxhd100VideoProfile._1440x1080_5994i;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault((s) => s.Value == value).Key;
                            return true;
                        }

                        public static MxfDnxhd100VideoProfile TypeValue {
                            get {
                                MxfDnxhd100VideoProfile _r;
                                // Throws when the stored string is not one of the six 1440x1080
                                // entries.
                                if (!TryParse(Value, out _r)) throw new global::System.InvalidOperationException("No typed value for " + Value); return _r;
                            }
                        }

                        public static void SetValue(MxfDnxhd100VideoProfile value) => Item.Value = value.ToAlias();

                        /// <summary>
                        /// Unchecked write, as in the other settings.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value?.ToString();

                        public static Accessor<Format, MxfDnxhd100VideoProfile> GetAccessor() => new Accessor<Format, MxfDnxhd100VideoProfile>();
                    }

                    /// <summary>
                    /// Same two-entry bit-depth setting as under DNxHD 145, stored under the DNxHD
                    /// 100 path.
                    /// </summary>
                    public class YUVDepth {
                        public static string Key = "R2/Compression/MXF(DNxHD 100)/Video/YUVDepth";

                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Only "8" and "10" parse.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" }
                        };

                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                        public static bool TryParse(string value, out Third.Config.YUVDepth key) {
                            key = Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault((s) => s.Value == value).Key;
                            return true;
                        }

                        public static Third.Config.YUVDepth TypeValue {
                            get {
                                Third.Config.YUVDepth _r;
                                if (!TryParse(Value, out _r)) throw new global::System.InvalidOperationException("No typed value for " + Value); return _r;
                            }
                        }

                        public static void SetValue(Third.Config.YUVDepth value) => Item.Value = value.ToAlias();

                        public static void SetValue(string value) => Item.Value = value?.ToString();

                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() => new Accessor<YUVDepth, Third.Config.YUVDepth>();
                    }
                }

                /// <summary>
                /// Audio group for DNxHD 100, with the same two layouts as the other codecs.
                /// </summary>
                public class Audio {
                    public static string Key = "R2/Compression/MXF(DNxHD 100)/Audio";

                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                    public static Third.Config.R2.Compression.MXF_DNxHD_100_.Audio.GroupAccessor GetAccessor() => new Third.Config.R2.Compression.MXF_DNxHD_100_.Audio.GroupAccessor();

                    /// <summary>
                    /// Only a Format accessor is exposed.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.R2.Compression.MXF_DNxHD_100_.Audio> {
                        public Accessor<Format, DefaultAudioFormat> Format => new Accessor<Format, DefaultAudioFormat>();
                    }

                    public class Format {
                        public static string Key = "R2/Compression/MXF(DNxHD 100)/Audio/Format";

                        public static int SettingLevel = 100;

                        /// <summary>
                        /// "24bit8ch" and "24bit16ch" are the only strings that parse.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> {
                            { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                            { DefaultAudioFormat._24bit16ch, "24bit16ch" }
                        };

                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                        public static bool TryParse(string value, out DefaultAudioFormat key) {
                            key = DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault((s) => s.Value == value).Key;
                            return true;
                        }

                        public static DefaultAudioFormat TypeValue {
                            get {
                                DefaultAudioFormat _r;
                                if (!TryParse(Value, out _r)) throw new global::System.InvalidOperationException("No typed value for " + Value); return _r;
                            }
                        }

                        public static void SetValue(DefaultAudioFormat value) => Item.Value = value.ToAlias();

                        public static void SetValue(string value) => Item.Value = value?.ToString();

                        public static Accessor<Format, DefaultAudioFormat> GetAccessor() => new Accessor<Format, DefaultAudioFormat>();
                    }
                }
            }

            public partial class MXF_DNxHD_36_ {
                /// <summary>
                /// Root path for the DNxHD 36 settings; the Video and Audio keys repeat it as a
                /// literal prefix.
                /// </summary>
                public static string Key = "R2/Compression/MXF(DNxHD 36)";

                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                public static Third.Config.R2.Compression.MXF_DNxHD_36_.GroupAccessor GetAccessor() => new Third.Config.R2.Compression.MXF_DNxHD_36_.GroupAccessor();

                /// <summary>
                /// Returns new Video and Audio group accessors on each property read.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.R2.Compression.MXF_DNxHD_36_> {
                    public Third.Config.R2.Compression.MXF_DNxHD_36_.Video.GroupAccessor Video => new Third.Config.R2.Compression.MXF_DNxHD_36_.Video.GroupAccessor();

                    public Third.Config.R2.Compression.MXF_DNxHD_36_.Audio.GroupAccessor Audio => new Third.Config.R2.Compression.MXF_DNxHD_36_.Audio.GroupAccessor();
                }

                /// <summary>
                /// Video group for DNxHD 36, with its own profile enum.
                /// </summary>
                public class Video {
                    public static string Key = "R2/Compression/MXF(DNxHD 36)/Video";

                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                    public static Third.Config.R2.Compression.MXF_DNxHD_36_.Video.GroupAccessor GetAccessor() => new Third.Config.R2.Compression.MXF_DNxHD_36_.Video.GroupAccessor();

                    /// <summary>
                    /// Format is tied to MxfDnxhd36VideoProfile; YUVDepth shares the enum used by
                    /// the other codecs.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.R2.Compression.MXF_DNxHD_36_.Video> {
                        public Accessor<Format, MxfDnxhd36VideoProfile> Format => new Accessor<Format, MxfDnxhd36VideoProfile>();

                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth => new Accessor<YUVDepth, Third.Config.YUVDepth>();
                    }

                    /// <summary>
                    /// Maps the stored DNxHD 36 format string to an MxfDnxhd36VideoProfile member.
                    /// </summary>
                    public class Format {
                        public static string Key = "R2/Compression/MXF(DNxHD 36)/Video/Format";

                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Seven progressive 1920x1080 profiles and no interlaced ones, so
                        /// "1920x1080 59.94i", which parses for DNxHD 145, fails here.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<MxfDnxhd36VideoProfile, string> _table = new global::System.Collections.Generic.Dictionary<MxfDnxhd36VideoProfile, string> {
                            { MxfDnxhd36VideoProfile._1920x1080_60p, "1920x1080 60p" },
                            { MxfDnxhd36VideoProfile._1920x1080_5994p, "1920x1080 59.94p" },
                            { MxfDnxhd36VideoProfile._1920x1080_50p, "1920x1080 50p" },
                            { MxfDnxhd36VideoProfile._1920x1080_2997p, "1920x1080 29.97p" },
                            { MxfDnxhd36VideoProfile._1920x1080_25p, "1920x1080 25p" },
                            { MxfDnxhd36VideoProfile._1920x1080_24p, "1920x1080 24p" },
                            { MxfDnxhd36VideoProfile._1920x1080_2398p, "1920x1080 23.98p" }
                        };

                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// "1920x1080 23.98p" gives _1920x1080_2398p and true; text with different
                        /// spacing or case gives false.
                        /// </summary>
                        public static bool TryParse(string value, out MxfDnxhd36VideoProfile key) {
                            // On a miss the out value is _1920x1080_60p, the same as a real 60p
                            // match.
                            key = MxfDnxhd36VideoProfile._1920x1080_60p;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault((s) => s.Value == value).Key;
                            return true;
                        }

                        public static MxfDnxhd36VideoProfile TypeValue {
                            get {
                                MxfDnxhd36VideoProfile _r;
                                // Throws when the stored value has no entry among the seven
                                // profiles.
                                if (!TryParse(Value, out _r)) throw new global::System.InvalidOperationException("No typed value for " + Value); return _r;
                            }
                        }

                        /// <summary>
                        /// Round-trips only if ToAlias of the profile equals its _table text.
                        /// </summary>
                        public static void SetValue(MxfDnxhd36VideoProfile value) => Item.Value = value.ToAlias();

                        public static void SetValue(string value) => Item.Value = value?.ToString();

                        public static Accessor<Format, MxfDnxhd36VideoProfile> GetAccessor() => new Accessor<Format, MxfDnxhd36VideoProfile>();
                    }

                    /// <summary>
                    /// Bit-depth setting under the DNxHD 36 video path, with the same "8" and "10"
                    /// entries.
                    /// </summary>
                    public class YUVDepth {
                        public static string Key = "R2/Compression/MXF(DNxHD 36)/Video/YUVDepth";

                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Any string other than "8" or "10" makes TypeValue throw.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" }
                        };

                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                        public static bool TryParse(string value, out Third.Config.YUVDepth key) {
                            key = Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault((s) => s.Value == value).Key;
                            return true;
                        }

                        public static Third.Config.YUVDepth TypeValue {
                            get {
                                Third.Config.YUVDepth _r;
                                if (!TryParse(Value, out _r)) throw new global::System.InvalidOperationException("No typed value for " + Value); return _r;
                            }
                        }

                        public static void SetValue(Third.Config.YUVDepth value) => Item.Value = value.ToAlias();

                        public static void SetValue(string value) => Item.Value = value?.ToString();

                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() => new Accessor<YUVDepth, Third.Config.YUVDepth>();
                    }
                }

                public partial class Audio {
                    /// <summary>
                    /// Audio group path for DNxHD 36, read by Group on every access.
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(DNxHD 36)/Audio";

                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                    /// <summary>
                    /// Builds a new Audio.GroupAccessor on each call, as the other codecs'
                    /// GetAccessor methods do.
                    /// </summary>
                    public static Third.Config.R2.Compression.MXF_DNxHD_36_.Audio.GroupAccessor GetAccessor() => new Third.Config.R2.Compression.MXF_DNxHD_36_.Audio.GroupAccessor();
                }
            }
        }
    }
}
