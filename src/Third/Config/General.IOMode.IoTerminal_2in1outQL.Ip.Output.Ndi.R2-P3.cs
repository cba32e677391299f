/*
 * Maps fixed slash-separated key strings onto entries of the Cytaria.Config store through nested
 * static classes, with one class per setting and one per group (R3, P1, P2, P3 hold group keys
 * here). A setting reads its current text through Util.GetValue(Key) and writes by assigning
 * Item.Value, where Item is looked up again through Util.GetItem(Key) on each access. Enable and
 * Format settings keep a private table that pairs enum members with strings; TryParse does the
 * reverse lookup, and TypeValue uses it to turn the stored text into an enum, throwing when the
 * text is not in the table. Group classes expose Group via Util.GetGroup and a GroupAccessor whose
 * properties hand out new Accessor objects for Enable, Format and SourceName. Apart from the
 * static keys and tables, no state is held here.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.NetworkInformation;
using System.Xml.XPath;
using Cytaria.Config;
using Third.Common;

#pragma warning disable CS0642 // 空のステートメントを識別しています。
#pragma warning disable CS1591 // XML コメントがありません
#pragma warning disable CS1572 // XML コメント内に、有効なパラメータ名がありません。
#pragma warning disable CS1573 // すべてではなく、一部のパラメータだけに対応する XML コメントがあります。
#pragma warning disable CS1712 // 型パラメーターには、パラメーターと一致する Typeparam タグがありません。
#pragma warning disable CS0067
#pragma warning disable CS0169
#pragma warning disable CS0108

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_2in1outQL
            {
                public partial class Ip
                {
                    public partial class Output
                    {
                        public partial class Ndi
                        {
                            public partial class R2
                            {
                                public partial class Format
                                {
                                    /// <summary>
                                    /// Full path of the R2 Format setting; the store lookups for
                                    /// this setting are keyed by this exact string.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/R2/Format";
                                    /// <summary>
                                    /// The same level, 100, is given to every setting declared in
                                    /// this tree.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Forward table from enum member to stored string. It holds a
                                    /// single pair, so "NDI" is the only text that parses. Because
                                    /// it is keyed by the enum, TryParse has to search its values
                                    /// to go the other way.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, "NDI" } };
                                    /// <summary>
                                    /// Reverse lookup from stored text to enum. It returns false
                                    /// for unknown text instead of throwing.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // The out parameter must be assigned on every path, so it
                                        // is set to NDI before the check. A false return therefore
                                        // still yields NDI, and callers must test the return value
                                        // rather than the key.
                                        key = IpOutputFormat.NDI;
                                        // ContainsValue uses the default string equality, so the
                                        // match is exact and case-sensitive: "ndi" and " NDI" both
                                        // fail. A null value also fails, because no entry holds
                                        // null.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // FirstOrDefault takes the first pair whose string equals
                                        // value. The check above guarantees a match, so the
                                        // default pair is never what comes back. Example: "NDI"
                                        // yields IpOutputFormat.NDI.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Typed read of the stored text. Unlike TryParse, it throws
                                    /// InvalidOperationException naming the stored text whenever
                                    /// that text is not a value in _table.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue {
                                        get
                                        {
                                            IpOutputFormat enumValue;
                                            // The failure path throws rather than returning the
                                            // NDI that TryParse left in enumValue, so a bad store
                                            // entry is not mistaken for a valid NDI setting.
                                            if(!TryParse(Value, out enumValue)) throw new InvalidOperationException("No typed value for " + Value);
                                            return enumValue;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes the enum by storing the string that ToAlias returns
                                    /// for it. TypeValue can read that string back only if it is
                                    /// one of the strings in _table.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Stores the text as given, without checking it against
                                    /// _table, so a later TypeValue read can throw. The ?. operator
                                    /// keeps a null argument as null, and ToString on a string
                                    /// returns that same string.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// Builds a new typed accessor on each call; the type arguments
                                    /// bind it to this Format class and IpOutputFormat.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }
                                }
                                /// <summary>
                                /// Free-text setting with no table, TryParse or TypeValue, so
                                /// whatever string is stored is read back unchanged.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Full path of the R2 SourceName entry, which is a sibling of
                                    /// the Format key above under the same R2 prefix.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/R2/SourceName";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Each read calls Util.GetValue again and nothing is cached
                                    /// here, so two reads can differ if the store changes between
                                    /// them.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);


                                    /// <summary>
                                    /// Keeps Item out of debugger variable windows; callers still
                                    /// reach it normally.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);


                                    /// <summary>
                                    /// Assigns straight to the store entry. Since value is already
                                    /// a string, ?.ToString() only changes the null case, which
                                    /// stays null instead of throwing.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// Untyped accessor, because SourceName has no enum form.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor() {
                                        return new Accessor<SourceName>();
                                    }
                                }
                            }

                            /// <summary>
                            /// Group class for R3. Its three nested settings use keys that extend
                            /// Key with one more path segment.
                            /// </summary>
                            public class R3
                            {
                                /// <summary>
                                /// Parent path of the Enable, Format and SourceName keys below;
                                /// Group looks the group up with it.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/R3";

                                /// <summary>
                                /// Bundles accessors for this group's three settings. Deriving from
                                /// GroupAccessor&lt;R3&gt; ties the base class to this group type.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<R3>
                                {

                                    /// <summary>
                                    /// Each read of this property builds a new Accessor, so two
                                    /// reads never return the same instance.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();

                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();

                                    /// <summary>
                                    /// Untyped, matching SourceName.GetAccessor, because that
                                    /// setting has no enum table.
                                    /// </summary>
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();


                                }

                                /// <summary>
                                /// Resolved through Util.GetGroup on every read rather than stored.
                                /// </summary>
                                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                                /// <summary>
                                /// Returns a new GroupAccessor per call; the class declares no
                                /// fields, only properties that build accessors on demand.
                                /// </summary>
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                /// <summary>
                                /// On/Off setting typed as ToggleState, using the same table, parse
                                /// and set pattern as the Format classes.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Key for R3 Enable; it extends the R3 group key.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/R3/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Two entries, so only the exact strings "On" and "Off" parse;
                                    /// each member maps to a distinct string, which keeps the
                                    /// reverse lookup unambiguous.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                                    /// <summary>
                                    /// Worked example: for "Off", ContainsValue finds it,
                                    /// FirstOrDefault returns the Off pair, key becomes Off and the
                                    /// method returns true. For "off", the check fails, key stays
                                    /// On and the method returns false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // On is only a placeholder for the failure path; a false
                                        // return must not be read as the switch being on.
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // The table's strings are distinct, so the first match is
                                        // the only match.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws InvalidOperationException instead of defaulting when
                                    /// the stored text is neither "On" nor "Off".
                                    /// </summary>
                                    public static ToggleState TypeValue {
                                        get
                                        {
                                            ToggleState enumValue;
                                            // On failure Value is read a second time for the
                                            // message, and each read is a separate store lookup.
                                            if(!TryParse(Value, out enumValue)) throw new InvalidOperationException("No typed value for " + Value);
                                            return enumValue;
                                        }
                                    }
                                    /// <summary>
                                    /// Raw stored text, looked up on each access; TypeValue parses
                                    /// this.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// Passed through from the store item on each read without
                                    /// filtering against _table, so this code does not guarantee
                                    /// that every candidate parses.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Stores the alias of the ToggleState. TypeValue parses it
                                    /// back only if the alias is "On" or "Off".
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Stores the text unchecked. Writing "on" succeeds here but
                                    /// makes TypeValue throw later, because parsing is
                                    /// case-sensitive.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// New typed accessor per call, bound to Enable and
                                    /// ToggleState.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor() {
                                        return new Accessor<Enable, ToggleState>();
                                    }
                                }
                                /// <summary>
                                /// Same pattern as R2 Format, but it declares its own Value, Item
                                /// and Candidates alongside the table.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Key for R3 Format, under the R3 group path.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/R3/Format";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Single pair, so any stored text other than "NDI" makes
                                    /// TypeValue throw.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, "NDI" } };
                                    /// <summary>
                                    /// Reverse lookup; false on no match, leaving key at NDI.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Assigned first so the out parameter is set on the early
                                        // return.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // Reached only after ContainsValue succeeded, so the pair
                                        // found is real, not the default.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Parses Value through TryParse and throws
                                    /// InvalidOperationException when it is not "NDI".
                                    /// </summary>
                                    public static IpOutputFormat TypeValue {
                                        get
                                        {
                                            IpOutputFormat enumValue;
                                            // Value is read twice on the failure path, once for
                                            // the parse and once for the message.
                                            if(!TryParse(Value, out enumValue)) throw new InvalidOperationException("No typed value for " + Value);
                                            return enumValue;
                                        }
                                    }
                                    /// <summary>
                                    /// Store lookup on each read; nothing is cached.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// Taken from the store item as-is on each read.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Writes the alias of the enum member into the store entry.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Unvalidated string write; null stays null.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// New accessor for this setting on each call.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }
                                }
                                /// <summary>
                                /// Plain string setting for R3 with no parsing, so any stored text,
                                /// empty or null included, is returned as-is by Value.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Key for R3 SourceName.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/R3/SourceName";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Reads the current text from the store on each access.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);


                                    /// <summary>
                                    /// Hidden from debugger displays.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);


                                    /// <summary>
                                    /// Direct write to the store item; there is no validation to
                                    /// pass.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// Untyped accessor, since there is no enum to convert to.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor() {
                                        return new Accessor<SourceName>();
                                    }
                                }
                            }
                            /// <summary>
                            /// Group class for P1 with the same three settings as R3; only the key
                            /// prefix differs.
                            /// </summary>
                            public class P1
                            {
                                /// <summary>
                                /// Group path for P1; every nested key below extends it.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/P1";

                                /// <summary>
                                /// Accessor bundle for P1, bound to it through the generic base.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<P1>
                                {

                                    /// <summary>
                                    /// A new Accessor is created on each property read.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();

                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();

                                    /// <summary>
                                    /// Untyped, because SourceName has no table.
                                    /// </summary>
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();


                                }

                                /// <summary>
                                /// Looked up from the store on each read.
                                /// </summary>
                                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                                /// <summary>
                                /// A new GroupAccessor per call.
                                /// </summary>
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                /// <summary>
                                /// On/Off switch for P1.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Key for P1 Enable.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/P1/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Only "On" and "Off" parse, compared exactly.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                                    /// <summary>
                                    /// Returns false and leaves key at On for any other text,
                                    /// including null.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Placeholder for the failure path; check the return value
                                        // before using key.
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // Only one pair can match, because the table's strings are
                                        // distinct.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws when the stored text is not exactly "On" or "Off",
                                    /// for example "ON".
                                    /// </summary>
                                    public static ToggleState TypeValue {
                                        get
                                        {
                                            ToggleState enumValue;
                                            // The exception text includes the value read a second
                                            // time from the store.
                                            if(!TryParse(Value, out enumValue)) throw new InvalidOperationException("No typed value for " + Value);
                                            return enumValue;
                                        }
                                    }
                                    /// <summary>
                                    /// Raw stored string from the store.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// Candidates exactly as the store item reports them.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Writes the alias produced by ToAlias for the given state.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Stores any text; parsing is deferred until TypeValue is
                                    /// read.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// Typed accessor bound to Enable and ToggleState.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor() {
                                        return new Accessor<Enable, ToggleState>();
                                    }
                                }
                                /// <summary>
                                /// Format setting for P1; NDI is the only mapped value.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Key for P1 Format.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/P1/Format";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// A single pair, so TryParse accepts only "NDI".
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, "NDI" } };
                                    /// <summary>
                                    /// Exact, case-sensitive match against the table's one string.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Out parameter set before any return.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // Safe to take the found key, because the membership check
                                        // passed.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws InvalidOperationException rather than returning NDI
                                    /// for unknown text.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue {
                                        get
                                        {
                                            IpOutputFormat enumValue;
                                            // On failure the message reflects a fresh read of
                                            // Value.
                                            if(!TryParse(Value, out enumValue)) throw new InvalidOperationException("No typed value for " + Value);
                                            return enumValue;
                                        }
                                    }
                                    /// <summary>
                                    /// Store lookup on every access.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// Item is fetched again here, so each read resolves the key
                                    /// anew.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Stores ToAlias of the enum member.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Raw write; a value other than "NDI" makes TypeValue throw
                                    /// later.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// Typed accessor, new on each call.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }
                                }
                                /// <summary>
                                /// Free-text setting for P1.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Key for P1 SourceName.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/P1/SourceName";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Returns whatever the store holds, unparsed.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);


                                    /// <summary>
                                    /// Kept out of debugger variable windows.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);


                                    /// <summary>
                                    /// Null is written as null, and any other string is written
                                    /// unchanged.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// Untyped accessor for this setting.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor() {
                                        return new Accessor<SourceName>();
                                    }
                                }
                            }
                            /// <summary>
                            /// Group class for P2, mirroring P1 under its own key prefix.
                            /// </summary>
                            public class P2
                            {
                                /// <summary>
                                /// Group path for P2.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/P2";

                                /// <summary>
                                /// Accessors for P2's three settings.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<P2>
                                {

                                    /// <summary>
                                    /// A fresh Accessor on each read.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();

                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();

                                    /// <summary>
                                    /// Untyped, matching SourceName.
                                    /// </summary>
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();


                                }

                                /// <summary>
                                /// Resolved on each read through Util.GetGroup.
                                /// </summary>
                                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                                /// <summary>
                                /// Returns a new bundle each time.
                                /// </summary>
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                /// <summary>
                                /// P2 On/Off switch.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Key for P2 Enable.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/P2/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// "On" and "Off" are the only accepted strings.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                                    /// <summary>
                                    /// Example: "On" yields On and true, while "" yields false with
                                    /// key left at On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Default used only when the text is not in the table.
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // First match is the unique match.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws on any stored text outside the table.
                                    /// </summary>
                                    public static ToggleState TypeValue {
                                        get
                                        {
                                            ToggleState enumValue;
                                            // A second store read supplies the message text.
                                            if(!TryParse(Value, out enumValue)) throw new InvalidOperationException("No typed value for " + Value);
                                            return enumValue;
                                        }
                                    }
                                    /// <summary>
                                    /// Raw text read from the store on each access.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// Straight from the store item.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Writes the alias of the state.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Stores the text as given; it is checked only when TypeValue
                                    /// is read.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// New typed accessor per call.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor() {
                                        return new Accessor<Enable, ToggleState>();
                                    }
                                }
                                /// <summary>
                                /// P2 Format, with NDI as its only mapped value.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Key for P2 Format.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/P2/Format";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// One pair, so one parseable string.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, "NDI" } };
                                    /// <summary>
                                    /// Reverse lookup with the same rules as the other Format
                                    /// classes.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Assigned first for the early-return path.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // Only reached once the value is known to exist.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Converts the stored text or throws
                                    /// InvalidOperationException.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue {
                                        get
                                        {
                                            IpOutputFormat enumValue;
                                            // Value is read again for the exception message.
                                            if(!TryParse(Value, out enumValue)) throw new InvalidOperationException("No typed value for " + Value);
                                            return enumValue;
                                        }
                                    }
                                    /// <summary>
                                    /// Fresh store lookup per read.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// Candidates come from the item without filtering.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Stores the string that ToAlias produces.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Unchecked write; null stays null.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// New typed accessor per call.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }
                                }
                                /// <summary>
                                /// Text-only setting for P2.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Key for P2 SourceName.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/P2/SourceName";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Returned unparsed from the store.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);


                                    /// <summary>
                                    /// Hidden from debugger displays.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);


                                    /// <summary>
                                    /// Stores the value directly.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// Untyped accessor per call.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor() {
                                        return new Accessor<SourceName>();
                                    }
                                }
                            }
                            public partial class P3
                            {
                                /// <summary>
                                /// Group path for P3; its nested setting keys extend it.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/P3";

                                /// <summary>
                                /// Accessors for P3's settings, tied to P3 through the base type.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<P3>
                                {

                                    /// <summary>
                                    /// Creates a new Accessor on each read.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();

                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();

                                    /// <summary>
                                    /// Untyped, like the other SourceName accessors.
                                    /// </summary>
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();


                                }

                                /// <summary>
                                /// Looked up in the store on every read.
                                /// </summary>
                                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                                /// <summary>
                                /// Fresh GroupAccessor per call.
                                /// </summary>
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                /// <summary>
                                /// P3 On/Off switch.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Key for P3 Enable.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/P3/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Exact "On" and "Off" only.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                                    /// <summary>
                                    /// A false return leaves key at On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Placeholder value, not a parse result.
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // The membership check above guarantees this finds the
                                        // pair.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws instead of defaulting on bad text.
                                    /// </summary>
                                    public static ToggleState TypeValue {
                                        get
                                        {
                                            ToggleState enumValue;
                                            // The message uses a second read of Value.
                                            if(!TryParse(Value, out enumValue)) throw new InvalidOperationException("No typed value for " + Value);
                                            return enumValue;
                                        }
                                    }
                                    /// <summary>
                                    /// Raw stored text, read per access.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// Candidates from the store item as-is.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Writes the alias of the chosen state.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Stores the text unchecked.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// New typed accessor.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor() {
                                        return new Accessor<Enable, ToggleState>();
                                    }
                                }
                                public partial class Format
                                {
                                    /// <summary>
                                    /// Read side of P3 Format; each access goes to the store
                                    /// through Key, as in the other Format classes.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    /// <summary>
                                    /// Item is resolved per access and hidden from debugger
                                    /// displays.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Candidates come from the freshly resolved Item and are not
                                    /// checked against the Format table here.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
