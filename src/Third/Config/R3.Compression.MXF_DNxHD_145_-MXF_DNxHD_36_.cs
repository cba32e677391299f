namespace Third.Config {
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::Cytaria.Config;

    public partial class R3 {
        public partial class Compression {
            public partial class MXF_DNxHD_145_ {
                /// <summary>
                /// Navigation object for the MXF(DNxHD 145) group. Each property builds a new child
                /// accessor on every read, so nothing is cached or shared between reads.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_DNxHD_145_> {
                    public R3.Compression.MXF_DNxHD_145_.Video.GroupAccessor Video { get { return new R3.Compression.MXF_DNxHD_145_.Video.GroupAccessor(); } }
                    public R3.Compression.MXF_DNxHD_145_.Audio.GroupAccessor Audio { get { return new R3.Compression.MXF_DNxHD_145_.Audio.GroupAccessor(); } }
                }
                public class Video {
                    /// <summary>
                    /// This setting path uses the display form "MXF(DNxHD 145)", not the class
                    /// name. Each child Key extends it with "/" and the child's own name. Changing
                    /// any of these strings changes which stored setting is read or written.
                    /// </summary>
                    public static string Key = "R3/Compression/MXF(DNxHD 145)/Video";
                    /// <summary>
                    /// Resolved through Config.Util on every read and not cached here.
                    /// </summary>
                    public static Group Group { get { return Config.Util.GetGroup(Key); } }
                    public static R3.Compression.MXF_DNxHD_145_.Video.GroupAccessor GetAccessor() { return new R3.Compression.MXF_DNxHD_145_.Video.GroupAccessor(); }

                    public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_DNxHD_145_.Video> {
                        public global::Third.Config.Accessor<R3.Compression.MXF_DNxHD_145_.Video.Format,global::Third.Config.MxfDnxhd220_145VideoProfile> Format { get { return new global::Third.Config.Accessor<R3.Compression.MXF_DNxHD_145_.Video.Format,global::Third.Config.MxfDnxhd220_145VideoProfile>(); } }
                        public global::Third.Config.Accessor<R3.Compression.MXF_DNxHD_145_.Video.YUVDepth,global::Third.Config.YUVDepth> YUVDepth { get { return new global::Third.Config.Accessor<R3.Compression.MXF_DNxHD_145_.Video.YUVDepth,global::Third.Config.YUVDepth>(); } }
                    }
                    public class Format {
                        public static string Key = "R3/Compression/MXF(DNxHD 145)/Video/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// The raw stored string, read through Config.Util on each access. It may
                        /// be a value that TryParse rejects.
                        /// </summary>
                        public static string Value { get { return Config.Util.GetValue(Key); } }
                        /// <summary>
                        /// Hidden from debugger variable views. Each read still calls
                        /// Config.Util.GetItem.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Maps each profile to its display string. These strings are the only
                        /// inputs TryParse accepts. They must stay unique, because the reverse
                        /// lookup takes the first pair whose string matches.
                        /// </summary>
                        private static Dictionary<global::Third.Config.MxfDnxhd220_145VideoProfile,string> _table = new Dictionary<global::Third.Config.MxfDnxhd220_145VideoProfile,string>() 
                        {
                            { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_60p, "1920x1080 60p" },
                            { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_5994p, "1920x1080 59.94p" },
                            { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_50p, "1920x1080 50p" },
                            { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_5994i, "1920x1080 59.94i" },
                            { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_50i, "1920x1080 50i" },
                            { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_2997p, "1920x1080 29.97p" },
                            { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_25p, "1920x1080 25p" },
                            { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_24p, "1920x1080 24p" },
                            { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_2398p, "1920x1080 23.98p" },
                            { global::Third.Config.MxfDnxhd220_145VideoProfile._1280x720_5994p, "1280x720 59.94p" },
                            { global::Third.Config.MxfDnxhd220_145VideoProfile._1280x720_50p, "1280x720 50p" }
                        };
                        /// <summary>
                        /// Comes from the stored item, not from _table. TryParse accepts only the
                        /// strings listed in _table, whatever this list holds.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        public static bool TryParse(string value, out global::Third.Config.MxfDnxhd220_145VideoProfile key) {
                            // This is what key holds when parsing fails. It is also a real listed
                            // profile, so callers must test the return value and not the key.
                            key = global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_60p;
                            // This check must come before the lookup. On a miss, FirstOrDefault
                            // returns a default pair whose Key is the enum's zero value, and that
                            // would be reported as a successful parse. With the check, a miss
                            // returns false and key keeps the value set just above. Matching is
                            // exact and case-sensitive, so "1920x1080 60P" or a trailing space
                            // fails. Null also fails, since no entry in the table is null.
                            if (!_table.ContainsValue(value)) return false;
                            // The table strings are distinct, so at most one pair matches. This
                            // scan and ContainsValue each walk every entry of _table.
                            key = _table.FirstOrDefault(s=>s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException when the stored string is null or not
                        /// in _table, for example a string written through SetValue(string) that is
                        /// not listed. With a null value the message ends right after "for ".
                        /// </summary>
                        public static global::Third.Config.MxfDnxhd220_145VideoProfile TypeValue { get { global::Third.Config.MxfDnxhd220_145VideoProfile key; if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value); return key; } }
                        /// <summary>
                        /// Writes the enum member's alias, not the _table string. TypeValue reads
                        /// it back only when that alias equals the member's entry in _table.
                        /// </summary>
                        public static void SetValue(global::Third.Config.MxfDnxhd220_145VideoProfile value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                        /// <summary>
                        /// Stores any string as given, without checking it against _table; null
                        /// stays null. Calling ToString on a string returns the same text, so the
                        /// conditional only guards the null case.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }
                        public static Accessor<R3.Compression.MXF_DNxHD_145_.Video.Format,global::Third.Config.MxfDnxhd220_145VideoProfile> GetAccessor() { return new Accessor<R3.Compression.MXF_DNxHD_145_.Video.Format,global::Third.Config.MxfDnxhd220_145VideoProfile>(); }
                    }
                    public class YUVDepth {
                        public static string Key = "R3/Compression/MXF(DNxHD 145)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        public static string Value { get { return Config.Util.GetValue(Key); } }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Depth is stored as bare number text, "8" or "10". Text such as "8bit" or
                        /// " 10" does not parse.
                        /// </summary>
                        private static Dictionary<global::Third.Config.YUVDepth,string> _table = new Dictionary<global::Third.Config.YUVDepth,string>() 
                        {
                            { global::Third.Config.YUVDepth._8, "8" },
                            { global::Third.Config.YUVDepth._10, "10" }
                        };
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        public static bool TryParse(string value, out global::Third.Config.YUVDepth key) {
                            // A failed parse leaves key at _8. Check the return value to tell this
                            // apart from a stored "8".
                            key = global::Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s=>s.Value == value).Key;
                            return true;
                        }
                        public static global::Third.Config.YUVDepth TypeValue { get { global::Third.Config.YUVDepth key; if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value); return key; } }
                        public static void SetValue(global::Third.Config.YUVDepth value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                        public static void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }
                        public static Accessor<R3.Compression.MXF_DNxHD_145_.Video.YUVDepth,global::Third.Config.YUVDepth> GetAccessor() { return new Accessor<R3.Compression.MXF_DNxHD_145_.Video.YUVDepth,global::Third.Config.YUVDepth>(); }
                    }
                }
                public class Audio {
                    public static string Key = "R3/Compression/MXF(DNxHD 145)/Audio";
                    public static Group Group { get { return Config.Util.GetGroup(Key); } }
                    public static R3.Compression.MXF_DNxHD_145_.Audio.GroupAccessor GetAccessor() { return new R3.Compression.MXF_DNxHD_145_.Audio.GroupAccessor(); }

                    public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_DNxHD_145_.Audio> {
                        public global::Third.Config.Accessor<R3.Compression.MXF_DNxHD_145_.Audio.Format,global::Third.Config.DefaultAudioFormat> Format { get { return new global::Third.Config.Accessor<R3.Compression.MXF_DNxHD_145_.Audio.Format,global::Third.Config.DefaultAudioFormat>(); } }
                    }
                    public class Format {
                        public static string Key = "R3/Compression/MXF(DNxHD 145)/Audio/Format";
                        public static int SettingLevel = 100;
                        public static string Value { get { return Config.Util.GetValue(Key); } }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// The audio format is stored as the exact strings "24bit8ch" or
                        /// "24bit16ch", with no spaces or case variants.
                        /// </summary>
                        private static Dictionary<global::Third.Config.DefaultAudioFormat,string> _table = new Dictionary<global::Third.Config.DefaultAudioFormat,string>() 
                        {
                            { global::Third.Config.DefaultAudioFormat._24bit8ch, "24bit8ch" },
                            { global::Third.Config.DefaultAudioFormat._24bit16ch, "24bit16ch" }
                        };
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        public static bool TryParse(string value, out global::Third.Config.DefaultAudioFormat key) {
                            // A failed parse leaves key at _24bit8ch, the same value a stored
                            // "24bit8ch" yields.
                            key = global::Third.Config.DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s=>s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws for any stored string outside the two listed formats, including
                        /// null.
                        /// </summary>
                        public static global::Third.Config.DefaultAudioFormat TypeValue { get { global::Third.Config.DefaultAudioFormat key; if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value); return key; } }
                        public static void SetValue(global::Third.Config.DefaultAudioFormat value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                        /// <summary>
                        /// Accepts any text. Only "24bit8ch" and "24bit16ch" can later be read
                        /// through TypeValue.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }
                        public static Accessor<R3.Compression.MXF_DNxHD_145_.Audio.Format,global::Third.Config.DefaultAudioFormat> GetAccessor() { return new Accessor<R3.Compression.MXF_DNxHD_145_.Audio.Format,global::Third.Config.DefaultAudioFormat>(); }
                    }
                }
            }
            /// <summary>
            /// Group for MXF(DNxHD 100). Its layout matches the other MXF groups, with its own Key
            /// path and its own video profile enum.
            /// </summary>
            public class MXF_DNxHD_100_ {
                /// <summary>
                /// Display-form path; the child Keys below extend it with "/Video" and "/Audio".
                /// </summary>
                public static string Key = "R3/Compression/MXF(DNxHD 100)";
                public static Group Group { get { return Config.Util.GetGroup(Key); } }
                public static R3.Compression.MXF_DNxHD_100_.GroupAccessor GetAccessor() { return new R3.Compression.MXF_DNxHD_100_.GroupAccessor(); }

                public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_DNxHD_100_> {
                    public R3.Compression.MXF_DNxHD_100_.Video.GroupAccessor Video { get { return new R3.Compression.MXF_DNxHD_100_.Video.GroupAccessor(); } }
                    public R3.Compression.MXF_DNxHD_100_.Audio.GroupAccessor Audio { get { return new R3.Compression.MXF_DNxHD_100_.Audio.GroupAccessor(); } }
                }
                public class Video {
                    public static string Key = "R3/Compression/MXF(DNxHD 100)/Video";
                    public static Group Group { get { return Config.Util.GetGroup(Key); } }
                    public static R3.Compression.MXF_DNxHD_100_.Video.GroupAccessor GetAccessor() { return new R3.Compression.MXF_DNxHD_100_.Video.GroupAccessor(); }

                    public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_DNxHD_100_.Video> {
                        public global::Third.Config.Accessor<R3.Compression.MXF_DNxHD_100_.Video.Format,global::Third.Config.MxfDnxhd100VideoProfile> Format { get { return new global::Third.Config.Accessor<R3.Compression.MXF_DNxHD_100_.Video.Format,global::Third.Config.MxfDnxhd100VideoProfile>(); } }
                        public global::Third.Config.Accessor<R3.Compression.MXF_DNxHD_100_.Video.YUVDepth,global::Third.Config.YUVDepth> YUVDepth { get { return new global::Third.Config.Accessor<R3.Compression.MXF_DNxHD_100_.Video.YUVDepth,global::Third.Config.YUVDepth>(); } }
                    }
                    public class Format {
                        public static string Key = "R3/Compression/MXF(DNxHD 100)/Video/Format";
                        public static int SettingLevel = 100;
                        public static string Value { get { return Config.Util.GetValue(Key); } }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Lists only 1440x1080 profiles. A stored "1920x1080 25p" is valid for the
                        /// other MXF groups but fails here, and TypeValue then throws.
                        /// </summary>
                        private static Dictionary<global::Third.Config.MxfDnxhd100VideoProfile,string> _table = new Dictionary<global::Third.Config.MxfDnxhd100VideoProfile,string>() 
                        {
                            { global::Third.Config.MxfDnxhd100VideoProfile._1440x1080_5994i, "1440x1080 59.94i" },
                            { global::Third.Config.MxfDnxhd100VideoProfile._1440x1080_50i, "1440x1080 50i" },
                            { global::Third.Config.MxfDnxhd100VideoProfile._1440x1080_2997p, "1440x1080 29.97p" },
                            { global::Third.Config.MxfDnxhd100VideoProfile._1440x1080_25p, "1440x1080 25p" },
                            { global::Third.Config.MxfDnxhd100VideoProfile._1440x1080_24p, "1440x1080 24p" },
                            { global::Third.Config.MxfDnxhd100VideoProfile._1440x1080_2398p, "1440x1080 23.98p" }
                        };
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        public static bool TryParse(string value, out global::Third.Config.MxfDnxhd100VideoProfile key) {
                            // A failed parse leaves key at _1440x1080_5994i, which is also a
                            // listed profile.
                            key = global::Third.Config.MxfDnxhd100VideoProfile._1440x1080_5994i;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s=>s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws unless the stored string is one of the six 1440x1080 entries
                        /// above.
                        /// </summary>
                        public static global::Third.Config.MxfDnxhd100VideoProfile TypeValue { get { global::Third.Config.MxfDnxhd100VideoProfile key; if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value); return key; } }
                        public static void SetValue(global::Third.Config.MxfDnxhd100VideoProfile value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                        /// <summary>
                        /// No check against _table is made here. An unlisted string is stored as is
                        /// and only fails later in TypeValue.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }
                        public static Accessor<R3.Compression.MXF_DNxHD_100_.Video.Format,global::Third.Config.MxfDnxhd100VideoProfile> GetAccessor() { return new Accessor<R3.Compression.MXF_DNxHD_100_.Video.Format,global::Third.Config.MxfDnxhd100VideoProfile>(); }
                    }
                    public class YUVDepth {
                        public static string Key = "R3/Compression/MXF(DNxHD 100)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        public static string Value { get { return Config.Util.GetValue(Key); } }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Same depth strings as the other groups, "8" and "10"; they are kept in a
                        /// separate table for this group's key.
                        /// </summary>
                        private static Dictionary<global::Third.Config.YUVDepth,string> _table = new Dictionary<global::Third.Config.YUVDepth,string>() 
                        {
                            { global::Third.Config.YUVDepth._8, "8" },
                            { global::Third.Config.YUVDepth._10, "10" }
                        };
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        public static bool TryParse(string value, out global::Third.Config.YUVDepth key) {
                            // A failed parse leaves key at _8, which cannot be told apart from a
                            // stored "8" without the return value.
                            key = global::Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s=>s.Value == value).Key;
                            return true;
                        }
                        public static global::Third.Config.YUVDepth TypeValue { get { global::Third.Config.YUVDepth key; if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value); return key; } }
                        public static void SetValue(global::Third.Config.YUVDepth value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                        public static void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }
                        public static Accessor<R3.Compression.MXF_DNxHD_100_.Video.YUVDepth,global::Third.Config.YUVDepth> GetAccessor() { return new Accessor<R3.Compression.MXF_DNxHD_100_.Video.YUVDepth,global::Third.Config.YUVDepth>(); }
                    }
                }
                public class Audio {
                    public static string Key = "R3/Compression/MXF(DNxHD 100)/Audio";
                    public static Group Group { get { return Config.Util.GetGroup(Key); } }
                    public static R3.Compression.MXF_DNxHD_100_.Audio.GroupAccessor GetAccessor() { return new R3.Compression.MXF_DNxHD_100_.Audio.GroupAccessor(); }

                    public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_DNxHD_100_.Audio> {
                        public global::Third.Config.Accessor<R3.Compression.MXF_DNxHD_100_.Audio.Format,global::Third.Config.DefaultAudioFormat> Format { get { return new global::Third.Config.Accessor<R3.Compression.MXF_DNxHD_100_.Audio.Format,global::Third.Config.DefaultAudioFormat>(); } }
                    }
                    public class Format {
                        public static string Key = "R3/Compression/MXF(DNxHD 100)/Audio/Format";
                        public static int SettingLevel = 100;
                        public static string Value { get { return Config.Util.GetValue(Key); } }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Same two audio strings as the other groups, under this group's own key.
                        /// </summary>
                        private static Dictionary<global::Third.Config.DefaultAudioFormat,string> _table = new Dictionary<global::Third.Config.DefaultAudioFormat,string>() 
                        {
                            { global::Third.Config.DefaultAudioFormat._24bit8ch, "24bit8ch" },
                            { global::Third.Config.DefaultAudioFormat._24bit16ch, "24bit16ch" }
                        };
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        public static bool TryParse(string value, out global::Third.Config.DefaultAudioFormat key) {
                            // A failed parse leaves key at _24bit8ch.
                            key = global::Third.Config.DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s=>s.Value == value).Key;
                            return true;
                        }
                        public static global::Third.Config.DefaultAudioFormat TypeValue { get { global::Third.Config.DefaultAudioFormat key; if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value); return key; } }
                        public static void SetValue(global::Third.Config.DefaultAudioFormat value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                        public static void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }
                        public static Accessor<R3.Compression.MXF_DNxHD_100_.Audio.Format,global::Third.Config.DefaultAudioFormat> GetAccessor() { return new Accessor<R3.Compression.MXF_DNxHD_100_.Audio.Format,global::Third.Config.DefaultAudioFormat>(); }
                    }
                }
            }
            public partial class MXF_DNxHD_36_ {
                /// <summary>
                /// Display-form path for the DNxHD 36 group. Video and Audio Keys extend it with
                /// "/Video" and "/Audio".
                /// </summary>
                public static string Key = "R3/Compression/MXF(DNxHD 36)";
                public static Group Group { get { return Config.Util.GetGroup(Key); } }
                public static R3.Compression.MXF_DNxHD_36_.GroupAccessor GetAccessor() { return new R3.Compression.MXF_DNxHD_36_.GroupAccessor(); }

                /// <summary>
                /// Navigation object for the DNxHD 36 group; each read of Video or Audio returns a
                /// new accessor.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_DNxHD_36_> {
                    public R3.Compression.MXF_DNxHD_36_.Video.GroupAccessor Video { get { return new R3.Compression.MXF_DNxHD_36_.Video.GroupAccessor(); } }
                    public R3.Compression.MXF_DNxHD_36_.Audio.GroupAccessor Audio { get { return new R3.Compression.MXF_DNxHD_36_.Audio.GroupAccessor(); } }
                }
                public class Video {
                    public static string Key = "R3/Compression/MXF(DNxHD 36)/Video";
                    public static Group Group { get { return Config.Util.GetGroup(Key); } }
                    public static R3.Compression.MXF_DNxHD_36_.Video.GroupAccessor GetAccessor() { return new R3.Compression.MXF_DNxHD_36_.Video.GroupAccessor(); }

                    public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_DNxHD_36_.Video> {
                        public global::Third.Config.Accessor<R3.Compression.MXF_DNxHD_36_.Video.Format,global::Third.Config.MxfDnxhd36VideoProfile> Format { get { return new global::Third.Config.Accessor<R3.Compression.MXF_DNxHD_36_.Video.Format,global::Third.Config.MxfDnxhd36VideoProfile>(); } }
                        public global::Third.Config.Accessor<R3.Compression.MXF_DNxHD_36_.Video.YUVDepth,global::Third.Config.YUVDepth> YUVDepth { get { return new global::Third.Config.Accessor<R3.Compression.MXF_DNxHD_36_.Video.YUVDepth,global::Third.Config.YUVDepth>(); } }
                    }
                    public class Format {
                        public static string Key = "R3/Compression/MXF(DNxHD 36)/Video/Format";
                        public static int SettingLevel = 100;
                        public static string Value { get { return Config.Util.GetValue(Key); } }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// This table has no interlaced entries. A stored "1920x1080 59.94i" parses
                        /// under DNxHD 145 but fails here, and TypeValue then throws.
                        /// </summary>
                        private static Dictionary<global::Third.Config.MxfDnxhd36VideoProfile,string> _table = new Dictionary<global::Third.Config.MxfDnxhd36VideoProfile,string>() 
                        {
                            { global::Third.Config.MxfDnxhd36VideoProfile._1920x1080_60p, "1920x1080 60p" },
                            { global::Third.Config.MxfDnxhd36VideoProfile._1920x1080_5994p, "1920x1080 59.94p" },
                            { global::Third.Config.MxfDnxhd36VideoProfile._1920x1080_50p, "1920x1080 50p" },
                            { global::Third.Config.MxfDnxhd36VideoProfile._1920x1080_2997p, "1920x1080 29.97p" },
                            { global::Third.Config.MxfDnxhd36VideoProfile._1920x1080_25p, "1920x1080 25p" },
                            { global::Third.Config.MxfDnxhd36VideoProfile._1920x1080_24p, "1920x1080 24p" },
                            { global::Third.Config.MxfDnxhd36VideoProfile._1920x1080_2398p, "1920x1080 23.98p" }
                        };
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        public static bool TryParse(string value, out global::Third.Config.MxfDnxhd36VideoProfile key) {
                            // A failed parse leaves key at _1920x1080_60p, which is also the
                            // result for a stored "1920x1080 60p".
                            key = global::Third.Config.MxfDnxhd36VideoProfile._1920x1080_60p;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s=>s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws unless the stored string is one of the seven progressive entries
                        /// above.
                        /// </summary>
                        public static global::Third.Config.MxfDnxhd36VideoProfile TypeValue { get { global::Third.Config.MxfDnxhd36VideoProfile key; if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value); return key; } }
                        public static void SetValue(global::Third.Config.MxfDnxhd36VideoProfile value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                        /// <summary>
                        /// Stores the string unchecked. An interlaced rate copied from the DNxHD
                        /// 145 group is accepted here but cannot be read back through TypeValue.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }
                        public static Accessor<R3.Compression.MXF_DNxHD_36_.Video.Format,global::Third.Config.MxfDnxhd36VideoProfile> GetAccessor() { return new Accessor<R3.Compression.MXF_DNxHD_36_.Video.Format,global::Third.Config.MxfDnxhd36VideoProfile>(); }
                    }
                    public class YUVDepth {
                        public static string Key = "R3/Compression/MXF(DNxHD 36)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        public static string Value { get { return Config.Util.GetValue(Key); } }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Depth strings "8" and "10", matched exactly.
                        /// </summary>
                        private static Dictionary<global::Third.Config.YUVDepth,string> _table = new Dictionary<global::Third.Config.YUVDepth,string>() 
                        {
                            { global::Third.Config.YUVDepth._8, "8" },
                            { global::Third.Config.YUVDepth._10, "10" }
                        };
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        public static bool TryParse(string value, out global::Third.Config.YUVDepth key) {
                            // A failed parse leaves key at _8.
                            key = global::Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s=>s.Value == value).Key;
                            return true;
                        }
                        public static global::Third.Config.YUVDepth TypeValue { get { global::Third.Config.YUVDepth key; if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value); return key; } }
                        public static void SetValue(global::Third.Config.YUVDepth value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                        public static void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }
                        public static Accessor<R3.Compression.MXF_DNxHD_36_.Video.YUVDepth,global::Third.Config.YUVDepth> GetAccessor() { return new Accessor<R3.Compression.MXF_DNxHD_36_.Video.YUVDepth,global::Third.Config.YUVDepth>(); }
                    }
                }
                public partial class Audio {
                    /// <summary>
                    /// Display-form path for this group's audio settings, under the DNxHD 36 group
                    /// path.
                    /// </summary>
                    public static string Key = "R3/Compression/MXF(DNxHD 36)/Audio";
                    public static Group Group { get { return Config.Util.GetGroup(Key); } }
                    public static R3.Compression.MXF_DNxHD_36_.Audio.GroupAccessor GetAccessor() { return new R3.Compression.MXF_DNxHD_36_.Audio.GroupAccessor(); }
                }
            }
        }
    }
}
