/*
 * Exposes a tree of static nested classes, each tied by its Key path to one configuration entry or
 * group held by Cytaria.Config.Config.Util. Leaf classes read the stored string through Value or
 * Item. The enum-backed leaves translate that string through a private table: TryParse maps stored
 * text back to an enum member, TypeValue wraps it and throws on no match, and SetValue writes
 * either an enum's alias or raw text into Item.Value. Group classes fetch a Group by key and hand
 * out GroupAccessor objects whose properties build per-leaf Accessor instances. Nothing is cached
 * here, so every read and write goes back to the store through a fresh lookup on Key.
 */
namespace Third.Config {
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.Linq;
    using Cytaria.Config;
    using Third.Common;

    public partial class General {
        public partial class IOMode {
            public partial class IoTerminal_2in1outSDI {
                /// <summary>General/IOMode/IoTerminal_2in1outSDI/OsdParameter</summary>
                public partial class OsdParameter {                  
                        /// <summary>General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1</summary>
                    public partial class P1 {
                        /// <summary>General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1/Content</summary>
                        public partial class Content {
                            /// <summary>General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1/Content/UnderScan</summary>
                            public partial class UnderScan {
                                /// <summary>
                                /// Full path of the entry. Item passes this field to the store on
                                /// every call, so whatever it holds at that moment decides which
                                /// stored entry is read or written.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1/Content/UnderScan";
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Hidden from debugger variable windows, so browsing the class in
                                /// a debugger neither shows nor evaluates this lookup property.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item {
                                    // Looks the entry up anew on each access. Code that touches
                                    // Item twice makes two GetItem calls and sees whatever the
                                    // store holds at each.
                                    get { return global::Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                /// <summary>
                                /// Passes straight through to the Item's own candidate list, so it
                                /// reflects the store rather than the keys of _table below.
                                /// </summary>
                                public static IEnumerable<string> Candidates {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Two-way map between Bool members and their stored spellings.
                                /// TryParse searches it by value, so each string must appear only
                                /// once for the reverse lookup to be unambiguous.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> {{Bool.True, "True"}, {Bool.False, "False"}};

                                /// <summary>
                                /// Reverse lookup from stored text to Bool, using ordinal,
                                /// case-sensitive equality. For example "True" yields Bool.True and
                                /// returns true, while "true" or " True" return false and leave key
                                /// at default(Bool).
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) {
                                    // Set before any check so the out parameter is defined on
                                    // every failure path.
                                    key = default(Bool);
                                    // A null value finds no match here, since no table entry holds
                                    // null, so null input returns false rather than throwing.
                                    if (!_table.ContainsValue(value)) {
                                        return false;
                                    }

                                    // A second scan of the table to pick the matching pair. The
                                    // check above guarantees a hit, so FirstOrDefault never falls
                                    // back to its default pair here.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Typed view of the stored value. It reads Value and runs it
                                /// through TryParse, and throws instead of returning a default when
                                /// the text is not in the table.
                                /// </summary>
                                public static Bool TypeValue {
                                    get {
                                        Bool value;
                                        // On the failure path Value is read twice, once here and
                                        // once for the message, so the message shows the result of
                                        // a second read from the store.
                                        if (!TryParse(Value, out value)) {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }

                                        return value;
                                    }
                                }

                                /// <summary>
                                /// Writes the alias that ToAlias produces for the given member,
                                /// through a fresh Item lookup. TypeValue can read it back only if
                                /// that alias equals the table's spelling.
                                /// </summary>
                                public static void SetValue(Bool value) {
                                    Item.Value = value.ToAlias();
                                }
                                /// <summary>
                                /// Raw write with no check against _table or Candidates. Null is
                                /// stored as null, and ToString on a string returns that same text.
                                /// </summary>
                                public static void SetValue(string value) {
                                    Item.Value = value != null ? value.ToString() : null;
                                }
                                /// <summary>
                                /// Returns a new Accessor typed with this class and Bool on every
                                /// call. Nothing here keeps or shares the instance.
                                /// </summary>
                                public static global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.P1.Content.UnderScan, Bool> GetAccessor() { return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.P1.Content.UnderScan, Bool>(); }
                            }

                            /// <summary>General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1/Content/Background</summary>
                            public class Background {
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1/Content/Background";
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Reads the stored string directly through Util.GetValue with the
                                /// same Key, without going through Item.
                                /// </summary>
                                public static string Value {
                                    get { return global::Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item {
                                    get { return global::Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                public static IEnumerable<string> Candidates {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Same Bool spellings as the UnderScan table, but this class keeps
                                /// its own copy, so editing one table does not change the other.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> {{Bool.True, "True"}, {Bool.False, "False"}};

                                public static bool TryParse(string value, out Bool key) {
                                    key = default(Bool);
                                    if (!_table.ContainsValue(value)) {
                                        return false;
                                    }

                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue {
                                    get {
                                        Bool value;
                                        if (!TryParse(Value, out value)) {
                                            // For a stored value outside the table, such as "yes",
                                            // this throws InvalidOperationException with the
                                            // message "No typed value for yes". With a null value
                                            // the message ends right after "for ".
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }

                                        return value;
                                    }
                                }

                                public static void SetValue(Bool value) {
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value) {
                                    // Lets a caller store text that TypeValue will later reject;
                                    // only the Bool overload above ties the write to a table
                                    // member.
                                    Item.Value = value != null ? value.ToString() : null;
                                }
                                public static global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.P1.Content.Background, Bool> GetAccessor() { return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.P1.Content.Background, Bool>(); }
                            }

                            /// <summary>General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1/Content/ContentName</summary>
                            public class ContentName {
                                /// <summary>
                                /// Entry path for the ContentName switch. Like its siblings under
                                /// Content, it holds a Bool spelled "True" or "False" in _table.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1/Content/ContentName";
                                public static int SettingLevel = 100;

                                public static string Value {
                                    get { return global::Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item {
                                    get { return global::Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                public static IEnumerable<string> Candidates {
                                    get { return Item.Candidates; }
                                }

                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> {{Bool.True, "True"}, {Bool.False, "False"}};

                                public static bool TryParse(string value, out Bool key) {
                                    key = default(Bool);
                                    if (!_table.ContainsValue(value)) {
                                        return false;
                                    }

                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Works from the same Bool table as TryParse, so a stored "False"
                                /// gives Bool.False and any other text outside the table throws.
                                /// </summary>
                                public static Bool TypeValue {
                                    get {
                                        Bool value;
                                        if (!TryParse(Value, out value)) {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }

                                        return value;
                                    }
                                }

                                public static void SetValue(Bool value) {
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value) {
                                    Item.Value = value != null ? value.ToString() : null;
                                }
                                public static global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.P1.Content.ContentName, Bool> GetAccessor() { return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.P1.Content.ContentName, Bool>(); }
                            }

                            /// <summary>General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1/Content/ChannelIndicator</summary>
                            public class ChannelIndicator {
                                /// <summary>
                                /// Path of the ChannelIndicator switch, one of the Bool entries
                                /// under P1/Content.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1/Content/ChannelIndicator";
                                public static int SettingLevel = 100;

                                public static string Value {
                                    get { return global::Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item {
                                    get { return global::Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                public static IEnumerable<string> Candidates {
                                    get { return Item.Candidates; }
                                }

                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> {{Bool.True, "True"}, {Bool.False, "False"}};

                                /// <summary>
                                /// Each successful call walks the two-entry table twice, once in
                                /// ContainsValue and once in FirstOrDefault. Both scans use ordinal
                                /// string equality.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) {
                                    key = default(Bool);
                                    if (!_table.ContainsValue(value)) {
                                        return false;
                                    }

                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue {
                                    get {
                                        Bool value;
                                        if (!TryParse(Value, out value)) {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }

                                        return value;
                                    }
                                }

                                /// <summary>
                                /// Both overloads write the same Item.Value; only this one goes
                                /// through ToAlias.
                                /// </summary>
                                public static void SetValue(Bool value) {
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value) {
                                    Item.Value = value != null ? value.ToString() : null;
                                }
                                public static global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.P1.Content.ChannelIndicator, Bool> GetAccessor() { return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.P1.Content.ChannelIndicator, Bool>(); }
                            }

                            /// <summary>General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1/Content/Preview</summary>
                            public class Preview {
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1/Content/Preview";
                                public static int SettingLevel = 100;

                                public static string Value {
                                    // Returns whatever text the store holds, including text
                                    // TryParse would reject. Use TypeValue when a Bool is
                                    // required.
                                    get { return global::Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item {
                                    get { return global::Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                public static IEnumerable<string> Candidates {
                                    get { return Item.Candidates; }
                                }

                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> {{Bool.True, "True"}, {Bool.False, "False"}};

                                public static bool TryParse(string value, out Bool key) {
                                    key = default(Bool);
                                    if (!_table.ContainsValue(value)) {
                                        return false;
                                    }

                                    // Reached only after ContainsValue succeeded, so the pair
                                    // found here always carries a real table key.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue {
                                    get {
                                        Bool value;
                                        if (!TryParse(Value, out value)) {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }

                                        return value;
                                    }
                                }

                                public static void SetValue(Bool value) {
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value) {
                                    Item.Value = value != null ? value.ToString() : null;
                                }
                                /// <summary>
                                /// The type arguments tie this accessor to Preview and to Bool,
                                /// which sets it apart from the accessors of the sibling Content
                                /// switches.
                                /// </summary>
                                public static global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.P1.Content.Preview, Bool> GetAccessor() { return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.P1.Content.Preview, Bool>(); }
                            }
                        }

                        /// <summary>General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1/OsdPosition</summary>
                        public class OsdPosition {
                            /// <summary>
                            /// Sits directly under P1 rather than under Content, so its path has
                            /// one segment fewer than the Bool switches above.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1/OsdPosition";
                            public static int SettingLevel = 100;

                            public static string Value {
                                get { return global::Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item {
                                get { return global::Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            public static IEnumerable<string> Candidates {
                                get { return Item.Candidates; }
                            }

                            /// <summary>
                            /// Nine positions, Upper, Middle and Lower rows with Left, Center and
                            /// Right columns, each stored under the member's own name. For example
                            /// TryParse("MiddleCenter") yields OsdPosition.MiddleCenter, while
                            /// "Middle Center" or "middlecenter" fail.
                            /// </summary>
                            private static Dictionary<global::Third.Config.OsdPosition, string> _table = new Dictionary<global::Third.Config.OsdPosition, string> {{Third.Config.OsdPosition.UpperLeft, "UpperLeft"}, {Third.Config.OsdPosition.UpperCenter, "UpperCenter"}, {Third.Config.OsdPosition.UpperRight, "UpperRight"}, {Third.Config.OsdPosition.MiddleLeft, "MiddleLeft"}, {Third.Config.OsdPosition.MiddleCenter, "MiddleCenter"}, {Third.Config.OsdPosition.MiddleRight, "MiddleRight"}, {Third.Config.OsdPosition.LowerLeft, "LowerLeft"}, {Third.Config.OsdPosition.LowerCenter, "LowerCenter"}, {Third.Config.OsdPosition.LowerRight, "LowerRight"}};

                            public static bool TryParse(string value, out global::Third.Config.OsdPosition key) {
                                // On failure the caller gets the enum's zero value. Only the
                                // returned bool tells whether key came from the table.
                                key = default(global::Third.Config.OsdPosition);
                                if (!_table.ContainsValue(value)) {
                                    return false;
                                }

                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws InvalidOperationException when the stored text is not one of
                            /// the nine spellings. Code that must not throw should call TryParse on
                            /// Value instead.
                            /// </summary>
                            public static global::Third.Config.OsdPosition TypeValue {
                                get {
                                    global::Third.Config.OsdPosition value;
                                    if (!TryParse(Value, out value)) {
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }

                                    return value;
                                }
                            }

                            /// <summary>
                            /// Stores the alias of the chosen position. The read side accepts it
                            /// only when it matches one of the table's nine strings.
                            /// </summary>
                            public static void SetValue(global::Third.Config.OsdPosition value) {
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value) {
                                Item.Value = value != null ? value.ToString() : null;
                            }
                            /// <summary>
                            /// The return type names the class through the enclosing
                            /// IoTerminal_2in1outSDI path, while the constructed object uses the
                            /// full General path. Both resolve to the same nested class.
                            /// </summary>
                            public static global::Third.Config.Accessor<IoTerminal_2in1outSDI.OsdParameter.P1.OsdPosition,global::Third.Config.OsdPosition> GetAccessor() { return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.P1.OsdPosition, Third.Config.OsdPosition>(); }
                        }

                        /// <summary>General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1/OsdTarget</summary>
                        public class OsdTarget {
                            /// <summary>
                            /// Path of the OsdTarget entry under P1. It is parsed by the six-entry
                            /// table below.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1/OsdTarget";
                            public static int SettingLevel = 100;

                            public static string Value {
                                get { return global::Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item {
                                get { return global::Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            public static IEnumerable<string> Candidates {
                                get { return Item.Candidates; }
                            }

                            /// <summary>
                            /// Six targets stored under their member names, from None through All.
                            /// Combined members such as SdiOutputAndPreview are single table
                            /// entries, and TryParse does no splitting, so "Preview,MonitorOutput"
                            /// returns false.
                            /// </summary>
                            private static Dictionary<global::Third.Config.OsdTarget, string> _table = new Dictionary<global::Third.Config.OsdTarget, string> {{Third.Config.OsdTarget.None, "None"}, {Third.Config.OsdTarget.Preview, "Preview"}, {Third.Config.OsdTarget.MonitorOutput, "MonitorOutput"}, {Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview"}, {Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview"}, {Third.Config.OsdTarget.All, "All"}};

                            public static bool TryParse(string value, out global::Third.Config.OsdTarget key) {
                                key = default(global::Third.Config.OsdTarget);
                                if (!_table.ContainsValue(value)) {
                                    return false;
                                }

                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static global::Third.Config.OsdTarget TypeValue {
                                get {
                                    global::Third.Config.OsdTarget value;
                                    if (!TryParse(Value, out value)) {
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }

                                    return value;
                                }
                            }

                            public static void SetValue(global::Third.Config.OsdTarget value) {
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value) {
                                // Accepts any string, including ones that TryParse later rejects,
                                // and those make TypeValue throw.
                                Item.Value = value != null ? value.ToString() : null;
                            }
                            public static global::Third.Config.Accessor<IoTerminal_2in1outSDI.OsdParameter.P1.OsdTarget,global::Third.Config.OsdTarget> GetAccessor() { return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.P1.OsdTarget, Third.Config.OsdTarget>(); }
                        }

                        /// <summary>General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1/OsdSize</summary>
                        public class OsdSize {
                            /// <summary>
                            /// Path of the OsdSize entry under P1, parsed by the three-entry table
                            /// below.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/P1/OsdSize";
                            public static int SettingLevel = 100;

                            public static string Value {
                                get { return global::Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item {
                                get { return global::Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            public static IEnumerable<string> Candidates {
                                get { return Item.Candidates; }
                            }

                            /// <summary>
                            /// Three sizes, Large, Medium and Small, each stored under its member
                            /// name. A stored "Medium" becomes OsdSize.Medium via TryParse, while
                            /// "medium" fails.
                            /// </summary>
                            private static Dictionary<global::Third.Config.OsdSize, string> _table = new Dictionary<global::Third.Config.OsdSize, string> {{Third.Config.OsdSize.Large, "Large"}, {Third.Config.OsdSize.Medium, "Medium"}, {Third.Config.OsdSize.Small, "Small"}};

                            public static bool TryParse(string value, out global::Third.Config.OsdSize key) {
                                key = default(global::Third.Config.OsdSize);
                                if (!_table.ContainsValue(value)) {
                                    return false;
                                }

                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Same read-parse-throw path as the other typed leaves, limited to the
                            /// three size spellings.
                            /// </summary>
                            public static global::Third.Config.OsdSize TypeValue {
                                get {
                                    global::Third.Config.OsdSize value;
                                    if (!TryParse(Value, out value)) {
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }

                                    return value;
                                }
                            }

                            /// <summary>
                            /// Writes through a fresh Item lookup on Key, like every setter in
                            /// these classes.
                            /// </summary>
                            public static void SetValue(global::Third.Config.OsdSize value) {
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value) {
                                Item.Value = value != null ? value.ToString() : null;
                            }
                            public static global::Third.Config.Accessor<IoTerminal_2in1outSDI.OsdParameter.P1.OsdSize,global::Third.Config.OsdSize> GetAccessor() { return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.P1.OsdSize, Third.Config.OsdSize>(); }
                        }
                    }
                }

                /// <summary>General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter</summary>
                public partial class MonitorOutputParameter {
                    /// <summary>
                    /// Path of the group node whose child paths are the M-numbered subgroups below.
                    /// It is fetched as a Group through GetGroup rather than as an Item.
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter";

                    /// <summary>
                    /// Looks the group up again on each access, just as the leaf classes look up
                    /// their items.
                    /// </summary>
                    public static Group Group {
                        get { return global::Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    /// <summary>
                    /// Navigation object for the whole group. Each of its eight properties builds a
                    /// new GroupAccessor for one of M1 through M8, so a chain such as
                    /// GetAccessor().M1.DisplayMode creates a fresh object at every step.
                    /// </summary>
                    public class GroupAccessor : global::Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter> {
                        public General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M1.GroupAccessor M1 { get { return new General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M1.GroupAccessor(); } }
                        public General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M2.GroupAccessor M2 { get { return new General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M2.GroupAccessor(); } }
                        public General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M3.GroupAccessor M3 { get { return new General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M3.GroupAccessor(); } }
                        public General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M4.GroupAccessor M4 { get { return new General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M4.GroupAccessor(); } }
                        public General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M5.GroupAccessor M5 { get { return new General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M5.GroupAccessor(); } }
                        public General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M6.GroupAccessor M6 { get { return new General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M6.GroupAccessor(); } }
                        public General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M7.GroupAccessor M7 { get { return new General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M7.GroupAccessor(); } }
                        public General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M8.GroupAccessor M8 { get { return new General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M8.GroupAccessor(); } }
                    }
                    /// <summary>
                    /// Entry point for that navigation. It returns a new GroupAccessor per call,
                    /// with no shared instance.
                    /// </summary>
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                    /// <summary>General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M1</summary>
                    public class M1 {
                        /// <summary>
                        /// Group path for M1. Its three leaves Channel, Source and DisplayMode
                        /// extend this path by one segment each.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M1";

                        public static Group Group {
                            get { return global::Cytaria.Config.Config.Util.GetGroup(Key); }
                        }

                        /// <summary>
                        /// Typed entry point into M1's three leaves. Channel and Source get
                        /// Accessor types with one type argument, while DisplayMode also carries
                        /// OutputDisplayMode so it can be read as an enum.
                        /// </summary>
                        public class GroupAccessor : global::Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M1> {
                            public global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M1.Channel> Channel { get { return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M1.Channel>(); } }
                            public global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M1.Source> Source { get { return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M1.Source>(); } }
                            public global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M1.DisplayMode,OutputDisplayMode> DisplayMode { get { return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M1.DisplayMode,OutputDisplayMode>(); } }
                        }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                        /// <summary>General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M1/Channel</summary>
                        public class Channel {
                            /// <summary>
                            /// Channel holds free text. The class offers Value, Item and a string
                            /// SetValue but no table, TryParse or TypeValue, so nothing here checks
                            /// what is stored.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M1/Channel";
                            public static int SettingLevel = 100;

                            public static string Value {
                                get { return global::Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item {
                                get { return global::Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            /// <summary>
                            /// Null is written as null and any other text goes in unchanged, with
                            /// no candidate check.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value != null ? value.ToString() : null;
                            }
                            public static global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M1.Channel> GetAccessor() { return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M1.Channel>(); }
                        }

                        /// <summary>General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M1/Source</summary>
                        public class Source {
                            /// <summary>
                            /// Like Channel, Source stores untyped text, and its accessor has no
                            /// enum type argument.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M1/Source";
                            public static int SettingLevel = 100;

                            public static string Value {
                                get { return global::Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item {
                                get { return global::Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            public static void SetValue(string value) {
                                Item.Value = value != null ? value.ToString() : null;
                            }
                            /// <summary>
                            /// A new single-argument Accessor per call, matching the Source
                            /// property of M1's GroupAccessor.
                            /// </summary>
                            public static global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M1.Source> GetAccessor() { return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M1.Source>(); }
                        }

                        /// <summary>General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M1/DisplayMode</summary>
                        public class DisplayMode {
                            /// <summary>
                            /// Path of M1's display mode. It is the only leaf in M1 backed by an
                            /// enum table.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M1/DisplayMode";
                            public static int SettingLevel = 100;

                            public static string Value {
                                get { return global::Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item {
                                get { return global::Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            /// <summary>
                            /// Comes from the store's item, not from _table, so its strings need
                            /// not be the labels TryParse accepts.
                            /// </summary>
                            public static IEnumerable<string> Candidates {
                                get { return Item.Candidates; }
                            }

                            /// <summary>
                            /// Unlike the other tables, the stored spellings here are display
                            /// labels rather than member names: Program is stored as "PGM: Current
                            /// video" and Preview as "PVW: Next preview". So TryParse("PGM: Current
                            /// video") yields Program, while TryParse("Program") returns false.
                            /// </summary>
                            private static Dictionary<global::Third.Config.OutputDisplayMode, string> _table = new Dictionary<global::Third.Config.OutputDisplayMode, string> {{OutputDisplayMode.Program, "PGM: Current video"}, {OutputDisplayMode.Preview, "PVW: Next preview"}};

                            /// <summary>
                            /// The text must match a label exactly, including the prefix, colon,
                            /// space and wording.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) {
                                key = default(OutputDisplayMode);
                                if (!_table.ContainsValue(value)) {
                                    return false;
                                }

                                // Picks the pair whose label matched. The two labels are distinct,
                                // so there is only one candidate.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// A stored member name such as "Preview" makes this getter throw,
                            /// because only the labels in _table are accepted.
                            /// </summary>
                            public static OutputDisplayMode TypeValue {
                                get {
                                    OutputDisplayMode value;
                                    if (!TryParse(Value, out value)) {
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }

                                    return value;
                                }
                            }

                            /// <summary>
                            /// A round trip through TypeValue works only if ToAlias gives the same
                            /// label text as _table.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) {
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value) {
                                Item.Value = value != null ? value.ToString() : null;
                            }
                            /// <summary>
                            /// The accessor carries OutputDisplayMode as its value type, the same
                            /// pairing M1's GroupAccessor exposes for DisplayMode.
                            /// </summary>
                            public static global::Third.Config.Accessor<IoTerminal_2in1outSDI.MonitorOutputParameter.M1.DisplayMode,global::Third.Config.OutputDisplayMode> GetAccessor() { return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode>(); }
                        }
                    }

                    /// <summary>General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M2</summary>
                    public partial class M2 {
                        /// <summary>
                        /// Group path for M2. It follows the same pattern as M1.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M2";

                        /// <summary>
                        /// A fresh GetGroup lookup on M2's key per access.
                        /// </summary>
                        public static Group Group {
                            get { return global::Cytaria.Config.Config.Util.GetGroup(Key); }
                        }

                        public partial class GroupAccessor : global::Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M2> {
                            /// <summary>
                            /// Accessors for M2's Channel and Source take one type argument, as for
                            /// M1, so neither is read as an enum.
                            /// </summary>
                            public global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M2.Channel> Channel { get { return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M2.Channel>(); } }
                            public global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M2.Source> Source { get { return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M2.Source>(); } }
                        }
                        /// <summary>
                        /// Returns a new M2 GroupAccessor, the same object the M2 property of the
                        /// parent GroupAccessor builds.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    }
                }
            }
        }
    }
}
