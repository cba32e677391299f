/*
 * Defines static typed wrappers over string settings under the
 * "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi" path, with one nested class per output slot
 * and one per setting inside it. Each setting class pairs a full path Key with reads (Value, Item)
 * and writes (SetValue) that go through Util on every call, so nothing is cached here. Enable and
 * Format also convert between an enum and the stored string through a private table. TryParse maps
 * a string to the enum, TypeValue applies TryParse to the current Value and throws on failure, and
 * the enum SetValue overload writes an alias back. The GroupAccessor classes and each setting's
 * GetAccessor hand out new Accessor objects typed by the setting class, so a caller can pass a
 * setting around as a value instead of naming the static class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using static Cytaria.Config.Config;
using Third.Common;
namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_1in2outQL
            {
                public partial class Ip
                {
                    public partial class Output
                    {
                        public partial class Ndi
                        {
                            public partial class P2
                            {
                                /// <summary>
                                /// Bundles typed accessors for P2's three settings. Every property
                                /// getter builds a fresh Accessor, so two reads of Enable give
                                /// distinct objects and nothing is held between calls.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<P2>
                                {
                                    /// <summary>
                                    /// Inside P2 the type argument Enable resolves to the sibling
                                    /// P2.Enable class, so this accessor targets P2's key and not
                                    /// another slot's Enable.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                    /// <summary>
                                    /// Pairs the Format class with IpOutputFormat, the same enum
                                    /// that Format's TryParse produces.
                                    /// </summary>
                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                                    /// <summary>
                                    /// SourceName has no enum table, so its accessor takes a single
                                    /// type argument and carries plain strings.
                                    /// </summary>
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();
                                }
                                /// <summary>
                                /// On/Off switch for the P2 slot, stored as a string. The enum view
                                /// is built from _table below.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Full slash path of this setting. Every read and write below
                                    /// passes it to Util, so it must match the entry the store
                                    /// holds. It is a non-readonly static field, so assigning it
                                    /// redirects every member of this class at once.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/P2/Enable";
                                    /// <summary>
                                    /// Set to 100 for every setting in this file. Nothing in this
                                    /// class reads it.
                                    /// </summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Raw stored string, fetched through Util on each access, so
                                    /// two reads in a row can differ if the store changes between
                                    /// them.
                                    /// </summary>
                                    public static string Value => Util.GetValue(Key);
                                    /// <summary>
                                    /// Hidden from the debugger's variable view, so inspecting the
                                    /// class does not trigger a Util.GetItem lookup. The item is
                                    /// looked up again on every access.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Util.GetItem(Key);
                                    /// <summary>
                                    /// Maps each enum member to the exact string stored for it.
                                    /// Parsing searches this table by value, so the strings must
                                    /// stay unique for the lookup to name one member.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> {
                                            {ToggleState.On, "On"},
                                            {ToggleState.Off, "Off"},
                                        };
                                    /// <summary>
                                    /// Allowed strings as reported by the stored item, read through
                                    /// Item on each call and not computed from _table.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Converts a string to ToggleState by exact, case-sensitive
                                    /// comparison with _table's values. For example, "Off" returns
                                    /// true with Off, while "off", "" or null return false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // An out parameter must be assigned on every path, so On
                                        // is set first as a placeholder. On a false return the
                                        // caller still gets On, which looks like a real On unless
                                        // the return value is checked.
                                        key = ToggleState.On;
                                        // ContainsValue scans every entry with default string
                                        // equality. A null argument matches nothing, since no
                                        // entry holds null.
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        // Reached only after a match was found, so FirstOrDefault
                                        // always hits that pair and never falls back to the
                                        // default KeyValuePair.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Typed view of the current stored value. On failure Value is
                                    /// read once for the parse and once more for the message, so
                                    /// the message can show a newer string than the one that
                                    /// failed.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            // Any stored string outside _table, null included,
                                            // ends here as an InvalidOperationException and not as
                                            // a default member.
                                            if (!TryParse(Value, out var typeValue))
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return typeValue;
                                        }
                                    }
                                    /// <summary>
                                    /// Stores whatever ToAlias returns for the enum. This line does
                                    /// not compare that string with _table.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) => Item.Value = (value).ToAlias();
                                    /// <summary>
                                    /// Passes a raw string through. ToString on a string returns
                                    /// the same string, and null stays null through the ?.
                                    /// operator. Nothing here checks the string against _table, so
                                    /// if the store accepts an unlisted string, a later TypeValue
                                    /// read throws.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    /// <summary>
                                    /// Builds a standalone accessor for this one setting, of the
                                    /// same type as the one P2's GroupAccessor.Enable returns.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P2.Enable, ToggleState> GetAccessor() => new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P2.Enable, ToggleState>();
                                }
                                /// <summary>
                                /// Output format for the P2 slot, converted through a table with
                                /// one entry.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Full path used for every Util call in this class. It differs
                                    /// from Enable's key only in its last segment.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/P2/Format";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Read anew through Util each time, like Enable.Value.
                                    /// </summary>
                                    public static string Value => Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Util.GetItem(Key);
                                    /// <summary>
                                    /// Holds one pair, so "NDI" is the only string TryParse
                                    /// accepts.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> {
                                            {IpOutputFormat.NDI, "NDI"},
                                        };
                                    /// <summary>
                                    /// Comes from the stored item and can list strings that _table
                                    /// does not know. TryParse would reject such strings.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Worked cases: "NDI" returns true with NDI. "ndi", "NDI "
                                    /// with a trailing space, or null return false.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // NDI is both the only table member and the placeholder,
                                        // so the out value is NDI whether the parse works or not.
                                        // Only the returned bool tells the two apart.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws for any stored value other than "NDI". Callers that
                                    /// cannot handle an exception can call TryParse on Value and
                                    /// test the result instead.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out var typeValue))
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return typeValue;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes the alias that ToAlias gives for the enum, with no
                                    /// lookup in _table.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) => Item.Value = (value).ToAlias();
                                    /// <summary>
                                    /// Raw write without validation. Null passes through unchanged
                                    /// because of the ?. operator.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    /// <summary>
                                    /// Accessor for this single setting, matching the type of P2's
                                    /// GroupAccessor.Format.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P2.Format, IpOutputFormat> GetAccessor() => new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P2.Format, IpOutputFormat>();
                                }
                                /// <summary>
                                /// Free-text name for the P2 slot. It has no table, TryParse,
                                /// TypeValue or Candidates, and any string, null included, goes
                                /// straight to the item.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Path of the name setting. It shares the P2 prefix with the
                                    /// two keys above.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/P2/SourceName";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Returns the stored text as is, with no parsing, so callers
                                    /// see exactly what the store holds.
                                    /// </summary>
                                    public static string Value => Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Util.GetItem(Key);
                                    /// <summary>
                                    /// The only write path here. Because there is no enum, this
                                    /// overload alone exists.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    /// <summary>
                                    /// Accessor with a single type argument, since there is no
                                    /// typed value to convert.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P2.SourceName> GetAccessor() => new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P2.SourceName>();
                                }
                            }
                            /// <summary>
                            /// P3 slot with the same three settings as P2. Only the path segment
                            /// differs, and each slot holds its own copy of the tables and members,
                            /// so edits to one slot do not reach the others.
                            /// </summary>
                            public class P3
                            {
                                /// <summary>
                                /// Resolves the group from Key through Util on each access. Key is
                                /// a static field, so it is initialized before this getter can
                                /// first run.
                                /// </summary>
                                public static Group Group => Util.GetGroup(Key);
                                /// <summary>
                                /// Returns a new P3 GroupAccessor on each call.
                                /// </summary>
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                                /// <summary>
                                /// Prefix of every key nested below. The children write out their
                                /// full paths and do not build them from this field, so changing it
                                /// does not move them.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/P3";
                                /// <summary>
                                /// Same layout as P2's accessor, but its type arguments resolve to
                                /// P3's nested classes.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<P3>
                                {
                                    /// <summary>
                                    /// Resolves to P3.Enable, so it reads and writes the P3 key.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                                    /// <summary>
                                    /// Plain string accessor for P3's name.
                                    /// </summary>
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();
                                }
                                /// <summary>
                                /// On/Off switch for the P3 slot.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Must end in "/P3/Enable". A P2 path here would make the P3
                                    /// wrapper change P2's value.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/P3/Enable";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Looked up through Util on each read.
                                    /// </summary>
                                    public static string Value => Util.GetValue(Key);
                                    /// <summary>
                                    /// Kept out of debugger display so that viewing the class does
                                    /// not query the store.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Util.GetItem(Key);
                                    /// <summary>
                                    /// Its own copy of the On/Off table. Adding a member to P2's
                                    /// table does not change what P3 accepts.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> {
                                            {ToggleState.On, "On"},
                                            {ToggleState.Off, "Off"},
                                        };
                                    /// <summary>
                                    /// Item-reported choices. They can differ from _table's two
                                    /// strings.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Example trace: "On" passes ContainsValue, FirstOrDefault
                                    /// finds the On pair, and the method returns true with On. "ON"
                                    /// fails the first check and returns false with On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Placeholder that satisfies the out rule before the early
                                        // return.
                                        key = ToggleState.On;
                                        // A linear scan over two entries.
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        // Runs only after ContainsValue succeeded, so the found
                                        // pair is a real entry.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws InvalidOperationException whenever the stored string
                                    /// is not exactly "On" or "Off".
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            // The parse runs on the string fetched just now. The
                                            // message text fetches Value again.
                                            if (!TryParse(Value, out var typeValue))
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return typeValue;
                                        }
                                    }
                                    /// <summary>
                                    /// Enum write through ToAlias. It does not consult _table.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) => Item.Value = (value).ToAlias();
                                    /// <summary>
                                    /// Accepts any string or null without checking it against
                                    /// _table.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    /// <summary>
                                    /// Accessor for P3's Enable alone.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P3.Enable, ToggleState> GetAccessor() => new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P3.Enable, ToggleState>();
                                }
                                /// <summary>
                                /// Output format for the P3 slot. Its one-entry table gives it the
                                /// same accept and reject rules as P2's Format.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Last segment "Format" under the P3 prefix.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/P3/Format";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Fresh read through Util each time.
                                    /// </summary>
                                    public static string Value => Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Util.GetItem(Key);
                                    /// <summary>
                                    /// Single pair, so only "NDI" converts.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> {
                                            {IpOutputFormat.NDI, "NDI"},
                                        };
                                    /// <summary>
                                    /// Choices from the item, not from _table.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// "NDI" returns true with NDI. "Ndi" or an empty string return
                                    /// false, and the out value is NDI in both cases.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Assigned before the check because the out value must be
                                        // set even on the false path.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Typed read that throws for anything but "NDI".
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out var typeValue))
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return typeValue;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes ToAlias of the enum.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) => Item.Value = (value).ToAlias();
                                    /// <summary>
                                    /// Raw string write. Null stays null.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    /// <summary>
                                    /// Standalone accessor for P3's Format.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P3.Format, IpOutputFormat> GetAccessor() => new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P3.Format, IpOutputFormat>();
                                }
                                /// <summary>
                                /// Free-text name for P3. There is no parsing, so any string
                                /// round-trips.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Path of P3's name setting.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/P3/SourceName";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Stored text returned unchanged.
                                    /// </summary>
                                    public static string Value => Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Util.GetItem(Key);
                                    /// <summary>
                                    /// Unvalidated string write.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    /// <summary>
                                    /// Single-argument accessor for P3's name.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P3.SourceName> GetAccessor() => new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P3.SourceName>();
                                }
                            }
                            /// <summary>
                            /// M1 slot with the same Enable, Format and SourceName settings as the
                            /// P slots. Only the key segment M1 differs.
                            /// </summary>
                            public class M1
                            {
                                /// <summary>
                                /// Group lookup by M1's key on each access.
                                /// </summary>
                                public static Group Group => Util.GetGroup(Key);
                                /// <summary>
                                /// New M1 GroupAccessor for each call.
                                /// </summary>
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                                /// <summary>
                                /// Prefix of the M1 keys below. Those keys repeat it in full and do
                                /// not derive it from this field.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M1";
                                /// <summary>
                                /// Accessor bundle whose type arguments resolve to M1's nested
                                /// classes.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M1>
                                {
                                    /// <summary>
                                    /// Targets M1.Enable and its key.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                                    /// <summary>
                                    /// String accessor for M1's name.
                                    /// </summary>
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();
                                }
                                /// <summary>
                                /// On/Off switch for the M1 slot.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Full key under the M1 prefix.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M1/Enable";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Read anew through Util on each access.
                                    /// </summary>
                                    public static string Value => Util.GetValue(Key);
                                    /// <summary>
                                    /// Hidden in the debugger to avoid lookups while stepping.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Util.GetItem(Key);
                                    /// <summary>
                                    /// Two-entry alias table, used only by TryParse in this class.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> {
                                            {ToggleState.On, "On"},
                                            {ToggleState.Off, "Off"},
                                        };
                                    /// <summary>
                                    /// Reported by the item, so it may not match _table.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Example: "Off" returns true with Off. " On" with a leading
                                    /// space returns false, because comparison is exact.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // On is only the placeholder for the failure path.
                                        key = ToggleState.On;
                                        // Returns false before any lookup when the string is
                                        // unknown.
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        // Finds the member whose string matched.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws when the stored text is not in _table.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            // A failed parse leads straight to the exception.
                                            // There is no fallback member.
                                            if (!TryParse(Value, out var typeValue))
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return typeValue;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes ToAlias of the enum without checking it.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) => Item.Value = (value).ToAlias();
                                    /// <summary>
                                    /// Raw write. A string outside the table would make TypeValue
                                    /// throw if the store keeps it.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    /// <summary>
                                    /// Accessor for M1's Enable alone.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M1.Enable, ToggleState> GetAccessor() => new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M1.Enable, ToggleState>();
                                }
                                /// <summary>
                                /// Output format for the M1 slot, with a one-entry table.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// M1 Format path.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M1/Format";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Read through Util each time.
                                    /// </summary>
                                    public static string Value => Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Util.GetItem(Key);
                                    /// <summary>
                                    /// Only "NDI" is known here.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> {
                                            {IpOutputFormat.NDI, "NDI"},
                                        };
                                    /// <summary>
                                    /// Choices from the item.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Only an exact "NDI" returns true. Every other input returns
                                    /// false with NDI as the out value.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Placeholder equal to the only real result, so only the
                                        // bool tells success from failure.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws for any stored string but "NDI".
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out var typeValue))
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return typeValue;
                                        }
                                    }
                                    /// <summary>
                                    /// Enum write through ToAlias.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) => Item.Value = (value).ToAlias();
                                    /// <summary>
                                    /// Unvalidated string write.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    /// <summary>
                                    /// Accessor for M1's Format alone.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M1.Format, IpOutputFormat> GetAccessor() => new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M1.Format, IpOutputFormat>();
                                }
                                /// <summary>
                                /// Free-text name for M1.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// M1 SourceName path.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M1/SourceName";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Stored text returned unchanged.
                                    /// </summary>
                                    public static string Value => Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Util.GetItem(Key);
                                    /// <summary>
                                    /// Any string or null goes straight to the item.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    /// <summary>
                                    /// Single-argument accessor for M1's name.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M1.SourceName> GetAccessor() => new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M1.SourceName>();
                                }
                            }
                            /// <summary>
                            /// M2 slot, with the same three settings under the M2 path segment.
                            /// </summary>
                            public class M2
                            {
                                /// <summary>
                                /// Group lookup by M2's key on each access.
                                /// </summary>
                                public static Group Group => Util.GetGroup(Key);
                                /// <summary>
                                /// Fresh M2 GroupAccessor per call.
                                /// </summary>
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                                /// <summary>
                                /// Prefix of the M2 keys. The children spell out their paths in
                                /// full.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M2";
                                /// <summary>
                                /// Accessor bundle bound to M2's nested classes.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M2>
                                {
                                    /// <summary>
                                    /// Resolves to M2.Enable.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                                    /// <summary>
                                    /// String accessor for M2's name.
                                    /// </summary>
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();
                                }
                                /// <summary>
                                /// On/Off switch for the M2 slot.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// M2 Enable path.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M2/Enable";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Read through Util each time.
                                    /// </summary>
                                    public static string Value => Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Util.GetItem(Key);
                                    /// <summary>
                                    /// Private two-entry table for M2's parse.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> {
                                            {ToggleState.On, "On"},
                                            {ToggleState.Off, "Off"},
                                        };
                                    /// <summary>
                                    /// Item-reported choices.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Example: "On" returns true with On. "Off " with a trailing
                                    /// space returns false with On as the out value.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Default that the out rule requires.
                                        key = ToggleState.On;
                                        // Early false for unknown or null strings.
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        // Reached only on a match.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws if the stored string has no entry.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            // Parses the freshly read Value.
                                            if (!TryParse(Value, out var typeValue))
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return typeValue;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes ToAlias of the enum.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) => Item.Value = (value).ToAlias();
                                    /// <summary>
                                    /// Raw string write, not checked against _table.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    /// <summary>
                                    /// Accessor for M2's Enable alone.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M2.Enable, ToggleState> GetAccessor() => new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M2.Enable, ToggleState>();
                                }
                                /// <summary>
                                /// Output format for the M2 slot.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// M2 Format path.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M2/Format";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Read anew on each access.
                                    /// </summary>
                                    public static string Value => Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Util.GetItem(Key);
                                    /// <summary>
                                    /// Accepts only "NDI".
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> {
                                            {IpOutputFormat.NDI, "NDI"},
                                        };
                                    /// <summary>
                                    /// Item-reported choices.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// "NDI" returns true. Any other string returns false, with NDI
                                    /// as the out value either way.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Placeholder for the failure path.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws unless the stored string is exactly "NDI".
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out var typeValue))
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return typeValue;
                                        }
                                    }
                                    /// <summary>
                                    /// Enum write through ToAlias.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) => Item.Value = (value).ToAlias();
                                    /// <summary>
                                    /// Raw string write.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    /// <summary>
                                    /// Accessor for M2's Format alone.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M2.Format, IpOutputFormat> GetAccessor() => new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M2.Format, IpOutputFormat>();
                                }
                                /// <summary>
                                /// Free-text name for M2.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// M2 SourceName path.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M2/SourceName";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Stored text returned as is.
                                    /// </summary>
                                    public static string Value => Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Util.GetItem(Key);
                                    /// <summary>
                                    /// Unvalidated write. Null is kept.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    /// <summary>
                                    /// Single-argument accessor for M2's name.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M2.SourceName> GetAccessor() => new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M2.SourceName>();
                                }
                            }
                            public partial class M3
                            {
                                /// <summary>
                                /// Looks up M3's group through Util by the Key below on each
                                /// access.
                                /// </summary>
                                public static Group Group => Util.GetGroup(Key);
                                /// <summary>
                                /// Returns a new M3 GroupAccessor on each call.
                                /// </summary>
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                                /// <summary>
                                /// M3's group path, following the same layout as the other slots'
                                /// keys.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M3";
                            }
                        }
                    }
                }
            }
        }
    }
}
