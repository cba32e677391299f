/*
 * Provides typed access to configuration settings that are looked up by slash-separated key paths,
 * covering on-screen display options for the R2 and P1 groups. Each setting class holds its Key,
 * reads its raw text through Config.Util.GetValue and its Item through Config.Util.GetItem, and
 * converts between that text and an enum through a private table. TryParse maps stored text back
 * to the enum, TypeValue parses the current value or throws, and SetValue writes either an enum
 * (through ToAlias) or a raw string into Item.Value. Nothing is cached here: every Value, Item,
 * Candidates and Group read goes back to Config.Util by key. P1 adds GroupAccessor classes that
 * hand out fresh Accessor objects per child setting, forming a tree that follows the key path.
 */
namespace Third.Config
{
    using global::System;
    using global::System.Linq;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.Text.RegularExpressions;
    using Cytaria.Config;
    using Group = Cytaria.Config.Group;
    using Third.Common;
    using Candidate = global::System.Collections.Generic.IEnumerable<string>;

    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_2in1outSDI
            {
                /// <summary>
                /// Op1 OSD表示VE-555的监控。Op2 OSD显示SDI In 2的数据。
                /// </summary>
                public partial class OsdParameter
                {
                    /// <summary>
                    /// Op2 OSD显示设置.
                    /// </summary>
                    public partial class R2
                    {
                        public partial class Content
                        {
                            public partial class Background
                            {
                                /// <summary>
                                /// Key is the full path this setting is looked up by. It is a
                                /// public static field that is not readonly, and Item reads it on
                                /// every access, so assigning a new string here retargets all later
                                /// reads and writes made through this class.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/R2/Content/Background";
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Hiding Item from the debugger's variable views keeps the
                                /// debugger from running this getter, which would otherwise perform
                                /// a Config.Util.GetItem lookup each time the views are evaluated.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Candidates goes through Item, so each read does a fresh GetItem
                                /// lookup by Key before returning the candidate strings as an
                                /// IEnumerable&lt;string&gt;.
                                /// </summary>
                                public static Candidate Candidates { get { return Item.Candidates; } }

                                /// <summary>
                                /// Maps each Bool member to the exact text stored for it. TryParse
                                /// searches this table by value, so the strings must stay distinct
                                /// and must match the stored text character for character.
                                /// </summary>
                                private static Dictionary<Bool, string> _table =
                                new Dictionary<Bool, string>()
                                    {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                    };

                                /// <summary>
                                /// Reverse lookup from stored text to Bool using ordinal,
                                /// case-sensitive string equality. "False" gives Bool.False and a
                                /// true result, while "false", "" or null give a false result,
                                /// because no table value equals them.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // An out parameter must be assigned on every path, so it
                                    // starts at the first table entry. On a false return it still
                                    // holds Bool.True, which callers must not read as a parsed
                                    // result.
                                    key = Bool.True;
                                    // ContainsValue scans the values in order. This check is what
                                    // makes the FirstOrDefault below safe.
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    // The check above guarantees a match, so FirstOrDefault never
                                    // falls back to a default pair here. Because all values are
                                    // distinct, the first match is the only one.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Typed view of the current stored value. It reads Value, parses
                                /// it through TryParse, and turns any text outside the table into
                                /// an exception instead of returning the placeholder key.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        if (!TryParse(Value, out Bool key))
                                        {
                                            // Building the message reads Value again, which is a
                                            // second lookup through Config.Util.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return key;
                                    }
                                }

                                /// <summary>
                                /// Writes the enum's ToAlias text into the item. TypeValue can read
                                /// it back only if that text is one of the strings in _table.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Stores the string as given, with no lookup in _table or
                                /// Candidates. A string outside the table is accepted here and
                                /// later makes TypeValue throw.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value; }

                                /// <summary>
                                /// Returns a new, empty Accessor on each call. It is typed by this
                                /// setting class and its value enum, so the setting can be passed
                                /// around as an object instead of through static members.
                                /// </summary>
                                public static Accessor<Background, Bool> GetAccessor()
                                {
                                    return new Accessor<Background, Bool>() { };
                                }
                            }
                            /// <summary>
                            /// Has the same shape as Background: a Boolean setting keyed under
                            /// R2/Content, read as text and converted through its own copy of the
                            /// True/False table.
                            /// </summary>
                            public class ContentName
                            {
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/R2/Content/ContentName";
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Raw stored text, fetched from Config.Util by Key on each read.
                                /// TypeValue and its exception message both build on it.
                                /// </summary>
                                public static string Value { get { return Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Config.Util.GetItem(Key); } }
                                public static Candidate Candidates { get { return Item.Candidates; } }

                                /// <summary>
                                /// Each setting class owns a separate copy of this two-entry table.
                                /// Editing the text here affects only ContentName parsing.
                                /// </summary>
                                private static Dictionary<Bool, string> _table =
                                new Dictionary<Bool, string>()
                                    {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                    };

                                /// <summary>
                                /// For example, TryParse("True", out k) returns true with k =
                                /// Bool.True. TryParse(" True", out k) returns false because the
                                /// leading space breaks exact equality.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Throws InvalidOperationException when the stored text is
                                /// anything other than "True" or "False", for instance an empty
                                /// string.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        if (!TryParse(Value, out Bool key))
                                        {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return key;
                                    }
                                }

                                /// <summary>
                                /// The Bool overload stores the alias text; the string overload
                                /// below stores its argument unchanged.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value; }

                                public static Accessor<ContentName, Bool> GetAccessor()
                                {
                                    return new Accessor<ContentName, Bool>() { };
                                }
                            }
                            /// <summary>
                            /// Boolean setting for R2 content under the ChannelIndicator key. Its
                            /// members behave like ContentName's and differ only in Key and in the
                            /// class used as the Accessor's first type argument.
                            /// </summary>
                            public class ChannelIndicator
                            {
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/R2/Content/ChannelIndicator";
                                public static int SettingLevel = 100;

                                public static string Value { get { return Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Config.Util.GetItem(Key); } }
                                public static Candidate Candidates { get { return Item.Candidates; } }

                                /// <summary>
                                /// Same two entries as the other flags. Parsing stays in step with
                                /// the stored text only while these strings match it exactly.
                                /// </summary>
                                private static Dictionary<Bool, string> _table =
                                new Dictionary<Bool, string>()
                                    {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                    };

                                /// <summary>
                                /// Only "True" and "False" succeed. Any other input, including
                                /// different letter case, leaves key at Bool.True and returns
                                /// false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        // If Value is null, TryParse returns false for it, so a
                                        // missing stored value also ends in the exception rather
                                        // than a default.
                                        if (!TryParse(Value, out Bool key))
                                        {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return key;
                                    }
                                }

                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value; }

                                /// <summary>
                                /// The first type argument names ChannelIndicator, which keeps this
                                /// accessor's type distinct from those of the other Bool settings.
                                /// </summary>
                                public static Accessor<ChannelIndicator, Bool> GetAccessor()
                                {
                                    return new Accessor<ChannelIndicator, Bool>() { };
                                }
                            }
                            /// <summary>
                            /// Last Boolean setting under R2/Content. This class is separate from
                            /// the Preview member of the OsdTarget enum despite the shared name.
                            /// </summary>
                            public class Preview
                            {
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/R2/Content/Preview";
                                public static int SettingLevel = 100;

                                public static string Value { get { return Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Config.Util.GetItem(Key); } }
                                public static Candidate Candidates { get { return Item.Candidates; } }

                                /// <summary>
                                /// Two entries only. This flag has no third state, and any other
                                /// stored text is unparseable.
                                /// </summary>
                                private static Dictionary<Bool, string> _table =
                                new Dictionary<Bool, string>()
                                    {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                    };

                                /// <summary>
                                /// Matching is ordinal, so case and whitespace variants of the two
                                /// table strings fail.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        // The same parse-or-throw rule as the other flags applies.
                                        // There is no fallback to False when the text is unknown.
                                        if (!TryParse(Value, out Bool key))
                                        {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return key;
                                    }
                                }

                                /// <summary>
                                /// After SetValue(Bool.False), the item holds Bool.False.ToAlias().
                                /// TypeValue then returns Bool.False only if that alias equals
                                /// "False".
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value; }

                                public static Accessor<Preview, Bool> GetAccessor()
                                {
                                    return new Accessor<Preview, Bool>() { };
                                }
                            }
                        }
                        /// <summary>
                        /// This class shares its name with the Third.Config.OsdPosition enum and
                        /// hides it inside R2, which is why every use of the enum below is written
                        /// fully qualified.
                        /// </summary>
                        public class OsdPosition
                        {
                            /// <summary>
                            /// The key sits directly under R2, beside the Content group rather than
                            /// inside it.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/R2/OsdPosition";
                            public static int SettingLevel = 100;

                            public static string Value { get { return Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Config.Util.GetItem(Key); } }
                            public static Candidate Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Nine entries, one for each combination of Upper, Middle or Lower
                            /// with Left, Center or Right. Each is stored as its own member name.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdPosition, string> _table =
                            new Dictionary<Third.Config.OsdPosition, string>()
                                {
                                { Third.Config.OsdPosition.UpperLeft, "UpperLeft" },
                                { Third.Config.OsdPosition.UpperCenter, "UpperCenter" },
                                { Third.Config.OsdPosition.UpperRight, "UpperRight" },
                                { Third.Config.OsdPosition.MiddleLeft, "MiddleLeft" },
                                { Third.Config.OsdPosition.MiddleCenter, "MiddleCenter" },
                                { Third.Config.OsdPosition.MiddleRight, "MiddleRight" },
                                { Third.Config.OsdPosition.LowerLeft, "LowerLeft" },
                                { Third.Config.OsdPosition.LowerCenter, "LowerCenter" },
                                { Third.Config.OsdPosition.LowerRight, "LowerRight" },
                                };

                            /// <summary>
                            /// For example, "LowerCenter" yields OsdPosition.LowerCenter and true.
                            /// "BottomCenter" yields false with key left at UpperLeft.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdPosition key)
                            {
                                // UpperLeft is only a placeholder for the failure path. A false
                                // return and a genuinely stored "UpperLeft" can be told apart only
                                // by the boolean result.
                                key = Third.Config.OsdPosition.UpperLeft;
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }
                                // With nine entries, ContainsValue and then FirstOrDefault each
                                // walk at most nine pairs.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws rather than defaulting to UpperLeft, so unreadable stored
                            /// text is never mistaken for the first position.
                            /// </summary>
                            public static Third.Config.OsdPosition TypeValue
                            {
                                get
                                {
                                    if (!TryParse(Value, out Third.Config.OsdPosition key))
                                    {
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }
                                    return key;
                                }
                            }

                            /// <summary>
                            /// The parameter is the enum, not this class. The namespace
                            /// qualification is what points the compiler at the enum instead of the
                            /// same-named nested type.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdPosition value) { Item.Value = value.ToAlias(); }
                            public static void SetValue(string value) { Item.Value = value; }

                            /// <summary>
                            /// Both type arguments read OsdPosition. The first, unqualified, is
                            /// this class; the second is the enum.
                            /// </summary>
                            public static Accessor<OsdPosition, Third.Config.OsdPosition> GetAccessor()
                            {
                                return new Accessor<OsdPosition, Third.Config.OsdPosition>() { };
                            }
                        }
                        /// <summary>
                        /// Chooses among the six display targets listed in the table, stored by
                        /// name. Like OsdPosition, it hides a same-named enum, so the enum is
                        /// always written with its namespace.
                        /// </summary>
                        public class OsdTarget
                        {
                            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/R2/OsdTarget";
                            public static int SettingLevel = 100;

                            public static string Value { get { return Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Config.Util.GetItem(Key); } }
                            public static Candidate Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Six entries: None, Preview, MonitorOutput, the combined
                            /// SdiOutputAndPreview and MonitorOutputAndPreview, and All. The
                            /// combined values are separate members matched as whole strings, not
                            /// built from their parts.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdTarget, string> _table =
                            new Dictionary<Third.Config.OsdTarget, string>()
                                {
                                { Third.Config.OsdTarget.None, "None" },
                                { Third.Config.OsdTarget.Preview, "Preview" },
                                { Third.Config.OsdTarget.MonitorOutput, "MonitorOutput" },
                                { Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview" },
                                { Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview" },
                                { Third.Config.OsdTarget.All, "All" },
                                };

                            /// <summary>
                            /// For example, "MonitorOutputAndPreview" parses to that single member.
                            /// "MonitorOutput,Preview" fails because no table string equals it.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdTarget key)
                            {
                                // On failure the key is None, the same member a stored "None"
                                // parses to, so only the boolean result tells the two cases apart.
                                key = Third.Config.OsdTarget.None;
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static Third.Config.OsdTarget TypeValue
                            {
                                get
                                {
                                    // A stored "None" parses successfully and returns
                                    // OsdTarget.None. Only text outside the six names reaches the
                                    // throw.
                                    if (!TryParse(Value, out Third.Config.OsdTarget key))
                                    {
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }
                                    return key;
                                }
                            }

                            /// <summary>
                            /// Uses the enum's alias text. Whether TypeValue can read it back
                            /// depends on that text matching one of the six table strings.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdTarget value) { Item.Value = value.ToAlias(); }
                            public static void SetValue(string value) { Item.Value = value; }

                            public static Accessor<OsdTarget, Third.Config.OsdTarget> GetAccessor()
                            {
                                return new Accessor<OsdTarget, Third.Config.OsdTarget>() { };
                            }
                        }
                        /// <summary>
                        /// Three-way size choice under R2, stored as the member name Large, Medium
                        /// or Small.
                        /// </summary>
                        public class OsdSize
                        {
                            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/R2/OsdSize";
                            public static int SettingLevel = 100;

                            public static string Value { get { return Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Config.Util.GetItem(Key); } }
                            public static Candidate Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Three entries. Their order here decides only the placeholder
                            /// TryParse uses on failure, not which text matches.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdSize, string> _table =
                            new Dictionary<Third.Config.OsdSize, string>()
                                {
                                { Third.Config.OsdSize.Large, "Large" },
                                { Third.Config.OsdSize.Medium, "Medium" },
                                { Third.Config.OsdSize.Small, "Small" },
                                };

                            /// <summary>
                            /// For example, "Medium" returns true with OsdSize.Medium. "medium"
                            /// returns false with key left at Large.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdSize key)
                            {
                                key = Third.Config.OsdSize.Large;
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static Third.Config.OsdSize TypeValue
                            {
                                get
                                {
                                    // Any stored text other than the three names throws
                                    // InvalidOperationException naming that text.
                                    if (!TryParse(Value, out Third.Config.OsdSize key))
                                    {
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }
                                    return key;
                                }
                            }

                            public static void SetValue(Third.Config.OsdSize value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Accepts any string, including one outside Large, Medium and Small;
                            /// TypeValue then throws on the next read.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value; }

                            public static Accessor<OsdSize, Third.Config.OsdSize> GetAccessor()
                            {
                                return new Accessor<OsdSize, Third.Config.OsdSize>() { };
                            }
                        }
                    }
                    /// <summary>
                    /// Operator 1显示设置。
                    /// </summary>
                    public partial class P1
                    {
                        /// <summary>
                        /// Builds a tree of accessors for P1. Content returns the nested group
                        /// accessor for the content flags, and the other three properties return
                        /// accessors for P1's position, target and size settings.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<P1>
                        {
                            /// <summary>
                            /// Each read creates a new Content.GroupAccessor, so two reads never
                            /// return the same instance.
                            /// </summary>
                            public Content.GroupAccessor Content { get { return new Content.GroupAccessor(); } }
                            /// <summary>
                            /// Inside P1, the unqualified OsdPosition, OsdTarget and OsdSize
                            /// resolve to P1's own nested setting classes, not to R2's, while the
                            /// second type argument names the enum.
                            /// </summary>
                            public Accessor<OsdPosition, Third.Config.OsdPosition> OsdPosition { get { return new Accessor<OsdPosition, Third.Config.OsdPosition>(); } }
                            public Accessor<OsdTarget, Third.Config.OsdTarget> OsdTarget { get { return new Accessor<OsdTarget, Third.Config.OsdTarget>(); } }
                            public Accessor<OsdSize, Third.Config.OsdSize> OsdSize { get { return new Accessor<OsdSize, Third.Config.OsdSize>(); } }
                        }

                        /// <summary>
                        /// Looked up through Config.Util.GetGroup on every read, using Key at that
                        /// moment. Declaring the property before the field causes no ordering
                        /// issue, because a getter runs only when called.
                        /// </summary>
                        public static Group Group { get { return Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// Path of the P1 group. The Content group below extends it with /Content,
                        /// and each flag adds its own name after that.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1";

                        /// <summary>
                        /// Returns a new GroupAccessor per call. The derived class declares no
                        /// fields, and each of its properties builds its accessor on demand.
                        /// </summary>
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor() { };
                        }

                        public partial class Content
                        {
                            /// <summary>
                            /// Accessor group for P1/Content, with one Bool-typed property per
                            /// content flag. Every property creates a new accessor on each read.
                            /// </summary>
                            public class GroupAccessor : GroupAccessor<Content>
                            {
                                /// <summary>
                                /// Names here resolve inside P1.Content. CurrentTimeCode and the
                                /// later Background, ContentName, ChannelIndicator and Preview
                                /// therefore refer to P1.Content's classes, not to the R2.Content
                                /// classes of the same names.
                                /// </summary>
                                public Accessor<CurrentTimeCode, Bool> CurrentTimeCode { get { return new Accessor<CurrentTimeCode, Bool>(); } }
                                public Accessor<RemainTimeCode, Bool> RemainTimeCode { get { return new Accessor<RemainTimeCode, Bool>(); } }
                                public Accessor<AudioLevelMeter, Bool> AudioLevelMeter { get { return new Accessor<AudioLevelMeter, Bool>(); } }
                                public Accessor<UnderScan, Bool> UnderScan { get { return new Accessor<UnderScan, Bool>(); } }
                                public Accessor<Background, Bool> Background { get { return new Accessor<Background, Bool>(); } }
                                public Accessor<ContentName, Bool> ContentName { get { return new Accessor<ContentName, Bool>(); } }
                                public Accessor<ChannelIndicator, Bool> ChannelIndicator { get { return new Accessor<ChannelIndicator, Bool>(); } }
                                public Accessor<Preview, Bool> Preview { get { return new Accessor<Preview, Bool>(); } }
                            }

                            /// <summary>
                            /// Group for the content flags, looked up by Key on each read.
                            /// </summary>
                            public static Group Group { get { return Config.Util.GetGroup(Key); } }
                            /// <summary>
                            /// Child of P1's key. Each flag's own Key appends its class name to
                            /// this path.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1/Content";

                            /// <summary>
                            /// Hands out the content accessor directly; P1's GroupAccessor.Content
                            /// builds the same type.
                            /// </summary>
                            public static GroupAccessor GetAccessor()
                            {
                                return new GroupAccessor() { };
                            }

                            /// <summary>
                            /// OSD显示 Current Time code
                            /// </summary>
                            public class CurrentTimeCode
                            {
                                /// <summary>
                                /// One of the P1 content flags. Like the R2 flags, it stores True
                                /// or False as text under its own key.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1/Content/CurrentTimeCode";
                                public static int SettingLevel = 100;

                                public static string Value { get { return Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Config.Util.GetItem(Key); } }
                                public static Candidate Candidates { get { return Item.Candidates; } }

                                private static Dictionary<Bool, string> _table =
                                new Dictionary<Bool, string>()
                                    {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                    };

                                /// <summary>
                                /// For example, "False" returns true with Bool.False. "0" or "no"
                                /// return false, since only the two table strings match.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        // Reads Value once for parsing and again only when
                                        // building the exception message.
                                        if (!TryParse(Value, out Bool key))
                                        {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return key;
                                    }
                                }

                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Raw text is written unchecked; only TypeValue enforces the
                                /// True/False rule, and it does so at read time.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value; }

                                public static Accessor<CurrentTimeCode, Bool> GetAccessor()
                                {
                                    return new Accessor<CurrentTimeCode, Bool>() { };
                                }
                            }
                            /// <summary>
                            /// OSD显示 Remain Time code
                            /// </summary>
                            public class RemainTimeCode
                            {
                                /// <summary>
                                /// Path for the remaining-time flag under P1/Content, parsed with
                                /// the same two-entry table as the other flags.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1/Content/RemainTimeCode";
                                public static int SettingLevel = 100;

                                public static string Value { get { return Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Config.Util.GetItem(Key); } }
                                public static Candidate Candidates { get { return Item.Candidates; } }

                                private static Dictionary<Bool, string> _table =
                                new Dictionary<Bool, string>()
                                    {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                    };

                                /// <summary>
                                /// Exact, case-sensitive match against "True" and "False". On
                                /// failure, key stays Bool.True and the result is false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        // Unparseable stored text surfaces here as
                                        // InvalidOperationException, not as a false value.
                                        if (!TryParse(Value, out Bool key))
                                        {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return key;
                                    }
                                }

                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value; }

                                /// <summary>
                                /// New Accessor per call, typed by RemainTimeCode and Bool.
                                /// </summary>
                                public static Accessor<RemainTimeCode, Bool> GetAccessor()
                                {
                                    return new Accessor<RemainTimeCode, Bool>() { };
                                }
                            }
                            /// <summary>
                            /// OSD显示 Audio Level Meter
                            /// </summary>
                            public class AudioLevelMeter
                            {
                                /// <summary>
                                /// Path for the audio level meter flag under P1/Content.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1/Content/AudioLevelMeter";
                                public static int SettingLevel = 100;

                                public static string Value { get { return Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Config.Util.GetItem(Key); } }
                                public static Candidate Candidates { get { return Item.Candidates; } }

                                private static Dictionary<Bool, string> _table =
                                new Dictionary<Bool, string>()
                                    {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                    };

                                /// <summary>
                                /// For example, "True" gives Bool.True and true. "TRUE" gives
                                /// false, because matching does not fold case.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        if (!TryParse(Value, out Bool key))
                                        {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return key;
                                    }
                                }

                                /// <summary>
                                /// Stores ToAlias text. It round-trips through TypeValue only if it
                                /// is "True" or "False".
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value; }

                                public static Accessor<AudioLevelMeter, Bool> GetAccessor()
                                {
                                    return new Accessor<AudioLevelMeter, Bool>() { };
                                }
                            }
                            /// <summary>
                            /// OSD显示 UnderScan
                            /// </summary>
                            public partial class UnderScan
                            {
                                /// <summary>
                                /// Raw stored text of the UnderScan flag, read from Config.Util
                                /// using the class's Key on each access.
                                /// </summary>
                                public static string Value { get { return Config.Util.GetValue(Key); } }
                            }
                        }
                    }
                }
            }
        }
    }
}
