/*
 * Maps compression preset settings held in a path-keyed configuration store onto typed C#
 * accessors. Preset classes carry slash-separated Key strings, and nested Video and Audio classes
 * add one more segment, down to leaf settings such as YUVDepth or Format. A leaf reads its raw
 * string through Cytaria.Config.Config.Util.GetValue(Key). It writes through the Item returned by
 * GetItem(Key), converting between that string and an enum with a private table. TypeValue feeds
 * Value into TryParse and throws when the stored string has no table entry. GroupAccessor classes
 * mirror the nesting and build new child accessors on every property read, and apart from the
 * static tables nothing is cached between calls.
 */
namespace Third.Config
{
    using global::System;
    using global::System.Linq;
    using Third.Common;

    public partial class R1
    {
        public partial class Compression
        {
            public partial class MOV_Apple_ProRes_422_
            {
                /// <summary>
                /// Starting point for walking this preset: each property below builds a new child
                /// GroupAccessor on every read, so the Video and Audio accessors share no state
                /// through this object.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<R1.Compression.MOV_Apple_ProRes_422_>
                {
                    /// <summary>
                    /// Returns a new Video.GroupAccessor on each access, so two reads yield two
                    /// distinct instances.
                    /// </summary>
                    public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
                    /// <summary>
                    /// Same pattern for the audio branch: nothing is stored, and each access costs
                    /// one allocation.
                    /// </summary>
                    public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
                }

                /// <summary>
                /// Holds the video settings of this preset; every member resolves through its Key
                /// string, which is the preset path plus "/Video".
                /// </summary>
                public class Video
                {
                    /// <summary>
                    /// Public, static and not readonly: assigning a new path redirects Group on its
                    /// next read. Leaf keys are full literals rather than being built from this
                    /// field, so this change does not move YUVDepth.Key.
                    /// </summary>
                    public static string Key = "R1/Compression/MOV(Apple ProRes 422)/Video";

                    public static Cytaria.Config.Group Group
                    {
                        get
                        {
                            // The group is looked up by Key on every read; this class stores no
                            // result.
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }

                    /// <summary>
                    /// Static shortcut with the same effect as reading the Video property of the
                    /// preset's GroupAccessor: both construct a new Video.GroupAccessor.
                    /// </summary>
                    public static Video.GroupAccessor GetAccessor()
                    {
                        return new Video.GroupAccessor();
                    }

                    /// <summary>
                    /// Exposes this group's single leaf setting as a typed Accessor, pairing the
                    /// nested YUVDepth class with the Third.Config.YUVDepth enum it parses into.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<R1.Compression.MOV_Apple_ProRes_422_.Video>
                    {
                        /// <summary>
                        /// Property, nested class and enum all share the name YUVDepth. Type-name
                        /// lookup ignores properties, so the first generic argument binds to the
                        /// nested setting class. The enum must be spelled out in full, or it would
                        /// bind to that class too.
                        /// </summary>
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); } }
                    }

                    /// <summary>
                    /// Leaf setting that converts the stored string for its key into the
                    /// Third.Config.YUVDepth enum and back. Every member is static, so the whole
                    /// process has one binding per key.
                    /// </summary>
                    public class YUVDepth
                    {
                        /// <summary>
                        /// Equal to the group Key "R1/Compression/MOV(Apple ProRes 422)/Video" plus
                        /// "/YUVDepth". It is written out rather than derived, so both literals
                        /// must change together if the path moves.
                        /// </summary>
                        public static string Key = "R1/Compression/MOV(Apple ProRes 422)/Video/YUVDepth";

                        /// <summary>
                        /// Public mutable static set to 100, the same figure every leaf setting
                        /// here declares; no member of this class reads it.
                        /// </summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Two-way table between enum members and the exact strings the store
                        /// holds. TryParse searches it by value, so each string must be unique, or
                        /// FirstOrDefault takes whichever matching pair it meets first.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>()
                        {
                            {
                                // "8" parses to _8; this member is also what TryParse leaves in
                                // its out parameter on failure.
                                Third.Config.YUVDepth._8, "8"
                            },

                            {
                                // "10" parses to _10. Comparison is ordinal and case-sensitive, so
                                // " 10" or "10.0" do not match.
                                Third.Config.YUVDepth._10, "10"
                            },
                        };

                        public static string Value
                        {
                            get
                            {
                                // The raw string is fetched from the store by Key on every access;
                                // TypeValue and its error message both go through this getter.
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// Hides the getter from debugger windows, so expanding the class in a
                        /// debugger does not evaluate it and call GetItem.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get
                            {
                                // The item is fetched anew on each access; SetValue and Candidates
                                // each reach the store through this getter, so every write does
                                // its own lookup by Key.
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        /// <summary>
                        /// Comes from the stored item, not from _table. Nothing here checks that
                        /// the two agree, so a listed candidate can still fail TryParse.
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Converts a stored string to the enum in two linear passes: ContainsValue
                        /// checks that a match exists, then FirstOrDefault finds it. Example: "10"
                        /// yields _10 and true; "12" returns false and leaves key at _8.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // Assigned before any check because an out parameter must be set on
                            // every path; callers must test the return value rather than trust
                            // key.
                            key = Third.Config.YUVDepth._8;
                            // A null argument fails here, because no entry in the table holds
                            // null.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // The check above guarantees a matching pair, so FirstOrDefault never
                            // falls back to its default pair here.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Strict typed read: rather than returning the _8 fallback, it throws
                        /// InvalidOperationException when the stored string is not in the table.
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth type;
                                // Value is read once for parsing; the error branch reads it again
                                // through the getter to build its message.
                                bool result = TryParse(Value, out type);
                                if (result == false)
                                {
                                    // Example: a stored "12" produces the message "No typed value
                                    // for 12".
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return type;
                            }
                        }

                        /// <summary>
                        /// Stores the string the ToAlias extension gives for the member. TypeValue
                        /// can read it back only if that string equals the member's table entry,
                        /// "8" or "10".
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Writes the raw string without checking it against the table. Any text
                        /// can be stored, and a later TypeValue throws unless the text is "8" or
                        /// "10".
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            // For a non-null string, ToString returns that same string; the
                            // conditional stores null as null instead of dereferencing it.
                            Item.Value = value != null ? value.ToString() : null;
                        }

                        /// <summary>
                        /// Builds a new Accessor of the same type that the parent group's YUVDepth
                        /// property returns.
                        /// </summary>
                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<YUVDepth, Third.Config.YUVDepth>();
                        }
                    }
                }

                /// <summary>
                /// Audio branch of the preset, with one leaf, Format, placed under the "/Audio"
                /// segment.
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// Stand-alone literal: Format.Key repeats this prefix instead of reading the
                    /// field, so renaming the path means editing both.
                    /// </summary>
                    public static string Key = "R1/Compression/MOV(Apple ProRes 422)/Audio";

                    public static Cytaria.Config.Group Group
                    {
                        get
                        {
                            // Looked up by Key on each read, as in the Video group.
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }

                    /// <summary>
                    /// Same result as the Audio property of the preset's GroupAccessor: a newly
                    /// built Audio.GroupAccessor.
                    /// </summary>
                    public static Audio.GroupAccessor GetAccessor()
                    {
                        return new Audio.GroupAccessor();
                    }

                    public class GroupAccessor : Third.Config.GroupAccessor<R1.Compression.MOV_Apple_ProRes_422_.Audio>
                    {
                        /// <summary>
                        /// Binds the nested Format class to DefaultAudioFormat; because type lookup
                        /// skips properties, the first generic argument reaches the class despite
                        /// the matching property name.
                        /// </summary>
                        public Accessor<Format, DefaultAudioFormat> Format { get { return new Accessor<Format, DefaultAudioFormat>(); } }
                    }

                    /// <summary>
                    /// Converts the stored audio format string to DefaultAudioFormat and back. Its
                    /// flow matches Video.YUVDepth; only the table and enum differ.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Group path "R1/Compression/MOV(Apple ProRes 422)/Audio" plus "/Format".
                        /// </summary>
                        public static string Key = "R1/Compression/MOV(Apple ProRes 422)/Audio/Format";

                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Two entries, matched exactly: "24bit8ch" and "24bit16ch".
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>()
                        {
                            {
                                // Also the fallback that TryParse leaves in key when parsing
                                // fails.
                                DefaultAudioFormat._24bit8ch, "24bit8ch"
                            },

                            {
                                // A stored "24bit16CH" would not match, because string equality
                                // here is ordinal and case-sensitive.
                                DefaultAudioFormat._24bit16ch, "24bit16ch"
                            },
                        };

                        public static string Value
                        {
                            get
                            {
                                // Fetched from the store on every access, never cached here.
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// Hidden from debugger displays, so inspecting Format does not call
                        /// GetItem.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                // Taken from the item rather than from _table, so it need not
                                // match the two strings TryParse accepts.
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Example: "24bit16ch" yields _24bit16ch and true; "24bit2ch" returns
                        /// false with key left at _24bit8ch.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = DefaultAudioFormat._24bit8ch;
                            // Null or unknown text ends the parse here with the fallback still in
                            // key.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // A match exists at this point, so the pair found is never the default
                            // one.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Typed read that throws instead of returning the fallback when the stored
                        /// string is unknown.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat type;
                                bool result = TryParse(Value, out type);
                                if (result == false)
                                {
                                    // Example: a stored "16bit2ch" produces "No typed value for
                                    // 16bit2ch".
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return type;
                            }
                        }

                        public static void SetValue(DefaultAudioFormat value)
                        {
                            // Round-trips through TypeValue only if ToAlias returns "24bit8ch" or
                            // "24bit16ch" for the member.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Raw write with no table check; a null argument stores null.
                            Item.Value = value != null ? value.ToString() : null;
                        }

                        public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                        {
                            // Builds a new Accessor on each call, like the Format property of
                            // Audio.GroupAccessor.
                            return new Accessor<Format, DefaultAudioFormat>();
                        }
                    }
                }
            }

            /// <summary>
            /// LT preset with the same shape as the one above: a root Key, a Video group with
            /// YUVDepth and an Audio group with Format. All of its keys are its own literals.
            /// </summary>
            public class MOV_Apple_ProRes_422_LT_
            {
                /// <summary>
                /// Root path of this preset; the group and leaf keys below repeat it literally
                /// rather than building on it.
                /// </summary>
                public static string Key = "R1/Compression/MOV(Apple ProRes 422 LT)";

                public static Cytaria.Config.Group Group
                {
                    get
                    {
                        // Resolved by Key on every read.
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }

                /// <summary>
                /// Entry point for walking this preset: it returns a new GroupAccessor, from which
                /// the Video and Audio accessors are reached.
                /// </summary>
                public static MOV_Apple_ProRes_422_LT_.GroupAccessor GetAccessor()
                {
                    return new MOV_Apple_ProRes_422_LT_.GroupAccessor();
                }

                /// <summary>
                /// Each property builds its child accessor afresh, so this object can be created
                /// and discarded freely.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<R1.Compression.MOV_Apple_ProRes_422_LT_>
                {
                    public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
                    public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
                }

                public class Video
                {
                    /// <summary>
                    /// Preset Key plus "/Video".
                    /// </summary>
                    public static string Key = "R1/Compression/MOV(Apple ProRes 422 LT)/Video";

                    public static Cytaria.Config.Group Group
                    {
                        get
                        {
                            // Looked up again on every read.
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }

                    public static Video.GroupAccessor GetAccessor()
                    {
                        return new Video.GroupAccessor();
                    }

                    public class GroupAccessor : Third.Config.GroupAccessor<R1.Compression.MOV_Apple_ProRes_422_LT_.Video>
                    {
                        /// <summary>
                        /// Pairs the nested YUVDepth class with the enum of the same name, which is
                        /// written out in full to reach it.
                        /// </summary>
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); } }
                    }

                    public class YUVDepth
                    {
                        /// <summary>
                        /// The preset Key plus "/Video/YUVDepth". A typo in any of the three
                        /// related literals would put this setting under a different store path
                        /// from its group.
                        /// </summary>
                        public static string Key = "R1/Compression/MOV(Apple ProRes 422 LT)/Video/YUVDepth";

                        public static int SettingLevel = 100;

                        /// <summary>
                        /// This class's own copy of the table. Its contents match the other
                        /// presets, but editing one copy does not change the others.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>()
                        {
                            {
                                Third.Config.YUVDepth._8, "8"
                            },

                            {
                                Third.Config.YUVDepth._10, "10"
                            },
                        };

                        public static string Value
                        {
                            get
                            {
                                // Raw stored string, fetched by Key on every read.
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// Not shown in debugger windows, so GetItem is not called during
                        /// inspection.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                // Candidates come from the item, separate from the two strings
                                // TryParse accepts.
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Example: "8" yields _8 and true; "8bit" returns false, with key still at
                        /// _8, so a caller that ignores the result cannot tell the two apart.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Reached only after ContainsValue succeeded, so a pair always
                            // matches.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws InvalidOperationException naming the stored text when it is
                        /// neither "8" nor "10".
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth type;
                                bool result = TryParse(Value, out type);
                                if (result == false)
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return type;
                            }
                        }

                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            // The stored text is whatever ToAlias gives; it must equal the table
                            // string for TypeValue to succeed later.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Stores any string unchecked; null stays null.
                            Item.Value = value != null ? value.ToString() : null;
                        }

                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<YUVDepth, Third.Config.YUVDepth>();
                        }
                    }
                }

                public class Audio
                {
                    /// <summary>
                    /// Preset Key plus "/Audio".
                    /// </summary>
                    public static string Key = "R1/Compression/MOV(Apple ProRes 422 LT)/Audio";

                    public static Cytaria.Config.Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }

                    public static Audio.GroupAccessor GetAccessor()
                    {
                        return new Audio.GroupAccessor();
                    }

                    public class GroupAccessor : Third.Config.GroupAccessor<R1.Compression.MOV_Apple_ProRes_422_LT_.Audio>
                    {
                        /// <summary>
                        /// Typed accessor for the single audio leaf, Format, bound to
                        /// DefaultAudioFormat.
                        /// </summary>
                        public Accessor<Format, DefaultAudioFormat> Format { get { return new Accessor<Format, DefaultAudioFormat>(); } }
                    }

                    public class Format
                    {
                        /// <summary>
                        /// Full literal path; it does not read the Audio group's Key.
                        /// </summary>
                        public static string Key = "R1/Compression/MOV(Apple ProRes 422 LT)/Audio/Format";

                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Same two strings as the other audio tables, held in a separate
                        /// dictionary.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>()
                        {
                            {
                                DefaultAudioFormat._24bit8ch, "24bit8ch"
                            },

                            {
                                DefaultAudioFormat._24bit16ch, "24bit16ch"
                            },
                        };

                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Example: "24bit8ch" yields _24bit8ch and true, which looks the same in
                        /// key as a failed parse except for the return value.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Strict read: unknown text raises InvalidOperationException.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat type;
                                bool result = TryParse(Value, out type);
                                if (result == false)
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return type;
                            }
                        }

                        public static void SetValue(DefaultAudioFormat value)
                        {
                            // Read-back through TypeValue depends on ToAlias matching this table's
                            // strings.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Raw write, with null passed through unchanged.
                            Item.Value = value != null ? value.ToString() : null;
                        }

                        public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Format, DefaultAudioFormat>();
                        }
                    }
                }
            }

            /// <summary>
            /// Proxy preset, built like the other MOV presets, with its own key literals and
            /// tables.
            /// </summary>
            public class MOV_Apple_ProRes_422_Proxy_
            {
                /// <summary>
                /// Root of this preset's paths; child keys repeat it as text.
                /// </summary>
                public static string Key = "R1/Compression/MOV(Apple ProRes 422 Proxy)";

                public static Cytaria.Config.Group Group
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }

                /// <summary>
                /// Returns a new GroupAccessor each call; no instance is shared.
                /// </summary>
                public static MOV_Apple_ProRes_422_Proxy_.GroupAccessor GetAccessor()
                {
                    return new MOV_Apple_ProRes_422_Proxy_.GroupAccessor();
                }

                public class GroupAccessor : Third.Config.GroupAccessor<R1.Compression.MOV_Apple_ProRes_422_Proxy_>
                {
                    public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
                    public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
                }

                public class Video
                {
                    /// <summary>
                    /// Preset Key plus "/Video".
                    /// </summary>
                    public static string Key = "R1/Compression/MOV(Apple ProRes 422 Proxy)/Video";

                    public static Cytaria.Config.Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }

                    public static Video.GroupAccessor GetAccessor()
                    {
                        return new Video.GroupAccessor();
                    }

                    public class GroupAccessor : Third.Config.GroupAccessor<R1.Compression.MOV_Apple_ProRes_422_Proxy_.Video>
                    {
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); } }
                    }

                    public class YUVDepth
                    {
                        /// <summary>
                        /// Preset Key plus "/Video/YUVDepth"; kept in step with the group literals
                        /// by hand.
                        /// </summary>
                        public static string Key = "R1/Compression/MOV(Apple ProRes 422 Proxy)/Video/YUVDepth";

                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Separate table with the same "8" and "10" entries as the other presets.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>()
                        {
                            {
                                Third.Config.YUVDepth._8, "8"
                            },

                            {
                                Third.Config.YUVDepth._10, "10"
                            },
                        };

                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// Hidden from debuggers so GetItem is not evaluated while inspecting.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Two linear scans of a two-entry table; null or unknown text returns
                        /// false with key at _8.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Converts the stored string or throws; it never returns the fallback
                        /// silently.
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth type;
                                bool result = TryParse(Value, out type);
                                if (result == false)
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return type;
                            }
                        }

                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            // Stores the ToAlias text; TypeValue can read it back only if that
                            // text is in _table.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // No validation: a later TypeValue throws for text outside the table.
                            Item.Value = value != null ? value.ToString() : null;
                        }

                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<YUVDepth, Third.Config.YUVDepth>();
                        }
                    }
                }

                public class Audio
                {
                    /// <summary>
                    /// Preset Key plus "/Audio".
                    /// </summary>
                    public static string Key = "R1/Compression/MOV(Apple ProRes 422 Proxy)/Audio";

                    public static Cytaria.Config.Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }

                    public static Audio.GroupAccessor GetAccessor()
                    {
                        return new Audio.GroupAccessor();
                    }

                    public class GroupAccessor : Third.Config.GroupAccessor<R1.Compression.MOV_Apple_ProRes_422_Proxy_.Audio>
                    {
                        public Accessor<Format, DefaultAudioFormat> Format { get { return new Accessor<Format, DefaultAudioFormat>(); } }
                    }

                    public class Format
                    {
                        /// <summary>
                        /// Preset Key plus "/Audio/Format".
                        /// </summary>
                        public static string Key = "R1/Compression/MOV(Apple ProRes 422 Proxy)/Audio/Format";

                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Accepts exactly "24bit8ch" and "24bit16ch", compared ordinally.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>()
                        {
                            {
                                DefaultAudioFormat._24bit8ch, "24bit8ch"
                            },

                            {
                                DefaultAudioFormat._24bit16ch, "24bit16ch"
                            },
                        };

                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Example: "24bit16ch" yields _24bit16ch; any other text, null included,
                        /// returns false with key at _24bit8ch.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws when the stored text is missing from the table, instead of
                        /// falling back.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat type;
                                bool result = TryParse(Value, out type);
                                if (result == false)
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return type;
                            }
                        }

                        public static void SetValue(DefaultAudioFormat value)
                        {
                            // Read-back requires ToAlias to produce one of the two table strings.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Raw string stored as given, null included.
                            Item.Value = value != null ? value.ToString() : null;
                        }

                        public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Format, DefaultAudioFormat>();
                        }
                    }
                }
            }

            public partial class MXF_XAVC_4K_Intra_Class480_CBG_
            {
                /// <summary>
                /// Root path of the MXF preset; its Video keys below extend it with literal text.
                /// </summary>
                public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class480 CBG)";

                public static Cytaria.Config.Group Group
                {
                    get
                    {
                        // Resolved by Key on every read.
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }

                /// <summary>
                /// Returns a new GroupAccessor from which the Video and Audio accessors are
                /// reached.
                /// </summary>
                public static MXF_XAVC_4K_Intra_Class480_CBG_.GroupAccessor GetAccessor()
                {
                    return new MXF_XAVC_4K_Intra_Class480_CBG_.GroupAccessor();
                }

                /// <summary>
                /// Same two-branch layout as the MOV presets; only the Video branch has more
                /// leaves.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<R1.Compression.MXF_XAVC_4K_Intra_Class480_CBG_>
                {
                    public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
                    public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
                }

                public partial class Video
                {
                    /// <summary>
                    /// Preset Key plus "/Video".
                    /// </summary>
                    public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video";

                    public static Cytaria.Config.Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }

                    /// <summary>
                    /// Same result as the Video property of the preset's GroupAccessor.
                    /// </summary>
                    public static Video.GroupAccessor GetAccessor()
                    {
                        return new Video.GroupAccessor();
                    }

                    /// <summary>
                    /// Four typed accessors, each pairing a setting class nested in Video with the
                    /// enum it converts to; each property builds a new Accessor per read.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<R1.Compression.MXF_XAVC_4K_Intra_Class480_CBG_.Video>
                    {
                        /// <summary>
                        /// Format converts to VideoFormatDci, not to the MOV presets' enums.
                        /// </summary>
                        public Accessor<Format, VideoFormatDci> Format { get { return new Accessor<Format, VideoFormatDci>(); } }
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); } }
                        public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); } }
                        public Accessor<Quality, XavcQuality> Quality { get { return new Accessor<Quality, XavcQuality>(); } }
                    }

                    /// <summary>
                    /// Leaf whose six-entry table covers a single 4096x2160 frame size, differing
                    /// only in frame-rate text.
                    /// </summary>
                    public class Format
                    {
                        public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video/Format";

                        public static int SettingLevel = 100;

                        private static global::System.Collections.Generic.Dictionary<VideoFormatDci, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatDci, string>()
                        {
                            {
                                // First entry, and also the value TryParse leaves in key when
                                // parsing fails.
                                VideoFormatDci._4096x2160_5994p, "4096x2160 59.94p"
                            },

                            {
                                VideoFormatDci._4096x2160_50p, "4096x2160 50p"
                            },

                            {
                                // The dotted rate is part of the match: "4096x2160 29.97p" parses,
                                // but "4096x2160 2997p" does not.
                                VideoFormatDci._4096x2160_2997p, "4096x2160 29.97p"
                            },

                            {
                                VideoFormatDci._4096x2160_25p, "4096x2160 25p"
                            },

                            {
                                VideoFormatDci._4096x2160_24p, "4096x2160 24p"
                            },

                            {
                                // Exact text is required, including the single space between size
                                // and rate.
                                VideoFormatDci._4096x2160_2398p, "4096x2160 23.98p"
                            },
                        };

                        public static string Value
                        {
                            get
                            {
                                // Raw stored string, fetched by Key on every read.
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// Hidden from debuggers so inspecting Format does not call GetItem.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                // Taken from the item, so nothing ties it to the six strings in
                                // _table.
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Example: "4096x2160 29.97p" yields _4096x2160_2997p and true; "4096x2160
                        /// 30p" returns false with key left at _4096x2160_5994p. Both scans walk at
                        /// most six pairs.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatDci key)
                        {
                            key = VideoFormatDci._4096x2160_5994p;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // ContainsValue already found a match, so the pair taken here is never
                            // FirstOrDefault's default.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Parses Value strictly and throws InvalidOperationException for text
                        /// outside the six entries.
                        /// </summary>
                        public static VideoFormatDci TypeValue
                        {
                            get
                            {
                                VideoFormatDci type;
                                bool result = TryParse(Value, out type);
                                if (result == false)
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return type;
                            }
                        }

                        public static void SetValue(VideoFormatDci value)
                        {
                            // Read-back through TypeValue needs ToAlias to return one of the six
                            // table strings exactly.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Stores any string without checking it, so a frame rate absent from
                            // the table makes TypeValue throw later.
                            Item.Value = value != null ? value.ToString() : null;
                        }

                        public static Accessor<Format, VideoFormatDci> GetAccessor()
                        {
                            // Builds a new Accessor, the same type as the Format property of
                            // Video.GroupAccessor.
                            return new Accessor<Format, VideoFormatDci>();
                        }
                    }

                    public partial class YUVDepth
                    {
                        /// <summary>
                        /// Like every getter here, it resolves through the class's Key on each
                        /// read, with no caching.
                        /// </summary>
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// Kept out of debugger displays so GetItem is not evaluated during
                        /// inspection.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }
                    }
                }
            }
        }
    }
}
