/*
 * Exposes configuration items under two branches of a slash-separated key hierarchy as nested
 * static classes whose Key strings follow the class nesting. Every Value, Item and Group read goes
 * through Cytaria.Config.Config.Util by key at the moment of the call, so nothing read from the
 * store is cached. The only state held here is keys, setting levels and private translation
 * tables. Enumerated items translate in both directions: TryParse maps a stored string to a member
 * through the table, TypeValue throws when the stored string has no mapping, and the typed
 * SetValue stores the member's alias. GroupAccessor classes build fresh accessor objects for
 * walking from a group down to its children.
 */
namespace Third.Config {
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using Third.Common;

    public partial class General {
        public partial class IOMode {
            public partial class IoTerminal_3in0outQL {
                public partial class MonitorOutputParameter {
                    /// <summary>
                    /// Root key of this group. Each nested class's Key extends it with "/" and its
                    /// own name, so a path such as ".../MonitorOutputParameter/M1/Channel" follows
                    /// the class nesting; renaming a segment means editing every key string beneath
                    /// it, since they are written out in full rather than built from the parent.
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter";
                    /// <summary>
                    /// Resolved through Util on every read; the returned group is not stored
                    /// anywhere in this class.
                    /// </summary>
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                    /// <summary>
                    /// Builds a new accessor on each call, so two calls never return the same
                    /// instance.
                    /// </summary>
                    public static GroupAccessor GetAccessor() => new GroupAccessor();
                    /// <summary>
                    /// Navigation object for this group: its base is parameterized by the owning
                    /// class, and its properties lead to the accessors of child groups M1 to M8.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<MonitorOutputParameter> {
                        /// <summary>
                        /// Each of these eight properties allocates a new child accessor on every
                        /// read; nothing is cached, so repeated reads in a loop allocate
                        /// repeatedly.
                        /// </summary>
                        public M1.GroupAccessor M1 => new M1.GroupAccessor();
                        public M2.GroupAccessor M2 => new M2.GroupAccessor();
                        public M3.GroupAccessor M3 => new M3.GroupAccessor();
                        public M4.GroupAccessor M4 => new M4.GroupAccessor();
                        public M5.GroupAccessor M5 => new M5.GroupAccessor();
                        public M6.GroupAccessor M6 => new M6.GroupAccessor();
                        public M7.GroupAccessor M7 => new M7.GroupAccessor();
                        public M8.GroupAccessor M8 => new M8.GroupAccessor();
                    }
                    public partial class M1 {
                        /// <summary>
                        /// Key for group M1, one segment below the MonitorOutputParameter key.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M1";
                        /// <summary>
                        /// Same per-read lookup as the parent Group property, using the M1 path
                        /// instead.
                        /// </summary>
                        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                        public static GroupAccessor GetAccessor() => new GroupAccessor();
                        /// <summary>
                        /// Channel and Source use the one-argument Accessor because they are plain
                        /// string items; DisplayMode uses the two-argument form, which also carries
                        /// OutputDisplayMode for its typed value.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<M1> {
                            public Accessor<Channel> Channel => new Accessor<Channel>();
                            public Accessor<Source> Source => new Accessor<Source>();
                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode => new Accessor<DisplayMode, OutputDisplayMode>();
                        }
                        /// <summary>
                        /// Plain string item with no Candidates, table or TypeValue, so any text
                        /// can be written and is read back unchanged.
                        /// </summary>
                        public class Channel {
                            public static string Key = "General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M1/Channel";
                            /// <summary>
                            /// Every item in this file sets this to 100. Because the field is
                            /// public, static and not readonly, a run-time assignment changes it
                            /// for every later reader.
                            /// </summary>
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Fetched from the store on each access; two reads can differ if the
                            /// item changes between them.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            /// <summary>
                            /// Hidden from the debugger's variable views, so inspecting the class
                            /// does not trigger a store lookup; each read of the property performs
                            /// a new GetItem.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>
                            /// Writes to the Item looked up at call time.
                            /// </summary>
                            public static void SetValue(string value) {
                                // For a string, ToString returns the same text, so the argument is
                                // stored unchanged; the null-conditional passes null through as
                                // null.
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<Channel> GetAccessor() => new Accessor<Channel>();
                        }
                        /// <summary>
                        /// Same plain-string pattern as Channel, under its own key; values are
                        /// stored without checking against any list.
                        /// </summary>
                        public class Source {
                            public static string Key = "General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M1/Source";
                            public static int SettingLevel = 100;
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            public static void SetValue(string value) {
                                Item.Value = value?.ToString();
                            }
                            /// <summary>
                            /// Returns the single-argument accessor, matching the plain-string form
                            /// used for Source in M1's GroupAccessor.
                            /// </summary>
                            public static Accessor<Source> GetAccessor() => new Accessor<Source>();
                        }
                        public partial class DisplayMode {
                            /// <summary>
                            /// Reads with this class's Key, the same way the other items' Value
                            /// properties do.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>
                            /// Candidate strings come from the store item, not from the translation
                            /// table, so the two lists are separate sources.
                            /// </summary>
                            public static IEnumerable<string> Candidates => Item.Candidates;
                            /// <summary>
                            /// Reverse lookup from a stored string to an OutputDisplayMode member
                            /// through _table.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) {
                                // Preset so the out parameter still holds Program when parsing
                                // fails; only the return value tells a real Program from a
                                // failure.
                                key = OutputDisplayMode.Program;
                                // ContainsValue compares strings exactly, so a case difference or
                                // surrounding whitespace fails. A null argument also returns false
                                // here, because no table value is null.
                                if (!_table.ContainsValue(value)) return false;
                                // This second scan locates the matching pair. The check above has
                                // already passed, so FirstOrDefault always finds a real entry and
                                // never falls back to the default pair.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Typed view of the stored string; it throws rather than returning a
                            /// default when parsing fails.
                            /// </summary>
                            public static OutputDisplayMode TypeValue {
                                get {
                                    // Value is read once for TryParse and again for the message,
                                    // two separate store lookups.
                                    if (!TryParse(Value, out var value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Stores the alias produced by ToAlias; TypeValue can read it back
                            /// only if that alias is one of the table's strings.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// This overload bypasses the table. A string outside it is stored as
                            /// given, and TypeValue then throws on the next read.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value?.ToString();
                            }
                        }
                    }
                }
                public partial class OsdParameter {
                    public partial class R3 {
                        /// <summary>
                        /// Inside R3 the simple name OsdPosition means this nested class, which is
                        /// why the enum is always written as Third.Config.OsdPosition here.
                        /// </summary>
                        public class OsdPosition {
                            public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R3/OsdPosition";
                            public static int SettingLevel = 100;
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>
                            /// Allowed strings as reported by the store item, which may not match
                            /// the nine table entries.
                            /// </summary>
                            public static IEnumerable<string> Candidates => Item.Candidates;
                            /// <summary>
                            /// Maps each of the nine members to identical text, for example
                            /// UpperLeft to "UpperLeft". The member is the dictionary key, so
                            /// parsing has to search the values. Each string appears once, which
                            /// keeps the reverse lookup unambiguous.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition, string>() { { Third.Config.OsdPosition.UpperLeft, "UpperLeft" }, { Third.Config.OsdPosition.UpperCenter, "UpperCenter" }, { Third.Config.OsdPosition.UpperRight, "UpperRight" }, { Third.Config.OsdPosition.MiddleLeft, "MiddleLeft" }, { Third.Config.OsdPosition.MiddleCenter, "MiddleCenter" }, { Third.Config.OsdPosition.MiddleRight, "MiddleRight" }, { Third.Config.OsdPosition.LowerLeft, "LowerLeft" }, { Third.Config.OsdPosition.LowerCenter, "LowerCenter" }, { Third.Config.OsdPosition.LowerRight, "LowerRight" } };
                            /// <summary>
                            /// Example: "MiddleRight" returns true with key MiddleRight; "Middle"
                            /// returns false with key left at UpperLeft.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdPosition key) {
                                // UpperLeft is the first table entry, used as the fallback on
                                // failure.
                                key = Third.Config.OsdPosition.UpperLeft;
                                if (!_table.ContainsValue(value)) return false;
                                // Runs only after ContainsValue has succeeded, so the pair found
                                // is a real table entry.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Example: a stored "LowerCenter" gives LowerCenter; a stored "Center"
                            /// throws InvalidOperationException with message "No typed value for
                            /// Center".
                            /// </summary>
                            public static Third.Config.OsdPosition TypeValue {
                                get {
                                    if (!TryParse(Value, out var value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Stores the member's alias; it reads back through TypeValue only if
                            /// that alias matches a table string.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdPosition value) {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Unchecked string write. A value outside the table is accepted here
                            /// and only fails later, in TypeValue.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value?.ToString();
                            }
                            /// <summary>
                            /// The first type argument is the nested item class and the second is
                            /// the enum it parses to.
                            /// </summary>
                            public static Accessor<OsdPosition, Third.Config.OsdPosition> GetAccessor() => new Accessor<OsdPosition, Third.Config.OsdPosition>();
                        }
                        /// <summary>
                        /// Six-entry item; as with OsdPosition, the nested class name shadows the
                        /// Third.Config enum of the same name.
                        /// </summary>
                        public class OsdTarget {
                            public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R3/OsdTarget";
                            public static int SettingLevel = 100;
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>
                            /// Store-provided candidates, separate from the table below.
                            /// </summary>
                            public static IEnumerable<string> Candidates => Item.Candidates;
                            /// <summary>
                            /// "SdiOutputAndPreview" and "MonitorOutputAndPreview" are single
                            /// members, not combinations; a string such as "Preview,MonitorOutput"
                            /// matches no entry and fails to parse.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string>() { { Third.Config.OsdTarget.None, "None" }, { Third.Config.OsdTarget.Preview, "Preview" }, { Third.Config.OsdTarget.MonitorOutput, "MonitorOutput" }, { Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview" }, { Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview" }, { Third.Config.OsdTarget.All, "All" } };
                            public static bool TryParse(string value, out Third.Config.OsdTarget key) {
                                // A failed parse reports None, which is also a real member, so
                                // check the return value.
                                key = Third.Config.OsdTarget.None;
                                if (!_table.ContainsValue(value)) return false;
                                // The earlier ContainsValue check guarantees this finds a matching
                                // pair.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static Third.Config.OsdTarget TypeValue {
                                get {
                                    // Throws for any stored string outside the six table entries,
                                    // including null and differently cased text.
                                    if (!TryParse(Value, out var value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Stores the alias produced by ToAlias for the chosen target.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdTarget value) {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Stores the string as given, with no check against the six targets.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value?.ToString();
                            }
                            /// <summary>
                            /// Pairs the item class with Third.Config.OsdTarget for typed access.
                            /// </summary>
                            public static Accessor<OsdTarget, Third.Config.OsdTarget> GetAccessor() => new Accessor<OsdTarget, Third.Config.OsdTarget>();
                        }
                        /// <summary>
                        /// Three-entry item: Large, Medium and Small.
                        /// </summary>
                        public class OsdSize {
                            public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R3/OsdSize";
                            public static int SettingLevel = 100;
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>
                            /// Store-provided candidates; they are not checked against the table.
                            /// </summary>
                            public static IEnumerable<string> Candidates => Item.Candidates;
                            /// <summary>
                            /// Each member maps to identical text, so "Small" parses to Small while
                            /// "small" fails.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdSize, string> _table = new Dictionary<Third.Config.OsdSize, string>() { { Third.Config.OsdSize.Large, "Large" }, { Third.Config.OsdSize.Medium, "Medium" }, { Third.Config.OsdSize.Small, "Small" } };
                            public static bool TryParse(string value, out Third.Config.OsdSize key) {
                                // Large, the first entry, is the fallback when parsing fails.
                                key = Third.Config.OsdSize.Large;
                                if (!_table.ContainsValue(value)) return false;
                                // Runs only after a successful ContainsValue check.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static Third.Config.OsdSize TypeValue {
                                get {
                                    // Throws InvalidOperationException when the stored size is not
                                    // one of the three table strings.
                                    if (!TryParse(Value, out var value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Writes the alias of the chosen size.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdSize value) {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Unvalidated string write; TypeValue rejects anything outside the
                            /// table later.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value?.ToString();
                            }
                            /// <summary>
                            /// Typed accessor binding this item to Third.Config.OsdSize.
                            /// </summary>
                            public static Accessor<OsdSize, Third.Config.OsdSize> GetAccessor() => new Accessor<OsdSize, Third.Config.OsdSize>();
                        }
                        public partial class Content {
                            public partial class AudioLevelMeter {
                                /// <summary>
                                /// Key for the first flag under the Content segment of R3.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R3/Content/AudioLevelMeter";
                                /// <summary>
                                /// Same value of 100 as every other item here, and equally
                                /// reassignable.
                                /// </summary>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Reads candidates through this class's Item.
                                /// </summary>
                                public static IEnumerable<string> Candidates => Item.Candidates;
                                /// <summary>
                                /// The item is typed as Third.Config.Bool, not System.Boolean, so
                                /// TypeValue returns a Third.Config.Bool that callers compare
                                /// against Bool.True or Bool.False.
                                /// </summary>
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>() { { Third.Config.Bool.True, "True" }, { Third.Config.Bool.False, "False" } };
                                public static bool TryParse(string value, out Third.Config.Bool key) {
                                    // A failed parse leaves True, so an unparsable stored string
                                    // would look enabled unless the return value is checked.
                                    key = Third.Config.Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    // The pair found here always exists because of the check
                                    // above.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Third.Config.Bool TypeValue {
                                    get {
                                        // Only the exact strings "True" and "False" succeed;
                                        // anything else, "true" included, throws.
                                        if (!TryParse(Value, out var value)) throw new InvalidOperationException("No typed value for " + Value);
                                        return value;
                                    }
                                }
                                /// <summary>
                                /// Stores the alias produced by ToAlias for the Bool member.
                                /// </summary>
                                public static void SetValue(Third.Config.Bool value) {
                                    Item.Value = value.ToAlias();
                                }
                                /// <summary>
                                /// Accepts any string, so "yes" is stored and later makes TypeValue
                                /// throw.
                                /// </summary>
                                public static void SetValue(string value) {
                                    Item.Value = value?.ToString();
                                }
                                /// <summary>
                                /// Binds the AudioLevelMeter class to Third.Config.Bool for typed
                                /// access.
                                /// </summary>
                                public static Accessor<AudioLevelMeter, Third.Config.Bool> GetAccessor() => new Accessor<AudioLevelMeter, Third.Config.Bool>();
                            }
                            /// <summary>
                            /// Same two-entry Bool pattern as AudioLevelMeter, under the UnderScan
                            /// key.
                            /// </summary>
                            public class UnderScan {
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R3/Content/UnderScan";
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Store lookup on every read.
                                /// </summary>
                                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                public static IEnumerable<string> Candidates => Item.Candidates;
                                /// <summary>
                                /// Each Bool item holds its own copy of this two-entry table.
                                /// </summary>
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>() { { Third.Config.Bool.True, "True" }, { Third.Config.Bool.False, "False" } };
                                public static bool TryParse(string value, out Third.Config.Bool key) {
                                    // The fallback on failure is True, the same as for the other
                                    // flags.
                                    key = Third.Config.Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Third.Config.Bool TypeValue {
                                    get {
                                        // Throws when the stored text is anything but "True" or
                                        // "False".
                                        if (!TryParse(Value, out var value)) throw new InvalidOperationException("No typed value for " + Value);
                                        return value;
                                    }
                                }
                                /// <summary>
                                /// Typed write through ToAlias.
                                /// </summary>
                                public static void SetValue(Third.Config.Bool value) {
                                    Item.Value = value.ToAlias();
                                }
                                /// <summary>
                                /// Unchecked string write.
                                /// </summary>
                                public static void SetValue(string value) {
                                    Item.Value = value?.ToString();
                                }
                                /// <summary>
                                /// Typed accessor for UnderScan over Third.Config.Bool.
                                /// </summary>
                                public static Accessor<UnderScan, Third.Config.Bool> GetAccessor() => new Accessor<UnderScan, Third.Config.Bool>();
                            }
                            /// <summary>
                            /// Flag item under Content, built on the same pattern as UnderScan.
                            /// </summary>
                            public class Background {
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R3/Content/Background";
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Fetched from the store on each access.
                                /// </summary>
                                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                public static IEnumerable<string> Candidates => Item.Candidates;
                                /// <summary>
                                /// Separate copy of the True/False table.
                                /// </summary>
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>() { { Third.Config.Bool.True, "True" }, { Third.Config.Bool.False, "False" } };
                                public static bool TryParse(string value, out Third.Config.Bool key) {
                                    // Failure leaves True here as well.
                                    key = Third.Config.Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Third.Config.Bool TypeValue {
                                    get {
                                        // Only the exact "True" or "False" parses; anything else
                                        // throws.
                                        if (!TryParse(Value, out var value)) throw new InvalidOperationException("No typed value for " + Value);
                                        return value;
                                    }
                                }
                                /// <summary>
                                /// Stores the alias of the Bool member.
                                /// </summary>
                                public static void SetValue(Third.Config.Bool value) {
                                    Item.Value = value.ToAlias();
                                }
                                /// <summary>
                                /// Stores the raw string without checking it.
                                /// </summary>
                                public static void SetValue(string value) {
                                    Item.Value = value?.ToString();
                                }
                                /// <summary>
                                /// Typed accessor for Background over Third.Config.Bool.
                                /// </summary>
                                public static Accessor<Background, Third.Config.Bool> GetAccessor() => new Accessor<Background, Third.Config.Bool>();
                            }
                            /// <summary>
                            /// Another Content flag, using the same True/False translation as its
                            /// siblings.
                            /// </summary>
                            public class ContentName {
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R3/Content/ContentName";
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Store lookup on every read.
                                /// </summary>
                                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                public static IEnumerable<string> Candidates => Item.Candidates;
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>() { { Third.Config.Bool.True, "True" }, { Third.Config.Bool.False, "False" } };
                                public static bool TryParse(string value, out Third.Config.Bool key) {
                                    // True is the fallback on failure, so check the return value.
                                    key = Third.Config.Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Third.Config.Bool TypeValue {
                                    get {
                                        // Throws for any stored text outside the table.
                                        if (!TryParse(Value, out var value)) throw new InvalidOperationException("No typed value for " + Value);
                                        return value;
                                    }
                                }
                                /// <summary>
                                /// Typed write through ToAlias.
                                /// </summary>
                                public static void SetValue(Third.Config.Bool value) {
                                    Item.Value = value.ToAlias();
                                }
                                /// <summary>
                                /// Stores the raw string without checking it.
                                /// </summary>
                                public static void SetValue(string value) {
                                    Item.Value = value?.ToString();
                                }
                                /// <summary>
                                /// Typed accessor for ContentName over Third.Config.Bool.
                                /// </summary>
                                public static Accessor<ContentName, Third.Config.Bool> GetAccessor() => new Accessor<ContentName, Third.Config.Bool>();
                            }
                            /// <summary>
                            /// Content flag with the same structure as ContentName.
                            /// </summary>
                            public class ChannelIndicator {
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R3/Content/ChannelIndicator";
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Store lookup on every read.
                                /// </summary>
                                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                public static IEnumerable<string> Candidates => Item.Candidates;
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>() { { Third.Config.Bool.True, "True" }, { Third.Config.Bool.False, "False" } };
                                public static bool TryParse(string value, out Third.Config.Bool key) {
                                    // Preset to True before the table check.
                                    key = Third.Config.Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Third.Config.Bool TypeValue {
                                    get {
                                        // Throws for any stored text outside the table.
                                        if (!TryParse(Value, out var value)) throw new InvalidOperationException("No typed value for " + Value);
                                        return value;
                                    }
                                }
                                /// <summary>
                                /// Stores the alias of the Bool member.
                                /// </summary>
                                public static void SetValue(Third.Config.Bool value) {
                                    Item.Value = value.ToAlias();
                                }
                                /// <summary>
                                /// Unvalidated string write.
                                /// </summary>
                                public static void SetValue(string value) {
                                    Item.Value = value?.ToString();
                                }
                                /// <summary>
                                /// Typed accessor for ChannelIndicator over Third.Config.Bool.
                                /// </summary>
                                public static Accessor<ChannelIndicator, Third.Config.Bool> GetAccessor() => new Accessor<ChannelIndicator, Third.Config.Bool>();
                            }
                            /// <summary>
                            /// This Content flag class is unrelated to the enum member
                            /// Third.Config.OsdTarget.Preview; the fully qualified enum names in
                            /// OsdTarget keep the two apart.
                            /// </summary>
                            public class Preview {
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R3/Content/Preview";
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Store lookup on every read.
                                /// </summary>
                                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                public static IEnumerable<string> Candidates => Item.Candidates;
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>() { { Third.Config.Bool.True, "True" }, { Third.Config.Bool.False, "False" } };
                                public static bool TryParse(string value, out Third.Config.Bool key) {
                                    // True is the fallback when the stored string is not in the
                                    // table.
                                    key = Third.Config.Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Third.Config.Bool TypeValue {
                                    get {
                                        // Throws unless the stored text is exactly "True" or
                                        // "False".
                                        if (!TryParse(Value, out var value)) throw new InvalidOperationException("No typed value for " + Value);
                                        return value;
                                    }
                                }
                                /// <summary>
                                /// Typed write through ToAlias.
                                /// </summary>
                                public static void SetValue(Third.Config.Bool value) {
                                    Item.Value = value.ToAlias();
                                }
                                /// <summary>
                                /// Stores the raw string without checking it.
                                /// </summary>
                                public static void SetValue(string value) {
                                    Item.Value = value?.ToString();
                                }
                                /// <summary>
                                /// Typed accessor for Preview over Third.Config.Bool, the last item
                                /// under Content.
                                /// </summary>
                                public static Accessor<Preview, Third.Config.Bool> GetAccessor() => new Accessor<Preview, Third.Config.Bool>();
                            }
                        }
                    }
                }
            }
        }
    }
}
