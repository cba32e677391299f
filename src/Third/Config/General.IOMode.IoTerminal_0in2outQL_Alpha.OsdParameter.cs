/*
 * Binds configuration entries under one slash-separated key tree to typed static members, reading
 * and writing them through Cytaria.Config.Config.Util by key on every call with no caching. Each
 * leaf class holds its Key, a SettingLevel and a private table from enum member to the exact
 * string stored. Reads go from Value (raw string) to TryParse against that table to TypeValue,
 * which throws when the stored text matches no entry. Writes go through SetValue, either from the
 * enum via ToAlias or from a raw string, into Item.Value. The eight Content leaves use the Bool
 * table, while OsdPosition, OsdTarget and OsdSize use their own enums. P2 exposes its group handle
 * and a GroupAccessor that hands out a fresh accessor object on every property read.
 */
namespace Third.Config {

    using global::System.Linq;
    using global::System.Collections.Generic;
    using global::System;

    using Cytaria.Config;
    using Third.Common;

    public partial class General {
        public partial class IOMode {
            public partial class IoTerminal_0in2outQL_Alpha {
                public partial class OsdParameter {
                    public partial class P1 {
                        public partial class Content {
                            public partial class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content> {
                                /// <summary>
                                /// Builds a new Accessor on every read rather than storing one, so
                                /// two reads give two distinct objects. The accessor is typed by
                                /// the Preview class, which carries the key path, and takes nothing
                                /// from any instance state of this GroupAccessor.
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.Preview, Bool> Preview {
                                    get {
                                        return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.Preview, Bool>();
                                    }
                                }
                            }
                            /// <summary>
                            /// Holds one Bool-valued entry. All its members go through the static
                            /// Key below, so they always refer to the same store entry, and none of
                            /// them keeps a copy of the stored value.
                            /// </summary>
                            public class CurrentTimeCode {
                                /// <summary>
                                /// Full path of the entry in the store. Value, Item, and through
                                /// them Candidates, TypeValue and both SetValue overloads, all read
                                /// this field at call time.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P1/Content/CurrentTimeCode";
                                
                                /// <summary>
                                /// Raw stored string, fetched from the store on every read. It is
                                /// not parsed here, so it may be any text, including one that
                                /// TypeValue will reject.
                                /// </summary>
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                
                                /// <summary>
                                /// Hidden from debugger variable windows, so expanding the class
                                /// while debugging does not show a store lookup result for it.
                                /// </summary>
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }
                                
                                /// <summary>
                                /// Forwards to the Item's own candidate list, fetching the Item
                                /// anew on each read, so the list reflects the store as it is at
                                /// that moment.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                /// <summary>
                                /// Per-entry level value; each entry in this file assigns 100. It
                                /// is static and writable, so a change applies to every use of this
                                /// entry's class.
                                /// </summary>
                                public static int SettingLevel = 100;
                                
                                /// <summary>
                                /// Maps each Bool member to the exact text the store uses for it.
                                /// TryParse searches this table by value, so its two strings must
                                /// stay distinct for the reverse lookup to be unambiguous.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> {
        { Bool.True, "True" },
        { Bool.False, "False" } };

                                /// <summary>
                                /// Converts stored text to a Bool by reverse lookup in _table.
                                /// Comparison is default ordinal, case-sensitive string equality,
                                /// so "False" yields Bool.False and true, while "false" or " False"
                                /// return false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) {
                                    // Assigned first because an out parameter must be set on every
                                    // path. On failure the caller still receives Bool.True, so
                                    // only the return value tells success from failure.
                                    key = Bool.True;
                                    // A null or unknown string is not among the table's values, so
                                    // it ends here with false before the second scan.
                                    if (!_table.ContainsValue(value)) return false;
                                    // Second linear pass over the table. FirstOrDefault takes the
                                    // first pair whose value equals the input, and the check above
                                    // guarantees one exists, so the default pair is never what is
                                    // returned.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Typed view of Value that parses the current stored text and
                                /// returns the matching Bool. Callers get either a valid member or
                                /// an exception, never the fallback from TryParse.
                                /// </summary>
                                public static Bool TypeValue {
                                    get {
                                        // Value is read again to build the message, so the text
                                        // shown is re-fetched from the store. A null stored value
                                        // yields the message "No typed value for " with nothing
                                        // after it.
                                        if (!TryParse(Value, out Bool key))
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        return key;
                                    }
                                }

                                /// <summary>
                                /// Stores the enum through its ToAlias form. Item is looked up
                                /// afresh for the assignment, so nothing from earlier reads is
                                /// reused.
                                /// </summary>
                                public static void SetValue(Bool value) {
                                    Item.Value = value.ToAlias();
                                }

                                /// <summary>
                                /// A null argument is passed through as null; any other string is
                                /// stored as it is, since ToString on a string returns that string.
                                /// No check against _table happens here, so text that TypeValue
                                /// cannot parse can reach Item.Value through this overload.
                                /// </summary>
                                public static void SetValue(string value) {
                                    Item.Value = value == null ? null : value.ToString();
                                }

                                /// <summary>
                                /// Returns a new Accessor typed by this class and Bool on each
                                /// call. The constructor takes no arguments, so the two type
                                /// arguments are its only input.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.CurrentTimeCode, Bool> GetAccessor() {
                                    return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.CurrentTimeCode, Bool>();
                                }
                            }
                            /// <summary>
                            /// Same shape as CurrentTimeCode under its own key. The two share no
                            /// state, since each class has its own static Key, SettingLevel and
                            /// _table.
                            /// </summary>
                            public class RemainTimeCode {
                                /// <summary>
                                /// Differs from the sibling Content paths only in its last segment.
                                /// Changing it moves every member of this class to another store
                                /// entry at once.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P1/Content/RemainTimeCode";
                                
                                /// <summary>
                                /// Read-through to the store with no caching, so two successive
                                /// reads can differ if the store changes between them.
                                /// </summary>
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    // Each access performs a new store lookup by Key; Candidates
                                    // and both SetValue overloads go through it.
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }
                                
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                public static int SettingLevel = 100;
                                
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> {
        { Bool.True, "True" },
        { Bool.False, "False" } };

                                /// <summary>
                                /// Same reverse lookup as the sibling entries. For example, "True"
                                /// passes the ContainsValue check, the scan finds the pair
                                /// (Bool.True, "True"), and the method returns true with key
                                /// Bool.True.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) {
                                    key = Bool.True;
                                    // An empty string fails here too, because neither table value
                                    // is empty.
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Throws InvalidOperationException rather than returning a
                                /// default. A read of this property for an unrecognised entry must
                                /// therefore be guarded or caught.
                                /// </summary>
                                public static Bool TypeValue {
                                    get {
                                        if (!TryParse(Value, out Bool key))
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        return key;
                                    }
                                }

                                /// <summary>
                                /// Typed write whose read side is TypeValue. TypeValue accepts the
                                /// stored result only if ToAlias produces one of the _table
                                /// strings.
                                /// </summary>
                                public static void SetValue(Bool value) {
                                    Item.Value = value.ToAlias();
                                }

                                /// <summary>
                                /// Raw write with no mapping. Passing "True" here and then reading
                                /// TypeValue gives Bool.True through the _table lookup.
                                /// </summary>
                                public static void SetValue(string value) {
                                    Item.Value = value == null ? null : value.ToString();
                                }

                                /// <summary>
                                /// Fresh accessor per call. The Preview property in the
                                /// GroupAccessor above builds the same kind of object for the
                                /// Preview entry.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.RemainTimeCode, Bool> GetAccessor() {
                                    return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.RemainTimeCode, Bool>();
                                }
                            }
                            /// <summary>
                            /// Bool-valued entry that behaves like the other Content leaves; only
                            /// its key path tells it apart.
                            /// </summary>
                            public class AudioLevelMeter {
                                /// <summary>
                                /// Public and static, and read by every member below each time they
                                /// run.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P1/Content/AudioLevelMeter";
                                
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }
                                
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                /// <summary>
                                /// Shared by every caller of this class, as all its members are
                                /// static.
                                /// </summary>
                                public static int SettingLevel = 100;
                                
                                /// <summary>
                                /// Two-entry table, so a successful TryParse has two possible
                                /// outcomes and anything else is rejected.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> {
        { Bool.True, "True" },
        { Bool.False, "False" } };

                                /// <summary>
                                /// For example, "TRUE" is not equal to "True" under the
                                /// case-sensitive check, so this returns false and key stays
                                /// Bool.True.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Combines Value and TryParse. The stored text is fetched once for
                                /// parsing and again only if the exception message is built.
                                /// </summary>
                                public static Bool TypeValue {
                                    get {
                                        if (!TryParse(Value, out Bool key))
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        return key;
                                    }
                                }

                                public static void SetValue(Bool value) {
                                    Item.Value = value.ToAlias();
                                }

                                /// <summary>
                                /// Store-level write of raw text; a null argument stays null rather
                                /// than becoming an empty string.
                                /// </summary>
                                public static void SetValue(string value) {
                                    Item.Value = value == null ? null : value.ToString();
                                }

                                /// <summary>
                                /// New instance on every call, typed with this class so the
                                /// accessor targets this entry.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.AudioLevelMeter, Bool> GetAccessor() {
                                    return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.AudioLevelMeter, Bool>();
                                }
                            }
                            /// <summary>
                            /// Another Bool leaf of Content, with its own key and table.
                            /// </summary>
                            public class UnderScan {
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P1/Content/UnderScan";
                                
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    // Lookup by Key on each access; the returned Item is what both
                                    // SetValue overloads assign into.
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }
                                
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                public static int SettingLevel = 100;
                                
                                /// <summary>
                                /// Keys are Bool members and values are their stored spellings.
                                /// ContainsValue and the LINQ scan both walk every pair of this
                                /// Dictionary.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> {
        { Bool.True, "True" },
        { Bool.False, "False" } };

                                /// <summary>
                                /// Returns true only for the exact strings "True" and "False".
                                /// Surrounding whitespace is not trimmed and other casing is not
                                /// folded.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Fails with InvalidOperationException when the stored text is
                                /// outside _table. For example, "Yes" gives the message "No typed
                                /// value for Yes".
                                /// </summary>
                                public static Bool TypeValue {
                                    get {
                                        if (!TryParse(Value, out Bool key))
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        return key;
                                    }
                                }

                                public static void SetValue(Bool value) {
                                    Item.Value = value.ToAlias();
                                }

                                public static void SetValue(string value) {
                                    Item.Value = value == null ? null : value.ToString();
                                }

                                public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.UnderScan, Bool> GetAccessor() {
                                    return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.UnderScan, Bool>();
                                }
                            }
                            /// <summary>
                            /// Bool leaf under Content whose members behave as in CurrentTimeCode
                            /// above.
                            /// </summary>
                            public class Background {
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P1/Content/Background";
                                
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }
                                
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                public static int SettingLevel = 100;
                                
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> {
        { Bool.True, "True" },
        { Bool.False, "False" } };

                                /// <summary>
                                /// The out value is Bool.True on every failing path, so a caller
                                /// that ignores the return value reads failure as True.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Goes to the store on each read, so the result tracks changes
                                /// made to the entry elsewhere.
                                /// </summary>
                                public static Bool TypeValue {
                                    get {
                                        if (!TryParse(Value, out Bool key))
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        return key;
                                    }
                                }

                                /// <summary>
                                /// Because Item is fetched by Key at call time, this write goes to
                                /// whatever entry Key names at that moment.
                                /// </summary>
                                public static void SetValue(Bool value) {
                                    Item.Value = value.ToAlias();
                                }

                                public static void SetValue(string value) {
                                    Item.Value = value == null ? null : value.ToString();
                                }

                                public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.Background, Bool> GetAccessor() {
                                    return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.Background, Bool>();
                                }
                            }
                            /// <summary>
                            /// Bool leaf under Content, with the same two accepted strings as its
                            /// siblings.
                            /// </summary>
                            public class ContentName {
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P1/Content/ContentName";
                                
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }
                                
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                public static int SettingLevel = 100;
                                
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> {
        { Bool.True, "True" },
        { Bool.False, "False" } };

                                /// <summary>
                                /// Scans the table twice, once in ContainsValue and once in
                                /// FirstOrDefault; with two entries this is a fixed small cost.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue {
                                    get {
                                        if (!TryParse(Value, out Bool key))
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        return key;
                                    }
                                }

                                public static void SetValue(Bool value) {
                                    Item.Value = value.ToAlias();
                                }

                                /// <summary>
                                /// Accepts any string; only a later TypeValue read checks it
                                /// against _table.
                                /// </summary>
                                public static void SetValue(string value) {
                                    Item.Value = value == null ? null : value.ToString();
                                }

                                public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.ContentName, Bool> GetAccessor() {
                                    return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.ContentName, Bool>();
                                }
                            }
                            /// <summary>
                            /// Bool leaf under Content, keyed by its own path.
                            /// </summary>
                            public class ChannelIndicator {
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P1/Content/ChannelIndicator";
                                
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }
                                
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                public static int SettingLevel = 100;
                                
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> {
        { Bool.True, "True" },
        { Bool.False, "False" } };

                                /// <summary>
                                /// For example, null is not among the table's values, so the method
                                /// returns false with key Bool.True and never reaches the LINQ
                                /// scan.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Takes the same exception path as the other Bool leaves when the
                                /// stored text is not "True" or "False".
                                /// </summary>
                                public static Bool TypeValue {
                                    get {
                                        if (!TryParse(Value, out Bool key))
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        return key;
                                    }
                                }

                                public static void SetValue(Bool value) {
                                    Item.Value = value.ToAlias();
                                }

                                public static void SetValue(string value) {
                                    Item.Value = value == null ? null : value.ToString();
                                }

                                public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.ChannelIndicator, Bool> GetAccessor() {
                                    return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.ChannelIndicator, Bool>();
                                }
                            }
                            /// <summary>
                            /// Bool leaf under Content. It is also reachable through the Preview
                            /// property of Content's GroupAccessor, which creates an accessor typed
                            /// with this class.
                            /// </summary>
                            public class Preview {
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P1/Content/Preview";
                                
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }
                                
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                public static int SettingLevel = 100;
                                
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> {
        { Bool.True, "True" },
        { Bool.False, "False" } };

                                public static bool TryParse(string value, out Bool key) {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue {
                                    get {
                                        if (!TryParse(Value, out Bool key))
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        return key;
                                    }
                                }

                                public static void SetValue(Bool value) {
                                    Item.Value = value.ToAlias();
                                }

                                public static void SetValue(string value) {
                                    Item.Value = value == null ? null : value.ToString();
                                }

                                /// <summary>
                                /// Creates the same accessor type that the GroupAccessor's Preview
                                /// property returns.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.Preview, Bool> GetAccessor() {
                                    return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.Preview, Bool>();
                                }
                            }
                        }
                        /// <summary>
                        /// Entry directly under P1 whose stored text names one of nine positions.
                        /// Its members follow the same read, parse and write path as the Bool
                        /// leaves, but over the OsdPosition enum.
                        /// </summary>
                        public class OsdPosition {
                            /// <summary>
                            /// One level shallower than the Content keys, with no Content segment
                            /// in the path.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P1/OsdPosition";
                            
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// Nine distinct strings, one for each combination of Upper, Middle or
                            /// Lower with Left, Center or Right. Each must stay unique for the
                            /// reverse lookup to work.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition, string> {
        { Third.Config.OsdPosition.UpperLeft, "UpperLeft" },
        { Third.Config.OsdPosition.UpperCenter, "UpperCenter" },
        { Third.Config.OsdPosition.UpperRight, "UpperRight" },
        { Third.Config.OsdPosition.MiddleLeft, "MiddleLeft" },
        { Third.Config.OsdPosition.MiddleCenter, "MiddleCenter" },
        { Third.Config.OsdPosition.MiddleRight, "MiddleRight" },
        { Third.Config.OsdPosition.LowerLeft, "LowerLeft" },
        { Third.Config.OsdPosition.LowerCenter, "LowerCenter" },
        { Third.Config.OsdPosition.LowerRight, "LowerRight" } };

                            /// <summary>
                            /// For example, "MiddleCenter" passes the check, the scan reaches the
                            /// fifth pair, and the out value becomes OsdPosition.MiddleCenter;
                            /// "Center" matches no value and returns false.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdPosition key) {
                                // The fallback out value on failure is UpperLeft, the first table
                                // entry. Callers must check the return value rather than treat
                                // UpperLeft as parsed.
                                key = Third.Config.OsdPosition.UpperLeft;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws when the stored text is not one of the nine table strings, so
                            /// a stored lowercase or abbreviated position fails here.
                            /// </summary>
                            public static Third.Config.OsdPosition TypeValue {
                                get {
                                    if (!TryParse(Value, out Third.Config.OsdPosition key))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return key;
                                }
                            }

                            /// <summary>
                            /// Writes the position through its ToAlias form into the store entry
                            /// named by Key.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdPosition value) {
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue(string value) {
                                Item.Value = value == null ? null : value.ToString();
                            }

                            /// <summary>
                            /// Accessor typed by this class and the OsdPosition enum, created anew
                            /// per call.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.OsdPosition, Third.Config.OsdPosition> GetAccessor() {
                                return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.OsdPosition, Third.Config.OsdPosition>();
                            }
                        }
                        /// <summary>
                        /// Entry under P1 whose stored text selects one of six OsdTarget members,
                        /// parsed and written the same way as OsdPosition.
                        /// </summary>
                        public class OsdTarget {
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P1/OsdTarget";
                            
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// Six distinct strings. "Preview" here is the text of
                            /// OsdTarget.Preview and is unrelated to the Content.Preview entry,
                            /// which uses the Bool table.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string> {
        { Third.Config.OsdTarget.None, "None" },
        { Third.Config.OsdTarget.Preview, "Preview" },
        { Third.Config.OsdTarget.MonitorOutput, "MonitorOutput" },
        { Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview" },
        { Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview" },
        { Third.Config.OsdTarget.All, "All" } };

                            /// <summary>
                            /// For example, "All" maps to OsdTarget.All and returns true, while
                            /// "all" fails the case-sensitive check and leaves key at None.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdTarget key) {
                                // On failure the out value is None, which is also the valid result
                                // for the text "None", so only the return value separates the two.
                                key = Third.Config.OsdTarget.None;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static Third.Config.OsdTarget TypeValue {
                                get {
                                    if (!TryParse(Value, out Third.Config.OsdTarget key))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return key;
                                }
                            }

                            public static void SetValue(Third.Config.OsdTarget value) {
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue(string value) {
                                Item.Value = value == null ? null : value.ToString();
                            }

                            public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.OsdTarget, Third.Config.OsdTarget> GetAccessor() {
                                return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.OsdTarget, Third.Config.OsdTarget>();
                            }
                        }
                        /// <summary>
                        /// Entry under P1 holding one of three OsdSize members as text.
                        /// </summary>
                        public class OsdSize {
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P1/OsdSize";
                            
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// Three distinct strings, one per size member.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdSize, string> _table = new Dictionary<Third.Config.OsdSize, string> {
        { Third.Config.OsdSize.Large, "Large" },
        { Third.Config.OsdSize.Medium, "Medium" },
        { Third.Config.OsdSize.Small, "Small" } };

                            /// <summary>
                            /// For example, "Small" returns true with OsdSize.Small, while "small"
                            /// or "S" return false with key Large.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdSize key) {
                                // Large is the fallback on failure and also the parsed value of
                                // "Large", so the bool result is the only reliable signal.
                                key = Third.Config.OsdSize.Large;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws InvalidOperationException naming the stored text when it is
                            /// not Large, Medium or Small.
                            /// </summary>
                            public static Third.Config.OsdSize TypeValue {
                                get {
                                    if (!TryParse(Value, out Third.Config.OsdSize key))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return key;
                                }
                            }

                            public static void SetValue(Third.Config.OsdSize value) {
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue(string value) {
                                Item.Value = value == null ? null : value.ToString();
                            }

                            public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.OsdSize, Third.Config.OsdSize> GetAccessor() {
                                return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.OsdSize, Third.Config.OsdSize>();
                            }
                        }
                    }
                    public partial class P2 {
                        /// <summary>
                        /// Group path for P2. Unlike the P1 leaves it is resolved through GetGroup
                        /// rather than GetValue or GetItem.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P2";
                        
                        /// <summary>
                        /// Looks up the group by Key on each read; nothing is cached.
                        /// </summary>
                        public static Cytaria.Config.Group Group
                        {
                            get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                        }

                        /// <summary>
                        /// Returns a new GroupAccessor per call. Its properties build their own
                        /// accessors, so nothing they return depends on state held by this object.
                        /// </summary>
                        public static General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.GroupAccessor GetAccessor() {
                            return new General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.GroupAccessor();
                        }

                        /// <summary>
                        /// Navigation object for P2's children. Each property read builds a new
                        /// accessor for one child: a nested GroupAccessor for Content, or a typed
                        /// Accessor for the OsdPosition, OsdTarget or OsdSize entry.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2> {
                            /// <summary>
                            /// Returns a fresh Content group accessor each time, so reading Content
                            /// twice yields two separate objects.
                            /// </summary>
                            public General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.GroupAccessor Content {
                                get {
                                    return new General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.GroupAccessor();
                                }
                            }
                            /// <summary>
                            /// Typed by the OsdPosition class nested in P2 rather than P1's, so it
                            /// targets P2's own entry.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.OsdPosition, Third.Config.OsdPosition> OsdPosition {
                                get {
                                    return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.OsdPosition, Third.Config.OsdPosition>();
                                }
                            }
                            /// <summary>
                            /// Same pattern as OsdPosition, for P2's OsdTarget entry.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.OsdTarget, Third.Config.OsdTarget> OsdTarget {
                                get {
                                    return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.OsdTarget, Third.Config.OsdTarget>();
                                }
                            }
                            /// <summary>
                            /// Same pattern for P2's OsdSize entry, with a new Accessor per read.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.OsdSize, Third.Config.OsdSize> OsdSize {
                                get {
                                    return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.OsdSize, Third.Config.OsdSize>();
                                }
                            }
                        }
                        public partial class Content {
                            /// <summary>
                            /// Resolves Key by C# name lookup: a Key declared on Content itself
                            /// takes precedence; otherwise this reaches P2.Key and returns the P2
                            /// group.
                            /// </summary>
                            public static Cytaria.Config.Group Group
                            {
                                get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                            }
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
