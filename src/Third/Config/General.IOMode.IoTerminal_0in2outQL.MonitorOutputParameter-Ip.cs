#pragma warning disable 1591
using System.Linq;
using Third.Common;

namespace Third {
namespace Config
{
    public partial class General {
        public partial class IOMode {
            public partial class IoTerminal_0in2outQL {
                public partial class MonitorOutputParameter {
                    public partial class M8 {
                        public partial class Source {
                            /// <summary>
                            /// Each call constructs a new single-parameter Accessor bound to
                            /// Source; no instance is kept or shared between calls.
                            /// </summary>
                            public static Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M8.Source> GetAccessor() { 
                                return new Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M8.Source>();
                            }
                            /// <summary>
                            /// Key is the path used for every store lookup of this item; it is a
                            /// string literal, so renaming or moving the enclosing classes does not
                            /// change the path it resolves.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M8/Source";
                            /// <summary>
                            /// Every item in this file that declares SettingLevel gives it 100; it
                            /// is a writable static field and no member of this class reads it.
                            /// </summary>
                            public static int SettingLevel = 100;
                        }
                        /// <summary>
                        /// The typed read goes through _table but the typed write goes through
                        /// ToAlias. A value written with SetValue(OutputDisplayMode) therefore
                        /// reads back through TypeValue only when the alias text equals the
                        /// matching table string.
                        /// </summary>
                        public class DisplayMode {
                            /// <summary>
                            /// Resolves the item by Key again on each access and returns the stored
                            /// text unchanged; there is no conversion to OutputDisplayMode here.
                            /// </summary>
                            public static string Value { 
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            /// <summary>
                            /// The attribute only hides Item from debugger variable windows; it is
                            /// still an ordinary public property that looks up the item by Key on
                            /// every read.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            /// <summary>
                            /// Candidates come from the stored item rather than from _table, so the
                            /// two lists are kept separately, and TryParse accepts only the table's
                            /// strings.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                                get { return Item.Candidates; }
                            }
                            /// <summary>
                            /// Reverse lookup: it first checks that the text appears among the
                            /// table values, then takes the first entry whose value equals it and
                            /// returns that entry's key. Example: "PVW: Next preview" gives
                            /// OutputDisplayMode.Preview and true, while "Preview" or null gives
                            /// false.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OutputDisplayMode key) {
                                // key is set to the enum's zero value before any check so the out
                                // parameter is assigned even when false is returned; callers must
                                // test the return value instead of relying on key.
                                key = default(Third.Config.OutputDisplayMode);
                                // Dictionary.ContainsValue compares strings ordinally and
                                // case-sensitively, so "pgm: current video" or text with extra
                                // spaces is rejected.
                                if (!_table.ContainsValue(value)) return false;
                                // FirstOrDefault cannot fall back to the default pair here,
                                // because the check above already proved that a matching entry
                                // exists; with two distinct table strings the match is unique.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Reads Value and parses it. Any text outside _table, including null,
                            /// raises an exception instead of returning a fallback member.
                            /// </summary>
                            public static Third.Config.OutputDisplayMode TypeValue {
                                get {
                                    Third.Config.OutputDisplayMode r;
                                    // Value is read twice when parsing fails, once for TryParse
                                    // and once for the message, so the message shows whatever the
                                    // store returns on the second read.
                                    if (!TryParse(Value, out r)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return r;
                                }
                            }
                            /// <summary>
                            /// Stores the text produced by the enum's ToAlias extension; _table is
                            /// not consulted on this path.
                            /// </summary>
                            public static void SetValue(Third.Config.OutputDisplayMode value) { 
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Writes the given text as it is, with no check against _table or
                            /// Candidates. The null-conditional passes a null argument through as
                            /// null instead of throwing, and ToString on a string returns the same
                            /// text.
                            /// </summary>
                            public static void SetValue(string value) { 
                                Item.Value = value?.ToString();
                            }
                            /// <summary>
                            /// The two-parameter Accessor pairs this item with OutputDisplayMode; a
                            /// new instance is built on each call.
                            /// </summary>
                            public static Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M8.DisplayMode, Third.Config.OutputDisplayMode> GetAccessor() { 
                                return new Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M8.DisplayMode, Third.Config.OutputDisplayMode>();
                            }
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M8/DisplayMode";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// This table is all TryParse knows about. Its strings must stay
                            /// distinct because only the first matching entry is returned, and any
                            /// stored text missing from it makes TypeValue throw.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<Third.Config.OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.OutputDisplayMode, string> {
                                { Third.Config.OutputDisplayMode.Program, "PGM: Current video" },
                                { Third.Config.OutputDisplayMode.Preview, "PVW: Next preview" }
                            };
                        }
                    }
                }
                public partial class Ip {
                    /// <summary>
                    /// Resolves the Ip group from Util by Key each time it is read; nothing is
                    /// stored in this class.
                    /// </summary>
                    public static Cytaria.Config.Group Group { 
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }
                    /// <summary>
                    /// Entry point for instance-style navigation of the Ip subtree, for example
                    /// Ip.GetAccessor().Input.Ndi.R1.Enable, which reaches the accessor for the
                    /// first input slot's Enable item.
                    /// </summary>
                    public static Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.GroupAccessor GetAccessor() { 
                        return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.GroupAccessor();
                    }
                    public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip";
                    /// <summary>
                    /// The generic base is typed by the owning class. Each child property below
                    /// builds a new child accessor on every read, so two reads return two separate
                    /// objects.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip> {
                        /// <summary>
                        /// Leads to the Input subtree, which holds the Ndi slots and the
                        /// AvailableCount item.
                        /// </summary>
                        public Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.GroupAccessor Input {
                            get { return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.GroupAccessor(); }
                        }
                        /// <summary>
                        /// Leads to the Output subtree, whose Ndi group carries many more slots
                        /// than Input's.
                        /// </summary>
                        public Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.GroupAccessor Output {
                            get { return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.GroupAccessor(); }
                        }
                    }
                    /// <summary>
                    /// Input covers two children under "…/Ip/Input": the Ndi group with slots R1 to
                    /// R3, and the integer AvailableCount item.
                    /// </summary>
                    public class Input {
                        /// <summary>
                        /// Same per-call lookup pattern as Ip.Group, here using Input's own Key.
                        /// </summary>
                        public static Cytaria.Config.Group Group { 
                            get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                        }
                        public static Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.GroupAccessor GetAccessor() { 
                            return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.GroupAccessor();
                        }
                        /// <summary>
                        /// Child keys append one segment to this path, for example "…/Ip/Input/Ndi"
                        /// and "…/Ip/Input/AvailableCount".
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Input";
                        /// <summary>
                        /// AvailableCount is exposed through the single-parameter Accessor because
                        /// that item has no enum table; Ndi returns a group accessor for further
                        /// navigation.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input> {
                            public Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.GroupAccessor Ndi {
                                get { return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.GroupAccessor(); }
                            }
                            public Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.AvailableCount> AvailableCount {
                                get { return new Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.AvailableCount>(); }
                            }
                        }
                        /// <summary>
                        /// Input's Ndi group holds three slots, R1, R2 and R3. Each slot is a group
                        /// with a single Enable toggle, and the three differ only in their Key
                        /// strings.
                        /// </summary>
                        public class Ndi {
                            /// <summary>
                            /// Looks up the group at "…/Ip/Input/Ndi" from Util on every read.
                            /// </summary>
                            public static Cytaria.Config.Group Group { 
                                get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                            }
                            public static Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.GroupAccessor GetAccessor() { 
                                return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.GroupAccessor();
                            }
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Input/Ndi";
                            /// <summary>
                            /// One property per slot, each returning a freshly built slot accessor.
                            /// </summary>
                            public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi> {
                                public Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R1.GroupAccessor R1 {
                                    get { return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R1.GroupAccessor(); }
                                }
                                public Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R2.GroupAccessor R2 {
                                    get { return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R2.GroupAccessor(); }
                                }
                                public Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R3.GroupAccessor R3 {
                                    get { return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R3.GroupAccessor(); }
                                }
                            }
                            /// <summary>
                            /// First input slot; its Group, accessor and Enable item follow the
                            /// same per-call lookup pattern as the other slots.
                            /// </summary>
                            public class R1 {
                                public static Cytaria.Config.Group Group { 
                                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                                }
                                public static Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R1.GroupAccessor GetAccessor() { 
                                    return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R1.GroupAccessor();
                                }
                                /// <summary>
                                /// Slot keys differ only in the last segment, so copying a slot
                                /// means editing this string and the Enable key below.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Input/Ndi/R1";
                                /// <summary>
                                /// Exposes only Enable, typed with ToggleState through the
                                /// two-parameter Accessor.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R1> {
                                    public Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R1.Enable, Third.Config.ToggleState> Enable {
                                        get { return new Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R1.Enable, Third.Config.ToggleState>(); }
                                    }
                                }
                                /// <summary>
                                /// Enable stores the text "On" or "Off" and converts it to
                                /// ToggleState through _table, in the same way that DisplayMode
                                /// handles OutputDisplayMode.
                                /// </summary>
                                public class Enable {
                                    public static string Value { 
                                        // Returns the raw stored text for this slot's Enable item,
                                        // fetched by Key on each read.
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// Lists the item's candidate strings as the store reports
                                    /// them; TryParse still accepts only the table's two strings.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// Example: "On" gives ToggleState.On and true. "on", "1" or
                                    /// null give false, with key left at the zero value of
                                    /// ToggleState.
                                    /// </summary>
                                    public static bool TryParse(string value, out Third.Config.ToggleState key) {
                                        key = default(Third.Config.ToggleState);
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws unless the stored text is exactly "On" or "Off";
                                    /// there is no fallback state.
                                    /// </summary>
                                    public static Third.Config.ToggleState TypeValue {
                                        get {
                                            Third.Config.ToggleState r;
                                            if (!TryParse(Value, out r)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return r;
                                        }
                                    }
                                    /// <summary>
                                    /// The written text comes from ToAlias; TypeValue can read it
                                    /// back only if that text equals "On" or "Off".
                                    /// </summary>
                                    public static void SetValue(Third.Config.ToggleState value) { 
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Writes raw text with no validation, so a later TypeValue
                                    /// read throws if the text is anything other than the two table
                                    /// strings.
                                    /// </summary>
                                    public static void SetValue(string value) { 
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// Builds a fresh typed accessor for this slot's Enable item on
                                    /// each call.
                                    /// </summary>
                                    public static Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R1.Enable, Third.Config.ToggleState> GetAccessor() { 
                                        return new Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R1.Enable, Third.Config.ToggleState>();
                                    }
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Input/Ndi/R1/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Two distinct strings map one-to-one to the two ToggleState
                                    /// members used here, so the reverse lookup in TryParse is
                                    /// unambiguous.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string> {
                                        { Third.Config.ToggleState.On, "On" },
                                        { Third.Config.ToggleState.Off, "Off" }
                                    };
                                }
                            }
                            /// <summary>
                            /// Second input slot, laid out exactly like R1, with "R2" in its keys.
                            /// </summary>
                            public class R2 {
                                public static Cytaria.Config.Group Group { 
                                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                                }
                                public static Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R2.GroupAccessor GetAccessor() { 
                                    return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R2.GroupAccessor();
                                }
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Input/Ndi/R2";
                                /// <summary>
                                /// As in R1, only the Enable toggle is exposed.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R2> {
                                    public Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R2.Enable, Third.Config.ToggleState> Enable {
                                        get { return new Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R2.Enable, Third.Config.ToggleState>(); }
                                    }
                                }
                                /// <summary>
                                /// Same string-to-ToggleState conversion as R1.Enable, backed by
                                /// this class's own copy of the table.
                                /// </summary>
                                public class Enable {
                                    public static string Value { 
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// Returns true only for the exact strings "On" and "Off"; on
                                    /// false, key holds the zero value of ToggleState.
                                    /// </summary>
                                    public static bool TryParse(string value, out Third.Config.ToggleState key) {
                                        key = default(Third.Config.ToggleState);
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static Third.Config.ToggleState TypeValue {
                                        get {
                                            Third.Config.ToggleState r;
                                            // Any stored text outside the table, such as a
                                            // lowercase "off", ends here with
                                            // InvalidOperationException.
                                            if (!TryParse(Value, out r)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return r;
                                        }
                                    }
                                    public static void SetValue(Third.Config.ToggleState value) { 
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Unchecked raw write; null is stored as null.
                                    /// </summary>
                                    public static void SetValue(string value) { 
                                        Item.Value = value?.ToString();
                                    }
                                    public static Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R2.Enable, Third.Config.ToggleState> GetAccessor() { 
                                        return new Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R2.Enable, Third.Config.ToggleState>();
                                    }
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Input/Ndi/R2/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Separate per-class copy of the On/Off table; editing one
                                    /// slot's table does not affect the other slots.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string> {
                                        { Third.Config.ToggleState.On, "On" },
                                        { Third.Config.ToggleState.Off, "Off" }
                                    };
                                }
                            }
                            /// <summary>
                            /// Third input slot, laid out like R1 and R2, with "R3" in its keys.
                            /// </summary>
                            public class R3 {
                                public static Cytaria.Config.Group Group { 
                                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                                }
                                public static Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R3.GroupAccessor GetAccessor() { 
                                    return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R3.GroupAccessor();
                                }
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Input/Ndi/R3";
                                /// <summary>
                                /// Exposes only the Enable toggle, like the other two input slots.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R3> {
                                    public Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R3.Enable, Third.Config.ToggleState> Enable {
                                        get { return new Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R3.Enable, Third.Config.ToggleState>(); }
                                    }
                                }
                                /// <summary>
                                /// Same On/Off conversion pattern as the other input slots.
                                /// </summary>
                                public class Enable {
                                    public static string Value { 
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// Example: "Off" gives ToggleState.Off and true; an empty
                                    /// string gives false.
                                    /// </summary>
                                    public static bool TryParse(string value, out Third.Config.ToggleState key) {
                                        key = default(Third.Config.ToggleState);
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static Third.Config.ToggleState TypeValue {
                                        get {
                                            Third.Config.ToggleState r;
                                            // Throws when the stored text is not one of the table
                                            // strings, with the offending text in the message.
                                            if (!TryParse(Value, out r)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return r;
                                        }
                                    }
                                    public static void SetValue(Third.Config.ToggleState value) { 
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Writes any text, including values TypeValue cannot parse.
                                    /// </summary>
                                    public static void SetValue(string value) { 
                                        Item.Value = value?.ToString();
                                    }
                                    public static Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R3.Enable, Third.Config.ToggleState> GetAccessor() { 
                                        return new Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.R3.Enable, Third.Config.ToggleState>();
                                    }
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Input/Ndi/R3/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// The table holds the only two strings this slot's TryParse
                                    /// accepts.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string> {
                                        { Third.Config.ToggleState.On, "On" },
                                        { Third.Config.ToggleState.Off, "Off" }
                                    };
                                }
                            }
                        }
                        /// <summary>
                        /// Integer item with no parser or TypeValue: Value returns the stored text
                        /// and callers must convert it themselves.
                        /// </summary>
                        public class AvailableCount {
                            public static string Value { 
                                // Fetched by Key each time, so a change made through SetValue
                                // shows up on the next read if the store applies it.
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            /// <summary>
                            /// Int32.ToString uses the current culture, for example 3 becomes "3";
                            /// a negative count is formatted with that culture's negative sign.
                            /// </summary>
                            public static void SetValue(global::System.Int32 value) { 
                                Item.Value = value.ToString();
                            }
                            /// <summary>
                            /// Accepts any text, including non-numeric text, with no range or
                            /// format check.
                            /// </summary>
                            public static void SetValue(string value) { 
                                Item.Value = value?.ToString();
                            }
                            /// <summary>
                            /// Single-parameter Accessor, because this item has no enum type.
                            /// </summary>
                            public static Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.AvailableCount> GetAccessor() { 
                                return new Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Input.AvailableCount>();
                            }
                            /// <summary>
                            /// Sits beside the Ndi group directly under Input, not inside any slot.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Input/AvailableCount";
                            public static int SettingLevel = 100;
                        }
                    }
                    public partial class Output {
                        /// <summary>
                        /// Resolves the Output group from Util by Key on every read.
                        /// </summary>
                        public static Cytaria.Config.Group Group { 
                            get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                        }
                        public static Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.GroupAccessor GetAccessor() { 
                            return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.GroupAccessor();
                        }
                        /// <summary>
                        /// Parent path for Output's Ndi group and for its AvailableCount item.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output";
                        /// <summary>
                        /// Mirrors Input's accessor: an Ndi group accessor plus a single-parameter
                        /// accessor for AvailableCount.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output> {
                            public Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.GroupAccessor Ndi {
                                get { return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.GroupAccessor(); }
                            }
                            public Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.AvailableCount> AvailableCount {
                                get { return new Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.AvailableCount>(); }
                            }
                        }
                        public partial class Ndi {
                            /// <summary>
                            /// Looks up "…/Ip/Output/Ndi" on each read.
                            /// </summary>
                            public static Cytaria.Config.Group Group { 
                                get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                            }
                            public static Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.GroupAccessor GetAccessor() { 
                                return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.GroupAccessor();
                            }
                            /// <summary>
                            /// Every slot key below this one extends this path by a single segment.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi";
                            /// <summary>
                            /// Lists fourteen child slots: R1 to R3, P1 to P3 and M1 to M8, each
                            /// returned as a newly built group accessor.
                            /// </summary>
                            public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi> {
                                /// <summary>
                                /// Example chain: Output.GetAccessor().Ndi.R1.Format reaches the
                                /// typed accessor for the first output slot's format.
                                /// </summary>
                                public Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.R1.GroupAccessor R1 {
                                    get { return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.R1.GroupAccessor(); }
                                }
                                public Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.R2.GroupAccessor R2 {
                                    get { return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.R2.GroupAccessor(); }
                                }
                                public Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.R3.GroupAccessor R3 {
                                    get { return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.R3.GroupAccessor(); }
                                }
                                /// <summary>
                                /// The P slots follow the R slots and are reached the same way.
                                /// </summary>
                                public Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P1.GroupAccessor P1 {
                                    get { return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P1.GroupAccessor(); }
                                }
                                public Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P2.GroupAccessor P2 {
                                    get { return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P2.GroupAccessor(); }
                                }
                                public Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P3.GroupAccessor P3 {
                                    get { return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P3.GroupAccessor(); }
                                }
                                /// <summary>
                                /// The M slots run from M1 to M8; each property builds its accessor
                                /// when it is read.
                                /// </summary>
                                public Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M1.GroupAccessor M1 {
                                    get { return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M1.GroupAccessor(); }
                                }
                                public Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M2.GroupAccessor M2 {
                                    get { return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M2.GroupAccessor(); }
                                }
                                public Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M3.GroupAccessor M3 {
                                    get { return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M3.GroupAccessor(); }
                                }
                                public Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M4.GroupAccessor M4 {
                                    get { return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M4.GroupAccessor(); }
                                }
                                public Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M5.GroupAccessor M5 {
                                    get { return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M5.GroupAccessor(); }
                                }
                                public Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M6.GroupAccessor M6 {
                                    get { return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M6.GroupAccessor(); }
                                }
                                public Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M7.GroupAccessor M7 {
                                    get { return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M7.GroupAccessor(); }
                                }
                                public Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8.GroupAccessor M8 {
                                    get { return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8.GroupAccessor(); }
                                }
                            }
                            public partial class R1 {
                                /// <summary>
                                /// Resolves the R1 output slot group by Key each time it is read.
                                /// </summary>
                                public static Cytaria.Config.Group Group { 
                                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                                }
                                public static Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.R1.GroupAccessor GetAccessor() { 
                                    return new Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.R1.GroupAccessor();
                                }
                                /// <summary>
                                /// Its children Enable, Format and SourceName take their keys from
                                /// this path.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/R1";
                                /// <summary>
                                /// Output R1 exposes three items: Enable typed with ToggleState,
                                /// Format typed with IpOutputFormat, and SourceName as an untyped
                                /// accessor.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.R1> {
                                    public Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.R1.Enable, Third.Config.ToggleState> Enable {
                                        get { return new Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.R1.Enable, Third.Config.ToggleState>(); }
                                    }
                                    public Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.R1.Format, Third.Config.IpOutputFormat> Format {
                                        get { return new Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.R1.Format, Third.Config.IpOutputFormat>(); }
                                    }
                                    /// <summary>
                                    /// SourceName is reached through the single-parameter Accessor,
                                    /// so it is handled as plain text.
                                    /// </summary>
                                    public Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.R1.SourceName> SourceName {
                                        get { return new Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.R1.SourceName>(); }
                                    }
                                }
                                /// <summary>
                                /// The Enable toggle for output slot R1, with the same On/Off
                                /// conversion as the input slots.
                                /// </summary>
                                public class Enable {
                                    public static string Value { 
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// Exact-match reverse lookup: "On" gives On and "Off" gives
                                    /// Off; anything else returns false with key at the zero value.
                                    /// </summary>
                                    public static bool TryParse(string value, out Third.Config.ToggleState key) {
                                        key = default(Third.Config.ToggleState);
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static Third.Config.ToggleState TypeValue {
                                        get {
                                            Third.Config.ToggleState r;
                                            // Throws for any stored text other than "On" or "Off".
                                            if (!TryParse(Value, out r)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return r;
                                        }
                                    }
                                    /// <summary>
                                    /// Alias-based write; whether it round-trips depends on ToAlias
                                    /// producing one of the table strings.
                                    /// </summary>
                                    public static void SetValue(Third.Config.ToggleState value) { 
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Raw text is written as given; null stays null.
                                    /// </summary>
                                    public static void SetValue(string value) { 
                                        Item.Value = value?.ToString();
                                    }
                                    public static Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.R1.Enable, Third.Config.ToggleState> GetAccessor() { 
                                        return new Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.R1.Enable, Third.Config.ToggleState>();
                                    }
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/R1/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// On/Off table local to this Enable class.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string> {
                                        { Third.Config.ToggleState.On, "On" },
                                        { Third.Config.ToggleState.Off, "Off" }
                                    };
                                }
                                public partial class Format {
                                    /// <summary>
                                    /// Format's stored text, fetched by Key on each access.
                                    /// </summary>
                                    public static string Value { 
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// Candidate strings reported by the stored item, which may
                                    /// differ from what TryParse accepts.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// Same reverse lookup as the other enumerated items, against
                                    /// this class's _table: it returns false and the zero value of
                                    /// IpOutputFormat when the text has no entry.
                                    /// </summary>
                                    public static bool TryParse(string value, out Third.Config.IpOutputFormat key) {
                                        key = default(Third.Config.IpOutputFormat);
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Reads the stored text and converts it to IpOutputFormat,
                                    /// throwing InvalidOperationException when TryParse rejects it.
                                    /// </summary>
                                    public static Third.Config.IpOutputFormat TypeValue {
                                        get {
                                            Third.Config.IpOutputFormat r;
                                            if (!TryParse(Value, out r)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return r;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes the IpOutputFormat member's alias text into the item.
                                    /// </summary>
                                    public static void SetValue(Third.Config.IpOutputFormat value) { 
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Raw-text overload with no check against the accepted
                                    /// strings.
                                    /// </summary>
                                    public static void SetValue(string value) { 
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// Builds a fresh accessor pairing Format with IpOutputFormat
                                    /// on each call.
                                    /// </summary>
                                    public static Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.R1.Format, Third.Config.IpOutputFormat> GetAccessor() { 
                                        return new Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.R1.Format, Third.Config.IpOutputFormat>();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
}
