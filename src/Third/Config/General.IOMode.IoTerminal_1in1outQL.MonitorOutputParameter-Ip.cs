/*
 * Gives static, typed access to configuration entries stored under path-like keys that begin with
 * General/IOMode/IoTerminal_1in1outQL, with one nested class per group or item and nesting that
 * mirrors the key path. Each item class reads its text with
 * Cytaria.Config.Config.Util.GetValue(Key) and writes by assigning Item.Value, where Item is
 * fetched again by GetItem(Key) on every access. Enum-valued items add a private table from enum
 * member to stored text, which TryParse and TypeValue use to turn stored text back into an enum.
 * Group classes fetch their Cytaria.Config.Group with GetGroup(Key) and hand out GroupAccessor
 * objects whose properties build child accessors, so a caller can walk from Ip.GetAccessor() down
 * to a single item. No item or value is cached; every read or write goes through the Util lookup
 * with the class's current Key. Warning CS1591 about missing XML comments on public members is
 * turned off for the generated members below.
 */
#pragma warning disable 1591

using System.Linq;

namespace Third.Config {
    
    
    public partial class General {
        
        public partial class IOMode {
            
            public partial class IoTerminal_1in1outQL {
                
                public partial class MonitorOutputParameter {
                    
                    public partial class M7 {
                        
                        /// <summary>
                        /// Item that holds one of the two OutputDisplayMode choices for M7, stored
                        /// as display text rather than as an enum name; _table fixes the text for
                        /// each member, so Preview is stored as "PVW: Next preview".
                        /// </summary>
                        public class DisplayMode {
                            
                            /// <summary>
                            /// Raw stored text, looked up by Key on every read. It is not converted
                            /// or checked against _table, so it can hold text that TypeValue will
                            /// reject.
                            /// </summary>
                            public static string Value {
                                get {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// Hidden from debugger variable views. Each get does a fresh
                            /// GetItem(Key) lookup, and this is the object that both SetValue
                            /// overloads write through.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {
                                get {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }

                            /// <summary>
                            /// Allowed values as the configuration Item reports them. This list
                            /// comes from Item, not from _table, so the two are separate sources of
                            /// valid text.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                                get {
                                    // Item is fetched again here, so every read of Candidates
                                    // costs one GetItem lookup.
                                    return Item.Candidates;
                                }
                            }

                            /// <summary>
                            /// Reverse lookup from stored text to enum: ContainsValue scans the
                            /// table's strings, and FirstOrDefault then finds the matching pair.
                            /// Matching uses string ==, which is exact and case-sensitive, so "PGM:
                            /// Current video" gives Program while "pgm: current video" returns
                            /// false. A null value matches no entry and returns false.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) {
                                // Set first so the out parameter is assigned on every path. A
                                // false result therefore leaves key as Program, and callers must
                                // go by the bool rather than by key.
                                key = OutputDisplayMode.Program;
                                // Checked before the search because FirstOrDefault on a miss
                                // returns a default pair whose Key is default(OutputDisplayMode),
                                // which gives no sign that nothing matched.
                                if (!_table.ContainsValue(value)) {
                                    return false;
                                }
                                // Each string appears once in _table, so the first match is the
                                // only match.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Typed read: parses Value through TryParse and throws
                            /// InvalidOperationException when the stored text is not one of the two
                            /// _table strings; a stored "PGM" would give the message "No typed
                            /// value for PGM". Callers that may meet unknown text should use
                            /// TryParse(Value, out ...) instead.
                            /// </summary>
                            public static OutputDisplayMode TypeValue {
                                get {
                                    OutputDisplayMode tmp;
                                    if (!TryParse(Value, out tmp)) {
                                        // Value is read again to build the message, so this path
                                        // does a second lookup; a null stored value gives a
                                        // message with nothing after "for ".
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    }
                                    else {
                                        return tmp;
                                    }
                                }
                            }

                            /// <summary>
                            /// Stores the alias that Third.Common.EnumExtensions.ToAlias returns
                            /// for the member. TypeValue can read it back only if that alias equals
                            /// the member's string in _table.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) {
                                Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                            }

                            /// <summary>
                            /// Stores the text as given, without checking _table or Candidates;
                            /// anything other than the two table strings makes a later TypeValue
                            /// throw.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }

                            /// <summary>
                            /// Returns a new two-argument Accessor that pairs this item class with
                            /// OutputDisplayMode, the same type the typed group accessors in this
                            /// nesting hand out.
                            /// </summary>
                            public static Accessor<M7.DisplayMode, OutputDisplayMode> GetAccessor() {
                                return new Accessor<M7.DisplayMode, OutputDisplayMode>();
                            }
                            /// <summary>
                            /// Store path of the item, following the nesting of the enclosing
                            /// classes. It is a static field that is not readonly, and Value, Item
                            /// and Candidates read it on each call, so assigning it redirects all
                            /// of them.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M7/DisplayMode";

                            /// <summary>
                            /// Level value of 100 attached to this item, the same as every other
                            /// item class here.
                            /// </summary>
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Fixed two-entry map from enum member to stored text. TryParse
                            /// searches it by value, so the strings must stay distinct for the
                            /// reverse lookup to give a single member.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> { { OutputDisplayMode.Program, "PGM: Current video" }
                            , { OutputDisplayMode.Preview, "PVW: Next preview" }
                            };
                        }
                    }
                    
                    /// <summary>
                    /// Group for M8 holding three items, Channel, Source and DisplayMode, each
                    /// reachable statically or through GroupAccessor.
                    /// </summary>
                    public class M8 {
                        
                        /// <summary>
                        /// Looks up the configuration group by Key on every read; nothing is kept
                        /// between calls.
                        /// </summary>
                        public static Cytaria.Config.Group Group {
                            get {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }

                        /// <summary>
                        /// Each call builds a new GroupAccessor; instances are not shared or
                        /// cached.
                        /// </summary>
                        public static GroupAccessor GetAccessor() {
                            return new GroupAccessor();
                        }
                        /// <summary>
                        /// Group path; the three item keys below extend it with /Channel, /Source
                        /// and /DisplayMode.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M8";

                        /// <summary>
                        /// Provides item-accessors and child-group-accessors in the group.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<M8> {

                            /// <summary>
                            /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M8.Channel
                            /// </summary>
                            public Accessor<M8.Channel> Channel {
                                // Channel has only string access, so its accessor takes just the
                                // item type and no enum type.
                                get {
                                    return new Accessor<M8.Channel>();
                                }
                            }

                            /// <summary>
                            /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M8.Source
                            /// </summary>
                            public Accessor<M8.Source> Source {
                                // Also string-only, for Source; each get returns a new instance.
                                get {
                                    return new Accessor<M8.Source>();
                                }
                            }

                            /// <summary>
                            /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M8.DisplayMode
                            /// </summary>
                            public Accessor<M8.DisplayMode, OutputDisplayMode> DisplayMode {
                                // DisplayMode gets the two-argument form that carries
                                // OutputDisplayMode, matching what M8.DisplayMode.GetAccessor
                                // returns.
                                get {
                                    return new Accessor<M8.DisplayMode, OutputDisplayMode>();
                                }
                            }
                        }
                        
                        /// <summary>
                        /// String-only item readable through Value and writable through SetValue.
                        /// It has no Candidates, TryParse or TypeValue, so its text is never
                        /// checked against a set of choices here.
                        /// </summary>
                        public class Channel {
                            
                            /// <summary>
                            /// Returns the stored text for Key exactly as GetValue gives it.
                            /// </summary>
                            public static string Value {
                                get {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// Hidden from debugger views; each get does a fresh GetItem(Key)
                            /// lookup.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {
                                get {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }

                            /// <summary>
                            /// Fetches the Item by Key and assigns the string unchanged, with no
                            /// format check.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }

                            /// <summary>
                            /// New untyped accessor for this item; there is no enum type to carry.
                            /// </summary>
                            public static Accessor<M8.Channel> GetAccessor() {
                                return new Accessor<M8.Channel>();
                            }
                            /// <summary>
                            /// Item path under the M8 group path.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M8/Channel";

                            /// <summary>
                            /// Same level value of 100 as the other items.
                            /// </summary>
                            public static int SettingLevel = 100;
                        }
                        
                        /// <summary>
                        /// Second string-only item of M8, shaped like Channel but with its own Key,
                        /// so the two never share stored text.
                        /// </summary>
                        public class Source {
                            
                            /// <summary>
                            /// Stored text for the Source key, read fresh on each access.
                            /// </summary>
                            public static string Value {
                                get {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// Hidden from debugger views; looked up again by Key on each get.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {
                                get {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }

                            /// <summary>
                            /// Writes the raw string through a newly fetched Item.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }

                            /// <summary>
                            /// New untyped accessor, the same type GroupAccessor.Source returns.
                            /// </summary>
                            public static Accessor<M8.Source> GetAccessor() {
                                return new Accessor<M8.Source>();
                            }
                            /// <summary>
                            /// Item path under the M8 group path.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M8/Source";

                            /// <summary>
                            /// Same level value of 100 as the other items.
                            /// </summary>
                            public static int SettingLevel = 100;
                        }
                        
                        /// <summary>
                        /// Same OutputDisplayMode item as M7.DisplayMode but under M8's key. Its
                        /// _table holds the same two strings, so both classes parse the same text
                        /// to the same member while storing it separately.
                        /// </summary>
                        public class DisplayMode {
                            
                            /// <summary>
                            /// Raw stored text for the M8 key; it can differ from M7's value.
                            /// </summary>
                            public static string Value {
                                get {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// Hidden from debugger views; SetValue writes through the Item this
                            /// returns.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {
                                get {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }

                            /// <summary>
                            /// Choices as reported by the Item for this key, kept apart from
                            /// _table.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                                get {
                                    return Item.Candidates;
                                }
                            }

                            /// <summary>
                            /// Same reverse lookup as M7's: "PVW: Next preview" sets key to Preview
                            /// and returns true, while any other text, null included, leaves key at
                            /// Program and returns false.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) {
                                key = OutputDisplayMode.Program;
                                if (!_table.ContainsValue(value)) {
                                    return false;
                                }
                                // Reached only after ContainsValue has confirmed a match, so the
                                // default pair from FirstOrDefault cannot appear here.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws rather than falling back to a default member, so an
                            /// unexpected stored string shows up as an exception at the point of
                            /// the typed read.
                            /// </summary>
                            public static OutputDisplayMode TypeValue {
                                get {
                                    OutputDisplayMode tmp;
                                    if (!TryParse(Value, out tmp)) {
                                        // Reads Value a second time to put the offending text into
                                        // the message.
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    }
                                    else {
                                        return tmp;
                                    }
                                }
                            }

                            /// <summary>
                            /// Writes the ToAlias form of the member; the round trip through
                            /// TypeValue holds only while that alias equals the _table string.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) {
                                Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                            }

                            /// <summary>
                            /// No validation; any text is stored and only checked when TypeValue or
                            /// TryParse reads it.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }

                            /// <summary>
                            /// New typed accessor, the same type GroupAccessor.DisplayMode returns.
                            /// </summary>
                            public static Accessor<M8.DisplayMode, OutputDisplayMode> GetAccessor() {
                                return new Accessor<M8.DisplayMode, OutputDisplayMode>();
                            }
                            /// <summary>
                            /// Item path under the M8 group path.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M8/DisplayMode";

                            /// <summary>
                            /// Same level value of 100 as the other items.
                            /// </summary>
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Same two entries as M7's table; changing one without the other would
                            /// make the two DisplayMode items accept different text.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> { { OutputDisplayMode.Program, "PGM: Current video" }
                            , { OutputDisplayMode.Preview, "PVW: Next preview" }
                            };
                        }
                    }
                }
                
                public partial class Ip {
                    
                    /// <summary>
                    /// Group at General/IOMode/IoTerminal_1in1outQL/Ip. It sits beside
                    /// MonitorOutputParameter, so none of its keys contain that segment.
                    /// </summary>
                    public static Cytaria.Config.Group Group {
                        get {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }

                    /// <summary>
                    /// Starting point for walking the Ip subtree. For example
                    /// Ip.GetAccessor().Input.Ndi.R2.Enable yields an Accessor&lt;R2.Enable,
                    /// ToggleState&gt; for key .../Ip/Input/Ndi/R2/Enable, and each step creates a
                    /// new object.
                    /// </summary>
                    public static GroupAccessor GetAccessor() {
                        return new GroupAccessor();
                    }
                    /// <summary>
                    /// Parent path for the Input and Output groups below.
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip";

                    /// <summary>
                    /// Provides item-accessors and child-group-accessors in the group.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Ip> {

                        /// <summary>
                        /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Input
                        /// </summary>
                        public Input.GroupAccessor Input {
                            // In the type position Input names the nested class, not this
                            // property, so the property of the same name returns that class's
                            // GroupAccessor.
                            get {
                                return new Input.GroupAccessor();
                            }
                        }

                        /// <summary>
                        /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Output
                        /// </summary>
                        public Output.GroupAccessor Output {
                            // Same pattern for Output; a new accessor is built on every get.
                            get {
                                return new Output.GroupAccessor();
                            }
                        }
                    }
                    
                    /// <summary>
                    /// Input side of the Ip group: an Ndi subgroup with children R1, R2 and R3,
                    /// plus an AvailableCount item.
                    /// </summary>
                    public class Input {
                        
                        /// <summary>
                        /// Looks up the Input group by Key on every read.
                        /// </summary>
                        public static Cytaria.Config.Group Group {
                            get {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }

                        /// <summary>
                        /// Each call builds a new GroupAccessor.
                        /// </summary>
                        public static GroupAccessor GetAccessor() {
                            return new GroupAccessor();
                        }
                        /// <summary>
                        /// Parent path for Ndi and AvailableCount.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Input";

                        /// <summary>
                        /// Provides item-accessors and child-group-accessors in the group.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Input> {

                            /// <summary>
                            /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Input.Ndi
                            /// </summary>
                            public Ndi.GroupAccessor Ndi {
                                // Returns the child accessor for Input.Ndi; Ndi in the type
                                // position resolves to the nested class.
                                get {
                                    return new Ndi.GroupAccessor();
                                }
                            }

                            /// <summary>
                            /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Input.AvailableCount
                            /// </summary>
                            public Accessor<Input.AvailableCount> AvailableCount {
                                // AvailableCount has no enum, so this is the single-argument
                                // accessor.
                                get {
                                    return new Accessor<Input.AvailableCount>();
                                }
                            }
                        }
                        
                        /// <summary>
                        /// Subgroup whose three children R1, R2 and R3 are each a group with a
                        /// single ToggleState Enable item.
                        /// </summary>
                        public class Ndi {
                            
                            /// <summary>
                            /// Looks up the Ndi group under Input by Key on every read.
                            /// </summary>
                            public static Cytaria.Config.Group Group {
                                get {
                                    return Cytaria.Config.Config.Util.GetGroup(Key);
                                }
                            }

                            /// <summary>
                            /// Each call builds a new GroupAccessor over the three child groups.
                            /// </summary>
                            public static GroupAccessor GetAccessor() {
                                return new GroupAccessor();
                            }
                            /// <summary>
                            /// Parent path for R1, R2 and R3 on the input side.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Input/Ndi";

                            /// <summary>
                            /// Provides item-accessors and child-group-accessors in the group.
                            /// </summary>
                            public class GroupAccessor : Third.Config.GroupAccessor<Ndi> {

                                /// <summary>
                                /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Input.Ndi.R1
                                /// </summary>
                                public R1.GroupAccessor R1 {
                                    // Returns a new R1.GroupAccessor, from which Enable is
                                    // reached.
                                    get {
                                        return new R1.GroupAccessor();
                                    }
                                }

                                /// <summary>
                                /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Input.Ndi.R2
                                /// </summary>
                                public R2.GroupAccessor R2 {
                                    // Returns a new R2.GroupAccessor; the three child properties
                                    // differ only in the class they build.
                                    get {
                                        return new R2.GroupAccessor();
                                    }
                                }

                                /// <summary>
                                /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Input.Ndi.R3
                                /// </summary>
                                public R3.GroupAccessor R3 {
                                    // Returns a new R3.GroupAccessor.
                                    get {
                                        return new R3.GroupAccessor();
                                    }
                                }
                            }
                            
                            /// <summary>
                            /// Group that wraps one Enable item; its GroupAccessor exposes only
                            /// that item.
                            /// </summary>
                            public class R1 {
                                
                                /// <summary>
                                /// Looks up the R1 group by Key on every read.
                                /// </summary>
                                public static Cytaria.Config.Group Group {
                                    get {
                                        return Cytaria.Config.Config.Util.GetGroup(Key);
                                    }
                                }

                                /// <summary>
                                /// Each call builds a new GroupAccessor.
                                /// </summary>
                                public static GroupAccessor GetAccessor() {
                                    return new GroupAccessor();
                                }
                                /// <summary>
                                /// Parent path of the Enable item.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Input/Ndi/R1";

                                /// <summary>
                                /// Provides item-accessors and child-group-accessors in the group.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<R1> {

                                    /// <summary>
                                    /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Input.Ndi.R1.Enable
                                    /// </summary>
                                    public Accessor<R1.Enable, ToggleState> Enable {
                                        // Typed accessor carrying ToggleState, built anew on each
                                        // get.
                                        get {
                                            return new Accessor<R1.Enable, ToggleState>();
                                        }
                                    }
                                }
                                
                                /// <summary>
                                /// On/Off item stored as the text "On" or "Off"; TypeValue turns
                                /// that text into ToggleState.
                                /// </summary>
                                public class Enable {
                                    
                                    /// <summary>
                                    /// Raw stored text; it may be something other than "On" or
                                    /// "Off" if SetValue(string) stored it.
                                    /// </summary>
                                    public static string Value {
                                        get {
                                            return Cytaria.Config.Config.Util.GetValue(Key);
                                        }
                                    }

                                    /// <summary>
                                    /// Hidden from debugger views; fetched again by Key on each
                                    /// get.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item {
                                        get {
                                            return Cytaria.Config.Config.Util.GetItem(Key);
                                        }
                                    }

                                    /// <summary>
                                    /// Choices as reported by the Item, separate from the two
                                    /// strings in _table.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                                        get {
                                            return Item.Candidates;
                                        }
                                    }

                                    /// <summary>
                                    /// Exact match only: "On" gives On and "Off" gives Off, while
                                    /// "on", "ON", "" or null return false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key) {
                                        // A failed parse leaves On in key, the same member a real
                                        // "On" gives, so only the bool result tells the two apart.
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) {
                                            return false;
                                        }
                                        // Only reached after ContainsValue found the text, so the
                                        // pair found is a real entry.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Typed read that throws InvalidOperationException for any
                                    /// stored text other than "On" or "Off"; a stored "1" gives "No
                                    /// typed value for 1".
                                    /// </summary>
                                    public static ToggleState TypeValue {
                                        get {
                                            ToggleState tmp;
                                            if (!TryParse(Value, out tmp)) {
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }
                                            else {
                                                return tmp;
                                            }
                                        }
                                    }

                                    /// <summary>
                                    /// Stores the ToAlias form of the member; it reads back through
                                    /// TypeValue only if that alias is "On" or "Off" as in _table.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) {
                                        Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                    }

                                    /// <summary>
                                    /// Stores the text unchanged; SetValue("Off") followed by
                                    /// TypeValue gives Off, while SetValue("off") makes TypeValue
                                    /// throw.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value = value;
                                    }

                                    /// <summary>
                                    /// New typed accessor, the same type R1.GroupAccessor.Enable
                                    /// returns.
                                    /// </summary>
                                    public static Accessor<R1.Enable, ToggleState> GetAccessor() {
                                        return new Accessor<R1.Enable, ToggleState>();
                                    }
                                    /// <summary>
                                    /// Full item path on the input side.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Input/Ndi/R1/Enable";

                                    /// <summary>
                                    /// Same level value of 100 as the other items.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Two entries, one per ToggleState member used here; TryParse
                                    /// searches by these strings.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string> { { ToggleState.On, "On" }
                                    , { ToggleState.Off, "Off" }
                                    };
                                }
                            }
                            
                            /// <summary>
                            /// Same shape as R1, differing only in key.
                            /// </summary>
                            public class R2 {
                                
                                /// <summary>
                                /// Looks up the R2 group by Key on every read.
                                /// </summary>
                                public static Cytaria.Config.Group Group {
                                    get {
                                        return Cytaria.Config.Config.Util.GetGroup(Key);
                                    }
                                }

                                /// <summary>
                                /// Each call builds a new GroupAccessor.
                                /// </summary>
                                public static GroupAccessor GetAccessor() {
                                    return new GroupAccessor();
                                }
                                /// <summary>
                                /// Parent path of R2's Enable item.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Input/Ndi/R2";

                                /// <summary>
                                /// Provides item-accessors and child-group-accessors in the group.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<R2> {

                                    /// <summary>
                                    /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Input.Ndi.R2.Enable
                                    /// </summary>
                                    public Accessor<R2.Enable, ToggleState> Enable {
                                        // Typed ToggleState accessor for R2.Enable.
                                        get {
                                            return new Accessor<R2.Enable, ToggleState>();
                                        }
                                    }
                                }
                                
                                /// <summary>
                                /// On/Off item for R2, parsed with the same two strings as R1's.
                                /// </summary>
                                public class Enable {
                                    
                                    /// <summary>
                                    /// Raw stored text for R2's Enable key.
                                    /// </summary>
                                    public static string Value {
                                        get {
                                            return Cytaria.Config.Config.Util.GetValue(Key);
                                        }
                                    }

                                    /// <summary>
                                    /// Hidden from debugger views; looked up again on each get.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item {
                                        get {
                                            return Cytaria.Config.Config.Util.GetItem(Key);
                                        }
                                    }

                                    /// <summary>
                                    /// Choices as the Item reports them.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                                        get {
                                            return Item.Candidates;
                                        }
                                    }

                                    /// <summary>
                                    /// Exact, case-sensitive match against "On" and "Off"; on a
                                    /// miss key stays On and the result is false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key) {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) {
                                            return false;
                                        }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Throws InvalidOperationException when the stored text is
                                    /// neither "On" nor "Off".
                                    /// </summary>
                                    public static ToggleState TypeValue {
                                        get {
                                            ToggleState tmp;
                                            if (!TryParse(Value, out tmp)) {
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }
                                            else {
                                                return tmp;
                                            }
                                        }
                                    }

                                    /// <summary>
                                    /// Writes the ToAlias form of the member.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) {
                                        Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                    }

                                    /// <summary>
                                    /// Writes the text without checking it.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value = value;
                                    }

                                    /// <summary>
                                    /// New typed accessor, the same type R2.GroupAccessor.Enable
                                    /// returns.
                                    /// </summary>
                                    public static Accessor<R2.Enable, ToggleState> GetAccessor() {
                                        return new Accessor<R2.Enable, ToggleState>();
                                    }
                                    /// <summary>
                                    /// Full item path; it differs from R1's only in the R2 segment.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Input/Ndi/R2/Enable";

                                    /// <summary>
                                    /// Same level value of 100.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Same two strings as R1's table.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string> { { ToggleState.On, "On" }
                                    , { ToggleState.Off, "Off" }
                                    };
                                }
                            }
                            
                            /// <summary>
                            /// Same shape as R1 and R2, differing only in key.
                            /// </summary>
                            public class R3 {
                                
                                /// <summary>
                                /// Looks up the R3 group by Key on every read.
                                /// </summary>
                                public static Cytaria.Config.Group Group {
                                    get {
                                        return Cytaria.Config.Config.Util.GetGroup(Key);
                                    }
                                }

                                /// <summary>
                                /// Each call builds a new GroupAccessor.
                                /// </summary>
                                public static GroupAccessor GetAccessor() {
                                    return new GroupAccessor();
                                }
                                /// <summary>
                                /// Parent path of R3's Enable item.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Input/Ndi/R3";

                                /// <summary>
                                /// Provides item-accessors and child-group-accessors in the group.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<R3> {

                                    /// <summary>
                                    /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Input.Ndi.R3.Enable
                                    /// </summary>
                                    public Accessor<R3.Enable, ToggleState> Enable {
                                        // Typed ToggleState accessor for R3.Enable.
                                        get {
                                            return new Accessor<R3.Enable, ToggleState>();
                                        }
                                    }
                                }
                                
                                /// <summary>
                                /// On/Off item for R3 with the same parsing rules as R1 and R2.
                                /// </summary>
                                public class Enable {
                                    
                                    /// <summary>
                                    /// Raw stored text for R3's Enable key.
                                    /// </summary>
                                    public static string Value {
                                        get {
                                            return Cytaria.Config.Config.Util.GetValue(Key);
                                        }
                                    }

                                    /// <summary>
                                    /// Hidden from debugger views; looked up again on each get.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item {
                                        get {
                                            return Cytaria.Config.Config.Util.GetItem(Key);
                                        }
                                    }

                                    /// <summary>
                                    /// Choices as the Item reports them.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                                        get {
                                            return Item.Candidates;
                                        }
                                    }

                                    /// <summary>
                                    /// Same exact lookup: only "On" and "Off" succeed.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key) {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) {
                                            return false;
                                        }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Throws InvalidOperationException for any other stored text.
                                    /// </summary>
                                    public static ToggleState TypeValue {
                                        get {
                                            ToggleState tmp;
                                            if (!TryParse(Value, out tmp)) {
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }
                                            else {
                                                return tmp;
                                            }
                                        }
                                    }

                                    /// <summary>
                                    /// Writes the ToAlias form of the member.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) {
                                        Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                    }

                                    /// <summary>
                                    /// Writes the text without checking it.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value = value;
                                    }

                                    /// <summary>
                                    /// New typed accessor, the same type R3.GroupAccessor.Enable
                                    /// returns.
                                    /// </summary>
                                    public static Accessor<R3.Enable, ToggleState> GetAccessor() {
                                        return new Accessor<R3.Enable, ToggleState>();
                                    }
                                    /// <summary>
                                    /// Full item path for R3 on the input side.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Input/Ndi/R3/Enable";

                                    /// <summary>
                                    /// Same level value of 100.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Same two strings as the other Enable tables.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string> { { ToggleState.On, "On" }
                                    , { ToggleState.Off, "Off" }
                                    };
                                }
                            }
                        }
                        
                        /// <summary>
                        /// Numeric item with no parsing member: SetValue(int) stores the number as
                        /// text and Value returns text, so callers convert it back themselves.
                        /// </summary>
                        public class AvailableCount {
                            
                            /// <summary>
                            /// Returns the count as stored text, for example "3", not as an int.
                            /// </summary>
                            public static string Value {
                                get {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// Hidden from debugger views; looked up again on each get.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {
                                get {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }

                            /// <summary>
                            /// Converts with int.ToString() before storing, so 3 is written as "3".
                            /// </summary>
                            public static void SetValue(int value) {
                                Item.Value = value.ToString();
                            }

                            /// <summary>
                            /// Accepts any text, including non-numeric text, which Value later
                            /// returns unchanged.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }

                            /// <summary>
                            /// Untyped accessor, since this class has no enum type.
                            /// </summary>
                            public static Accessor<Input.AvailableCount> GetAccessor() {
                                return new Accessor<Input.AvailableCount>();
                            }
                            /// <summary>
                            /// Item path beside the Ndi group under Input.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Input/AvailableCount";

                            /// <summary>
                            /// Same level value of 100.
                            /// </summary>
                            public static int SettingLevel = 100;
                        }
                    }
                    
                    public partial class Output {
                        
                        /// <summary>
                        /// Looks up the Output group by Key on every read.
                        /// </summary>
                        public static Cytaria.Config.Group Group {
                            get {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }

                        /// <summary>
                        /// Each call builds a new GroupAccessor.
                        /// </summary>
                        public static GroupAccessor GetAccessor() {
                            return new GroupAccessor();
                        }
                        /// <summary>
                        /// Parent path for the output-side Ndi and AvailableCount.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output";

                        /// <summary>
                        /// Provides item-accessors and child-group-accessors in the group.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Output> {

                            /// <summary>
                            /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi
                            /// </summary>
                            public Ndi.GroupAccessor Ndi {
                                // Returns Output.Ndi's accessor, which resolves to the Ndi nested
                                // in Output, not the one in Input.
                                get {
                                    return new Ndi.GroupAccessor();
                                }
                            }

                            /// <summary>
                            /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Output.AvailableCount
                            /// </summary>
                            public Accessor<Output.AvailableCount> AvailableCount {
                                // Single-argument accessor for Output.AvailableCount, a different
                                // class and key from Input.AvailableCount.
                                get {
                                    return new Accessor<Output.AvailableCount>();
                                }
                            }
                        }
                        
                        public partial class Ndi {
                            
                            /// <summary>
                            /// Looks up the output-side Ndi group by Key on every read.
                            /// </summary>
                            public static Cytaria.Config.Group Group {
                                get {
                                    return Cytaria.Config.Config.Util.GetGroup(Key);
                                }
                            }

                            /// <summary>
                            /// Each call builds a new GroupAccessor over its child groups.
                            /// </summary>
                            public static GroupAccessor GetAccessor() {
                                return new GroupAccessor();
                            }
                            /// <summary>
                            /// Parent path of every child group named in GroupAccessor below.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi";

                            /// <summary>
                            /// Provides item-accessors and child-group-accessors in the group.
                            /// </summary>
                            public class GroupAccessor : Third.Config.GroupAccessor<Ndi> {

                                /// <summary>
                                /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.R1
                                /// </summary>
                                public R1.GroupAccessor R1 {
                                    // Each of the fourteen properties, R1 to R3, P1 to P3 and M1
                                    // to M8, builds a new child GroupAccessor on every get; names
                                    // resolve inside Output.Ndi first, so R1 here is the
                                    // output-side class.
                                    get {
                                        return new R1.GroupAccessor();
                                    }
                                }

                                /// <summary>
                                /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.R2
                                /// </summary>
                                public R2.GroupAccessor R2 {
                                    // New accessor for the output-side R2 group.
                                    get {
                                        return new R2.GroupAccessor();
                                    }
                                }

                                /// <summary>
                                /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.R3
                                /// </summary>
                                public R3.GroupAccessor R3 {
                                    // New accessor for the output-side R3 group.
                                    get {
                                        return new R3.GroupAccessor();
                                    }
                                }

                                /// <summary>
                                /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P1
                                /// </summary>
                                public P1.GroupAccessor P1 {
                                    // New accessor for the P1 group.
                                    get {
                                        return new P1.GroupAccessor();
                                    }
                                }

                                /// <summary>
                                /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P2
                                /// </summary>
                                public P2.GroupAccessor P2 {
                                    // New accessor for the P2 group.
                                    get {
                                        return new P2.GroupAccessor();
                                    }
                                }

                                /// <summary>
                                /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P3
                                /// </summary>
                                public P3.GroupAccessor P3 {
                                    // New accessor for the P3 group.
                                    get {
                                        return new P3.GroupAccessor();
                                    }
                                }

                                /// <summary>
                                /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M1
                                /// </summary>
                                public M1.GroupAccessor M1 {
                                    // New accessor for the M1 group.
                                    get {
                                        return new M1.GroupAccessor();
                                    }
                                }

                                /// <summary>
                                /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M2
                                /// </summary>
                                public M2.GroupAccessor M2 {
                                    // New accessor for the M2 group.
                                    get {
                                        return new M2.GroupAccessor();
                                    }
                                }

                                /// <summary>
                                /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M3
                                /// </summary>
                                public M3.GroupAccessor M3 {
                                    // New accessor for the M3 group.
                                    get {
                                        return new M3.GroupAccessor();
                                    }
                                }

                                /// <summary>
                                /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M4
                                /// </summary>
                                public M4.GroupAccessor M4 {
                                    // New accessor for the M4 group.
                                    get {
                                        return new M4.GroupAccessor();
                                    }
                                }

                                /// <summary>
                                /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M5
                                /// </summary>
                                public M5.GroupAccessor M5 {
                                    // New accessor for the M5 group.
                                    get {
                                        return new M5.GroupAccessor();
                                    }
                                }

                                /// <summary>
                                /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M6
                                /// </summary>
                                public M6.GroupAccessor M6 {
                                    // New accessor for the M6 group.
                                    get {
                                        return new M6.GroupAccessor();
                                    }
                                }

                                /// <summary>
                                /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M7
                                /// </summary>
                                public M7.GroupAccessor M7 {
                                    // M7 is looked up from Output.Ndi outward;
                                    // MonitorOutputParameter.M7 is not on that lookup path.
                                    get {
                                        return new M7.GroupAccessor();
                                    }
                                }

                                /// <summary>
                                /// Gets Third.Config.General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M8
                                /// </summary>
                                public M8.GroupAccessor M8 {
                                    // Likewise this M8 is not MonitorOutputParameter.M8, which
                                    // lies outside the name lookup from Output.Ndi.
                                    get {
                                        return new M8.GroupAccessor();
                                    }
                                }
                            }
                            
                            public partial class R1 {
                                
                                /// <summary>
                                /// Output-side R1 group at .../Ip/Output/Ndi/R1, separate from
                                /// Input.Ndi.R1 despite the shared name; its Group is looked up by
                                /// Key on every read.
                                /// </summary>
                                public static Cytaria.Config.Group Group {
                                    get {
                                        return Cytaria.Config.Config.Util.GetGroup(Key);
                                    }
                                }

                                /// <summary>
                                /// Each call builds a new GroupAccessor.
                                /// </summary>
                                public static GroupAccessor GetAccessor() {
                                    return new GroupAccessor();
                                }
                                /// <summary>
                                /// Path of the output-side R1 group.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/R1";
                            }
                        }
                    }
                }
            }
        }
    }
}
#pragma warning restore 1591
