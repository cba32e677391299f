/*
 * Binds a set of ProRes compression settings, each stored under a slash-separated key in the
 * Cytaria configuration store, to typed enum values. Each leaf setting class reads its raw text
 * through Config.Util by its Key and turns it into an enum with TryParse, which searches a private
 * enum-to-text table. It writes back either the enum's ToAlias text or a raw string. Group classes
 * wrap the container keys and hand out GroupAccessor objects whose properties build new Accessor
 * instances per leaf, so callers can walk from a codec group down to its Video or Audio settings.
 * The classes themselves hold only static keys and lookup tables; the setting values live in the
 * store.
 */
using Cytaria.Config;
using System.Linq;
using System;
using Third.Common;
using Third.Config;

namespace Third.Config
{
    public partial class R2
    {
        public partial class Compression
        {
            public partial class MXF_Apple_ProRes_422_LT_
            {
                public partial class Video
                {
                    public partial class Format
                    {
                        /// <summary>
                        /// Reverse lookup from stored text to its enum: the table maps enum to
                        /// text, so a match is found by scanning its values. The comparison is
                        /// exact and case-sensitive, so "1920x1080 59.94p" yields _1920x1080_5994p,
                        /// while "1920x1080 59.94P" or the same text with an extra space returns
                        /// false.
                        /// </summary>
                        public static bool TryParse(string value, out ProResCaptureFormat key)
                        {
                            // An out parameter must be assigned on every path, so key starts at
                            // the first table entry. On a false return callers still receive
                            // _1920x1080_60p and must go by the bool, not the key.
                            key = ProResCaptureFormat._1920x1080_60p;

                            // A null value matches nothing, since no table text is null, so the
                            // method returns false without throwing.
                            if (!_table.ContainsValue(value))
                                return false;

                            // Taking the first match picks the only one: every text in this table
                            // is distinct, so after ContainsValue succeeds exactly one pair
                            // satisfies the predicate. Both this scan and ContainsValue walk up to
                            // all 19 entries.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Typed view of the stored setting. It reads Value and converts it through
                        /// TryParse, and throws InvalidOperationException when the stored text is
                        /// not one of the table strings, for example after SetValue(string) wrote
                        /// free text or when the store holds null.
                        /// </summary>
                        public static ProResCaptureFormat TypeValue
                        {
                            get
                            {
                                if (!TryParse(Value, out var value))
                                    throw new InvalidOperationException("No typed value for " + Value);

                                return value;
                            }
                        }

                        /// <summary>
                        /// Writes the enum's alias text. TypeValue can read the value back only if
                        /// ToAlias returns exactly the string paired with that enum in _table.
                        /// </summary>
                        public static void SetValue(ProResCaptureFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Writes the text as given, with no check against _table, so a later
                        /// TypeValue read throws for any string outside it; a null argument is
                        /// stored as null.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            var item = Item;
                            // On a string, value?.ToString() returns the same string, or null when
                            // value is null.
                            item.Value = value?.ToString();
                        }

                        /// <summary>
                        /// Builds a new Accessor typed on this setting class and its enum on every
                        /// call; nothing is cached.
                        /// </summary>
                        public static Accessor<Format, ProResCaptureFormat> GetAccessor() { return new Accessor<Format, ProResCaptureFormat>(); }

                        /// <summary>
                        /// Store path of this setting; the segments mirror the class nesting, R2,
                        /// Compression, the codec group, Video, Format, with the codec name and its
                        /// parentheses spelled out literally.
                        /// </summary>
                        public static string Key = @"R2/Compression/MXF(Apple ProRes 422 LT)/Video/Format";
                        /// <summary>
                        /// Every setting in this file carries the same level, 100.
                        /// </summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Enum-to-text table behind TryParse, with 19 capture formats across
                        /// 1920x1080, 1440x1080, 1280x720, 720x486 and 720x576. A new format needs
                        /// an entry here whose text matches what the store holds, or TypeValue
                        /// throws for it.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<ProResCaptureFormat, string> _table = new global::System.Collections.Generic.Dictionary<ProResCaptureFormat, string>
                        {
                            { ProResCaptureFormat._1920x1080_60p, "1920x1080 60p" },
                            { ProResCaptureFormat._1920x1080_5994p, "1920x1080 59.94p" },
                            { ProResCaptureFormat._1920x1080_50p, "1920x1080 50p" },
                            { ProResCaptureFormat._1920x1080_30p, "1920x1080 30p" },
                            { ProResCaptureFormat._1920x1080_2997p, "1920x1080 29.97p" },
                            { ProResCaptureFormat._1920x1080_5994i, "1920x1080 59.94i" },
                            { ProResCaptureFormat._1920x1080_25p, "1920x1080 25p" },
                            { ProResCaptureFormat._1920x1080_50i, "1920x1080 50i" },
                            { ProResCaptureFormat._1920x1080_2398p, "1920x1080 23.98p" },
                            { ProResCaptureFormat._1440x1080_5994i, "1440x1080 59.94i" },
                            { ProResCaptureFormat._1440x1080_2997p, "1440x1080 29.97p" },
                            { ProResCaptureFormat._1440x1080_50i, "1440x1080 50i" },
                            { ProResCaptureFormat._1440x1080_25p, "1440x1080 25p" },
                            { ProResCaptureFormat._1440x1080_2398p, "1440x1080 23.98p" },
                            { ProResCaptureFormat._1280x720_60p, "1280x720 60p" },
                            { ProResCaptureFormat._1280x720_5994p, "1280x720 59.94p" },
                            { ProResCaptureFormat._1280x720_50p, "1280x720 50p" },
                            { ProResCaptureFormat._720x486_5994i, "720x486 59.94i" },
                            { ProResCaptureFormat._720x576_50i, "720x576 50i" },
                        };
                    }

                    /// <summary>
                    /// Bit-depth setting for the LT video group, with the same read, parse and
                    /// write pattern as Format over a two-entry table.
                    /// </summary>
                    public class YUVDepth
                    {
                        /// <summary>
                        /// Asks Config.Util for the text under Key on every read; the class keeps
                        /// no copy of the value.
                        /// </summary>
                        public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }

                        /// <summary>
                        /// Hidden from the debugger's variable view, so inspecting the class does
                        /// not run a store lookup through GetItem.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }

                        /// <summary>
                        /// Candidates come from the store's Item, not from _table, so the two lists
                        /// are kept separately; TypeValue still accepts only the table's strings.
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }

                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // Default on a failed parse is _8, the first table entry.
                            key = Third.Config.YUVDepth._8;

                            // For example "10" matches, but "10bit" or " 10" do not, and the
                            // method returns false.
                            if (!_table.ContainsValue(value))
                                return false;

                            // The texts "8" and "10" are distinct, so the first match is the only
                            // match.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws InvalidOperationException for any stored text other than "8" or
                        /// "10", null included.
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                if (!TryParse(Value, out var value))
                                    throw new InvalidOperationException("No typed value for " + Value);

                                return value;
                            }
                        }

                        /// <summary>
                        /// The round trip through TypeValue holds only if ToAlias yields "8" or
                        /// "10" for these two members.
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Unchecked write; a later TypeValue read throws unless the text is "8" or
                        /// "10".
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            var item = Item;
                            // Item is fetched once into a local and then assigned, so the write
                            // costs a single GetItem lookup.
                            item.Value = value?.ToString();
                        }

                        /// <summary>
                        /// Each call returns a fresh Accessor over YUVDepth and its enum.
                        /// </summary>
                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }

                        /// <summary>
                        /// Key is a mutable static field that Value, Item and Candidates read at
                        /// call time, so reassigning it points all three at another store path.
                        /// </summary>
                        public static string Key = @"R2/Compression/MXF(Apple ProRes 422 LT)/Video/YUVDepth";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Two depths, 8 and 10, stored as the bare number.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>
                        {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" },
                        };
                    }
                }

                /// <summary>
                /// Container for the LT audio settings; its Key names the group path and its one
                /// leaf is Format.
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// Each read asks Config.Util for the group under Key afresh.
                    /// </summary>
                    public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }

                    /// <summary>
                    /// Returns a new GroupAccessor, whose Format property in turn builds a new
                    /// Accessor on each access.
                    /// </summary>
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                    /// <summary>
                    /// The audio path sits beside the video path under the same codec segment.
                    /// </summary>
                    public static string Key = @"R2/Compression/MXF(Apple ProRes 422 LT)/Audio";

                    /// <summary>
                    /// Typed entry point for the Audio group: it derives from
                    /// GroupAccessor&lt;Audio&gt; and exposes one property per leaf setting.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                    {
                        /// <summary>
                        /// A getter that allocates, so two reads give two distinct Accessor
                        /// objects.
                        /// </summary>
                        public Accessor<Audio.Format, DefaultAudioFormat> Format { get => new Accessor<Audio.Format, DefaultAudioFormat>(); }
                    }

                    /// <summary>
                    /// Audio format setting with the same pattern as the video settings, over two
                    /// channel layouts.
                    /// </summary>
                    public class Format
                    {
                        public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }

                        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }

                        /// <summary>
                        /// Same exact, case-sensitive reverse lookup as the video settings.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            // Default on a failed parse is _24bit8ch, the first table entry.
                            key = DefaultAudioFormat._24bit8ch;

                            if (!_table.ContainsValue(value))
                                return false;

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws unless the stored text is exactly "24bit8ch" or "24bit16ch".
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                if (!TryParse(Value, out var value))
                                    throw new InvalidOperationException("No typed value for " + Value);

                                return value;
                            }
                        }

                        /// <summary>
                        /// Stores the ToAlias text, which must equal the table string for TypeValue
                        /// to read it back.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Unchecked write; any text other than the two table strings makes
                        /// TypeValue throw later.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            var item = Item;
                            item.Value = value?.ToString();
                        }

                        public static Accessor<Format, DefaultAudioFormat> GetAccessor() { return new Accessor<Format, DefaultAudioFormat>(); }

                        /// <summary>
                        /// Full store path of the LT audio format setting.
                        /// </summary>
                        public static string Key = @"R2/Compression/MXF(Apple ProRes 422 LT)/Audio/Format";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Each text equals the enum member name without its leading underscore,
                        /// for example _24bit16ch pairs with "24bit16ch".
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>
                        {
                            { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                            { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                        };
                    }
                }
            }

            /// <summary>
            /// Proxy codec group, laid out like the LT group but under its own key root, so its
            /// settings are stored apart from the LT ones even though their tables match.
            /// </summary>
            public class MXF_Apple_ProRes_422_Proxy_
            {
                /// <summary>
                /// Looks up the Proxy group in the store on every read.
                /// </summary>
                public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }

                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                /// <summary>
                /// Root path for this group; the child keys repeat this prefix as literals rather
                /// than building on it, so renaming the group means editing every Key below.
                /// </summary>
                public static string Key = @"R2/Compression/MXF(Apple ProRes 422 Proxy)";

                /// <summary>
                /// Entry point for walking the Proxy group: Video and Audio each return a new
                /// nested GroupAccessor.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<MXF_Apple_ProRes_422_Proxy_>
                {
                    /// <summary>
                    /// Resolves to the Proxy Video.GroupAccessor, since the nested Video type is
                    /// found first.
                    /// </summary>
                    public Video.GroupAccessor Video { get => new Video.GroupAccessor(); }

                    public Audio.GroupAccessor Audio { get => new Audio.GroupAccessor(); }
                }

                /// <summary>
                /// Proxy video subgroup; its GroupAccessor exposes both Format and YUVDepth.
                /// </summary>
                public class Video
                {
                    public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }

                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                    /// <summary>
                    /// Parent path of the Proxy Format and YUVDepth keys.
                    /// </summary>
                    public static string Key = @"R2/Compression/MXF(Apple ProRes 422 Proxy)/Video";

                    /// <summary>
                    /// Gives typed access to both video leaves of the Proxy group.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Video>
                    {
                        public Accessor<Video.Format, ProResCaptureFormat> Format { get => new Accessor<Video.Format, ProResCaptureFormat>(); }

                        public Accessor<Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get => new Accessor<Video.YUVDepth, Third.Config.YUVDepth>(); }
                    }

                    /// <summary>
                    /// Proxy video format; it works like the LT Format but reads and writes under
                    /// its own Key.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Reads the text under the Proxy Format key on every access.
                        /// </summary>
                        public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }

                        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }

                        /// <summary>
                        /// Same exact-match reverse lookup as the other tables; a false result
                        /// leaves key at _1920x1080_60p.
                        /// </summary>
                        public static bool TryParse(string value, out ProResCaptureFormat key)
                        {
                            key = ProResCaptureFormat._1920x1080_60p;

                            if (!_table.ContainsValue(value))
                                return false;

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws InvalidOperationException when the stored text is outside the 19
                        /// table strings.
                        /// </summary>
                        public static ProResCaptureFormat TypeValue
                        {
                            get
                            {
                                if (!TryParse(Value, out var value))
                                    throw new InvalidOperationException("No typed value for " + Value);

                                return value;
                            }
                        }

                        /// <summary>
                        /// Writes the ToAlias text of the enum, which must match this table for a
                        /// round trip.
                        /// </summary>
                        public static void SetValue(ProResCaptureFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Unchecked string write; validation happens only when TypeValue is read.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            var item = Item;
                            item.Value = value?.ToString();
                        }

                        public static Accessor<Format, ProResCaptureFormat> GetAccessor() { return new Accessor<Format, ProResCaptureFormat>(); }

                        /// <summary>
                        /// Proxy path for the format; the LT and Proxy settings differ only in this
                        /// codec segment.
                        /// </summary>
                        public static string Key = @"R2/Compression/MXF(Apple ProRes 422 Proxy)/Video/Format";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Holds the same 19 entries as the LT Format table, but each is its own
                        /// static dictionary, so editing one leaves the other unchanged.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<ProResCaptureFormat, string> _table = new global::System.Collections.Generic.Dictionary<ProResCaptureFormat, string>
                        {
                            { ProResCaptureFormat._1920x1080_60p, "1920x1080 60p" },
                            { ProResCaptureFormat._1920x1080_5994p, "1920x1080 59.94p" },
                            { ProResCaptureFormat._1920x1080_50p, "1920x1080 50p" },
                            { ProResCaptureFormat._1920x1080_30p, "1920x1080 30p" },
                            { ProResCaptureFormat._1920x1080_2997p, "1920x1080 29.97p" },
                            { ProResCaptureFormat._1920x1080_5994i, "1920x1080 59.94i" },
                            { ProResCaptureFormat._1920x1080_25p, "1920x1080 25p" },
                            { ProResCaptureFormat._1920x1080_50i, "1920x1080 50i" },
                            { ProResCaptureFormat._1920x1080_2398p, "1920x1080 23.98p" },
                            { ProResCaptureFormat._1440x1080_5994i, "1440x1080 59.94i" },
                            { ProResCaptureFormat._1440x1080_2997p, "1440x1080 29.97p" },
                            { ProResCaptureFormat._1440x1080_50i, "1440x1080 50i" },
                            { ProResCaptureFormat._1440x1080_25p, "1440x1080 25p" },
                            { ProResCaptureFormat._1440x1080_2398p, "1440x1080 23.98p" },
                            { ProResCaptureFormat._1280x720_60p, "1280x720 60p" },
                            { ProResCaptureFormat._1280x720_5994p, "1280x720 59.94p" },
                            { ProResCaptureFormat._1280x720_50p, "1280x720 50p" },
                            { ProResCaptureFormat._720x486_5994i, "720x486 59.94i" },
                            { ProResCaptureFormat._720x576_50i, "720x576 50i" },
                        };
                    }

                    /// <summary>
                    /// Proxy bit-depth setting over the same two depths as the LT one.
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }

                        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }

                        /// <summary>
                        /// Returns false, with key left at _8, for anything but "8" or "10".
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = Third.Config.YUVDepth._8;

                            if (!_table.ContainsValue(value))
                                return false;

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws when the stored depth text is not in the table.
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                if (!TryParse(Value, out var value))
                                    throw new InvalidOperationException("No typed value for " + Value);

                                return value;
                            }
                        }

                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Stores the text unchanged, null included.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            var item = Item;
                            item.Value = value?.ToString();
                        }

                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }

                        /// <summary>
                        /// Store path for the Proxy bit depth.
                        /// </summary>
                        public static string Key = @"R2/Compression/MXF(Apple ProRes 422 Proxy)/Video/YUVDepth";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Two-entry depth table, kept separately from the LT copy.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>
                        {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" },
                        };
                    }
                }

                /// <summary>
                /// Proxy audio subgroup with a single Format leaf.
                /// </summary>
                public class Audio
                {
                    public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }

                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                    public static string Key = @"R2/Compression/MXF(Apple ProRes 422 Proxy)/Audio";

                    /// <summary>
                    /// Exposes only the Format accessor for this group.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                    {
                        public Accessor<Audio.Format, DefaultAudioFormat> Format { get => new Accessor<Audio.Format, DefaultAudioFormat>(); }
                    }

                    /// <summary>
                    /// Proxy audio format, same pattern and table contents as the LT audio format.
                    /// </summary>
                    public class Format
                    {
                        public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }

                        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }

                        /// <summary>
                        /// Default on a failed parse is _24bit8ch.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = DefaultAudioFormat._24bit8ch;

                            if (!_table.ContainsValue(value))
                                return false;

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                // Throws InvalidOperationException for text other than "24bit8ch"
                                // or "24bit16ch".
                                if (!TryParse(Value, out var value))
                                    throw new InvalidOperationException("No typed value for " + Value);

                                return value;
                            }
                        }

                        /// <summary>
                        /// Writes the alias text; it must equal a table string for TypeValue to
                        /// accept it.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Raw write with no check; a bad value surfaces only on the next TypeValue
                        /// read.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            var item = Item;
                            item.Value = value?.ToString();
                        }

                        public static Accessor<Format, DefaultAudioFormat> GetAccessor() { return new Accessor<Format, DefaultAudioFormat>(); }

                        /// <summary>
                        /// Store path of the Proxy audio format.
                        /// </summary>
                        public static string Key = @"R2/Compression/MXF(Apple ProRes 422 Proxy)/Audio/Format";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Same two channel layouts as the other audio tables.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>
                        {
                            { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                            { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                        };
                    }
                }
            }

            /// <summary>
            /// HQ codec group under a MOV key root; unlike the MXF groups, its Video subgroup
            /// carries only YUVDepth, with no Format setting.
            /// </summary>
            public class MOV_Apple_ProRes_422_HQ_
            {
                public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }

                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                /// <summary>
                /// Root path for the HQ settings; children repeat it literally in their own keys.
                /// </summary>
                public static string Key = @"R2/Compression/MOV(Apple ProRes 422 HQ)";

                /// <summary>
                /// Walks the HQ group through new Video and Audio accessors on each property read.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<MOV_Apple_ProRes_422_HQ_>
                {
                    public Video.GroupAccessor Video { get => new Video.GroupAccessor(); }

                    public Audio.GroupAccessor Audio { get => new Audio.GroupAccessor(); }
                }

                /// <summary>
                /// HQ video subgroup holding just the bit-depth setting.
                /// </summary>
                public class Video
                {
                    public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }

                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                    public static string Key = @"R2/Compression/MOV(Apple ProRes 422 HQ)/Video";

                    /// <summary>
                    /// Exposes only YUVDepth, so code that reaches for Video.Format on the MXF
                    /// accessors has no matching property here.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Video>
                    {
                        public Accessor<Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get => new Accessor<Video.YUVDepth, Third.Config.YUVDepth>(); }
                    }

                    /// <summary>
                    /// HQ bit-depth setting, same read, parse and write pattern as the MXF depth
                    /// settings.
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }

                        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }

                        /// <summary>
                        /// Exact match against "8" or "10"; on failure key stays _8.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = Third.Config.YUVDepth._8;

                            if (!_table.ContainsValue(value))
                                return false;

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws InvalidOperationException when the stored text is outside the
                        /// table.
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                if (!TryParse(Value, out var value))
                                    throw new InvalidOperationException("No typed value for " + Value);

                                return value;
                            }
                        }

                        /// <summary>
                        /// Stores the ToAlias text of the depth.
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Unchecked write of the given text.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            var item = Item;
                            item.Value = value?.ToString();
                        }

                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }

                        /// <summary>
                        /// Store path for the HQ bit depth.
                        /// </summary>
                        public static string Key = @"R2/Compression/MOV(Apple ProRes 422 HQ)/Video/YUVDepth";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Its own two-entry depth table.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>
                        {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" },
                        };
                    }
                }

                /// <summary>
                /// HQ audio subgroup with one Format leaf.
                /// </summary>
                public class Audio
                {
                    public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }

                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                    public static string Key = @"R2/Compression/MOV(Apple ProRes 422 HQ)/Audio";

                    /// <summary>
                    /// Typed access to the HQ audio format only.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                    {
                        public Accessor<Audio.Format, DefaultAudioFormat> Format { get => new Accessor<Audio.Format, DefaultAudioFormat>(); }
                    }

                    /// <summary>
                    /// HQ audio format, matching the MXF audio format classes apart from its Key.
                    /// </summary>
                    public class Format
                    {
                        public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }

                        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }

                        /// <summary>
                        /// Returns false, with key at _24bit8ch, unless the text is one of the two
                        /// layouts.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = DefaultAudioFormat._24bit8ch;

                            if (!_table.ContainsValue(value))
                                return false;

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws when the stored layout text is not in the table.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                if (!TryParse(Value, out var value))
                                    throw new InvalidOperationException("No typed value for " + Value);

                                return value;
                            }
                        }

                        /// <summary>
                        /// Writes the alias text of the layout.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Raw write; TypeValue validates later.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            var item = Item;
                            item.Value = value?.ToString();
                        }

                        public static Accessor<Format, DefaultAudioFormat> GetAccessor() { return new Accessor<Format, DefaultAudioFormat>(); }

                        /// <summary>
                        /// Store path of the HQ audio format.
                        /// </summary>
                        public static string Key = @"R2/Compression/MOV(Apple ProRes 422 HQ)/Audio/Format";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Same two layouts as the other audio tables, held in a separate
                        /// dictionary.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>
                        {
                            { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                            { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                        };
                    }
                }
            }

            public partial class MOV_Apple_ProRes_422_
            {
                /// <summary>
                /// Looks up the MOV ProRes 422 group through Config.Util on every read.
                /// </summary>
                public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }

                /// <summary>
                /// Returns a new GroupAccessor of this class on each call.
                /// </summary>
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                /// <summary>
                /// The parenthesised codec name is part of the key text, so store lookups must
                /// match it character for character.
                /// </summary>
                public static string Key = @"R2/Compression/MOV(Apple ProRes 422)";
            }
        }
    }
}
