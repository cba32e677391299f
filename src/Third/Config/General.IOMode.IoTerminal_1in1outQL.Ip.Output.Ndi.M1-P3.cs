/*
 * Exposes configuration settings under the General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi path
 * as nested static classes whose Key strings mirror the class nesting, with groups M1, M2, M3, P2
 * and P3 and leaf settings Enable, Format and SourceName defined here for M1, M2, P2 and P3. Every
 * read goes through Cytaria.Config.Config.Util using the class's Key at call time, so nothing is
 * cached and each Value or Item access is a fresh lookup. Enum-backed leaves keep a private table
 * from enum member to stored string: TryParse maps a stored string back to the enum, TypeValue
 * wraps it and throws when nothing matches, and SetValue writes through the item. GroupAccessor
 * and GetAccessor hand out new generic Accessor objects that bind a leaf class to its value type.
 */
using System;
using System.Linq;
using Third.Common;
using System.Collections.Generic;

namespace Third.Config
{
public partial class General {
public partial class IOMode {
public partial class IoTerminal_1in1outQL {
public partial class Ip {
public partial class Output {
public partial class Ndi {
    /// <summary>
    /// Group for the M1 output: its own Key names the group, and each nested leaf class carries a
    /// full key that extends that path by one segment, for example M1 plus "/Enable".
    /// </summary>
    public class M1 {
        /// <summary>
        /// Looked up by Key on every access, so reassigning the public static Key field redirects
        /// this property as well.
        /// </summary>
        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
        /// <summary>
        /// Typed view over M1's three leaves. Each property builds a new Accessor on every get, so
        /// two reads never return the same instance.
        /// </summary>
        public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M1> {
            /// <summary>
            /// The second type argument ties the Enable leaf to ToggleState, matching the table
            /// inside M1.Enable.
            /// </summary>
            public Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M1.Enable, ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M1.Enable, ToggleState>();} }
            public Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M1.Format, IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M1.Format, IpOutputFormat>();} }
            /// <summary>
            /// SourceName uses the single-argument Accessor because that leaf has no enum table and
            /// is handled as a plain string.
            /// </summary>
            public Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M1.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M1.SourceName>();} }
        }
        /// <summary>
        /// Returns a fresh GroupAccessor per call; the object holds no state of its own in the code
        /// shown.
        /// </summary>
        public static GroupAccessor GetAccessor() {
            return new GroupAccessor();
        }
        /// <summary>
        /// Group key; the leaf keys below repeat this path as literals rather than building on it,
        /// so changing this string does not move the leaves.
        /// </summary>
        public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M1";
        /// <summary>
        /// On/Off setting. Reads and writes go to the config item found by this class's Key; the
        /// enum view is derived from the stored string through _table.
        /// </summary>
        public class Enable {
            /// <summary>
            /// Raw stored string, fetched on every call. TypeValue and the exception message below
            /// each read it separately.
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            /// <summary>
            /// Allowed values as reported by the config item itself; this list is separate from
            /// _table and is not consulted by TryParse.
            /// </summary>
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Maps each enum member to its stored string. Only these two strings parse; matching
            /// is exact and case-sensitive, so "on" or "ON" is rejected.
            /// </summary>
            private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
            /// <summary>
            /// Reverse lookup from stored string to enum. Example: "Off" is found in the table, so
            /// key becomes ToggleState.Off and the result is true; "off" fails the check and key
            /// stays at the default ToggleState with a false result. A null value finds no entry
            /// and also returns false.
            /// </summary>
            public static bool TryParse(string value, out ToggleState key) {
                // The default KeyValuePair's Key is default(ToggleState), so the out parameter is
                // always assigned before either return.
                key = default(global::System.Collections.Generic.KeyValuePair<ToggleState, string>).Key;
                // ContainsValue scans every entry; it guards the FirstOrDefault below so that a
                // missing string never yields the default pair as if it were a match.
                if (!_table.ContainsValue(value)) {
                    return false;
                }
                // Picks the first pair whose string equals the input using ordinal string
                // equality; since the table's strings are distinct, at most one pair can match.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            /// <summary>
            /// Typed read of the stored value. It throws instead of returning a default, so callers
            /// can tell a stored string outside the table from a real member.
            /// </summary>
            public static ToggleState TypeValue { get {
                ToggleState typedValue;
                if(!TryParse(Value, out typedValue)) {
                    // The message reads Value again, so it shows whatever the store returns on
                    // this second lookup.
                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                }
                return typedValue;
            } }
            /// <summary>
            /// Stores the string produced by ToAlias for the member. TypeValue can read it back
            /// only if that string equals the member's entry in _table.
            /// </summary>
            public static void SetValue(ToggleState value) {
                // Assigning Item.Value writes to the item fetched by Key at this moment; no value
                // is cached in this class.
                Item.Value = value.ToAlias();
            }
            /// <summary>
            /// Writes the string unchecked against _table or Candidates; a string outside the table
            /// is stored as given and makes the next TypeValue read throw.
            /// </summary>
            public static void SetValue(string value) {
                Item.Value = value;
            }

            /// <summary>
            /// Each call creates a new Accessor bound to this leaf and ToggleState, like the
            /// GroupAccessor.Enable property.
            /// </summary>
            public static Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M1.Enable, ToggleState> GetAccessor() {
                return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M1.Enable, ToggleState>();
            }
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M1/Enable";
            /// <summary>
            /// Every leaf in this document sets the same value, 100, on a public static field that
            /// stays writable at run time.
            /// </summary>
            public static int SettingLevel = 100;
        }
        /// <summary>
        /// Format setting, built like Enable but typed as IpOutputFormat.
        /// </summary>
        public class Format {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Holds a single entry, so "NDI" is the only string that TryParse accepts and
            /// TypeValue can return only IpOutputFormat.NDI.
            /// </summary>
            private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, "NDI" } };
            /// <summary>
            /// Same lookup as Enable.TryParse: the key starts as default(IpOutputFormat) and a
            /// string missing from the table returns false.
            /// </summary>
            public static bool TryParse(string value, out IpOutputFormat key) {
                key = default(global::System.Collections.Generic.KeyValuePair<IpOutputFormat, string>).Key;
                if (!_table.ContainsValue(value)) {
                    return false;
                }
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            /// <summary>
            /// Throws InvalidOperationException for any stored string other than "NDI", including
            /// null.
            /// </summary>
            public static IpOutputFormat TypeValue { get {
                IpOutputFormat typedValue;
                if(!TryParse(Value, out typedValue)) {
                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                }
                return typedValue;
            } }
            /// <summary>
            /// Writes the ToAlias string for the member; round-tripping through TypeValue depends
            /// on it equaling "NDI".
            /// </summary>
            public static void SetValue(IpOutputFormat value) {
                Item.Value = value.ToAlias();
            }
            /// <summary>
            /// No validation, so any string can be stored here even though only "NDI" reads back as
            /// a typed value.
            /// </summary>
            public static void SetValue(string value) {
                Item.Value = value;
            }

            public static Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M1.Format, IpOutputFormat> GetAccessor() {
                return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M1.Format, IpOutputFormat>();
            }
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M1/Format";
            public static int SettingLevel = 100;
        }
        /// <summary>
        /// Free-text leaf: it has no table, TryParse, TypeValue or Candidates, only the raw string
        /// Value and a writer.
        /// </summary>
        public class SourceName {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            /// <summary>
            /// The string is stored as given, with no parsing step to fail.
            /// </summary>
            public static void SetValue(string value) {
                Item.Value = value;
            }

            public static Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M1.SourceName> GetAccessor() {
                return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M1.SourceName>();
            }
            /// <summary>
            /// Full path literal; it begins with the M1 group key and adds "/SourceName".
            /// </summary>
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M1/SourceName";
            /// <summary>
            /// Same value 100 as the other leaves.
            /// </summary>
            public static int SettingLevel = 100;
        }
    }

    /// <summary>
    /// Same layout as M1 with every key under the M2 path; M1 and M2 share no static state, so
    /// setting one output leaves the other unchanged.
    /// </summary>
    public class M2 {
        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
        /// <summary>
        /// Binds M2's leaves the same way the M1 accessor does, each get returning a new Accessor.
        /// </summary>
        public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M2> {
            public Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M2.Enable, ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M2.Enable, ToggleState>();} }
            public Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M2.Format, IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M2.Format, IpOutputFormat>();} }
            public Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M2.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M2.SourceName>();} }
        }
        /// <summary>
        /// Returns a new M2.GroupAccessor on every call.
        /// </summary>
        public static GroupAccessor GetAccessor() {
            return new GroupAccessor();
        }
        public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M2";
        /// <summary>
        /// Enable for M2, with its own _table instance and key; parsing and writes behave as in
        /// M1.Enable.
        /// </summary>
        public class Enable {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Same two exact, case-sensitive strings as M1, so a value parsed under M1 parses
            /// identically here.
            /// </summary>
            private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
            /// <summary>
            /// Returns false, leaving the default ToggleState, for any string other than "On" or
            /// "Off".
            /// </summary>
            public static bool TryParse(string value, out ToggleState key) {
                key = default(global::System.Collections.Generic.KeyValuePair<ToggleState, string>).Key;
                if (!_table.ContainsValue(value)) {
                    return false;
                }
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            /// <summary>
            /// Throws when the stored M2 value is missing from the table, and the message re-reads
            /// the value.
            /// </summary>
            public static ToggleState TypeValue { get {
                ToggleState typedValue;
                if(!TryParse(Value, out typedValue)) {
                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                }
                return typedValue;
            } }
            /// <summary>
            /// Stores the ToAlias output under the M2 Enable key only.
            /// </summary>
            public static void SetValue(ToggleState value) {
                Item.Value = value.ToAlias();
            }
            /// <summary>
            /// Unvalidated raw write; a later TypeValue read throws if the string is outside the
            /// table.
            /// </summary>
            public static void SetValue(string value) {
                Item.Value = value;
            }

            public static Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M2.Enable, ToggleState> GetAccessor() {
                return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M2.Enable, ToggleState>();
            }
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M2/Enable";
            public static int SettingLevel = 100;
        }
        /// <summary>
        /// M2 Format leaf; like M1.Format, only "NDI" converts to a typed value.
        /// </summary>
        public class Format {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Single-entry table, so every accepted string maps to IpOutputFormat.NDI.
            /// </summary>
            private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, "NDI" } };
            public static bool TryParse(string value, out IpOutputFormat key) {
                key = default(global::System.Collections.Generic.KeyValuePair<IpOutputFormat, string>).Key;
                if (!_table.ContainsValue(value)) {
                    return false;
                }
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            /// <summary>
            /// Typed read that succeeds only when the stored string is exactly "NDI".
            /// </summary>
            public static IpOutputFormat TypeValue { get {
                IpOutputFormat typedValue;
                if(!TryParse(Value, out typedValue)) {
                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                }
                return typedValue;
            } }
            public static void SetValue(IpOutputFormat value) {
                Item.Value = value.ToAlias();
            }
            /// <summary>
            /// Writes any string without checking it against the single table entry.
            /// </summary>
            public static void SetValue(string value) {
                Item.Value = value;
            }

            public static Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M2.Format, IpOutputFormat> GetAccessor() {
                return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M2.Format, IpOutputFormat>();
            }
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M2/Format";
            public static int SettingLevel = 100;
        }
        /// <summary>
        /// Plain-string leaf under M2 with no enum conversion.
        /// </summary>
        public class SourceName {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            /// <summary>
            /// Direct write to the item found by the M2 SourceName key.
            /// </summary>
            public static void SetValue(string value) {
                Item.Value = value;
            }

            public static Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M2.SourceName> GetAccessor() {
                return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M2.SourceName>();
            }
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M2/SourceName";
            public static int SettingLevel = 100;
        }
    }

    public partial class M3 {
        /// <summary>
        /// Resolves the M3 group through M3.Key at call time.
        /// </summary>
        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
        /// <summary>
        /// Returns a new GroupAccessor on each call, matching the M1 and M2 pattern.
        /// </summary>
        public static GroupAccessor GetAccessor() {
            return new GroupAccessor();
        }
        /// <summary>
        /// Path for M3; its leaf keys, if any, would need to start with this same string to sit
        /// under the group.
        /// </summary>
        public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M3";
    }

    public partial class P2 {
        /// <summary>
        /// Accessor set for P2's leaves; each property builds a new Accessor bound to the P2 leaf
        /// class and, for Enable and Format, its enum.
        /// </summary>
        public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P2> {
            public Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P2.Enable, ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P2.Enable, ToggleState>();} }
            public Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P2.Format, IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P2.Format, IpOutputFormat>();} }
            public Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P2.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P2.SourceName>();} }
        }
        /// <summary>
        /// P2 Enable leaf; reads and writes use the P2 key literal below, with parsing identical to
        /// the M groups.
        /// </summary>
        public class Enable {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Only "On" and "Off" map to members; lookups are exact and case-sensitive.
            /// </summary>
            private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
            public static bool TryParse(string value, out ToggleState key) {
                key = default(global::System.Collections.Generic.KeyValuePair<ToggleState, string>).Key;
                if (!_table.ContainsValue(value)) {
                    return false;
                }
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            /// <summary>
            /// Throws InvalidOperationException when the stored P2 value is not one of the two
            /// table strings.
            /// </summary>
            public static ToggleState TypeValue { get {
                ToggleState typedValue;
                if(!TryParse(Value, out typedValue)) {
                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                }
                return typedValue;
            } }
            /// <summary>
            /// Typed write through ToAlias to the P2 Enable item.
            /// </summary>
            public static void SetValue(ToggleState value) {
                Item.Value = value.ToAlias();
            }
            public static void SetValue(string value) {
                Item.Value = value;
            }

            public static Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P2.Enable, ToggleState> GetAccessor() {
                return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P2.Enable, ToggleState>();
            }
            /// <summary>
            /// Key literal under the P2 path; Value, Item and the writers all resolve through it at
            /// each call.
            /// </summary>
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/P2/Enable";
            public static int SettingLevel = 100;
        }
        /// <summary>
        /// P2 Format leaf with the same single-entry mapping as the other Format classes.
        /// </summary>
        public class Format {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Only "NDI" is accepted, mapping to IpOutputFormat.NDI.
            /// </summary>
            private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, "NDI" } };
            public static bool TryParse(string value, out IpOutputFormat key) {
                key = default(global::System.Collections.Generic.KeyValuePair<IpOutputFormat, string>).Key;
                if (!_table.ContainsValue(value)) {
                    return false;
                }
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            /// <summary>
            /// Succeeds only for a stored "NDI"; any other string, or null, throws.
            /// </summary>
            public static IpOutputFormat TypeValue { get {
                IpOutputFormat typedValue;
                if(!TryParse(Value, out typedValue)) {
                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                }
                return typedValue;
            } }
            public static void SetValue(IpOutputFormat value) {
                Item.Value = value.ToAlias();
            }
            /// <summary>
            /// Raw write with no check against the table.
            /// </summary>
            public static void SetValue(string value) {
                Item.Value = value;
            }

            public static Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P2.Format, IpOutputFormat> GetAccessor() {
                return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P2.Format, IpOutputFormat>();
            }
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/P2/Format";
            public static int SettingLevel = 100;
        }
        /// <summary>
        /// P2 free-text leaf, with no typed conversion.
        /// </summary>
        public class SourceName {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            public static void SetValue(string value) {
                Item.Value = value;
            }

            public static Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P2.SourceName> GetAccessor() {
                return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P2.SourceName>();
            }
            /// <summary>
            /// Full key literal under the P2 path with a "/SourceName" suffix.
            /// </summary>
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/P2/SourceName";
            public static int SettingLevel = 100;
        }
    }

    /// <summary>
    /// P3 group, built like M1 and M2 with its own Key, GroupAccessor and three leaves under the P3
    /// path.
    /// </summary>
    public class P3 {
        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
        /// <summary>
        /// Each property returns a new Accessor bound to a P3 leaf, with ToggleState for Enable and
        /// IpOutputFormat for Format.
        /// </summary>
        public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P3> {
            public Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P3.Enable, ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P3.Enable, ToggleState>();} }
            public Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P3.Format, IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P3.Format, IpOutputFormat>();} }
            public Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P3.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P3.SourceName>();} }
        }
        public static GroupAccessor GetAccessor() {
            return new GroupAccessor();
        }
        /// <summary>
        /// Group key; Group and the leaf classes look up the store through their own Key fields on
        /// each call.
        /// </summary>
        public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/P3";
        public class Enable {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// P3 Enable mapping with the same two strings as every other Enable table in this
            /// document.
            /// </summary>
            private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
            public static bool TryParse(string value, out ToggleState key) {
                key = default(global::System.Collections.Generic.KeyValuePair<ToggleState, string>).Key;
                if (!_table.ContainsValue(value)) {
                    return false;
                }
                // Reached only after ContainsValue has confirmed a match, so the pair found is a
                // real table entry and not the default pair.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            public static ToggleState TypeValue { get {
                ToggleState typedValue;
                // Throws when the stored P3 value is outside the table, reading Value again for
                // the message.
                if(!TryParse(Value, out typedValue)) {
                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                }
                return typedValue;
            } }
            public static void SetValue(ToggleState value) {
                Item.Value = value.ToAlias();
            }
            public static void SetValue(string value) {
                Item.Value = value;
            }

            public static Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P3.Enable, ToggleState> GetAccessor() {
                // Each call creates a new Accessor for P3 Enable.
                return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P3.Enable, ToggleState>();
            }
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/P3/Enable";
            public static int SettingLevel = 100;
        }
        /// <summary>
        /// P3 Format leaf; typed reads succeed only for "NDI".
        /// </summary>
        public class Format {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// A single entry, so TryParse returns true only for the exact string "NDI".
            /// </summary>
            private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, "NDI" } };
            public static bool TryParse(string value, out IpOutputFormat key) {
                key = default(global::System.Collections.Generic.KeyValuePair<IpOutputFormat, string>).Key;
                if (!_table.ContainsValue(value)) {
                    return false;
                }
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            public static IpOutputFormat TypeValue { get {
                IpOutputFormat typedValue;
                // Any other stored string, including null, ends in InvalidOperationException here.
                if(!TryParse(Value, out typedValue)) {
                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                }
                return typedValue;
            } }
            /// <summary>
            /// Stores the ToAlias string for the member under the P3 Format key.
            /// </summary>
            public static void SetValue(IpOutputFormat value) {
                Item.Value = value.ToAlias();
            }
            public static void SetValue(string value) {
                Item.Value = value;
            }

            public static Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P3.Format, IpOutputFormat> GetAccessor() {
                return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P3.Format, IpOutputFormat>();
            }
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/P3/Format";
            public static int SettingLevel = 100;
        }
        /// <summary>
        /// P3 free-text leaf; Value returns the stored string exactly as held.
        /// </summary>
        public class SourceName {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            /// <summary>
            /// The write takes effect on the item found by P3's SourceName key at the time of the
            /// call.
            /// </summary>
            public static void SetValue(string value) {
                Item.Value = value;
            }

            public static Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P3.SourceName> GetAccessor() {
                return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.P3.SourceName>();
            }
            /// <summary>
            /// Last leaf key in the document, following the same group-path-plus-leaf-name pattern
            /// as all the others.
            /// </summary>
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/P3/SourceName";
            public static int SettingLevel = 100;
        }
    }
}
}
}
}
}
}
}
