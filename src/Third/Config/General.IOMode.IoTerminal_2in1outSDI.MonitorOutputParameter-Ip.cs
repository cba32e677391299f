/*
 * Wraps a hierarchical, string-keyed configuration store in static, nested classes for two monitor
 * outputs and an IP block split into input and output. Every leaf item class holds a
 * slash-separated Key that mirrors its nesting, and it reads and writes through
 * Cytaria.Config.Config.Util on each access, with no caching in this code. Enum-backed items keep
 * a private table that maps each enum value to the exact string held in the store, and they
 * convert stored text back through that table. Group classes expose their store Group and a
 * GroupAccessor whose properties build new Accessor objects for child items and child groups, so
 * callers can walk the tree by property chains instead of by key strings.
 */
using Cytaria.Config;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_2in1outSDI
            {
                public partial class MonitorOutputParameter
                {
                    public partial class M7
                    {
                        public partial class GroupAccessor : Third.Config.GroupAccessor<M7>
                        {
                            /// <summary>
                            /// Gives M7's group accessor a typed entry for the DisplayMode item,
                            /// paired with OutputDisplayMode, so callers can work with the enum
                            /// form instead of raw text.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M7.DisplayMode, OutputDisplayMode> DisplayMode
                            {
                                // Each get builds a new accessor, and this class keeps no field
                                // for it, so the property carries no state between reads.
                                get { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M7.DisplayMode, OutputDisplayMode>(); }
                            }
                        }
                        /// <summary>
                        /// Plain text item: it has no lookup table and no typed form, so whatever
                        /// string is stored passes through unchanged.
                        /// </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Value, Item and SetValue all read this public, non-readonly field at
                            /// call time, so reassigning it sends all later reads and writes to
                            /// another store entry.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M7/Channel";
                            /// <summary>
                            /// Set to 100, the same level every leaf item in this file uses.
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Each read asks the store again through Util.GetValue, so two reads
                            /// in a row can differ if the entry changed between them.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            /// <summary>
                            /// Hidden from debugger variable windows, so inspecting the class there
                            /// does not run this getter's store lookup.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }


                            /// <summary>
                            /// Fetches Item again for the write. value?.ToString() turns null into
                            /// null and returns any other string as it is, and nothing here checks
                            /// the text.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }

                            /// <summary>
                            /// Untyped accessor with one type argument, matching an item that has
                            /// no enum conversion.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M7.Channel> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M7.Channel>(); }
                        }
                        /// <summary>
                        /// Same shape as Channel: a free text item under M7 with a read-through
                        /// Value and an unchecked string setter.
                        /// </summary>
                        public class Source
                        {
                            /// <summary>
                            /// Sibling of Channel's key. It differs only in the last path segment.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M7/Source";
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Reads the current stored text on every access. No default or parsing
                            /// is applied here.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }


                            /// <summary>
                            /// Writes the raw string through a freshly fetched Item. Null is passed
                            /// on as null.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }

                            /// <summary>
                            /// Each call returns a new untyped accessor bound to this item class.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M7.Source> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M7.Source>(); }
                        }
                        /// <summary>
                        /// Enum-backed item. The stored text must be one of the two table strings
                        /// for TypeValue to succeed.
                        /// </summary>
                        public class DisplayMode // Program, Preview
                        {
                            /// <summary>
                            /// Path of M7's display-mode entry. The class is looked up by this key
                            /// on every access.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M7/DisplayMode";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Maps each enum value to the exact text kept in the store. TryParse
                            /// searches it in reverse, from text to enum, and nothing in this file
                            /// changes it after it is built.
                            /// </summary>
                            static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
                            {
                                { OutputDisplayMode.Program, "PGM: Current video" },
                                { OutputDisplayMode.Preview, "PVW: Next preview" }
                            };

                            /// <summary>
                            /// Returns the raw stored string. Unlike TypeValue, it never throws for
                            /// text that is outside the table.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// Passes the store's candidate list through. This code does not filter
                            /// it against _table.
                            /// </summary>
                            public static IEnumerable<string> Candidates => Item.Candidates;

                            /// <summary>
                            /// Reverse lookup from stored text to enum. For example, "PVW: Next
                            /// preview" gives Preview and true, while "pvw: next preview" gives
                            /// false with key left at Program.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                // An out parameter must be assigned before the early return, so a
                                // failed parse always hands back Program alongside false.
                                key = OutputDisplayMode.Program;
                                // ContainsValue scans the values using the default string
                                // equality, which is ordinal and case-sensitive. No table value is
                                // null, so a null input returns false here.
                                if (false == _table.ContainsValue(value)) return false;

                                // The check above guarantees a match, so FirstOrDefault never
                                // falls back to a default pair. The two table strings differ, so
                                // the match is unambiguous.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Typed view of Value. It parses the current stored text on every
                            /// read.
                            /// </summary>
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    OutputDisplayMode d;
                                    // Throws when the stored text is not a table string. The
                                    // message appends the raw value, so empty text yields "No
                                    // typed value for " with nothing after it.
                                    if (false == TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
                                    return d;
                                }
                            }

                            /// <summary>
                            /// Stores whatever ToAlias returns. TypeValue can read that value back
                            /// only if the alias equals the matching _table string.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Skips the table entirely. Storing other text succeeds here, but
                            /// TypeValue will throw on it later while Value still returns it.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }

                            /// <summary>
                            /// Typed accessor that pairs this item class with OutputDisplayMode, as
                            /// the group accessor's DisplayMode property does.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M7.DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M7.DisplayMode, OutputDisplayMode>(); }
                        }
                    }

                    /// <summary>
                    /// Second monitor output group. It has the same three items as M7: Channel,
                    /// Source and DisplayMode.
                    /// </summary>
                    public class M8
                    {
                        /// <summary>
                        /// Group path. The child item keys extend it with one more segment each.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M8";

                        /// <summary>
                        /// Resolves the group from the store on every get. No reference is kept.
                        /// </summary>
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        /// <summary>
                        /// Returns a new group accessor on every call.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Lists M8's three items as accessor properties. DisplayMode is the only
                        /// typed one.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<M8>
                        {
                            /// <summary>
                            /// Untyped accessor for the channel text.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M8.Channel> Channel
                            {
                                get { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M8.Channel>(); }
                            }
                            /// <summary>
                            /// Untyped accessor for the source text.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M8.Source> Source
                            {
                                get { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M8.Source>(); }
                            }
                            /// <summary>
                            /// Typed accessor, so callers get OutputDisplayMode instead of the
                            /// stored display string.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M8.DisplayMode, OutputDisplayMode> DisplayMode
                            {
                                get { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M8.DisplayMode, OutputDisplayMode>(); }
                            }
                        }
                        /// <summary>
                        /// Free text item under M8. Nothing in this class validates it.
                        /// </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Mutable public key. Changing it redirects every later read and write
                            /// of this class.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M8/Channel";
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Read-through to the store on each access.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }


                            /// <summary>
                            /// Null stays null, and any other string is stored exactly as given.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }

                            public static Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M8.Channel> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M8.Channel>(); }
                        }
                        /// <summary>
                        /// Free text item under M8, shaped like Channel.
                        /// </summary>
                        public class Source
                        {
                            /// <summary>
                            /// Key for M8's source entry.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M8/Source";
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Fetches the current stored text on each read.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }


                            /// <summary>
                            /// Unchecked write through a freshly fetched Item.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }

                            public static Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M8.Source> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M8.Source>(); }
                        }
                        /// <summary>
                        /// M8's display-mode item. Its table matches M7's string for string, so
                        /// both outputs accept the same stored text.
                        /// </summary>
                        public class DisplayMode // Program, Preview
                        {
                            /// <summary>
                            /// Path of M8's display-mode entry.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M8/DisplayMode";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Enum-to-text table used by TryParse in reverse. Edits here must keep
                            /// each string unique for the reverse lookup to stay unambiguous.
                            /// </summary>
                            static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
                            {
                                { OutputDisplayMode.Program, "PGM: Current video" },
                                { OutputDisplayMode.Preview, "PVW: Next preview" }
                            };

                            /// <summary>
                            /// Raw text. It does not throw for values outside the table.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// Candidates come straight from the store item, unfiltered.
                            /// </summary>
                            public static IEnumerable<string> Candidates => Item.Candidates;

                            /// <summary>
                            /// Works like M7's parser: an exact, case-sensitive match on one of the
                            /// two strings, otherwise false with key at Program.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                // Default needed because the out parameter is returned on the
                                // failure path too.
                                key = OutputDisplayMode.Program;
                                // Null or unmatched text exits here.
                                if (false == _table.ContainsValue(value)) return false;

                                // Always finds a pair, because membership was just confirmed.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Parses on every read and throws instead of returning a fallback.
                            /// </summary>
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    OutputDisplayMode d;
                                    // The exception message embeds the raw stored text, so callers
                                    // can see the offending value.
                                    if (false == TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
                                    return d;
                                }
                            }

                            /// <summary>
                            /// Round-trips through TypeValue only when ToAlias produces a string
                            /// present in _table.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Bypasses the table. Any text, including null, is written as given.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }

                            /// <summary>
                            /// Typed accessor for M8's display mode.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M8.DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.M8.DisplayMode, OutputDisplayMode>(); }
                        }
                    }
                }

                public partial class Ip
                {
                    /// <summary>
                    /// Root key of the IP block. Input and Output keys extend it.
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip";

                    /// <summary>
                    /// Looked up in the store on each get.
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    /// <summary>
                    /// Entry point for walking the IP subtree through accessors.
                    /// </summary>
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    /// <summary>
                    /// Exposes the two child groups as properties. Each get returns a new nested
                    /// group accessor.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Ip>
                    {
                        /// <summary>
                        /// Leads to the Ndi receive groups and the input AvailableCount item.
                        /// </summary>
                        public General.IOMode.IoTerminal_2in1outSDI.Ip.Input.GroupAccessor Input { get { return new General.IOMode.IoTerminal_2in1outSDI.Ip.Input.GroupAccessor(); } }
                        /// <summary>
                        /// Leads to the Ndi output groups and the output AvailableCount item.
                        /// </summary>
                        public General.IOMode.IoTerminal_2in1outSDI.Ip.Output.GroupAccessor Output { get { return new General.IOMode.IoTerminal_2in1outSDI.Ip.Output.GroupAccessor(); } }
                    }
                    /// <summary>
                    /// Input side of the IP block. It holds the Ndi group and an AvailableCount
                    /// item.
                    /// </summary>
                    public class Input
                    {
                        /// <summary>
                        /// Prefix of every input key below, including the Ndi R1 to R3 entries.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Input";

                        /// <summary>
                        /// Re-resolved from the store on each access.
                        /// </summary>
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        /// <summary>
                        /// New group accessor on each call.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Pairs a nested group accessor (Ndi) with a plain item accessor
                        /// (AvailableCount), so one object navigates both kinds of child.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Input>
                        {
                            /// <summary>
                            /// Nested group accessor for R1 to R3.
                            /// </summary>
                            public General.IOMode.IoTerminal_2in1outSDI.Ip.Input.Ndi.GroupAccessor Ndi { get { return new General.IOMode.IoTerminal_2in1outSDI.Ip.Input.Ndi.GroupAccessor(); } }
                            /// <summary>
                            /// Untyped accessor, because AvailableCount has no enum table.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Input.AvailableCount> AvailableCount
                            {
                                get { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Input.AvailableCount>(); }
                            }
                        }
                        /// <summary>
                        /// Groups three input slots, R1 to R3, and each one has only an Enable
                        /// switch.
                        /// </summary>
                        public class Ndi
                        {
                            /// <summary>
                            /// Each slot key appends R1, R2 or R3 to this path.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Input/Ndi";

                            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                            /// <summary>
                            /// One property per slot, each building a new slot group accessor on
                            /// every get.
                            /// </summary>
                            public class GroupAccessor : Third.Config.GroupAccessor<Ndi>
                            {
                                public General.IOMode.IoTerminal_2in1outSDI.Ip.Input.Ndi.R1.GroupAccessor R1 { get { return new General.IOMode.IoTerminal_2in1outSDI.Ip.Input.Ndi.R1.GroupAccessor(); } }
                                public General.IOMode.IoTerminal_2in1outSDI.Ip.Input.Ndi.R2.GroupAccessor R2 { get { return new General.IOMode.IoTerminal_2in1outSDI.Ip.Input.Ndi.R2.GroupAccessor(); } }
                                public General.IOMode.IoTerminal_2in1outSDI.Ip.Input.Ndi.R3.GroupAccessor R3 { get { return new General.IOMode.IoTerminal_2in1outSDI.Ip.Input.Ndi.R3.GroupAccessor(); } }
                            }
                            /// <summary>
                            /// First input slot. It carries only the Enable item.
                            /// </summary>
                            public class R1
                            {
                                /// <summary>
                                /// Parent path of R1's Enable key.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Input/Ndi/R1";

                                /// <summary>
                                /// Store group for R1, fetched on each access.
                                /// </summary>
                                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                /// <summary>
                                /// Exposes R1's Enable item through a ToggleState-typed accessor.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<R1>
                                {
                                    public Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Input.Ndi.R1.Enable, ToggleState> Enable
                                    {
                                        get { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Input.Ndi.R1.Enable, ToggleState>(); }
                                    }
                                }
                                /// <summary>
                                /// On/Off switch stored as text. TypeValue converts it to
                                /// ToggleState through the table below.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Full path of R1's switch. Reads and writes use it at call
                                    /// time.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Input/Ndi/R1/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Stored text is exactly "On" or "Off". Any other casing or
                                    /// spelling fails to parse.
                                    /// </summary>
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" }
                                    };

                                    /// <summary>
                                    /// Raw switch text, returned even when it is outside the table.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    /// <summary>
                                    /// The store's candidate list, passed through without checking
                                    /// it against _table.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    /// <summary>
                                    /// For example, "Off" gives ToggleState.Off and true, while
                                    /// "off" or null gives false with key left at On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Assigned first so the out value is defined on the false
                                        // path. A failed parse therefore reports On.
                                        key = ToggleState.On;
                                        // Case-sensitive scan of the two strings. Null matches
                                        // neither.
                                        if (false == _table.ContainsValue(value)) return false;

                                        // Membership is already confirmed, so this always yields
                                        // the matching state.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState d;
                                            // Throws InvalidOperationException naming the stored
                                            // text when it is not "On" or "Off".
                                            if (false == TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
                                            return d;
                                        }
                                    }
                                    /// <summary>
                                    /// Stores ToAlias output. Reading it back through TypeValue
                                    /// works only if the alias is "On" or "Off".
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Writes raw text with no check against the table.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                                    /// <summary>
                                    /// Typed accessor that pairs R1's Enable class with
                                    /// ToggleState.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Input.Ndi.R1.Enable, ToggleState> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Input.Ndi.R1.Enable, ToggleState>(); }
                                }
                            }
                            /// <summary>
                            /// Second input slot, built the same way as R1 with its own key.
                            /// </summary>
                            public class R2
                            {
                                /// <summary>
                                /// Group path for R2.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Input/Ndi/R2";

                                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                /// <summary>
                                /// Exposes R2's Enable switch as a typed accessor.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<R2>
                                {
                                    public Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Input.Ndi.R2.Enable, ToggleState> Enable
                                    {
                                        get { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Input.Ndi.R2.Enable, ToggleState>(); }
                                    }
                                }
                                /// <summary>
                                /// Same On/Off switch logic as R1. Only the key differs.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Input/Ndi/R2/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Same exact-text table as R1, so both slots accept identical
                                    /// stored strings.
                                    /// </summary>
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" }
                                    };

                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    /// <summary>
                                    /// Returns false with key set to On for anything but an exact
                                    /// "On" or "Off".
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (false == _table.ContainsValue(value)) return false;

                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState d;
                                            // Throws on stored text outside the table.
                                            if (false == TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
                                            return d;
                                        }
                                    }
                                    /// <summary>
                                    /// Only an alias of "On" or "Off" round-trips through
                                    /// TypeValue.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                                    public static Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Input.Ndi.R2.Enable, ToggleState> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Input.Ndi.R2.Enable, ToggleState>(); }
                                }
                            }
                            /// <summary>
                            /// Third input slot, identical in structure to R1 and R2.
                            /// </summary>
                            public class R3
                            {
                                /// <summary>
                                /// Group path for R3.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Input/Ndi/R3";

                                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                /// <summary>
                                /// Typed access to R3's switch.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<R3>
                                {
                                    public Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Input.Ndi.R3.Enable, ToggleState> Enable
                                    {
                                        get { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Input.Ndi.R3.Enable, ToggleState>(); }
                                    }
                                }
                                /// <summary>
                                /// On/Off switch for R3. The table, parsing and exception behaviour
                                /// match R1 and R2.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Input/Ndi/R3/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Exact-text mapping between ToggleState and the stored
                                    /// strings.
                                    /// </summary>
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" }
                                    };

                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    /// <summary>
                                    /// An exact, case-sensitive match is required. Null or other
                                    /// text yields false and On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (false == _table.ContainsValue(value)) return false;

                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState d;
                                            // Throws with the raw text when it cannot be parsed.
                                            if (false == TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
                                            return d;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes the alias text. TypeValue accepts it only if it
                                    /// equals a table string.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                                    public static Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Input.Ndi.R3.Enable, ToggleState> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Input.Ndi.R3.Enable, ToggleState>(); }
                                }
                            }
                        }
                        /// <summary>
                        /// Count item stored as text. This class offers no typed getter, so callers
                        /// parse Value themselves.
                        /// </summary>
                        public class AvailableCount
                        {
                            /// <summary>
                            /// Path of the input count. The output side has its own AvailableCount
                            /// key under Output.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Input/AvailableCount";
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Returns the stored text, not a number.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }


                            /// <summary>
                            /// Formats the integer with ToString, so 3 is stored as "3".
                            /// </summary>
                            public static void SetValue(int value) { Item.Value = value.ToString(); }
                            /// <summary>
                            /// Accepts any string, including non-numeric text or null, with no
                            /// check.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }

                            /// <summary>
                            /// Untyped accessor, matching the lack of an enum table.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Input.AvailableCount> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Input.AvailableCount>(); }
                        }
                    }
                    public partial class Output
                    {
                        /// <summary>
                        /// Output side of the IP block. It holds an Ndi group and its own
                        /// AvailableCount item.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output";

                        /// <summary>
                        /// Store group for the output side, resolved on every get.
                        /// </summary>
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        /// <summary>
                        /// Builds a new output group accessor.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Like the input accessor: one nested Ndi group accessor plus an untyped
                        /// AvailableCount accessor.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Output>
                        {
                            /// <summary>
                            /// Leads to the eight output groups listed under Ndi.
                            /// </summary>
                            public General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.GroupAccessor Ndi { get { return new General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.GroupAccessor(); } }
                            /// <summary>
                            /// Accessor for the output AvailableCount item, separate from the input
                            /// one.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.AvailableCount> AvailableCount
                            {
                                get { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.AvailableCount>(); }
                            }
                        }
                        public partial class Ndi
                        {
                            /// <summary>
                            /// Each output group key extends this path with its group name.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi";

                            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                            /// <summary>
                            /// Entry point to the output groups.
                            /// </summary>
                            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                            public partial class GroupAccessor : Third.Config.GroupAccessor<Ndi>
                            {
                                /// <summary>
                                /// Each of these properties creates a new nested group accessor on
                                /// every read. There are eight, named R1 to R3, P1 to P3, M1 and
                                /// M2.
                                /// </summary>
                                public General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.R1.GroupAccessor R1 { get { return new General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.R1.GroupAccessor(); } }
                                public General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.R2.GroupAccessor R2 { get { return new General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.R2.GroupAccessor(); } }
                                public General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.R3.GroupAccessor R3 { get { return new General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.R3.GroupAccessor(); } }
                                /// <summary>
                                /// Groups named P1 to P3, reached the same way as R1 to R3.
                                /// </summary>
                                public General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P1.GroupAccessor P1 { get { return new General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P1.GroupAccessor(); } }
                                public General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P2.GroupAccessor P2 { get { return new General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P2.GroupAccessor(); } }
                                public General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P3.GroupAccessor P3 { get { return new General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P3.GroupAccessor(); } }
                                /// <summary>
                                /// Groups named M1 and M2. These are nested under Ip.Output.Ndi, so
                                /// they are different classes from the monitor groups M7 and M8
                                /// above.
                                /// </summary>
                                public General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M1.GroupAccessor M1 { get { return new General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M1.GroupAccessor(); } }
                                public General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M2.GroupAccessor M2 { get { return new General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M2.GroupAccessor(); } }
                            }
                        }
                    }
                }
            }
        }
    }
}
