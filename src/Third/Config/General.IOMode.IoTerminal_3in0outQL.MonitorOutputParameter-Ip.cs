/*
 * Typed, static access to configuration entries stored under slash-separated keys, covering three
 * monitor outputs (M6 to M8) and an IP input/output tree with NDI channels R1 to R3. Each leaf
 * class keeps a Key string and forwards reads and writes to Cytaria.Config.Config.Util, so no
 * value is cached here and every read goes back to that store. Choice-type leaves hold a private
 * table that maps enum members to display strings; TryParse and TypeValue turn the stored string
 * back into the enum through it. GroupAccessor classes mirror the key tree so callers can walk
 * from a group down to a leaf accessor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class General
    {
        #region IOMode
        public partial class IOMode
        {
            public partial class IoTerminal_3in0outQL
            {
                #region Output
                public partial class MonitorOutputParameter
                {
                    public partial class M6
                    {
                        public partial class DisplayMode
                        {
                            /// <summary>
                            /// The key is a mutable public static field, so assigning it at run
                            /// time changes which stored entry this class refers to.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M6/DisplayMode";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Maps each OutputDisplayMode to the exact text stored in
                            /// configuration. Entries are compared as whole strings, so the store
                            /// must hold these texts verbatim, including the prefix, colon and
                            /// space, for a value to parse.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
                            {
                                { OutputDisplayMode.Program, "PGM: Current video" },
                                { OutputDisplayMode.Preview, "PVW: Next preview" },
                            };
                        }
                    }

                    /// <summary>
                    /// Group node for monitor output M7, with three leaf settings: Channel, Source
                    /// and DisplayMode. Its Key is the common prefix of the three leaf keys.
                    /// </summary>
                    public class M7
                    {
                        /// <summary>
                        /// Looks the group up by Key on every access, so nothing is cached and a
                        /// changed Key takes effect on the next read.
                        /// </summary>
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// Returns a new accessor on each call; accessors hold no state of their
                        /// own in this code, so separate instances are interchangeable.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        public static string Key = "General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M7";

                        /// <summary>
                        /// Exposes one accessor per child setting. Each property getter builds a
                        /// fresh Accessor instance, so keeping or comparing the returned objects
                        /// gives nothing beyond a new call.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<M7>
                        {
                            public Accessor<M7.Channel> Channel { get { return new Accessor<M7.Channel>(); } }
                            public Accessor<M7.Source> Source { get { return new Accessor<M7.Source>(); } }
                            /// <summary>
                            /// DisplayMode uses the two-argument Accessor form because it has a
                            /// typed enum value, while Channel and Source are plain strings.
                            /// </summary>
                            public Accessor<M7.DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<M7.DisplayMode, OutputDisplayMode>(); } }
                        }

                        /// <summary>
                        /// Free-text setting: it has no table, no TryParse and no typed value, so
                        /// whatever string is stored is returned as is.
                        /// </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Reads the current string straight from the store by Key on every
                            /// access.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            /// <summary>
                            /// Hidden from debugger variable windows, so inspecting the class while
                            /// debugging does not trigger a store lookup through this getter.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// A null argument is stored as null. Any other string goes through
                            /// ToString, which on a string returns that same string, so the text is
                            /// stored unchanged.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                            public static string Key = "General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M7/Channel";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Single-setting counterpart to the group accessor property of the
                            /// same name.
                            /// </summary>
                            public static Accessor<M7.Channel> GetAccessor() { return new Accessor<M7.Channel>(); }
                        }
                        public class Source
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                            public static string Key = "General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M7/Source";
                            public static int SettingLevel = 100;
                            public static Accessor<M7.Source> GetAccessor() { return new Accessor<M7.Source>(); }
                        }
                        /// <summary>
                        /// Choice setting: stored as display text, exposed as an OutputDisplayMode
                        /// through TryParse and TypeValue.
                        /// </summary>
                        public class DisplayMode
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Forwards the item's candidate list. Nothing here checks that these
                            /// candidates match the keys of _table.
                            /// </summary>
                            public static IEnumerable<string> Candidates => Item.Candidates;
                            /// <summary>
                            /// Reverse lookup from display text to enum: the table is scanned once
                            /// by ContainsValue and again by First, which is fine for a two-entry
                            /// table. The comparison is ordinal and case-sensitive, so for example
                            /// "pgm: current video" returns false.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                // An out parameter must be assigned before any return, so Program
                                // is set first; a failed parse therefore still yields Program, and
                                // callers must check the returned bool rather than the out value.
                                key = OutputDisplayMode.Program;
                                // A null or unknown text is caught here, so the First call below
                                // always finds a match and cannot throw.
                                if (!_table.ContainsValue(value)) return false;
                                // With two distinct texts at most one entry matches; if two enum
                                // members shared a text, First would return the one added first.
                                key = _table.First(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Strict typed read: returns the parsed enum or throws, and never
                            /// falls back to a default.
                            /// </summary>
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    OutputDisplayMode value;
                                    // Value is read twice on the failure path, once here and once
                                    // for the message, so the text in the exception comes from a
                                    // second store lookup.
                                    if (TryParse(Value, out value)) return value;
                                    else throw new InvalidOperationException("No typed value for " + Value);
                                }
                            }
                            /// <summary>
                            /// Stores whatever the ToAlias extension returns for the enum.
                            /// TypeValue can read it back only if that string is one of the texts
                            /// in _table.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Raw write: the string is stored without checking it against _table,
                            /// so an unknown text saves without error and only fails later when
                            /// TypeValue is read.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                            public static string Key = "General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M7/DisplayMode";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Belongs to this class only; M6, M7 and M8 each declare their own
                            /// copy with the same two entries.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
                            {
                                { OutputDisplayMode.Program, "PGM: Current video" },
                                { OutputDisplayMode.Preview, "PVW: Next preview" },
                            };
                            /// <summary>
                            /// Returns the typed accessor for this one setting, matching the
                            /// DisplayMode property of M7.GroupAccessor.
                            /// </summary>
                            public static Accessor<M7.DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<M7.DisplayMode, OutputDisplayMode>(); }
                        }
                    }

                    /// <summary>
                    /// Same layout as M7 under the M8 key prefix; each nested class reads and
                    /// writes its own entries.
                    /// </summary>
                    public class M8
                    {
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        public static string Key = "General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M8";

                        public class GroupAccessor : Third.Config.GroupAccessor<M8>
                        {
                            public Accessor<M8.Channel> Channel { get { return new Accessor<M8.Channel>(); } }
                            public Accessor<M8.Source> Source { get { return new Accessor<M8.Source>(); } }
                            public Accessor<M8.DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<M8.DisplayMode, OutputDisplayMode>(); } }
                        }

                        /// <summary>
                        /// Free-text M8 channel setting, read and written as a raw string.
                        /// </summary>
                        public class Channel
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// A null argument is stored as null; any other string is stored
                            /// unchanged.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                            public static string Key = "General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M8/Channel";
                            public static int SettingLevel = 100;
                            public static Accessor<M8.Channel> GetAccessor() { return new Accessor<M8.Channel>(); }
                        }
                        public class Source
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                            public static string Key = "General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M8/Source";
                            public static int SettingLevel = 100;
                            public static Accessor<M8.Source> GetAccessor() { return new Accessor<M8.Source>(); }
                        }
                        /// <summary>
                        /// M8 display mode, using the same parse and write rules as the M7 class of
                        /// the same name.
                        /// </summary>
                        public class DisplayMode
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates => Item.Candidates;
                            /// <summary>
                            /// Returns false and sets key to Program for null or unmatched text;
                            /// matching is exact and case-sensitive.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                key = OutputDisplayMode.Program;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.First(s => s.Value == value).Key;
                                return true;
                            }
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    OutputDisplayMode value;
                                    // Throws InvalidOperationException when the stored text is not
                                    // in this class's _table.
                                    if (TryParse(Value, out value)) return value;
                                    else throw new InvalidOperationException("No typed value for " + Value);
                                }
                            }
                            /// <summary>
                            /// Typed write through ToAlias; the raw string overload below skips any
                            /// check against the table.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) { Item.Value = value.ToAlias(); }
                            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                            public static string Key = "General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M8/DisplayMode";
                            public static int SettingLevel = 100;
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
                            {
                                { OutputDisplayMode.Program, "PGM: Current video" },
                                { OutputDisplayMode.Preview, "PVW: Next preview" },
                            };
                            public static Accessor<M8.DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<M8.DisplayMode, OutputDisplayMode>(); }
                        }
                    }
                }
                #endregion
                #region Ip
                public partial class Ip
                {
                    /// <summary>
                    /// Root of the IP subtree; Input and Output hang below it, each with its own
                    /// group and key.
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip";

                    /// <summary>
                    /// Returns nested group accessors rather than leaf accessors, so a caller walks
                    /// Ip, then Input or Output, then Ndi, then R1 to R3, then Enable.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Ip>
                    {
                        public Ip.Input.GroupAccessor Input { get { return new Ip.Input.GroupAccessor(); } }
                        public Ip.Output.GroupAccessor Output { get { return new Ip.Output.GroupAccessor(); } }
                    }

                    /// <summary>
                    /// Input side: an Ndi group with three channels plus an AvailableCount value.
                    /// </summary>
                    public class Input
                    {
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Input";

                        public class GroupAccessor : Third.Config.GroupAccessor<Input>
                        {
                            public Ip.Input.Ndi.GroupAccessor Ndi { get { return new Ip.Input.Ndi.GroupAccessor(); } }
                            /// <summary>
                            /// AvailableCount uses the single-argument Accessor form because it has
                            /// no enum type, even though it also accepts an int.
                            /// </summary>
                            public Accessor<Input.AvailableCount> AvailableCount { get { return new Accessor<Input.AvailableCount>(); } }
                        }

                        /// <summary>
                        /// Groups the three NDI input channels; each one holds only an Enable
                        /// switch.
                        /// </summary>
                        public class Ndi
                        {
                            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                            public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Input/Ndi";

                            public class GroupAccessor : Third.Config.GroupAccessor<Ndi>
                            {
                                public Ip.Input.Ndi.R1.GroupAccessor R1 { get { return new Ip.Input.Ndi.R1.GroupAccessor(); } }
                                public Ip.Input.Ndi.R2.GroupAccessor R2 { get { return new Ip.Input.Ndi.R2.GroupAccessor(); } }
                                public Ip.Input.Ndi.R3.GroupAccessor R3 { get { return new Ip.Input.Ndi.R3.GroupAccessor(); } }
                            }

                            /// <summary>
                            /// First NDI input channel; its key path ends in /R1, and its only
                            /// setting is Enable.
                            /// </summary>
                            public class R1
                            {
                                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Input/Ndi/R1";

                                public class GroupAccessor : Third.Config.GroupAccessor<R1>
                                {
                                    /// <summary>
                                    /// Typed over ToggleState, so callers get the On/Off enum
                                    /// rather than the raw text.
                                    /// </summary>
                                    public Accessor<R1.Enable, ToggleState> Enable { get { return new Accessor<R1.Enable, ToggleState>(); } }
                                }

                                /// <summary>
                                /// On/Off switch stored as text and parsed against the two-entry
                                /// table below.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Exact, case-sensitive match, so "on" or "ON" fails and only
                                    /// "On" or "Off" parse.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Assigned before the check so a failed parse reports On;
                                        // the returned bool, not the out value, tells success.
                                        key = ToggleState.On;
                                        // Null text or text outside the table returns false before
                                        // the First lookup runs.
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.First(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws InvalidOperationException when the stored text is not
                                    /// exactly "On" or "Off".
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState value;
                                            if (TryParse(Value, out value)) return value;
                                            else throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                    }
                                    /// <summary>
                                    /// Stores the ToAlias result for the enum; it reads back only
                                    /// if it matches "On" or "Off".
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Raw write with no check against the table; a null argument
                                    /// is stored as null.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Input/Ndi/R1/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Each channel class keeps its own copy of this map; the texts
                                    /// must match the stored values exactly.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };
                                    public static Accessor<R1.Enable, ToggleState> GetAccessor() { return new Accessor<R1.Enable, ToggleState>(); }
                                }
                            }

                            /// <summary>
                            /// Second NDI input channel, identical in shape to R1 with keys ending
                            /// in /R2/Enable.
                            /// </summary>
                            public class R2
                            {
                                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Input/Ndi/R2";

                                public class GroupAccessor : Third.Config.GroupAccessor<R2>
                                {
                                    public Accessor<R2.Enable, ToggleState> Enable { get { return new Accessor<R2.Enable, ToggleState>(); } }
                                }

                                public class Enable
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // A failed parse leaves key as On, so check the result
                                        // before using it.
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.First(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState value;
                                            // Throws for any stored text other than the exact
                                            // strings in _table.
                                            if (TryParse(Value, out value)) return value;
                                            else throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                    }
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Input/Ndi/R2/Enable";
                                    public static int SettingLevel = 100;
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };
                                    public static Accessor<R2.Enable, ToggleState> GetAccessor() { return new Accessor<R2.Enable, ToggleState>(); }
                                }
                            }

                            /// <summary>
                            /// Third NDI input channel, identical in shape to R1 with keys ending
                            /// in /R3/Enable.
                            /// </summary>
                            public class R3
                            {
                                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Input/Ndi/R3";

                                public class GroupAccessor : Third.Config.GroupAccessor<R3>
                                {
                                    public Accessor<R3.Enable, ToggleState> Enable { get { return new Accessor<R3.Enable, ToggleState>(); } }
                                }

                                public class Enable
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // A failed parse leaves key as On, so check the result
                                        // before using it.
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.First(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState value;
                                            // Throws for any stored text other than the exact
                                            // strings in _table.
                                            if (TryParse(Value, out value)) return value;
                                            else throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                    }
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Input/Ndi/R3/Enable";
                                    public static int SettingLevel = 100;
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };
                                    public static Accessor<R3.Enable, ToggleState> GetAccessor() { return new Accessor<R3.Enable, ToggleState>(); }
                                }
                            }
                        }

                        /// <summary>
                        /// Numeric setting stored as text. No typed getter exists here, so callers
                        /// that need an int must parse Value themselves.
                        /// </summary>
                        public class AvailableCount
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// No range check: any int, including zero or a negative, is written.
                            /// The text comes from int.ToString in the current culture, so 3 is
                            /// stored as "3".
                            /// </summary>
                            public static void SetValue(int value) { Item.Value = value.ToString(); }
                            /// <summary>
                            /// String overload writes the text unchecked, so a non-numeric string
                            /// such as "three" is accepted here.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                            public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Input/AvailableCount";
                            public static int SettingLevel = 100;
                            public static Accessor<Input.AvailableCount> GetAccessor() { return new Accessor<Input.AvailableCount>(); }
                        }
                    }

                    public partial class Output
                    {
                        /// <summary>
                        /// Output side of the IP subtree; it mirrors Input with its own Ndi group
                        /// and AvailableCount.
                        /// </summary>
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output";

                        public class GroupAccessor : Third.Config.GroupAccessor<Output>
                        {
                            /// <summary>
                            /// Steps into the Output Ndi group, which in turn exposes the R1 to R3
                            /// output channel accessors.
                            /// </summary>
                            public Ip.Output.Ndi.GroupAccessor Ndi { get { return new Ip.Output.Ndi.GroupAccessor(); } }
                            /// <summary>
                            /// Refers to Output.AvailableCount, which is separate from
                            /// Input.AvailableCount and stored under its own key.
                            /// </summary>
                            public Accessor<Output.AvailableCount> AvailableCount { get { return new Accessor<Output.AvailableCount>(); } }
                        }

                        public partial class Ndi
                        {
                            /// <summary>
                            /// Resolves the output NDI group on every access from the key below.
                            /// </summary>
                            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                            public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi";

                            public partial class GroupAccessor : Third.Config.GroupAccessor<Ndi>
                            {
                                /// <summary>
                                /// Each property builds a new channel group accessor on every read,
                                /// as the other group accessors do.
                                /// </summary>
                                public Ip.Output.Ndi.R1.GroupAccessor R1 { get { return new Ip.Output.Ndi.R1.GroupAccessor(); } }
                                public Ip.Output.Ndi.R2.GroupAccessor R2 { get { return new Ip.Output.Ndi.R2.GroupAccessor(); } }
                                public Ip.Output.Ndi.R3.GroupAccessor R3 { get { return new Ip.Output.Ndi.R3.GroupAccessor(); } }
                            }
                        }
                    }
                }
                #endregion
            }
        }
        #endregion
    }
}
