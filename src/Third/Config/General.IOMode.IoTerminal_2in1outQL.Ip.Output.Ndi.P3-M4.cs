/*
 * Typed static access to the NDI output settings under
 * General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi, covering group P3 and the groups M1 to M4,
 * each with Enable, Format and SourceName settings. Every setting class holds a slash-separated
 * Key, and its Value, Item and Candidates properties look that key up through Config.Util on every
 * access, so nothing is cached in these classes. Enum-backed settings keep a private table between
 * enum members and stored strings: TryParse maps text to the enum, TypeValue parses the current
 * Value and throws on a mismatch, and SetValue writes either an enum's alias or raw text into the
 * Item. Each M group also hands out a GroupAccessor that bundles typed Accessor objects for its
 * three settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Third.Common;
using System.Diagnostics;

namespace Third.Config
{
    using Cytaria.Config;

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
                            public partial class P3
                            {
                                public partial class Format
                                {
                                    /// <summary>
                                    /// Full path of this setting, built from the group path plus a
                                    /// final segment; it is public and static but not readonly, and
                                    /// later lookups use whatever string it holds at that moment.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/P3/Format";
                                    /// <summary>
                                    /// Same level of 100 is given to every setting in this file.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Single-entry table, so NDI is the only text this Format
                                    /// setting will ever parse; any other stored string makes
                                    /// TypeValue throw.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, @"NDI" } };
                                    /// <summary>
                                    /// Reverse lookup from stored text to enum: it searches the
                                    /// dictionary's values rather than its keys, so the work is a
                                    /// linear scan over the table.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // The out value is set before any early return, so callers
                                        // always get default(IpOutputFormat) when the result is
                                        // false.
                                        key = default(IpOutputFormat);
                                        // Matching is exact and case-sensitive: "ndi" or " NDI"
                                        // fails here. A null value also fails, since
                                        // Dictionary.ContainsValue accepts null and no entry in
                                        // the table holds null.
                                        if (!_table.ContainsValue(value)) { return false; }
                                        // With distinct values in the table, FirstOrDefault finds
                                        // exactly one pair; the check above guarantees a match, so
                                        // the default pair is never what comes back.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Parses the current stored Value each time it is read; e.g. a
                                    /// stored "NDI" yields IpOutputFormat.NDI, while anything else
                                    /// raises InvalidOperationException with the raw text appended
                                    /// to the message (a null Value leaves only the prefix).
                                    /// </summary>
                                    public static IpOutputFormat TypeValue { get { if (!TryParse(Value, out var d)) { throw new InvalidOperationException(@"No typed value for " + Value); } return d; } }
                                    /// <summary>
                                    /// Stores the alias text of the enum member; TypeValue can only
                                    /// read the setting back if that alias is one of the strings in
                                    /// _table.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) { Item.Value = (value).ToAlias(); }
                                    /// <summary>
                                    /// Writes the text unvalidated, so a string outside the table
                                    /// is accepted here and only fails later in TypeValue; a null
                                    /// argument stays null.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = (value)?.ToString(); }
                                    /// <summary>
                                    /// Each call returns a new Accessor whose type arguments pair
                                    /// this setting class with its enum type.
                                    /// </summary>
                                    public static Accessor<Ndi.P3.Format, IpOutputFormat> GetAccessor() { return new Accessor<Ndi.P3.Format, IpOutputFormat>(); }
                                }
                                /// <summary>
                                /// Free-text setting: it has no table, TryParse or TypeValue, only
                                /// the raw string Value.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Ends in SourceName under the same P3 path as Format above.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/P3/SourceName";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Reads the current text through Config.Util by Key on every
                                    /// access.
                                    /// </summary>
                                    public static string Value => Config.Util.GetValue(Key);
                                    /// <summary>
                                    /// Hides Item from debugger variable windows; it remains fully
                                    /// usable from code.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// The ?.ToString() on a string returns the same text, so the
                                    /// only effect is that null passes through as null.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = (value)?.ToString(); }
                                    /// <summary>
                                    /// Single type argument because this setting carries no enum
                                    /// type.
                                    /// </summary>
                                    public static Accessor<Ndi.P3.SourceName> GetAccessor() { return new Accessor<Ndi.P3.SourceName>(); }
                                }
                            }
                            /// <summary>
                            /// Group class for M1; its settings are nested types whose Keys extend
                            /// this group Key with one more segment.
                            /// </summary>
                            public class M1
                            {
                                /// <summary>
                                /// Prefix of the Enable, Format and SourceName keys below, e.g.
                                /// this key plus "/Enable".
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M1";
                                /// <summary>
                                /// Resolves the group object through Config.Util each time, using
                                /// the group Key rather than a setting Key.
                                /// </summary>
                                public static Group Group => Config.Util.GetGroup(Key);
                                /// <summary>
                                /// Each call creates a fresh GroupAccessor.
                                /// </summary>
                                public static Ndi.M1.GroupAccessor GetAccessor() { return new Ndi.M1.GroupAccessor(); }
                                /// <summary>
                                /// Groups the three M1 setting accessors behind one object, typed
                                /// by the group class.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<Ndi.M1>
                                {
                                    /// <summary>
                                    /// Every read of this property builds a new Accessor, so two
                                    /// reads never return the same instance.
                                    /// </summary>
                                    public Accessor<Ndi.M1.Enable, ToggleState> Enable { get { return new Accessor<Ndi.M1.Enable, ToggleState>(); } }
                                    /// <summary>
                                    /// Typed with IpOutputFormat so callers can work with the enum
                                    /// instead of text.
                                    /// </summary>
                                    public Accessor<Ndi.M1.Format, IpOutputFormat> Format { get { return new Accessor<Ndi.M1.Format, IpOutputFormat>(); } }
                                    /// <summary>
                                    /// Untyped accessor, matching the free-text SourceName setting.
                                    /// </summary>
                                    public Accessor<Ndi.M1.SourceName> SourceName { get { return new Accessor<Ndi.M1.SourceName>(); } }
                                }
                                /// <summary>
                                /// On/Off switch for M1, stored as text and read back as
                                /// ToggleState.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Ends in /Enable under the M1 group path.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M1/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Two entries, "On" and "Off"; a stored value in any other
                                    /// spelling, such as "on" or "ON", will not parse.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() { { ToggleState.On, @"On" },{ ToggleState.Off, @"Off" } };
                                    /// <summary>
                                    /// Raw stored text, with no parsing.
                                    /// </summary>
                                    public static string Value => Config.Util.GetValue(Key);
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// Possible values reported by the Item, fetched anew on each
                                    /// access; this file does not compare them with _table.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Maps "On" to ToggleState.On and "Off" to ToggleState.Off;
                                    /// anything else returns false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = default(ToggleState);
                                        // Exact, case-sensitive search over the table values; null
                                        // is rejected here.
                                        if (!_table.ContainsValue(value)) { return false; }
                                        // Only runs after a confirmed match, so the pair found is
                                        // the one whose text equals value.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// For example, a stored "Off" reads as ToggleState.Off, while
                                    /// a stored "1" throws InvalidOperationException rather than
                                    /// returning a default.
                                    /// </summary>
                                    public static ToggleState TypeValue { get { if (!TryParse(Value, out var d)) { throw new InvalidOperationException(@"No typed value for " + Value); } return d; } }
                                    /// <summary>
                                    /// Round trips only if the alias for each member equals its
                                    /// string in _table.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = (value).ToAlias(); }
                                    /// <summary>
                                    /// Lets callers store text directly, bypassing the enum; it is
                                    /// not checked against Candidates or the table here.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = (value)?.ToString(); }
                                    /// <summary>
                                    /// Standalone accessor for this setting, the same type that the
                                    /// group's Enable property returns.
                                    /// </summary>
                                    public static Accessor<Ndi.M1.Enable, ToggleState> GetAccessor() { return new Accessor<Ndi.M1.Enable, ToggleState>(); }
                                }
                                /// <summary>
                                /// Format setting of M1; its single table entry limits parsing to
                                /// "NDI".
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Ends in /Format under the M1 group path.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M1/Format";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Same one-entry table as the other Format classes in this
                                    /// file.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, @"NDI" } };
                                    public static string Value => Config.Util.GetValue(Key);
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// Reported choices come from the Item, not from _table, so the
                                    /// two lists may differ.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Returns true only for the exact text "NDI".
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = default(IpOutputFormat);
                                        if (!_table.ContainsValue(value)) { return false; }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws if the stored text is not "NDI", the only entry in
                                    /// the table.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue { get { if (!TryParse(Value, out var d)) { throw new InvalidOperationException(@"No typed value for " + Value); } return d; } }
                                    /// <summary>
                                    /// Writes the enum's alias text into the Item.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) { Item.Value = (value).ToAlias(); }
                                    /// <summary>
                                    /// Raw-text write; null stays null.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = (value)?.ToString(); }
                                    /// <summary>
                                    /// New accessor instance on every call.
                                    /// </summary>
                                    public static Accessor<Ndi.M1.Format, IpOutputFormat> GetAccessor() { return new Accessor<Ndi.M1.Format, IpOutputFormat>(); }
                                }
                                /// <summary>
                                /// Free-text SourceName for M1, with no parsing support.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Ends in /SourceName under the M1 group path.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M1/SourceName";
                                    public static int SettingLevel = 100;
                                    public static string Value => Config.Util.GetValue(Key);
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// Writes the text as given; an empty string is stored
                                    /// unchanged.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = (value)?.ToString(); }
                                    public static Accessor<Ndi.M1.SourceName> GetAccessor() { return new Accessor<Ndi.M1.SourceName>(); }
                                }
                            }
                            /// <summary>
                            /// Group class for M2, laid out like M1 with /M2 in every key.
                            /// </summary>
                            public class M2
                            {
                                /// <summary>
                                /// Group path; its three settings append /Enable, /Format and
                                /// /SourceName.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M2";
                                public static Group Group => Config.Util.GetGroup(Key);
                                public static Ndi.M2.GroupAccessor GetAccessor() { return new Ndi.M2.GroupAccessor(); }
                                /// <summary>
                                /// Bundles the M2 settings; each property below builds a new
                                /// Accessor when read.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<Ndi.M2>
                                {
                                    public Accessor<Ndi.M2.Enable, ToggleState> Enable { get { return new Accessor<Ndi.M2.Enable, ToggleState>(); } }
                                    public Accessor<Ndi.M2.Format, IpOutputFormat> Format { get { return new Accessor<Ndi.M2.Format, IpOutputFormat>(); } }
                                    public Accessor<Ndi.M2.SourceName> SourceName { get { return new Accessor<Ndi.M2.SourceName>(); } }
                                }
                                /// <summary>
                                /// On/Off switch for M2, parsed through its own private table.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M2/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Only "On" and "Off" parse; matching is case-sensitive.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() { { ToggleState.On, @"On" },{ ToggleState.Off, @"Off" } };
                                    public static string Value => Config.Util.GetValue(Key);
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = default(ToggleState);
                                        if (!_table.ContainsValue(value)) { return false; }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Reads Value again on each access and throws on unknown text.
                                    /// </summary>
                                    public static ToggleState TypeValue { get { if (!TryParse(Value, out var d)) { throw new InvalidOperationException(@"No typed value for " + Value); } return d; } }
                                    public static void SetValue(ToggleState value) { Item.Value = (value).ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = (value)?.ToString(); }
                                    public static Accessor<Ndi.M2.Enable, ToggleState> GetAccessor() { return new Accessor<Ndi.M2.Enable, ToggleState>(); }
                                }
                                /// <summary>
                                /// M2 format setting; "NDI" is the only parseable text.
                                /// </summary>
                                public class Format
                                {
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M2/Format";
                                    public static int SettingLevel = 100;
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, @"NDI" } };
                                    public static string Value => Config.Util.GetValue(Key);
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = default(IpOutputFormat);
                                        if (!_table.ContainsValue(value)) { return false; }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws InvalidOperationException unless the stored text is
                                    /// exactly "NDI".
                                    /// </summary>
                                    public static IpOutputFormat TypeValue { get { if (!TryParse(Value, out var d)) { throw new InvalidOperationException(@"No typed value for " + Value); } return d; } }
                                    public static void SetValue(IpOutputFormat value) { Item.Value = (value).ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = (value)?.ToString(); }
                                    public static Accessor<Ndi.M2.Format, IpOutputFormat> GetAccessor() { return new Accessor<Ndi.M2.Format, IpOutputFormat>(); }
                                }
                                /// <summary>
                                /// Free-text M2 source name setting.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M2/SourceName";
                                    public static int SettingLevel = 100;
                                    public static string Value => Config.Util.GetValue(Key);
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    public static void SetValue(string value) { Item.Value = (value)?.ToString(); }
                                    public static Accessor<Ndi.M2.SourceName> GetAccessor() { return new Accessor<Ndi.M2.SourceName>(); }
                                }
                            }
                            /// <summary>
                            /// Group class for M3, with the same structure and /M3 keys.
                            /// </summary>
                            public class M3
                            {
                                public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M3";
                                public static Group Group => Config.Util.GetGroup(Key);
                                public static Ndi.M3.GroupAccessor GetAccessor() { return new Ndi.M3.GroupAccessor(); }
                                /// <summary>
                                /// Gives access to the M3 Enable, Format and SourceName settings
                                /// through one object.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<Ndi.M3>
                                {
                                    public Accessor<Ndi.M3.Enable, ToggleState> Enable { get { return new Accessor<Ndi.M3.Enable, ToggleState>(); } }
                                    public Accessor<Ndi.M3.Format, IpOutputFormat> Format { get { return new Accessor<Ndi.M3.Format, IpOutputFormat>(); } }
                                    public Accessor<Ndi.M3.SourceName> SourceName { get { return new Accessor<Ndi.M3.SourceName>(); } }
                                }
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M3/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// "On"/"Off" table; the same text for each member as in the M1
                                    /// and M2 Enable classes.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() { { ToggleState.On, @"On" },{ ToggleState.Off, @"Off" } };
                                    public static string Value => Config.Util.GetValue(Key);
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = default(ToggleState);
                                        if (!_table.ContainsValue(value)) { return false; }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// e.g. a stored "On" gives ToggleState.On; an empty string
                                    /// throws.
                                    /// </summary>
                                    public static ToggleState TypeValue { get { if (!TryParse(Value, out var d)) { throw new InvalidOperationException(@"No typed value for " + Value); } return d; } }
                                    public static void SetValue(ToggleState value) { Item.Value = (value).ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = (value)?.ToString(); }
                                    public static Accessor<Ndi.M3.Enable, ToggleState> GetAccessor() { return new Accessor<Ndi.M3.Enable, ToggleState>(); }
                                }
                                /// <summary>
                                /// M3 format setting, restricted to "NDI" on parse.
                                /// </summary>
                                public class Format
                                {
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M3/Format";
                                    public static int SettingLevel = 100;
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, @"NDI" } };
                                    public static string Value => Config.Util.GetValue(Key);
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = default(IpOutputFormat);
                                        if (!_table.ContainsValue(value)) { return false; }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Parsing is exact, so stored text with extra whitespace
                                    /// throws here.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue { get { if (!TryParse(Value, out var d)) { throw new InvalidOperationException(@"No typed value for " + Value); } return d; } }
                                    public static void SetValue(IpOutputFormat value) { Item.Value = (value).ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = (value)?.ToString(); }
                                    public static Accessor<Ndi.M3.Format, IpOutputFormat> GetAccessor() { return new Accessor<Ndi.M3.Format, IpOutputFormat>(); }
                                }
                                /// <summary>
                                /// Free-text M3 source name setting.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M3/SourceName";
                                    public static int SettingLevel = 100;
                                    public static string Value => Config.Util.GetValue(Key);
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    public static void SetValue(string value) { Item.Value = (value)?.ToString(); }
                                    public static Accessor<Ndi.M3.SourceName> GetAccessor() { return new Accessor<Ndi.M3.SourceName>(); }
                                }
                            }
                            public partial class M4
                            {
                                /// <summary>
                                /// Group path for M4; the nested settings below extend it.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M4";
                                public static Group Group => Config.Util.GetGroup(Key);
                                /// <summary>
                                /// Fresh GroupAccessor for the M4 settings on each call.
                                /// </summary>
                                public static Ndi.M4.GroupAccessor GetAccessor() { return new Ndi.M4.GroupAccessor(); }
                                public class GroupAccessor : Third.Config.GroupAccessor<Ndi.M4>
                                {
                                    /// <summary>
                                    /// Typed accessor for the M4 On/Off setting.
                                    /// </summary>
                                    public Accessor<Ndi.M4.Enable, ToggleState> Enable { get { return new Accessor<Ndi.M4.Enable, ToggleState>(); } }
                                    public Accessor<Ndi.M4.Format, IpOutputFormat> Format { get { return new Accessor<Ndi.M4.Format, IpOutputFormat>(); } }
                                    public Accessor<Ndi.M4.SourceName> SourceName { get { return new Accessor<Ndi.M4.SourceName>(); } }
                                }
                                /// <summary>
                                /// On/Off switch for M4, handled the same way as the other Enable
                                /// classes.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M4/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Case-sensitive "On"/"Off" table for M4.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() { { ToggleState.On, @"On" },{ ToggleState.Off, @"Off" } };
                                    public static string Value => Config.Util.GetValue(Key);
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = default(ToggleState);
                                        if (!_table.ContainsValue(value)) { return false; }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws InvalidOperationException for any stored text not in
                                    /// the table.
                                    /// </summary>
                                    public static ToggleState TypeValue { get { if (!TryParse(Value, out var d)) { throw new InvalidOperationException(@"No typed value for " + Value); } return d; } }
                                    public static void SetValue(ToggleState value) { Item.Value = (value).ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = (value)?.ToString(); }
                                    /// <summary>
                                    /// Standalone accessor, the same type as GroupAccessor.Enable
                                    /// returns.
                                    /// </summary>
                                    public static Accessor<Ndi.M4.Enable, ToggleState> GetAccessor() { return new Accessor<Ndi.M4.Enable, ToggleState>(); }
                                }
                                public partial class Format
                                {
                                    /// <summary>
                                    /// Looks up the stored text by this class's Key on every read.
                                    /// </summary>
                                    public static string Value => Config.Util.GetValue(Key);
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// Possible values as reported by the Item for this key,
                                    /// fetched through Item on each access.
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
