/*
 * Gives typed access to configuration entries for several MOV and MXF compression settings, each
 * addressed by a slash-separated key string. Container classes such as Video and Audio resolve
 * their Group from that key. Leaf classes such as YUVDepth and Format read the stored text as
 * Value, expose the raw Item and its Candidates, and use a private _table to turn text into an
 * enum (TryParse, TypeValue) and an enum back into text (SetValue). The GroupAccessor classes
 * chain a root accessor to Video and Audio accessors and then to per-setting Accessor objects. No
 * value is cached, so every read goes back to Cytaria.Config.Config.Util with the class's key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using Third.Config;
using Third.Common;

namespace Third.Config
{
    public partial class R2
    {
        public partial class Compression
        {
            public partial class MOV_Apple_ProRes_422_
            {
                /// <summary>
                /// Root accessor for this MOV variant; each property builds a fresh child accessor
                /// on every read, so no state is kept between reads.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MOV_Apple_ProRes_422_>
                {
                    /// <summary>
                    /// The Video and Audio child accessors lead on to the per-setting Accessor
                    /// objects defined further down.
                    /// </summary>
                    public R2.Compression.MOV_Apple_ProRes_422_.Video.GroupAccessor Video { get { return new R2.Compression.MOV_Apple_ProRes_422_.Video.GroupAccessor(); } }
                    public R2.Compression.MOV_Apple_ProRes_422_.Audio.GroupAccessor Audio { get { return new R2.Compression.MOV_Apple_ProRes_422_.Audio.GroupAccessor(); } }
                }

                /// <summary>
                /// Container for the video settings of this MOV variant. Its key is used only to
                /// resolve the Group; the leaf classes inside carry their own full keys.
                /// </summary>
                public class Video
                {
                    /// <summary>
                    /// Public and writable. Reassigning it moves only Group and does not move
                    /// YUVDepth, because that class spells out its whole path in its own Key field.
                    /// </summary>
                    public static string Key = "R2/Compression/MOV(Apple ProRes 422)/Video";

                    public static Cytaria.Config.Group Group
                    {
                        // Looked up on each access rather than stored, so the result follows
                        // whatever the config store holds at that moment.
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Inside Video the simple name YUVDepth means the nested class, so the enum
                    /// must be written as Third.Config.YUVDepth in the generic arguments.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Video>
                    {
                        /// <summary>
                        /// Pairs the nested setting class with its enum type; a new Accessor object
                        /// is created on each read.
                        /// </summary>
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); } }
                    }

                    public class YUVDepth
                    {
                        public static string Key = "R2/Compression/MOV(Apple ProRes 422)/Video/YUVDepth";

                        /// <summary>
                        /// Enum-to-text map used for parsing. TryParse searches it by value, so
                        /// each text must be unique. If two entries shared a text, whichever pair
                        /// the enumeration yields first would win.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>{ { Third.Config.YUVDepth._8, "8" },{ Third.Config.YUVDepth._10, "10" }  };
                        public static int SettingLevel = 100;

                        public static string Value
                        {
                            // Every read asks the config utility for the current text under Key.
                            // Nothing is cached, so two reads can differ if the store changes
                            // between them.
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        /// <summary>
                        /// The attribute hides Item from debugger variable windows; read Value to
                        /// see the stored text while debugging.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        public static IEnumerable<string> Candidates
                        {
                            // The candidate list comes from the config item, not from _table, and
                            // TryParse never consults it.
                            get { return Item.Candidates; }
                        }

                        /// <summary>
                        /// Returns true only when value exactly equals a text in _table.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // The out parameter gets _8 before any check, so a failed parse still
                            // yields a defined enum; callers must test the return value rather
                            // than the key.
                            key = Third.Config.YUVDepth._8;

                            // ContainsValue uses the default string comparer, which is ordinal and
                            // case-sensitive. "10" passes, while " 10" or "010" fails. A null
                            // value matches no entry and returns false.
                            if (!_table.ContainsValue(value)) { return false; }

                            // Linear scan for the pair whose text matches. Because the guard above
                            // already proved a match exists, FirstOrDefault never falls back to a
                            // default pair. Example: "10" gives _10.
                            key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
                            return true;
                        }

                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                // Any stored text outside _table, such as an empty string or "12",
                                // makes this getter throw instead of returning a fallback.
                                if (!TryParse(Value, out var key))
                                {
                                    // The message reads Value a second time through the config
                                    // utility to show the offending text.
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return key;
                            }
                        }

                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            // Writes the enum's alias text. TypeValue can read it back only if
                            // that text equals the matching _table entry, such as "8" for _8.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // No check against _table or Candidates happens here. "12" is stored
                            // as given and only fails later, in TypeValue. A null argument stores
                            // null.
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            // Returns the same kind of object as the YUVDepth property of
                            // Video.GroupAccessor.
                            return new Accessor<YUVDepth, Third.Config.YUVDepth>();
                        }
                    }
                }

                /// <summary>
                /// Container for the audio settings of this MOV variant, with the same key-to-Group
                /// lookup as Video.
                /// </summary>
                public class Audio
                {
                    public static string Key = "R2/Compression/MOV(Apple ProRes 422)/Audio";

                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                    {
                        /// <summary>
                        /// Pairs the nested Format class with the DefaultAudioFormat enum; a new
                        /// Accessor object is created per read.
                        /// </summary>
                        public Accessor<Format, DefaultAudioFormat> Format { get { return new Accessor<Format, DefaultAudioFormat>(); } }
                    }
                    public class Format
                    {
                        public static string Key = "R2/Compression/MOV(Apple ProRes 422)/Audio/Format";

                        /// <summary>
                        /// Two accepted texts, "24bit8ch" and "24bit16ch". Matching is exact, so
                        /// "24Bit8ch" is rejected.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>{ { DefaultAudioFormat._24bit8ch, "24bit8ch" },{ DefaultAudioFormat._24bit16ch, "24bit16ch" }  };
                        public static int SettingLevel = 100;

                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            // Fallback for a failed parse is _24bit8ch, the first entry in the
                            // table.
                            key = DefaultAudioFormat._24bit8ch;

                            if (!_table.ContainsValue(value)) { return false; }

                            // Example: "24bit16ch" passes the guard, and the scan returns
                            // _24bit16ch.
                            key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
                            return true;
                        }

                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                if (!TryParse(Value, out var key))
                                {
                                    // Thrown for any stored text other than the two table entries,
                                    // including null.
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return key;
                            }
                        }

                        public static void SetValue(DefaultAudioFormat value)
                        {
                            // Stores the alias text; it round-trips through TypeValue only if it
                            // equals "24bit8ch" or "24bit16ch".
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Raw text is written unchecked, and parsing happens only when
                            // TypeValue is read.
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Format, DefaultAudioFormat>();
                        }
                    }
                }
            }

            /// <summary>
            /// The LT variant repeats the same Video/Audio layout under its own key prefix; nothing
            /// is shared with the other variants except the enum types.
            /// </summary>
            public class MOV_Apple_ProRes_422_LT_
            {
                /// <summary>
                /// The keys for the variants differ only inside the parentheses. Every leaf key
                /// below restates the full path, so renaming this prefix means editing each of
                /// them.
                /// </summary>
                public static string Key = "R2/Compression/MOV(Apple ProRes 422 LT)";

                public static Cytaria.Config.Group Group
                {
                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }

                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }

                /// <summary>
                /// Its Video and Audio properties construct the LT-specific child accessors, not
                /// those of the other variants.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MOV_Apple_ProRes_422_LT_>
                {
                    public R2.Compression.MOV_Apple_ProRes_422_LT_.Video.GroupAccessor Video { get { return new R2.Compression.MOV_Apple_ProRes_422_LT_.Video.GroupAccessor(); } }
                    public R2.Compression.MOV_Apple_ProRes_422_LT_.Audio.GroupAccessor Audio { get { return new R2.Compression.MOV_Apple_ProRes_422_LT_.Audio.GroupAccessor(); } }
                }

                public class Video
                {
                    /// <summary>
                    /// Used only for this container's Group lookup.
                    /// </summary>
                    public static string Key = "R2/Compression/MOV(Apple ProRes 422 LT)/Video";

                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    public class GroupAccessor : Third.Config.GroupAccessor<Video>
                    {
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); } }
                    }

                    public class YUVDepth
                    {
                        /// <summary>
                        /// Full key for the LT video depth; GetValue and GetItem both read it on
                        /// every access.
                        /// </summary>
                        public static string Key = "R2/Compression/MOV(Apple ProRes 422 LT)/Video/YUVDepth";

                        /// <summary>
                        /// Same two texts as the other YUVDepth tables; editing one table does not
                        /// change the others.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>{ { Third.Config.YUVDepth._8, "8" },{ Third.Config.YUVDepth._10, "10" }  };
                        public static int SettingLevel = 100;

                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = Third.Config.YUVDepth._8;

                            // Exact ordinal match against "8" or "10"; anything else returns false
                            // with the key left at _8.
                            if (!_table.ContainsValue(value)) { return false; }

                            key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
                            return true;
                        }

                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                // Throws InvalidOperationException when the stored LT depth text
                                // is not "8" or "10".
                                if (!TryParse(Value, out var key))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return key;
                            }
                        }

                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            // The enum overload writes alias text, while the string overload below
                            // writes whatever it is given.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Null passes through as null; a non-null string is stored unchanged.
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<YUVDepth, Third.Config.YUVDepth>();
                        }
                    }
                }

                public class Audio
                {
                    public static string Key = "R2/Compression/MOV(Apple ProRes 422 LT)/Audio";

                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                    {
                        public Accessor<Format, DefaultAudioFormat> Format { get { return new Accessor<Format, DefaultAudioFormat>(); } }
                    }
                    public class Format
                    {
                        /// <summary>
                        /// The LT audio format key; the parser behind it accepts only "24bit8ch"
                        /// and "24bit16ch".
                        /// </summary>
                        public static string Key = "R2/Compression/MOV(Apple ProRes 422 LT)/Audio/Format";

                        /// <summary>
                        /// A separate copy of the audio text table for the LT key.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>{ { DefaultAudioFormat._24bit8ch, "24bit8ch" },{ DefaultAudioFormat._24bit16ch, "24bit16ch" }  };
                        public static int SettingLevel = 100;

                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = DefaultAudioFormat._24bit8ch;

                            if (!_table.ContainsValue(value)) { return false; }

                            // Reached only after ContainsValue succeeded, so the scan always finds
                            // a pair.
                            key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
                            return true;
                        }

                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                if (!TryParse(Value, out var key))
                                {
                                    // The exception text includes the current stored value to show
                                    // which entry failed to parse.
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return key;
                            }
                        }

                        public static void SetValue(DefaultAudioFormat value)
                        {
                            // For TypeValue to succeed afterwards, the alias text must equal one
                            // of the two table texts.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Does not validate, so a value outside the table is accepted here and
                            // only fails when read back as the enum.
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Format, DefaultAudioFormat>();
                        }
                    }
                }
            }

            /// <summary>
            /// The Proxy variant follows the same Video/Audio layout under its own key prefix.
            /// </summary>
            public class MOV_Apple_ProRes_422_Proxy_
            {
                /// <summary>
                /// Reassigning this prefix moves only this class's Group lookup; the nested keys
                /// keep their own full strings.
                /// </summary>
                public static string Key = "R2/Compression/MOV(Apple ProRes 422 Proxy)";

                public static Cytaria.Config.Group Group
                {
                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }

                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }

                public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MOV_Apple_ProRes_422_Proxy_>
                {
                    public R2.Compression.MOV_Apple_ProRes_422_Proxy_.Video.GroupAccessor Video { get { return new R2.Compression.MOV_Apple_ProRes_422_Proxy_.Video.GroupAccessor(); } }
                    public R2.Compression.MOV_Apple_ProRes_422_Proxy_.Audio.GroupAccessor Audio { get { return new R2.Compression.MOV_Apple_ProRes_422_Proxy_.Audio.GroupAccessor(); } }
                }

                public class Video
                {
                    public static string Key = "R2/Compression/MOV(Apple ProRes 422 Proxy)/Video";

                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    public class GroupAccessor : Third.Config.GroupAccessor<Video>
                    {
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); } }
                    }

                    public class YUVDepth
                    {
                        /// <summary>
                        /// Full key for the Proxy video depth, read by Value and Item on every
                        /// access.
                        /// </summary>
                        public static string Key = "R2/Compression/MOV(Apple ProRes 422 Proxy)/Video/YUVDepth";

                        /// <summary>
                        /// Proxy depth texts "8" and "10", mapped to _8 and _10.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>{ { Third.Config.YUVDepth._8, "8" },{ Third.Config.YUVDepth._10, "10" }  };
                        public static int SettingLevel = 100;

                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // On failure the out key stays _8, so it cannot tell a failed parse
                            // apart from a real "8".
                            key = Third.Config.YUVDepth._8;

                            if (!_table.ContainsValue(value)) { return false; }

                            key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
                            return true;
                        }

                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                // Empty or unknown stored depth text throws here instead of
                                // yielding _8.
                                if (!TryParse(Value, out var key))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return key;
                            }
                        }

                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            // The stored text is the enum's alias; parsing depends on it matching
                            // this table exactly.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Stores the given text as is; TypeValue is where any mismatch with
                            // the table shows up.
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<YUVDepth, Third.Config.YUVDepth>();
                        }
                    }
                }

                public class Audio
                {
                    public static string Key = "R2/Compression/MOV(Apple ProRes 422 Proxy)/Audio";

                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                    {
                        public Accessor<Format, DefaultAudioFormat> Format { get { return new Accessor<Format, DefaultAudioFormat>(); } }
                    }
                    public class Format
                    {
                        public static string Key = "R2/Compression/MOV(Apple ProRes 422 Proxy)/Audio/Format";

                        /// <summary>
                        /// Proxy audio texts must stay distinct, because TryParse maps text back to
                        /// an enum by searching values.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>{ { DefaultAudioFormat._24bit8ch, "24bit8ch" },{ DefaultAudioFormat._24bit16ch, "24bit16ch" }  };
                        public static int SettingLevel = 100;

                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            // The default written before the check is _24bit8ch.
                            key = DefaultAudioFormat._24bit8ch;

                            if (!_table.ContainsValue(value)) { return false; }

                            // Example: "24bit8ch" yields _24bit8ch and the method returns true.
                            key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
                            return true;
                        }

                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                if (!TryParse(Value, out var key))
                                {
                                    // Any text outside the two table entries makes this getter
                                    // throw.
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return key;
                            }
                        }

                        public static void SetValue(DefaultAudioFormat value)
                        {
                            // Writes alias text for the chosen audio format.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Unvalidated raw write; null stays null.
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                        {
                            // Each call creates a separate Accessor instance.
                            return new Accessor<Format, DefaultAudioFormat>();
                        }
                    }
                }
            }

            public partial class MXF_XAVC_4K_Intra_Class480_CBG_
            {
                /// <summary>
                /// Root key for the MXF variant, whose leaf keys below all begin with this text.
                /// </summary>
                public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class480 CBG)";

                public static Cytaria.Config.Group Group
                {
                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }

                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }

                /// <summary>
                /// The MXF root accessor exposes Video and Audio child accessors in the same way as
                /// the MOV variants.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_XAVC_4K_Intra_Class480_CBG_>
                {
                    public R2.Compression.MXF_XAVC_4K_Intra_Class480_CBG_.Video.GroupAccessor Video { get { return new R2.Compression.MXF_XAVC_4K_Intra_Class480_CBG_.Video.GroupAccessor(); } }
                    public R2.Compression.MXF_XAVC_4K_Intra_Class480_CBG_.Audio.GroupAccessor Audio { get { return new R2.Compression.MXF_XAVC_4K_Intra_Class480_CBG_.Audio.GroupAccessor(); } }
                }

                public partial class Video
                {
                    /// <summary>
                    /// Used only to resolve this container's Group.
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video";

                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Offers four setting accessors, each pairing a nested class name with its
                    /// enum type.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Video>
                    {
                        /// <summary>
                        /// Format is bound to VideoFormatDci, so typed reads through it return one
                        /// of the six DCI formats in the table below.
                        /// </summary>
                        public Accessor<Format, VideoFormatDci> Format { get { return new Accessor<Format, VideoFormatDci>(); } }
                        /// <summary>
                        /// As in the MOV classes, the enum is written Third.Config.YUVDepth because
                        /// the simple name would resolve to the nested class.
                        /// </summary>
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); } }
                        /// <summary>
                        /// The same fully qualified form is needed for ScalingMethod.
                        /// </summary>
                        public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); } }
                        public Accessor<Quality, XavcQuality> Quality { get { return new Accessor<Quality, XavcQuality>(); } }
                    }
                    public class Format
                    {
                        /// <summary>
                        /// Full key for the MXF video format, read fresh by Value and Item.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video/Format";

                        /// <summary>
                        /// Six accepted texts, each a resolution followed by a space and a frame
                        /// rate. Matching is exact, so "4096x2160 29.97p" maps to _4096x2160_2997p,
                        /// while "4096x2160 29.97P" or a missing space is rejected.
                        /// </summary>
                        private static Dictionary<VideoFormatDci, string> _table = new Dictionary<VideoFormatDci, string>{ { VideoFormatDci._4096x2160_5994p, "4096x2160 59.94p" },{ VideoFormatDci._4096x2160_50p, "4096x2160 50p" },{ VideoFormatDci._4096x2160_2997p, "4096x2160 29.97p" },{ VideoFormatDci._4096x2160_25p, "4096x2160 25p" },{ VideoFormatDci._4096x2160_24p, "4096x2160 24p" },{ VideoFormatDci._4096x2160_2398p, "4096x2160 23.98p" }  };
                        public static int SettingLevel = 100;

                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        public static bool TryParse(string value, out VideoFormatDci key)
                        {
                            // Fallback for a failed parse is _4096x2160_5994p, which a caller
                            // cannot tell apart from a real "4096x2160 59.94p" without checking
                            // the return value.
                            key = VideoFormatDci._4096x2160_5994p;

                            if (!_table.ContainsValue(value)) { return false; }

                            // Example: "4096x2160 23.98p" passes the guard, and the scan returns
                            // _4096x2160_2398p.
                            key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
                            return true;
                        }

                        public static VideoFormatDci TypeValue
                        {
                            get
                            {
                                if (!TryParse(Value, out var key))
                                {
                                    // Thrown when the stored format text is not one of the six
                                    // table entries, including when it is empty or null.
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return key;
                            }
                        }

                        public static void SetValue(VideoFormatDci value)
                        {
                            // Stores the alias of the chosen format; TypeValue reads it back only
                            // if it matches the table text character for character.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Accepts any text, even one that is not a listed format, and leaves
                            // the check to TypeValue.
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<Format, VideoFormatDci> GetAccessor()
                        {
                            // Returns an Accessor of the same kind as the Format property of the
                            // MXF Video GroupAccessor.
                            return new Accessor<Format, VideoFormatDci>();
                        }
                    }
                }
            }
        }
    }
}
