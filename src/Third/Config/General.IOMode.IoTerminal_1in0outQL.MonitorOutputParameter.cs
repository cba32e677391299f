/*
 * Exposes five groups of string settings, M1 to M5, each with the same three items (Channel,
 * Source and DisplayMode) stored under slash-separated key paths. Every read and write goes
 * straight through Cytaria.Config.Config.Util using the class's Key string: Value fetches the
 * text, Item fetches the store entry that SetValue writes to, and Group fetches the group entry.
 * Nothing is cached, so each call sees the store as it is at that moment. The GroupAccessor
 * classes return new Accessor objects for a group's items, and the outer accessor does the same
 * for M8. DisplayMode adds a typed layer: a two-entry table links OutputDisplayMode.Program and
 * Preview to display texts, TryParse maps stored text back to the enum, and TypeValue throws when
 * the stored text matches neither.
 */
using System.Linq;
using Third.Common;

namespace Third.Config {
    #pragma warning disable 675, 169, 618
    
    public partial class General {
        public partial class IOMode {
            public partial class IoTerminal_1in0outQL {
                public partial class MonitorOutputParameter {
                    public partial class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter> {
                        /// <summary>
                        /// Each read of this property builds a new accessor instance, so two reads
                        /// never return the same object.
                        /// </summary>
                        public General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M8.GroupAccessor M8 { get {
                            return new General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M8.GroupAccessor();
                        } }
                    }
                    
                    /// <summary>
                    /// Holds three string settings whose keys each extend this class's Key by one
                    /// path segment; M2 to M5 repeat this shape with their own prefix.
                    /// </summary>
                    public class M1 {
                        /// <summary>
                        /// Looked up by Key on every read, so the result is whatever group the
                        /// store holds under that path at the time of the call.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        } }
                        /// <summary>
                        /// Returns a new GroupAccessor on each call rather than a shared instance.
                        /// </summary>
                        public static General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M1.GroupAccessor GetAccessor() {
                            return new General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M1.GroupAccessor();
                        }
                        /// <summary>
                        /// A literal path, not one built from the parent classes, so renaming any
                        /// level means editing this string and the three item keys below, which
                        /// must keep it as their prefix. It is public static and not readonly, and
                        /// Group reads it at call time.
                        /// </summary>
                        public static string Key = @"General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M1";
                        /// <summary>
                        /// Instance-style view of the group. Each property passes one item class as
                        /// a type argument, and DisplayMode's accessor also carries
                        /// OutputDisplayMode, matching the typed members that only DisplayMode has.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M1> {
                            /// <summary>
                            /// Like every accessor property in this file, this creates a new
                            /// Accessor on each get.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M1.Channel> Channel { get {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M1.Channel>();
                            } }
                            public Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M1.Source> Source { get {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M1.Source>();
                            } }
                            public Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode> DisplayMode { get {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode>();
                            } }
                        }
                        
                        /// <summary>
                        /// Plain string setting with no parsing and no candidate list; reads and
                        /// writes go directly to the store under Key.
                        /// </summary>
                        public class Channel {
                            /// <summary>
                            /// Fetches the text from the store on every read and keeps no local
                            /// copy, so a change made through SetValue or elsewhere shows up on the
                            /// next read.
                            /// </summary>
                            public static global::System.String Value { get {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            } }
                            /// <summary>
                            /// Hidden from the debugger's variable windows, so inspecting the class
                            /// does not evaluate this getter and query the store.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            } }
                            /// <summary>
                            /// For a string, value?.ToString() returns the same text, and a null
                            /// input stays null, so the item receives exactly what was passed. Item
                            /// is looked up again by key on each call.
                            /// </summary>
                            public static void SetValue(global::System.String value) {
                                Item.Value = value?.ToString();
                            }
                            /// <summary>
                            /// Returns a new accessor of the same kind that GroupAccessor.Channel
                            /// hands out.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M1.Channel> GetAccessor() {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M1.Channel>();
                            }
                            /// <summary>
                            /// Must equal the group Key followed by "/Channel"; the store lookups
                            /// use this string exactly as written.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M1/Channel";
                            /// <summary>
                            /// Public, static and mutable; all fifteen item classes in this file
                            /// set it to 100.
                            /// </summary>
                            public static int SettingLevel = 100;
                        }
                        /// <summary>
                        /// Same pattern as Channel: untyped text that is not validated on write.
                        /// </summary>
                        public class Source {
                            public static global::System.String Value { get {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            } }
                            public static void SetValue(global::System.String value) {
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M1.Source> GetAccessor() {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M1.Source>();
                            }
                            public static string Key = @"General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M1/Source";
                            public static int SettingLevel = 100;
                        }
                        /// <summary>
                        /// Adds a typed view over a string item. Text in the store is mapped to
                        /// OutputDisplayMode through _table, while Value, Item and SetValue(string)
                        /// still give raw access to the text.
                        /// </summary>
                        public class DisplayMode {
                            public static global::System.String Value { get {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            } }
                            /// <summary>
                            /// Comes from the store item, not from _table, and the two lists are
                            /// never compared here. If a candidate outside _table is chosen,
                            /// TypeValue will throw.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates { get {
                                return Item.Candidates;
                            } }
                            /// <summary>
                            /// Reverse lookup from display text to enum: ContainsValue scans the
                            /// table, then FirstOrDefault scans it again to find the matching pair.
                            /// The comparison is string ==, so it is exact and case-sensitive. For
                            /// example, "PVW: Next preview" yields Preview and true, while "pvw:
                            /// next preview" or a trailing space yields false.
                            /// </summary>
                            public static global::System.Boolean TryParse(global::System.String value, out OutputDisplayMode key) {
                                // The out parameter must be set on every path. On failure the
                                // caller still sees Program, so only the return value shows
                                // whether parsing worked.
                                key = OutputDisplayMode.Program;
                                // A null value matches nothing because the table holds no null
                                // text, so null returns false here.
                                if (!_table.ContainsValue(value)) {
                                    return false;
                                }
                                // The check above guarantees a match, so FirstOrDefault never
                                // falls back to the default pair. If two entries ever shared a
                                // text, the first one enumerated would win.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Parses the current store text on each read and throws
                            /// InvalidOperationException instead of falling back to a value.
                            /// Example: stored "PGM: Current video" gives Program, while stored
                            /// "Program" throws.
                            /// </summary>
                            public static OutputDisplayMode TypeValue { get {
                                if (!(TryParse(Value, out var d))) {
                                    // Value is read from the store a second time to build the
                                    // message. If the stored value is null, the message ends right
                                    // after "for ".
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            } }
                            /// <summary>
                            /// Stores the text returned by ToAlias, not the _table entry. TypeValue
                            /// can read the value back only while ToAlias produces the same strings
                            /// that _table holds.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Writes the text without checking it. Storing something outside
                            /// _table succeeds here, but the next TypeValue read throws and
                            /// TryParse returns false.
                            /// </summary>
                            public static void SetValue(global::System.String value) {
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode> GetAccessor() {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode>();
                            }
                            public static string Key = @"General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M1/DisplayMode";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Two fixed entries keyed by the enum, so a lookup by text has to scan
                            /// the values, as TryParse does. Each of M1 to M5 keeps its own
                            /// identical copy, so changing a label means editing all five.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>() { { OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" }, };
                        }
                        
                    }
                    
                    /// <summary>
                    /// Same structure as M1, differing only in the M2 segment of every key. Each
                    /// group holds its own copy of the parsing code and table, so edits to one
                    /// group do not reach the others.
                    /// </summary>
                    public class M2 {
                        /// <summary>
                        /// Returns whatever GetGroup yields for this path; the result is not
                        /// checked for null here.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        } }
                        public static General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M2.GroupAccessor GetAccessor() {
                            return new General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M2.GroupAccessor();
                        }
                        /// <summary>
                        /// Prefix shared by the three item keys below, each of which adds one
                        /// segment.
                        /// </summary>
                        public static string Key = @"General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M2";
                        /// <summary>
                        /// The type arguments name the M2 item classes; if this block is copied for
                        /// another group, every one of them must be renamed.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M2> {
                            public Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M2.Channel> Channel { get {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M2.Channel>();
                            } }
                            public Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M2.Source> Source { get {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M2.Source>();
                            } }
                            public Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode> DisplayMode { get {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode>();
                            } }
                        }
                        
                        /// <summary>
                        /// Stores raw text that is not checked against any list.
                        /// </summary>
                        public class Channel {
                            public static global::System.String Value { get {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            } }
                            /// <summary>
                            /// A null argument stores null in the item, because the
                            /// null-conditional operator skips ToString.
                            /// </summary>
                            public static void SetValue(global::System.String value) {
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M2.Channel> GetAccessor() {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M2.Channel>();
                            }
                            /// <summary>
                            /// Item and Value both use this path, so the two always refer to the
                            /// same store entry.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M2/Channel";
                            public static int SettingLevel = 100;
                        }
                        /// <summary>
                        /// Untyped text like Channel, with its own key under M2.
                        /// </summary>
                        public class Source {
                            public static global::System.String Value { get {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            } }
                            public static void SetValue(global::System.String value) {
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M2.Source> GetAccessor() {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M2.Source>();
                            }
                            public static string Key = @"General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M2/Source";
                            public static int SettingLevel = 100;
                        }
                        /// <summary>
                        /// Parses exactly like M1.DisplayMode but through its own _table, so the
                        /// labels in the two groups only match if they are kept alike by hand.
                        /// </summary>
                        public class DisplayMode {
                            public static global::System.String Value { get {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            } }
                            public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates { get {
                                return Item.Candidates;
                            } }
                            /// <summary>
                            /// Example: "PGM: Current video" returns true with Program; an empty
                            /// string is not in the table, so it returns false and leaves key at
                            /// Program.
                            /// </summary>
                            public static global::System.Boolean TryParse(global::System.String value, out OutputDisplayMode key) {
                                key = OutputDisplayMode.Program;
                                if (!_table.ContainsValue(value)) {
                                    return false;
                                }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// On success the store is read once; on failure it is read a second
                            /// time for the exception message.
                            /// </summary>
                            public static OutputDisplayMode TypeValue { get {
                                if (!(TryParse(Value, out var d))) {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            } }
                            /// <summary>
                            /// The ToAlias result is stored as it is, with no check against _table
                            /// on write.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Accepts any text, including labels that TryParse will reject later.
                            /// </summary>
                            public static void SetValue(global::System.String value) {
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode> GetAccessor() {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode>();
                            }
                            public static string Key = @"General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M2/DisplayMode";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Same two labels as every other group; the order of entries matters
                            /// only if two labels are ever equal.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>() { { OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" }, };
                        }
                        
                    }
                    
                    /// <summary>
                    /// Third copy of the group pattern, with every key under the M3 segment.
                    /// </summary>
                    public class M3 {
                        /// <summary>
                        /// Reads the group entry by Key every time this getter is used.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        } }
                        public static General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M3.GroupAccessor GetAccessor() {
                            return new General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M3.GroupAccessor();
                        }
                        /// <summary>
                        /// Changing this string alone leaves the three item keys on the old path,
                        /// because each item key is written out in full.
                        /// </summary>
                        public static string Key = @"General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M3";
                        /// <summary>
                        /// Provides the M3 items through new Accessor instances on each property
                        /// read.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M3> {
                            public Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M3.Channel> Channel { get {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M3.Channel>();
                            } }
                            public Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M3.Source> Source { get {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M3.Source>();
                            } }
                            public Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode> DisplayMode { get {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode>();
                            } }
                        }
                        
                        /// <summary>
                        /// Channel for M3; has no typed value and no candidates.
                        /// </summary>
                        public class Channel {
                            public static global::System.String Value { get {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            } }
                            /// <summary>
                            /// The write goes through Item, which is looked up by Key at the moment
                            /// of the call.
                            /// </summary>
                            public static void SetValue(global::System.String value) {
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M3.Channel> GetAccessor() {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M3.Channel>();
                            }
                            /// <summary>
                            /// The M3 group Key plus "/Channel".
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M3/Channel";
                            public static int SettingLevel = 100;
                        }
                        /// <summary>
                        /// Source for M3, stored and returned as plain text.
                        /// </summary>
                        public class Source {
                            public static global::System.String Value { get {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            } }
                            public static void SetValue(global::System.String value) {
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M3.Source> GetAccessor() {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M3.Source>();
                            }
                            public static string Key = @"General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M3/Source";
                            public static int SettingLevel = 100;
                        }
                        /// <summary>
                        /// Typed display mode for M3, backed by the same two labels as the other
                        /// groups.
                        /// </summary>
                        public class DisplayMode {
                            public static global::System.String Value { get {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            } }
                            /// <summary>
                            /// Taken from the store item on every read; this list and _table are
                            /// separate sources.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates { get {
                                return Item.Candidates;
                            } }
                            /// <summary>
                            /// Because a value is found by text, a label that differs from the
                            /// stored text only by letter case or spacing is rejected.
                            /// </summary>
                            public static global::System.Boolean TryParse(global::System.String value, out OutputDisplayMode key) {
                                key = OutputDisplayMode.Program;
                                if (!_table.ContainsValue(value)) {
                                    return false;
                                }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static OutputDisplayMode TypeValue { get {
                                // TryParse sets d to Program even when it fails, but this branch
                                // throws before that value can be used.
                                if (!(TryParse(Value, out var d))) {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            } }
                            /// <summary>
                            /// Writing an enum value and reading it back through TypeValue gives
                            /// the same value only if ToAlias returns a text found in _table.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Raw write path; no parsing happens until a typed read.
                            /// </summary>
                            public static void SetValue(global::System.String value) {
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode> GetAccessor() {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode>();
                            }
                            public static string Key = @"General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M3/DisplayMode";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Private to M3's DisplayMode; other groups cannot see or share it.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>() { { OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" }, };
                        }
                        
                    }
                    
                    /// <summary>
                    /// Fourth copy of the group, keyed under M4.
                    /// </summary>
                    public class M4 {
                        public static Cytaria.Config.Group Group { get {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        } }
                        public static General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M4.GroupAccessor GetAccessor() {
                            return new General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M4.GroupAccessor();
                        }
                        /// <summary>
                        /// Group path for M4; the item keys below add "/Channel", "/Source" and
                        /// "/DisplayMode" to it.
                        /// </summary>
                        public static string Key = @"General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M4";
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M4> {
                            public Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M4.Channel> Channel { get {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M4.Channel>();
                            } }
                            public Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M4.Source> Source { get {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M4.Source>();
                            } }
                            /// <summary>
                            /// The only accessor in the group with two type arguments, because only
                            /// DisplayMode has a typed value.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode> DisplayMode { get {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode>();
                            } }
                        }
                        
                        /// <summary>
                        /// Text setting for M4 with get and set only.
                        /// </summary>
                        public class Channel {
                            public static global::System.String Value { get {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            } }
                            /// <summary>
                            /// Example: SetValue("A") stores "A", and SetValue(null) stores null.
                            /// </summary>
                            public static void SetValue(global::System.String value) {
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M4.Channel> GetAccessor() {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M4.Channel>();
                            }
                            /// <summary>
                            /// The store lookup depends only on this text, so the group class never
                            /// needs to be loaded to reach the item.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M4/Channel";
                            public static int SettingLevel = 100;
                        }
                        /// <summary>
                        /// Source for M4, with the same raw get and set.
                        /// </summary>
                        public class Source {
                            public static global::System.String Value { get {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            } }
                            public static void SetValue(global::System.String value) {
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M4.Source> GetAccessor() {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M4.Source>();
                            }
                            public static string Key = @"General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M4/Source";
                            public static int SettingLevel = 100;
                        }
                        /// <summary>
                        /// Typed display mode for M4, using the table below for text-to-enum
                        /// conversion.
                        /// </summary>
                        public class DisplayMode {
                            public static global::System.String Value { get {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            } }
                            /// <summary>
                            /// Lists what the store offers for this item, which is not necessarily
                            /// the same as what TryParse accepts.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates { get {
                                return Item.Candidates;
                            } }
                            /// <summary>
                            /// The table has two entries, so each call does at most two comparisons
                            /// in ContainsValue and two more in FirstOrDefault.
                            /// </summary>
                            public static global::System.Boolean TryParse(global::System.String value, out OutputDisplayMode key) {
                                key = OutputDisplayMode.Program;
                                if (!_table.ContainsValue(value)) {
                                    return false;
                                }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Use TryParse on Value instead when a missing or unknown label must
                            /// not raise an exception.
                            /// </summary>
                            public static OutputDisplayMode TypeValue { get {
                                if (!(TryParse(Value, out var d))) {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            } }
                            /// <summary>
                            /// Overload chosen for enum arguments; string arguments go to the
                            /// untyped overload below.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Passes the text through unchanged, null included.
                            /// </summary>
                            public static void SetValue(global::System.String value) {
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode> GetAccessor() {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode>();
                            }
                            public static string Key = @"General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M4/DisplayMode";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// The enum is the dictionary key, so an enum value cannot appear
                            /// twice; the label texts are unique only because they are written that
                            /// way.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>() { { OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" }, };
                        }
                        
                    }
                    
                    /// <summary>
                    /// Fifth copy of the group, keyed under M5.
                    /// </summary>
                    public class M5 {
                        public static Cytaria.Config.Group Group { get {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        } }
                        public static General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M5.GroupAccessor GetAccessor() {
                            return new General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M5.GroupAccessor();
                        }
                        /// <summary>
                        /// Root of the three M5 item paths below.
                        /// </summary>
                        public static string Key = @"General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M5";
                        /// <summary>
                        /// The type arguments name the M5 item classes; if any of them pointed at
                        /// another group, this accessor would be tied to that group instead.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M5> {
                            public Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M5.Channel> Channel { get {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M5.Channel>();
                            } }
                            public Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M5.Source> Source { get {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M5.Source>();
                            } }
                            public Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode> DisplayMode { get {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode>();
                            } }
                        }
                        
                        /// <summary>
                        /// Channel for M5; its value is raw text straight from the store.
                        /// </summary>
                        public class Channel {
                            public static global::System.String Value { get {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            } }
                            /// <summary>
                            /// Overwrites whatever the item held, without comparing it to the
                            /// current value.
                            /// </summary>
                            public static void SetValue(global::System.String value) {
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M5.Channel> GetAccessor() {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M5.Channel>();
                            }
                            /// <summary>
                            /// Matches the M5 group Key plus "/Channel" exactly.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M5/Channel";
                            public static int SettingLevel = 100;
                        }
                        /// <summary>
                        /// Source for M5, read and written as plain text.
                        /// </summary>
                        public class Source {
                            public static global::System.String Value { get {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            } }
                            public static void SetValue(global::System.String value) {
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M5.Source> GetAccessor() {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M5.Source>();
                            }
                            public static string Key = @"General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M5/Source";
                            public static int SettingLevel = 100;
                        }
                        /// <summary>
                        /// Typed display mode for M5; the final copy of the parse-and-format logic
                        /// in this file.
                        /// </summary>
                        public class DisplayMode {
                            public static global::System.String Value { get {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            } }
                            /// <summary>
                            /// Whatever list the store item holds is returned as it is, with no
                            /// filtering against _table.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates { get {
                                return Item.Candidates;
                            } }
                            /// <summary>
                            /// Example: "PVW: Next preview" returns true with Preview; "PGM" alone
                            /// is not a full label and returns false.
                            /// </summary>
                            public static global::System.Boolean TryParse(global::System.String value, out OutputDisplayMode key) {
                                key = OutputDisplayMode.Program;
                                if (!_table.ContainsValue(value)) {
                                    return false;
                                }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Throws when the stored text is null, empty or any label other than
                            /// the two in _table.
                            /// </summary>
                            public static OutputDisplayMode TypeValue { get {
                                if (!(TryParse(Value, out var d))) {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            } }
                            /// <summary>
                            /// The typed write; the exact stored text depends on ToAlias, not on
                            /// the labels in this class.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// The untyped write; a bad label is only detected when TypeValue or
                            /// TryParse runs later.
                            /// </summary>
                            public static void SetValue(global::System.String value) {
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode> GetAccessor() {
                                return new Accessor<General.IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode>();
                            }
                            /// <summary>
                            /// The M5 group Key plus "/DisplayMode"; Item, Value and Candidates all
                            /// use this path.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M5/DisplayMode";
                            /// <summary>
                            /// Same level as every other item in the file.
                            /// </summary>
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Two labels shared with the other four groups; a label change must be
                            /// made in all five tables and must match what ToAlias produces.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>() { { OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" }, };
                        }
                        
                    }
                    
                }
                
            }
            
        }
        
    }
    
    
    #pragma warning restore 675, 169, 618
}
