/*
 * Exposes the configuration subtree under "General/IOMode/IoTerminal_3in0outSDI/OsdParameter" as
 * nested classes, each with a static Key that is its full slash-separated path. Item classes read
 * raw text through Cytaria.Config.Config.Util by that Key and convert it to a typed value (Bool,
 * OsdPosition or OsdTarget) and back. Bool and OsdPosition items do this with a private table of
 * allowed spellings. GroupAccessor classes form a parallel object graph: each property builds a
 * new accessor for a child group or a typed Accessor for a child item, so callers can walk from
 * OsdParameter down to R1.Content.Preview without writing key strings. Nothing read from the
 * configuration is cached in these classes; every Value, Item or Group access looks the entry up
 * again by Key.
 */
using System.Linq;
using Third.Common;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_3in0outSDI
            {
                public partial class OsdParameter
                {
                    /// <summary>
                    /// Returns a new GroupAccessor on every call. It declares no fields here, so
                    /// callers can create and drop accessors freely.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Full path of this group. Each descendant's Key repeats this text as a
                    /// literal and appends its own segment, so editing it here alone would leave
                    /// the children's paths unchanged and out of step with it.
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/OsdParameter";
                    /// <summary>
                    /// Navigation object for the group. Its properties lead to the R1, R2 and R3
                    /// subgroup accessors, and the generic base ties it to OsdParameter as its
                    /// group type.
                    /// </summary>
                    public class GroupAccessor: GroupAccessor<OsdParameter>
                    {
                        /// <summary>
                        /// Builds a new R1 accessor on each get rather than returning a stored one,
                        /// so two reads are never the same reference.
                        /// </summary>
                        public General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.GroupAccessor R1
                        {
                            get { return new General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.GroupAccessor(); }
                        }
                        /// <summary>
                        /// R2 and R3 follow the same per-get construction as R1, each typed by its
                        /// own nested GroupAccessor.
                        /// </summary>
                        public General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.GroupAccessor R2
                        {
                            get { return new General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.GroupAccessor(); }
                        }
                        public General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R3.GroupAccessor R3
                        {
                            get { return new General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R3.GroupAccessor(); }
                        }
                    }

                    public partial class R1
                    {
                        /// <summary>
                        /// Looks the group up by Key on every access. Here the unqualified Key
                        /// binds to R1.Key, not OsdParameter.Key, because C# resolves a simple name
                        /// in the innermost enclosing class first.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// Entry point for navigating from R1 downward without going through
                        /// OsdParameter. It returns a new GroupAccessor each time.
                        /// </summary>
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        /// <summary>
                        /// Parent path plus "/R1". Group above and the children's literal keys all
                        /// depend on this exact prefix.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R1";
                        /// <summary>
                        /// Exposes R1's children: the Content subgroup plus three typed item
                        /// accessors. Each accessor pairs an item class, which carries the key,
                        /// with the value type that item parses to.
                        /// </summary>
                        public class GroupAccessor: GroupAccessor<R1>
                        {
                            /// <summary>
                            /// Goes one level deeper in the path; a new Content group accessor is
                            /// built on every get.
                            /// </summary>
                            public General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.GroupAccessor Content
                            {
                                get { return new General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.GroupAccessor(); }
                            }
                            /// <summary>
                            /// The second type argument is written fully qualified, so it names
                            /// Third.Config.OsdPosition rather than R1's nested OsdPosition item
                            /// class of the same simple name.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.OsdPosition, Third.Config.OsdPosition> OsdPosition
                            {
                                get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.OsdPosition, Third.Config.OsdPosition>(); }
                            }
                            /// <summary>
                            /// Same pairing for the target item. Its TryParse falls back to
                            /// OsdTarget.None, not UpperLeft.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.OsdTarget, Third.Config.OsdTarget> OsdTarget
                            {
                                get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.OsdTarget, Third.Config.OsdTarget>(); }
                            }
                            /// <summary>
                            /// Typed accessor for the size item, paired with Third.Config.OsdSize.
                            /// Like its siblings, it is constructed anew on each get.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.OsdSize, Third.Config.OsdSize> OsdSize
                            {
                                get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.OsdSize, Third.Config.OsdSize>(); }
                            }
                        }

                        /// <summary>
                        /// Group of eight Bool items. Each is stored under Content's path as text,
                        /// and only "True" or "False" parse back to a Bool.
                        /// </summary>
                        public class Content
                        {
                            /// <summary>
                            /// Key here resolves to Content.Key, the innermost Key in scope, so
                            /// this returns the Content group and not R1's.
                            /// </summary>
                            public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                            public static GroupAccessor GetAccessor()
                            {
                                return new GroupAccessor();
                            }

                            /// <summary>
                            /// Parent path plus "/Content". Each item class below extends this text
                            /// with its own name.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R1/Content";
                            /// <summary>
                            /// One property per Bool item in the group, and all eight are built the
                            /// same way.
                            /// </summary>
                            public class GroupAccessor: GroupAccessor<Content>
                            {
                                /// <summary>
                                /// The type arguments tie the CurrentTimeCode item class, which
                                /// supplies the key, to Bool as the value type.
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.CurrentTimeCode, Bool> CurrentTimeCode
                                {
                                    get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.CurrentTimeCode, Bool>(); }
                                }
                                public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.RemainTimeCode, Bool> RemainTimeCode
                                {
                                    get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.RemainTimeCode, Bool>(); }
                                }
                                public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.AudioLevelMeter, Bool> AudioLevelMeter
                                {
                                    get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.AudioLevelMeter, Bool>(); }
                                }
                                /// <summary>
                                /// UnderScan and the remaining properties differ only in the item
                                /// class passed as the first type argument.
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.UnderScan, Bool> UnderScan
                                {
                                    get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.UnderScan, Bool>(); }
                                }
                                public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.Background, Bool> Background
                                {
                                    get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.Background, Bool>(); }
                                }
                                public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.ContentName, Bool> ContentName
                                {
                                    get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.ContentName, Bool>(); }
                                }
                                public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.ChannelIndicator, Bool> ChannelIndicator
                                {
                                    get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.ChannelIndicator, Bool>(); }
                                }
                                /// <summary>
                                /// Last of the eight Bool item accessors in this group.
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.Preview, Bool> Preview
                                {
                                    get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.Preview, Bool>(); }
                                }
                            }

                            /// <summary>
                            /// Single Bool setting. The raw text is kept in the configuration at
                            /// Key, and the static members convert between that text and Bool
                            /// through _table. Reads go through Value or TypeValue, and writes go
                            /// through either SetValue overload.
                            /// </summary>
                            public class CurrentTimeCode
                            {
                                /// <summary>
                                /// Raw stored text, fetched by Key on every read. It is not checked
                                /// against _table here, so it can be any string or null.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                /// <summary>
                                /// Hides Item from debugger variable windows, so inspecting the
                                /// class shows Value and the other members instead.
                                /// </summary>
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Allowed strings as reported by the configuration item, not by
                                /// _table. TryParse accepts only the table's two strings, whatever
                                /// this list contains.
                                /// </summary>
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                /// <summary>
                                /// Maps stored text back to Bool by searching the table's values:
                                /// ContainsValue checks membership, then FirstOrDefault finds the
                                /// matching pair. Matching uses string ==, which is ordinal and
                                /// case-sensitive, so "True" gives Bool.True while "true" or "
                                /// True" returns false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // An out parameter must be assigned on every path, so it
                                    // starts as Bool.True. On a false return the caller therefore
                                    // still sees True and must go by the return value.
                                    key = Bool.True;
                                    // Guard before the search. A null or unknown string returns
                                    // false here, so the FirstOrDefault below never falls back to
                                    // a default pair.
                                    if (!_table.ContainsValue(value)) { return false; }
                                    // Linear scan over the two entries. The table's strings are
                                    // distinct, so the first match is the only match.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Typed read that parses Value and throws
                                /// InvalidOperationException unless the text is exactly "True" or
                                /// "False". For example, a stored "yes", "TRUE" or null throws.
                                /// Call TryParse(Value, out ...) where a bad value must not throw.
                                /// </summary>
                                public static Bool TypeValue {
                                    get {
                                        Bool ret;
                                        // On failure Value is read twice, once to parse and once
                                        // for the message, and each read is a separate lookup by
                                        // Key.
                                        if (!TryParse(Value, out ret)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                                        return ret;
                                    }
                                }
                                /// <summary>
                                /// Stores whatever ToAlias returns for the value. TypeValue can
                                /// read it back only if that text equals one of the table's
                                /// strings.
                                /// </summary>
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }
                                /// <summary>
                                /// Writes raw text without checking _table, and the ?. passes null
                                /// through unchanged. Any string can be stored this way, but a
                                /// later TypeValue read throws unless it is "True" or "False".
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }
                                /// <summary>
                                /// Returns the same kind of typed accessor that
                                /// Content.GroupAccessor hands out for this item, reachable
                                /// straight from the item class.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.CurrentTimeCode, Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.CurrentTimeCode, Bool>();
                                }

                                /// <summary>
                                /// Full path of this item. Value and Item resolve the unqualified
                                /// Key to this field, not to Content.Key.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R1/Content/CurrentTimeCode";
                                /// <summary>
                                /// Set to 100 here as in the other items that declare it. No member
                                /// in this file reads it.
                                /// </summary>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Allowed stored text for each Bool value. A Dictionary holds one
                                /// string per key, so each Bool has exactly one accepted spelling.
                                /// </summary>
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string> {
                                    { Bool.True, "True" }, 
                                    { Bool.False, "False" }, 
                                };
                            }

                            /// <summary>
                            /// Same parsing and writing as CurrentTimeCode. Only its Key differs,
                            /// and that is what keeps its stored value separate.
                            /// </summary>
                            public class RemainTimeCode
                            {
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Fallback is Bool.True here too, so the return value is the
                                    // only failure signal.
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) { return false; }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue {
                                    get {
                                        Bool ret;
                                        // Throws for any stored text other than the two exact
                                        // table strings, with the raw text in the message.
                                        if (!TryParse(Value, out ret)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                                        return ret;
                                    }
                                }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }
                                public static Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.RemainTimeCode, Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.RemainTimeCode, Bool>();
                                }

                                /// <summary>
                                /// Path segment "RemainTimeCode" under Content; Value and Item use
                                /// this field.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R1/Content/RemainTimeCode";
                                public static int SettingLevel = 100;
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string> {
                                    { Bool.True, "True" }, 
                                    { Bool.False, "False" }, 
                                };
                            }

                            /// <summary>
                            /// Bool item that behaves like CurrentTimeCode and is stored under its
                            /// own Key.
                            /// </summary>
                            public class AudioLevelMeter
                            {
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    // Unknown or null text returns false before the value search
                                    // runs.
                                    if (!_table.ContainsValue(value)) { return false; }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue {
                                    get {
                                        Bool ret;
                                        if (!TryParse(Value, out ret)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                                        return ret;
                                    }
                                }
                                public static void SetValue(Bool value)
                                {
                                    // The written text comes from ToAlias, so a Bool.False write
                                    // reads back as False only if ToAlias yields the table string
                                    // "False".
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }
                                public static Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.AudioLevelMeter, Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.AudioLevelMeter, Bool>();
                                }

                                /// <summary>
                                /// Full path ending in "/AudioLevelMeter".
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R1/Content/AudioLevelMeter";
                                public static int SettingLevel = 100;
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string> {
                                    { Bool.True, "True" }, 
                                    { Bool.False, "False" }, 
                                };
                            }

                            /// <summary>
                            /// Bool item with the same read, parse and write steps as the other
                            /// Content items.
                            /// </summary>
                            public class UnderScan
                            {
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    // Case-sensitive ordinal match: "False" parses, "false" does
                                    // not.
                                    if (!_table.ContainsValue(value)) { return false; }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue {
                                    get {
                                        Bool ret;
                                        if (!TryParse(Value, out ret)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                                        return ret;
                                    }
                                }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    // Raw write with no validation; null is stored as null.
                                    Item.Value = value?.ToString();
                                }
                                public static Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.UnderScan, Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.UnderScan, Bool>();
                                }

                                /// <summary>
                                /// Full path ending in "/UnderScan"; the accessor in
                                /// Content.GroupAccessor reaches this item through the class, not
                                /// the string.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R1/Content/UnderScan";
                                public static int SettingLevel = 100;
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string> {
                                    { Bool.True, "True" }, 
                                    { Bool.False, "False" }, 
                                };
                            }

                            /// <summary>
                            /// Bool item stored under its own Key; it parses the same way as its
                            /// siblings.
                            /// </summary>
                            public class Background
                            {
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) { return false; }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue {
                                    get {
                                        Bool ret;
                                        // A value written through SetValue(string) that is not a
                                        // table spelling makes this getter throw.
                                        if (!TryParse(Value, out ret)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                                        return ret;
                                    }
                                }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }
                                public static Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.Background, Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.Background, Bool>();
                                }

                                /// <summary>
                                /// Full path ending in "/Background".
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R1/Content/Background";
                                public static int SettingLevel = 100;
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string> {
                                    { Bool.True, "True" }, 
                                    { Bool.False, "False" }, 
                                };
                            }

                            /// <summary>
                            /// Bool item, despite the name suggesting text. It accepts only "True"
                            /// or "False" as typed values.
                            /// </summary>
                            public class ContentName
                            {
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) { return false; }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue {
                                    get {
                                        Bool ret;
                                        // Throws InvalidOperationException on any text outside the
                                        // two-entry table.
                                        if (!TryParse(Value, out ret)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                                        return ret;
                                    }
                                }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }
                                public static Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.ContentName, Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.ContentName, Bool>();
                                }

                                /// <summary>
                                /// Full path ending in "/ContentName".
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R1/Content/ContentName";
                                public static int SettingLevel = 100;
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string> {
                                    { Bool.True, "True" }, 
                                    { Bool.False, "False" }, 
                                };
                            }

                            /// <summary>
                            /// Bool item that follows the same pattern as the other seven in
                            /// Content.
                            /// </summary>
                            public class ChannelIndicator
                            {
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    // Membership check first, so the later FirstOrDefault always
                                    // finds a real entry.
                                    if (!_table.ContainsValue(value)) { return false; }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue {
                                    get {
                                        Bool ret;
                                        if (!TryParse(Value, out ret)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                                        return ret;
                                    }
                                }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }
                                public static Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.ChannelIndicator, Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.ChannelIndicator, Bool>();
                                }

                                /// <summary>
                                /// Full path ending in "/ChannelIndicator".
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R1/Content/ChannelIndicator";
                                public static int SettingLevel = 100;
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string> {
                                    { Bool.True, "True" }, 
                                    { Bool.False, "False" }, 
                                };
                            }

                            /// <summary>
                            /// Last Bool item in Content, with the same conversion rules.
                            /// </summary>
                            public class Preview
                            {
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) { return false; }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue {
                                    get {
                                        Bool ret;
                                        // Typed read; unparseable stored text surfaces here as an
                                        // exception rather than a default.
                                        if (!TryParse(Value, out ret)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                                        return ret;
                                    }
                                }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }
                                public static Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.Preview, Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.Content.Preview, Bool>();
                                }

                                /// <summary>
                                /// Full path ending in "/Preview".
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R1/Content/Preview";
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Same two spellings as every other Bool table in this file.
                                /// </summary>
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string> {
                                    { Bool.True, "True" }, 
                                    { Bool.False, "False" }, 
                                };
                            }
                        }

                        /// <summary>
                        /// Item whose typed value is Third.Config.OsdPosition rather than Bool.
                        /// Reading and writing work as for the Bool items, with a nine-entry table.
                        /// </summary>
                        public class OsdPosition
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Accepts one of nine exact names. For example, "LowerRight" yields
                            /// LowerRight, while "lowerright" or "Lower Right" returns false.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdPosition key)
                            {
                                // Fallback on failure is UpperLeft, so only the return value tells
                                // a failed parse apart from a stored "UpperLeft".
                                key = Third.Config.OsdPosition.UpperLeft;
                                if (!_table.ContainsValue(value)) { return false; }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Throws InvalidOperationException when the stored text matches none
                            /// of the nine names.
                            /// </summary>
                            public static Third.Config.OsdPosition TypeValue {
                                get {
                                    Third.Config.OsdPosition ret;
                                    if (!TryParse(Value, out ret)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                                    return ret;
                                }
                            }
                            /// <summary>
                            /// Stores the ToAlias text for the position. It reads back through
                            /// TypeValue only if that text is one of the table's names.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdPosition value)
                            {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Unchecked raw write. A misspelled name is stored as given and makes
                            /// TypeValue throw later.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.OsdPosition, Third.Config.OsdPosition> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.OsdPosition, Third.Config.OsdPosition>();
                            }

                            /// <summary>
                            /// Full path ending in "/OsdPosition", a direct child of R1 rather than
                            /// of Content.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R1/OsdPosition";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// One entry per screen position, three rows by three columns, and each
                            /// stored string is spelled exactly like the member name.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<Third.Config.OsdPosition, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.OsdPosition, string> {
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
                        }

                        public partial class OsdTarget
                        {
                            /// <summary>
                            /// Raw text for the target item, looked up by Key on each read.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Same two-step lookup against the item's table, yielding
                            /// Third.Config.OsdTarget.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdTarget key)
                            {
                                // Falls back to OsdTarget.None, so a false return, not the out
                                // value, signals failure.
                                key = Third.Config.OsdTarget.None;
                                if (!_table.ContainsValue(value)) { return false; }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Throws InvalidOperationException when the stored text has no
                            /// matching table entry.
                            /// </summary>
                            public static Third.Config.OsdTarget TypeValue {
                                get {
                                    Third.Config.OsdTarget ret;
                                    if (!TryParse(Value, out ret)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                                    return ret;
                                }
                            }
                            /// <summary>
                            /// Writes the ToAlias text of the target value into the item.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdTarget value)
                            {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Raw write with no check against the table; null passes through the
                            /// ?. unchanged.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }
                            /// <summary>
                            /// Typed accessor for this item, the same kind
                            /// R1.GroupAccessor.OsdTarget returns.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.OsdTarget, Third.Config.OsdTarget> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R1.OsdTarget, Third.Config.OsdTarget>();
                            }
                        }
                    }
                }
            }
        }
    }
}
