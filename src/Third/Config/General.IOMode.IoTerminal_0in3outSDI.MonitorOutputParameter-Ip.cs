/*
 * Exposes one branch of a hierarchical configuration tree as nested static classes, one per path
 * segment, each holding the slash-separated Key that addresses its node in the Cytaria.Config
 * store. Group classes resolve their node through Config.Util.GetGroup and hand out GroupAccessor
 * objects whose properties build new accessors for child nodes, so callers can walk the tree
 * through typed objects instead of path strings. Leaf classes read stored text with GetValue and
 * write by resolving the Item and assigning its Value. Nothing is cached, so every read and write
 * goes back to the store. Enumerated leaves add a private table from enum members to display
 * strings, which turns stored text back into a typed value.
 */
using Third.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_0in3outSDI
            {
                public partial class MonitorOutputParameter
                {
                    public partial class M6
                    {
                        /// <summary>
                        /// Collects the three leaf settings of M6. Every property getter builds a
                        /// new accessor, so two reads of the same property return distinct objects
                        /// that refer to the same leaf type.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<M6>
                        {
                            /// <summary>
                            /// A plain string leaf, so its accessor takes only the leaf type as a
                            /// type argument.
                            /// </summary>
                            public Accessor<M6.Channel> Channel { get { return new Accessor<M6.Channel>(); } }
                            public Accessor<M6.Source> Source { get { return new Accessor<M6.Source>(); } }
                            /// <summary>
                            /// The second type argument pairs the leaf with OutputDisplayMode,
                            /// which marks DisplayMode as the enum-typed leaf of this group.
                            /// </summary>
                            public Accessor<M6.DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<M6.DisplayMode, OutputDisplayMode>(); } }
                        }
                        /// <summary>
                        /// A free-text setting: it has no candidate list or parsing, only its Key,
                        /// a read path and a write path.
                        /// </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// The full path from the tree root. Value, Item and SetValue all
                            /// resolve through it, so it must match the node's path in the store
                            /// exactly.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M6/Channel";
                            /// <summary>
                            /// Looked up through Config.Util on every access. The class keeps no
                            /// copy, so a change made elsewhere shows up on the next read.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            /// <summary>
                            /// Writes through the Item resolved from Key. A null argument is stored
                            /// as null rather than turned into text.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            /// <summary>
                            /// Hidden from debugger variable windows. Each evaluation of Item
                            /// performs a fresh store lookup by Key.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// A public, writable static field set to 100, the same value given to
                            /// every leaf in this file.
                            /// </summary>
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Static counterpart of GroupAccessor.Channel. It returns a new
                            /// accessor of the same type on each call.
                            /// </summary>
                            public static Accessor<M6.Channel> GetAccessor() { return new Accessor<M6.Channel>(); }
                        }
                        /// <summary>
                        /// Same shape as Channel, but addresses the Source node.
                        /// </summary>
                        public class Source
                        {
                            /// <summary>
                            /// Differs from Channel's Key only in the last segment.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M6/Source";
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static int SettingLevel = 100;
                            public static Accessor<M6.Source> GetAccessor() { return new Accessor<M6.Source>(); }
                        }
                        /// <summary>
                        /// An enumerated leaf. The store holds display text, and this class
                        /// converts that text to and from OutputDisplayMode.
                        /// </summary>
                        public class DisplayMode
                        {
                            public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M6/DisplayMode";
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            /// <summary>
                            /// The typed write converts the enum with ToAlias before storing it.
                            /// TypeValue only succeeds later if that text is one of the strings in
                            /// _table.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) { Item.Value = value.ToAlias(); }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static int SettingLevel = 100;
                            public static Accessor<M6.DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<M6.DisplayMode, OutputDisplayMode>(); }
                            /// <summary>
                            /// Maps each mode to the exact text expected in the store. The two
                            /// strings differ, so the reverse lookup in TryParse finds at most one
                            /// key.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string> { { OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" } };
                            /// <summary>
                            /// Comes from the store's Item, not from _table, so the list of choices
                            /// offered to users and the table used for parsing are separate
                            /// sources.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Reverse lookup by exact, case-sensitive match on the table's values.
                            /// On failure, key stays at Program and the method returns false, so
                            /// callers must check the result before using key. Example: "PVW: Next
                            /// preview" yields Preview and true, while "pvw: next preview" or null
                            /// yields Program and false.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) { key = OutputDisplayMode.Program; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                            /// <summary>
                            /// Parses the current stored text on every read. Nothing is remembered
                            /// between calls.
                            /// </summary>
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    OutputDisplayMode key;
                                    // Any stored text not found in _table ends here in an
                                    // InvalidOperationException. Value is read again to build the
                                    // message.
                                    if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value);
                                    return key;
                                }
                            }
                            /// <summary>
                            /// The raw-text overload stores the string without checking it against
                            /// _table. Text outside the table is accepted here and only fails
                            /// later, when TypeValue reads it.
                            /// </summary>
                            public static void SetValue(String value) { Item.Value = value?.ToString(); }
                        }
                    }
                    /// <summary>
                    /// M7 repeats the structure of M6 for the M7 node: the same three leaves and
                    /// the same display table, with only the key paths changed.
                    /// </summary>
                    public class M7
                    {
                        /// <summary>
                        /// The group path. Each child Key below extends it by one segment.
                        /// </summary>
                        public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M7";
                        /// <summary>
                        /// Resolved from the store on every access rather than held.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// Returns a new GroupAccessor on every call. The accessor has no fields of
                        /// its own here, only getters.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        public class GroupAccessor : GroupAccessor<M7>
                        {
                            /// <summary>
                            /// Builds a new accessor per read, like the M6 group accessor.
                            /// </summary>
                            public Accessor<M7.Channel> Channel { get { return new Accessor<M7.Channel>(); } }
                            public Accessor<M7.Source> Source { get { return new Accessor<M7.Source>(); } }
                            public Accessor<M7.DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<M7.DisplayMode, OutputDisplayMode>(); } }
                        }
                        public class Channel
                        {
                            /// <summary>
                            /// Must stay the M7 group Key plus "/Channel" for reads and writes to
                            /// reach this node.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M7/Channel";
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            /// <summary>
                            /// A null argument is stored as null, and any other string is stored
                            /// unchanged.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static int SettingLevel = 100;
                            public static Accessor<M7.Channel> GetAccessor() { return new Accessor<M7.Channel>(); }
                        }
                        public class Source
                        {
                            /// <summary>
                            /// The Source path under M7.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M7/Source";
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static int SettingLevel = 100;
                            public static Accessor<M7.Source> GetAccessor() { return new Accessor<M7.Source>(); }
                        }
                        public class DisplayMode
                        {
                            /// <summary>
                            /// The DisplayMode path under M7. It is parsed with its own copy of the
                            /// display table.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M7/DisplayMode";
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            public static void SetValue(OutputDisplayMode value) { Item.Value = value.ToAlias(); }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static int SettingLevel = 100;
                            public static Accessor<M7.DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<M7.DisplayMode, OutputDisplayMode>(); }
                            /// <summary>
                            /// Same two entries as M6's table. Changing one copy leaves the others
                            /// as they are.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string> { { OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" } };
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Same exact-match rule as in M6: failure returns false and leaves key
                            /// at Program.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) { key = OutputDisplayMode.Program; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    OutputDisplayMode key;
                                    // Throws when the stored text is outside _table.
                                    if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value);
                                    return key;
                                }
                            }
                            /// <summary>
                            /// Accepts any text without checking it. TypeValue is where a mismatch
                            /// surfaces.
                            /// </summary>
                            public static void SetValue(String value) { Item.Value = value?.ToString(); }
                        }
                    }
                    /// <summary>
                    /// M8 repeats M6 and M7 for the M8 node.
                    /// </summary>
                    public class M8
                    {
                        /// <summary>
                        /// Parent path of the three M8 leaves below.
                        /// </summary>
                        public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M8";
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Every getter returns a new accessor for one of the three M8 leaves.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<M8>
                        {
                            public Accessor<M8.Channel> Channel { get { return new Accessor<M8.Channel>(); } }
                            public Accessor<M8.Source> Source { get { return new Accessor<M8.Source>(); } }
                            public Accessor<M8.DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<M8.DisplayMode, OutputDisplayMode>(); } }
                        }
                        public class Channel
                        {
                            /// <summary>
                            /// The Channel path under M8.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M8/Channel";
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static int SettingLevel = 100;
                            public static Accessor<M8.Channel> GetAccessor() { return new Accessor<M8.Channel>(); }
                        }
                        public class Source
                        {
                            /// <summary>
                            /// The Source path under M8.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M8/Source";
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static int SettingLevel = 100;
                            public static Accessor<M8.Source> GetAccessor() { return new Accessor<M8.Source>(); }
                        }
                        public class DisplayMode
                        {
                            /// <summary>
                            /// The DisplayMode path under M8.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M8/DisplayMode";
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            /// <summary>
                            /// Stores the ToAlias form of the mode. TypeValue can read it back only
                            /// if that form matches an entry in _table.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) { Item.Value = value.ToAlias(); }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static int SettingLevel = 100;
                            public static Accessor<M8.DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<M8.DisplayMode, OutputDisplayMode>(); }
                            /// <summary>
                            /// A separate copy of the display table for M8.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string> { { OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" } };
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Example: "PGM: Current video" gives Program and true. Any other
                            /// casing or spacing gives false.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) { key = OutputDisplayMode.Program; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    OutputDisplayMode key;
                                    // Any stored text outside the two table strings throws here.
                                    if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value);
                                    return key;
                                }
                            }
                            /// <summary>
                            /// The raw-text path, stored without validation.
                            /// </summary>
                            public static void SetValue(String value) { Item.Value = value?.ToString(); }
                        }
                    }
                }
                public partial class Ip
                {
                    /// <summary>
                    /// Root of the Ip branch. Its GroupAccessor exposes nested GroupAccessors
                    /// rather than leaf accessors, one for the Input subgroup and one for the
                    /// Output subgroup.
                    /// </summary>
                    public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/Ip";
                    /// <summary>
                    /// Resolved from the store by Key on every access.
                    /// </summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    public class GroupAccessor : GroupAccessor<Ip>
                    {
                        /// <summary>
                        /// Each read builds a new Input accessor. A chain such as
                        /// Input.Ndi.R1.Enable creates one new object per step.
                        /// </summary>
                        public Ip.Input.GroupAccessor Input { get { return new Ip.Input.GroupAccessor(); } }
                        /// <summary>
                        /// Builds a new accessor for the Output subgroup on every read.
                        /// </summary>
                        public Ip.Output.GroupAccessor Output { get { return new Ip.Output.GroupAccessor(); } }
                    }
                    public partial class Input
                    {
                        /// <summary>
                        /// Path of the Input subgroup. Both Ndi and AvailableCount sit directly
                        /// below it.
                        /// </summary>
                        public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/Ip/Input";
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Mixes one subgroup accessor (Ndi) with one leaf accessor
                        /// (AvailableCount).
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Input>
                        {
                            public Ip.Input.Ndi.GroupAccessor Ndi { get { return new Ip.Input.Ndi.GroupAccessor(); } }
                            /// <summary>
                            /// AvailableCount is a plain leaf directly under Input, next to the Ndi
                            /// group.
                            /// </summary>
                            public Accessor<Input.AvailableCount> AvailableCount { get { return new Accessor<Input.AvailableCount>(); } }
                        }
                        public partial class Ndi
                        {
                            /// <summary>
                            /// Parent path of the R1, R2 and R3 groups.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/Ip/Input/Ndi";
                            public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                            /// <summary>
                            /// One property per child group, R1 to R3. Each child group holds a
                            /// single Enable leaf.
                            /// </summary>
                            public class GroupAccessor : GroupAccessor<Ndi>
                            {
                                public Ip.Input.Ndi.R1.GroupAccessor R1 { get { return new Ip.Input.Ndi.R1.GroupAccessor(); } }
                                public Ip.Input.Ndi.R2.GroupAccessor R2 { get { return new Ip.Input.Ndi.R2.GroupAccessor(); } }
                                public Ip.Input.Ndi.R3.GroupAccessor R3 { get { return new Ip.Input.Ndi.R3.GroupAccessor(); } }
                            }
                            public class R1
                            {
                                /// <summary>
                                /// Path of the R1 group. Enable extends it by one segment.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/Ip/Input/Ndi/R1";
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                /// <summary>
                                /// Exposes only the Enable leaf, typed as ToggleState.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<R1>
                                {
                                    public Accessor<R1.Enable, ToggleState> Enable { get { return new Accessor<R1.Enable, ToggleState>(); } }
                                }
                                /// <summary>
                                /// An on/off leaf whose stored text is "On" or "Off", mapped to
                                /// ToggleState through _table.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// The full path of R1's Enable leaf.
                                    /// </summary>
                                    public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/Ip/Input/Ndi/R1/Enable";
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    /// <summary>
                                    /// Converts the toggle with ToAlias before storing it.
                                    /// TypeValue reads it back only if that text is "On" or "Off".
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static int SettingLevel = 100;
                                    public static Accessor<R1.Enable, ToggleState> GetAccessor() { return new Accessor<R1.Enable, ToggleState>(); }
                                    /// <summary>
                                    /// The two toggle states map to distinct strings, so the
                                    /// reverse lookup cannot be ambiguous.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Same exact, case-sensitive lookup as DisplayMode. "Off"
                                    /// gives Off and true, while "off" or "ON" gives false and
                                    /// leaves key at On. Callers that ignore the return value would
                                    /// read a failed parse as On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key) { key = ToggleState.On; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState key;
                                            // Throws InvalidOperationException for any stored text
                                            // other than "On" or "Off".
                                            if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value);
                                            return key;
                                        }
                                    }
                                    /// <summary>
                                    /// Stores the text as given, so a value like "on" is accepted
                                    /// here and only rejected later by TypeValue.
                                    /// </summary>
                                    public static void SetValue(String value) { Item.Value = value?.ToString(); }
                                }
                            }
                            /// <summary>
                            /// R2 repeats R1 with its own Key and its own toggle table.
                            /// </summary>
                            public class R2
                            {
                                public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/Ip/Input/Ndi/R2";
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                public class GroupAccessor : GroupAccessor<R2>
                                {
                                    public Accessor<R2.Enable, ToggleState> Enable { get { return new Accessor<R2.Enable, ToggleState>(); } }
                                }
                                public class Enable
                                {
                                    /// <summary>
                                    /// The full path of R2's Enable leaf.
                                    /// </summary>
                                    public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/Ip/Input/Ndi/R2/Enable";
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static int SettingLevel = 100;
                                    public static Accessor<R2.Enable, ToggleState> GetAccessor() { return new Accessor<R2.Enable, ToggleState>(); }
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Example: "On" gives On and true. An empty string gives false
                                    /// with key left at On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key) { key = ToggleState.On; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState key;
                                            // Throws when the stored toggle text is not one of the
                                            // two table strings.
                                            if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value);
                                            return key;
                                        }
                                    }
                                    /// <summary>
                                    /// The raw-text write, without validation.
                                    /// </summary>
                                    public static void SetValue(String value) { Item.Value = value?.ToString(); }
                                }
                            }
                            public partial class R3
                            {
                                /// <summary>
                                /// Path of the R3 group, the last of the three under Ndi.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/Ip/Input/Ndi/R3";
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                /// <summary>
                                /// Exposes only the Enable leaf, as R1 and R2 do.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<R3>
                                {
                                    public Accessor<R3.Enable, ToggleState> Enable { get { return new Accessor<R3.Enable, ToggleState>(); } }
                                }
                                public partial class Enable
                                {
                                    /// <summary>
                                    /// Reads the stored text for the Enable node's Key on every
                                    /// access.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    /// <summary>
                                    /// Hidden from debugger windows. Each evaluation resolves the
                                    /// Item again.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Candidates come from the store's Item and are re-resolved on
                                    /// every read.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
