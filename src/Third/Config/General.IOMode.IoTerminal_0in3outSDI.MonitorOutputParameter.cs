/*
 * Exposes settings for monitor outputs M1 to M6 as nested static classes, where each setting class
 * pairs a fixed slash-separated key with getters that look the setting up through
 * Cytaria.Config.Config.Util on every access. Reads go from Key to Util.GetValue for the raw
 * string or to Util.GetItem for the item object, and writes replace Item.Value. The values
 * themselves live in the config store, so the only state here is the static keys, levels and
 * lookup tables. M1 to M5 each declare Channel, Source and DisplayMode, plus a GroupAccessor that
 * gathers typed Accessor handles to them. DisplayMode adds a two-entry table that turns a stored
 * string into an OutputDisplayMode.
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
        public partial class IOMode
        {
            public partial class IoTerminal_0in3outSDI
            {
                public partial class MonitorOutputParameter
                {
                    public partial class M1
                    {
                        /// <summary>
                        /// Hands out typed handles for M1's three settings; each property getter
                        /// builds a fresh Accessor instance on every read, and no instance is
                        /// cached.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<M1>
                        {
                            public Accessor<Channel> Channel { get { return new Accessor<Channel>(); } }
                            public Accessor<Source> Source { get { return new Accessor<Source>(); } }
                            /// <summary>
                            /// DisplayMode's handle carries OutputDisplayMode as a second type
                            /// argument, matching the fact that only DisplayMode exposes a typed
                            /// value and an enum overload of SetValue.
                            /// </summary>
                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<DisplayMode, OutputDisplayMode>(); } }
                        }

                        /// <summary>
                        /// Channel is a raw string setting: there is no parsing, candidate list or
                        /// typed value, so whatever string the store returns is passed through
                        /// unchanged.
                        /// </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// The path mirrors the class nesting down to M1/Channel; Value, Item
                            /// and SetValue all read this field at call time, so editing the string
                            /// retargets every read and write through this class.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M1/Channel";
                            /// <summary>
                            /// Every setting in this file is declared with level 100; nothing in
                            /// this file reads the number.
                            /// </summary>
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Nothing is cached: each read calls Util.GetValue with the key, so
                            /// the result is whatever the store gives back at that moment.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            /// <summary>
                            /// Hides Item from debugger variable windows, so expanding the class
                            /// there does not run this getter's store lookup.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// The write first does a GetItem lookup by key. A null argument stays
                            /// null through the ?. call and is assigned as null, and any other
                            /// string is stored as given, since ToString on a string returns the
                            /// same text.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            /// <summary>
                            /// Returns a new handle per call, like the GroupAccessor property.
                            /// </summary>
                            public static Accessor<Channel> GetAccessor() { return new Accessor<Channel>(); }
                        }

                        /// <summary>
                        /// Source has the same shape as Channel: a raw string setting with no table
                        /// or typed value.
                        /// </summary>
                        public class Source
                        {
                            /// <summary>
                            /// Differs from Channel's key only in its last segment, which is what
                            /// keeps the two settings apart in the store.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M1/Source";
                            public static int SettingLevel = 100;
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Same write path as Channel.SetValue: the item is fetched by key,
                            /// then its Value is replaced.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<Source> GetAccessor() { return new Accessor<Source>(); }
                        }

                        /// <summary>
                        /// DisplayMode is the one setting per group with a closed set of values.
                        /// Stored strings are matched against a private table to yield an
                        /// OutputDisplayMode, and typed writes go through ToAlias.
                        /// </summary>
                        public class DisplayMode
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M1/DisplayMode";
                            public static int SettingLevel = 100;
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Candidates come from the config item, not from _table, so the list
                            /// offered to callers and the strings TryParse accepts are kept in two
                            /// separate places.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Each DisplayMode class owns its own copy of this table. Changing a
                            /// mode's text means editing all five copies in this file, and an enum
                            /// value with no entry here can never be returned by TryParse.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>() { { OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" } };
                            /// <summary>
                            /// The out value starts at Program, so a failed parse still yields a
                            /// defined value. The match is exact, case-sensitive string equality:
                            /// "PVW: Next preview" gives Preview and true, while "pvw: next
                            /// preview" or null gives false and Program. The table is scanned
                            /// twice, once by ContainsValue and once by FirstOrDefault.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) { key = OutputDisplayMode.Program; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                            /// <summary>
                            /// Throws InvalidOperationException when the stored string is not in
                            /// the table, for example an empty or unknown value. The message reads
                            /// Value a second time, so it shows what that second lookup returned.
                            /// </summary>
                            public static OutputDisplayMode TypeValue { get => TryParse(Value, out var result) ? result : throw new InvalidOperationException("No typed value for " + Value); }
                            /// <summary>
                            /// Stores the ToAlias text of the enum. TypeValue can read it back only
                            /// when that text equals one of the table strings, so ToAlias and
                            /// _table have to agree.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// This untyped overload accepts any string without checking it against
                            /// _table or Candidates, so a value stored here can later make
                            /// TypeValue throw.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<DisplayMode, OutputDisplayMode>(); }
                        }
                    }

                    /// <summary>
                    /// M2 repeats M1's three settings under its own key prefix, and it also
                    /// declares a group key, a Group lookup and a GetAccessor entry point.
                    /// </summary>
                    public class M2
                    {
                        /// <summary>
                        /// The group key is the parent path of the three setting keys declared
                        /// below.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M2";
                        /// <summary>
                        /// Resolved through Util.GetGroup on every access; no Group object is kept
                        /// here.
                        /// </summary>
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// Returns a new GroupAccessor each time; inside M2 the name binds to M2's
                        /// nested GroupAccessor, not M1's.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                        /// <summary>
                        /// Same three handles as M1's accessor, but the simple names Channel,
                        /// Source and DisplayMode resolve to M2's nested classes.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<M2>
                        {
                            public Accessor<Channel> Channel { get { return new Accessor<Channel>(); } }
                            public Accessor<Source> Source { get { return new Accessor<Source>(); } }
                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<DisplayMode, OutputDisplayMode>(); } }
                        }

                        /// <summary>
                        /// M2's Channel: a raw string, looked up by its own key on each read.
                        /// </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Only the M2 segment separates this key from M1's Channel key. When a
                            /// class is copied between groups, this segment has to change, or both
                            /// classes read and write one shared setting.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M2/Channel";
                            public static int SettingLevel = 100;
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<Channel> GetAccessor() { return new Accessor<Channel>(); }
                        }

                        /// <summary>
                        /// M2's Source follows the same pass-through pattern as its Channel.
                        /// </summary>
                        public class Source
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M2/Source";
                            public static int SettingLevel = 100;
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<Source> GetAccessor() { return new Accessor<Source>(); }
                        }

                        /// <summary>
                        /// M2's DisplayMode has its own static table and parse logic, independent
                        /// of M1's.
                        /// </summary>
                        public class DisplayMode
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M2/DisplayMode";
                            public static int SettingLevel = 100;
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// A value parses the same way in M1 and M2 only while these two tables
                            /// hold identical strings.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>() { { OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" } };
                            /// <summary>
                            /// Returns true and the mapped mode on an exact match. Otherwise it
                            /// returns false and Program.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) { key = OutputDisplayMode.Program; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                            /// <summary>
                            /// Throws for any stored string outside the table, including an empty
                            /// one.
                            /// </summary>
                            public static OutputDisplayMode TypeValue { get => TryParse(Value, out var result) ? result : throw new InvalidOperationException("No typed value for " + Value); }
                            public static void SetValue(OutputDisplayMode value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// No validation here; check the string against the table first if
                            /// TypeValue must keep working afterwards.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<DisplayMode, OutputDisplayMode>(); }
                        }
                    }

                    /// <summary>
                    /// M3 has the same layout as M2, with every key rooted at M3.
                    /// </summary>
                    public class M3
                    {
                        /// <summary>
                        /// The parent path of M3's Channel, Source and DisplayMode keys.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M3";
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                        /// <summary>
                        /// Builds handles for M3's own nested setting classes.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<M3>
                        {
                            public Accessor<Channel> Channel { get { return new Accessor<Channel>(); } }
                            public Accessor<Source> Source { get { return new Accessor<Source>(); } }
                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<DisplayMode, OutputDisplayMode>(); } }
                        }

                        public class Channel
                        {
                            /// <summary>
                            /// The M3 segment keeps this Channel apart from the other groups'
                            /// Channel settings in the store.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M3/Channel";
                            public static int SettingLevel = 100;
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<Channel> GetAccessor() { return new Accessor<Channel>(); }
                        }

                        public class Source
                        {
                            /// <summary>
                            /// The M3 Source key; reads and writes go straight through Util by this
                            /// path.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M3/Source";
                            public static int SettingLevel = 100;
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<Source> GetAccessor() { return new Accessor<Source>(); }
                        }

                        public class DisplayMode
                        {
                            /// <summary>
                            /// M3 DisplayMode key; TypeValue, Candidates and both SetValue
                            /// overloads all resolve the item from it.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M3/DisplayMode";
                            public static int SettingLevel = 100;
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// M3's private copy of the mode table; keep it in step with the other
                            /// groups' copies.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>() { { OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" } };
                            public static bool TryParse(string value, out OutputDisplayMode key) { key = OutputDisplayMode.Program; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                            /// <summary>
                            /// Throws InvalidOperationException when the M3 value is not one of the
                            /// two table strings.
                            /// </summary>
                            public static OutputDisplayMode TypeValue { get => TryParse(Value, out var result) ? result : throw new InvalidOperationException("No typed value for " + Value); }
                            /// <summary>
                            /// The enum write relies on ToAlias producing a table string for
                            /// TypeValue to round-trip.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) { Item.Value = value.ToAlias(); }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<DisplayMode, OutputDisplayMode>(); }
                        }
                    }

                    /// <summary>
                    /// M4 has the same layout as M2 and M3, with every key rooted at M4.
                    /// </summary>
                    public class M4
                    {
                        /// <summary>
                        /// The parent path of M4's three setting keys; Group resolves it on demand.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M4";
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                        /// <summary>
                        /// Builds handles for M4's own nested setting classes.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<M4>
                        {
                            public Accessor<Channel> Channel { get { return new Accessor<Channel>(); } }
                            public Accessor<Source> Source { get { return new Accessor<Source>(); } }
                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<DisplayMode, OutputDisplayMode>(); } }
                        }

                        public class Channel
                        {
                            /// <summary>
                            /// The M4 Channel key; no check beyond what the store does is applied
                            /// to values written through it.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M4/Channel";
                            public static int SettingLevel = 100;
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<Channel> GetAccessor() { return new Accessor<Channel>(); }
                        }

                        public class Source
                        {
                            /// <summary>
                            /// The M4 Source key, read through Util.GetValue on every access.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M4/Source";
                            public static int SettingLevel = 100;
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<Source> GetAccessor() { return new Accessor<Source>(); }
                        }

                        public class DisplayMode
                        {
                            /// <summary>
                            /// M4 DisplayMode key, shared by TypeValue, Candidates and both writers
                            /// in this class.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M4/DisplayMode";
                            public static int SettingLevel = 100;
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>() { { OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" } };
                            /// <summary>
                            /// Exact, case-sensitive lookup against M4's table; an unknown string
                            /// gives false and leaves the out value at Program.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) { key = OutputDisplayMode.Program; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                            /// <summary>
                            /// Fails loudly rather than falling back to Program when the stored
                            /// string does not parse.
                            /// </summary>
                            public static OutputDisplayMode TypeValue { get => TryParse(Value, out var result) ? result : throw new InvalidOperationException("No typed value for " + Value); }
                            public static void SetValue(OutputDisplayMode value) { Item.Value = value.ToAlias(); }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<DisplayMode, OutputDisplayMode>(); }
                        }
                    }

                    /// <summary>
                    /// M5, the last group here that declares all three settings, follows the same
                    /// layout as M2 to M4.
                    /// </summary>
                    public class M5
                    {
                        /// <summary>
                        /// The parent path of M5's Channel, Source and DisplayMode keys.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M5";
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                        /// <summary>
                        /// Builds handles for M5's own nested setting classes.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<M5>
                        {
                            public Accessor<Channel> Channel { get { return new Accessor<Channel>(); } }
                            public Accessor<Source> Source { get { return new Accessor<Source>(); } }
                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<DisplayMode, OutputDisplayMode>(); } }
                        }

                        public class Channel
                        {
                            /// <summary>
                            /// The M5 Channel key; as with every group, only the group segment
                            /// differs from the other Channel keys.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M5/Channel";
                            public static int SettingLevel = 100;
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<Channel> GetAccessor() { return new Accessor<Channel>(); }
                        }

                        public class Source
                        {
                            /// <summary>
                            /// The M5 Source key; string writes are stored as given, and null is
                            /// stored as null.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M5/Source";
                            public static int SettingLevel = 100;
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<Source> GetAccessor() { return new Accessor<Source>(); }
                        }

                        public class DisplayMode
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M5/DisplayMode";
                            public static int SettingLevel = 100;
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// M5's own copy of the mode table, one of five in this file that must
                            /// match.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>() { { OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" } };
                            /// <summary>
                            /// Same two-pass lookup as the other groups: ContainsValue, then
                            /// FirstOrDefault for the key.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) { key = OutputDisplayMode.Program; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                            /// <summary>
                            /// Throws InvalidOperationException for an M5 value outside the table.
                            /// </summary>
                            public static OutputDisplayMode TypeValue { get => TryParse(Value, out var result) ? result : throw new InvalidOperationException("No typed value for " + Value); }
                            /// <summary>
                            /// Writes ToAlias text; the round trip through TypeValue holds only
                            /// when that text is a key of the table.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) { Item.Value = value.ToAlias(); }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<DisplayMode, OutputDisplayMode>(); }
                        }
                    }

                    public partial class M6
                    {
                        /// <summary>
                        /// M6's group key; Group and GetAccessor resolve from it the same way as in
                        /// M2 to M5.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M6";
                        /// <summary>
                        /// Looked up through Util.GetGroup on each access.
                        /// </summary>
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// Returns a new instance of M6's nested GroupAccessor on each call.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    }
                }
            }
        }
    }
}
