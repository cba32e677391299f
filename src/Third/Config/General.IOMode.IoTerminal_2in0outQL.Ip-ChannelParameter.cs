/*
 * Gives typed static access to configuration entries stored under string keys. It covers the Ndi
 * output groups M5 to M8, an AvailableCount entry, and the ChannelParameter group of the
 * IoTerminal_2in0outQL IO mode. Each setting class keeps its full path in Key and hands it to
 * Cytaria.Config.Config.Util on every access, so nothing is cached here and each read reflects the
 * store at that moment. Enum-backed settings round-trip through a private string table: SetValue
 * writes a string, Value reads it back, TryParse maps it to the enum, and TypeValue combines the
 * last two and throws when the stored string is not in the table. Group classes expose a
 * GroupAccessor whose properties hand out fresh per-setting accessors.
 */
using System.Linq;
using Third.Common;

namespace Third.Config {
public partial class General
{
public partial class IOMode
{
public partial class IoTerminal_2in0outQL
{
public partial class Ip
{
public partial class Output
{
public partial class Ndi
{
public partial class M5
{
public partial class Enable
{
/// <summary>
/// The path ends in the setting name and begins with its group's Key, so the group and its children
/// stay aligned only while both strings share that prefix.
/// </summary>
public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M5/Enable";
public static int SettingLevel = 100;
public static global::System.Collections.Generic.IEnumerable<string> Candidates
{
    get
    {
        // Comes from the stored item, not from _table, so the strings offered here and the strings
        // TryParse accepts are kept apart by nothing in this class.
        return Item.Candidates;
    }
}
/// <summary>
/// Maps each enum member to the exact string held in the store. TryParse searches it by value, so
/// each string must appear once; with a repeat, FirstOrDefault would return whichever pair it meets
/// first. String matching uses the default ordinal, case-sensitive comparer, so "on" is not
/// accepted for "On".
/// </summary>
static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string> {
    {ToggleState.On, "On"},
    {ToggleState.Off, "Off"},
};
/// <summary>
/// Sets key to On before the check so the out parameter is assigned on every path, which means a
/// false result still carries On and callers must test the return value. Example: "Off" passes
/// ContainsValue, FirstOrDefault finds the pair (Off, "Off") and the method returns true with Off.
/// "OFF" or null finds no value and returns false with On.
/// </summary>
public static bool TryParse(string value, out ToggleState key)
{
    key = ToggleState.On;
    if (_table.ContainsValue(value) == false)
    {
        return false;
    }

    // FirstOrDefault cannot fall back to its default pair here, because ContainsValue has just
    // confirmed a matching entry exists; the two calls scan the same two-entry table.
    key = _table.FirstOrDefault(s => s.Value == value).Key;
    return true;
}
/// <summary>
/// Reads Value from the store on each access and parses it, so two reads can differ if the store
/// changes between them. A stored string that is not in _table throws InvalidOperationException,
/// and the message reads Value a second time.
/// </summary>
public static ToggleState TypeValue
{
    get
    {
        if (TryParse(Value, out var table_) == false)
        {
            throw new global::System.InvalidOperationException("No typed value for " + Value);
        }

        return table_;
    }
}
/// <summary>
/// Stores the string produced by ToAlias. TypeValue only succeeds later if that string is one of
/// the values in _table.
/// </summary>
public static void SetValue(ToggleState value)
{
    Item.Value = value.ToAlias();
}
/// <summary>
/// Writes the string unchecked against _table or Candidates, so a later TypeValue read can throw.
/// The null-conditional call passes null through as null, and ToString on a string returns the same
/// text.
/// </summary>
public static void SetValue(string value)
{
    Item.Value = value?.ToString();
}
/// <summary>
/// Returns a new accessor on every call, typed by this setting class and its enum, so accessor
/// instances carry no shared state of their own.
/// </summary>
public static Accessor<Enable, ToggleState> GetAccessor()
{
    return new Accessor<Enable, ToggleState>();
}
}
/// <summary>
/// Same pattern as Enable, but the enum is IpOutputFormat and the table has a single entry.
/// </summary>
public class Format
{
public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M5/Format";
public static int SettingLevel = 100;
public static string Value
{
    get
    {
        return Cytaria.Config.Config.Util.GetValue(Key);
    }
}
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
public static Cytaria.Config.Item Item
{
    get
    {
        return Cytaria.Config.Config.Util.GetItem(Key);
    }
}
public static global::System.Collections.Generic.IEnumerable<string> Candidates
{
    get
    {
        return Item.Candidates;
    }
}
/// <summary>
/// With only NDI in the table, "NDI" is the only string TryParse accepts.
/// </summary>
static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string> {
    {IpOutputFormat.NDI, "NDI"},
};
/// <summary>
/// Failure also leaves key as NDI, so a false return and a successful "NDI" parse yield the same
/// out value and only the bool tells them apart.
/// </summary>
public static bool TryParse(string value, out IpOutputFormat key)
{
    key = IpOutputFormat.NDI;
    if (_table.ContainsValue(value) == false)
    {
        return false;
    }

    key = _table.FirstOrDefault(s => s.Value == value).Key;
    return true;
}
/// <summary>
/// Throws for any stored string other than "NDI", including null.
/// </summary>
public static IpOutputFormat TypeValue
{
    get
    {
        if (TryParse(Value, out var table_) == false)
        {
            throw new global::System.InvalidOperationException("No typed value for " + Value);
        }

        return table_;
    }
}
/// <summary>
/// A value written here must turn back into "NDI" through ToAlias for TypeValue to read it without
/// throwing.
/// </summary>
public static void SetValue(IpOutputFormat value)
{
    Item.Value = value.ToAlias();
}
public static void SetValue(string value)
{
    Item.Value = value?.ToString();
}
public static Accessor<Format, IpOutputFormat> GetAccessor()
{
    return new Accessor<Format, IpOutputFormat>();
}
}
/// <summary>
/// Free-text setting, so it has no table, no TryParse and no TypeValue. Value returns the stored
/// string as is.
/// </summary>
public class SourceName
{
public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M5/SourceName";
public static int SettingLevel = 100;
public static string Value
{
    get
    {
        return Cytaria.Config.Config.Util.GetValue(Key);
    }
}
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
public static Cytaria.Config.Item Item
{
    get
    {
        return Cytaria.Config.Config.Util.GetItem(Key);
    }
}
/// <summary>
/// Stores the given text unchanged, and null stays null.
/// </summary>
public static void SetValue(string value)
{
    Item.Value = value?.ToString();
}
public static Accessor<SourceName> GetAccessor()
{
    return new Accessor<SourceName>();
}
}
}
/// <summary>
/// Group node whose Key is the prefix of the Enable, Format and SourceName keys nested below it.
/// Group looks it up through the utility on each access.
/// </summary>
public class M6
{
public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M6";
public static Cytaria.Config.Group Group
{
    get
    {
        return Cytaria.Config.Config.Util.GetGroup(Key);
    }
}
/// <summary>
/// Each call creates a new GroupAccessor, so two calls do not share an instance.
/// </summary>
public static GroupAccessor GetAccessor()
{
    return new GroupAccessor();
}
/// <summary>
/// Inside this nested class, the type arguments Enable, Format and SourceName resolve to M6's own
/// nested classes, since type-name lookup skips the properties of the same name. Each accessor
/// therefore targets the M6 keys, and each property getter builds a new accessor per read.
/// </summary>
public class GroupAccessor : GroupAccessor<M6>
{
    public Accessor<Enable, ToggleState> Enable
    {
        get
        {
            return new Accessor<Enable, ToggleState>();
        }
    }

    public Accessor<Format, IpOutputFormat> Format
    {
        get
        {
            return new Accessor<Format, IpOutputFormat>();
        }
    }

    public Accessor<SourceName> SourceName
    {
        get
        {
            return new Accessor<SourceName>();
        }
    }
}
public class Enable
{
/// <summary>
/// Only the M6 segment separates this key from the M5 Enable key; every member below depends on it.
/// </summary>
public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M6/Enable";
public static int SettingLevel = 100;
public static string Value
{
    get
    {
        return Cytaria.Config.Config.Util.GetValue(Key);
    }
}
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
public static Cytaria.Config.Item Item
{
    get
    {
        return Cytaria.Config.Config.Util.GetItem(Key);
    }
}
public static global::System.Collections.Generic.IEnumerable<string> Candidates
{
    get
    {
        return Item.Candidates;
    }
}
static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string> {
    {ToggleState.On, "On"},
    {ToggleState.Off, "Off"},
};
/// <summary>
/// Works like the M5 version: on failure key stays On, and only an exact, case-sensitive "On" or
/// "Off" parses.
/// </summary>
public static bool TryParse(string value, out ToggleState key)
{
    key = ToggleState.On;
    if (_table.ContainsValue(value) == false)
    {
        return false;
    }

    key = _table.FirstOrDefault(s => s.Value == value).Key;
    return true;
}
public static ToggleState TypeValue
{
    get
    {
        // Parses the raw stored string and throws InvalidOperationException when it is not "On" or
        // "Off".
        if (TryParse(Value, out var table_) == false)
        {
            throw new global::System.InvalidOperationException("No typed value for " + Value);
        }

        return table_;
    }
}
public static void SetValue(ToggleState value)
{
    Item.Value = value.ToAlias();
}
public static void SetValue(string value)
{
    Item.Value = value?.ToString();
}
public static Accessor<Enable, ToggleState> GetAccessor()
{
    return new Accessor<Enable, ToggleState>();
}
}
public class Format
{
public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M6/Format";
public static int SettingLevel = 100;
public static string Value
{
    get
    {
        return Cytaria.Config.Config.Util.GetValue(Key);
    }
}
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
public static Cytaria.Config.Item Item
{
    get
    {
        return Cytaria.Config.Config.Util.GetItem(Key);
    }
}
public static global::System.Collections.Generic.IEnumerable<string> Candidates
{
    get
    {
        return Item.Candidates;
    }
}
static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string> {
    {IpOutputFormat.NDI, "NDI"},
};
/// <summary>
/// Accepts only "NDI", and the out value is NDI whether or not the parse succeeds.
/// </summary>
public static bool TryParse(string value, out IpOutputFormat key)
{
    key = IpOutputFormat.NDI;
    if (_table.ContainsValue(value) == false)
    {
        return false;
    }

    key = _table.FirstOrDefault(s => s.Value == value).Key;
    return true;
}
public static IpOutputFormat TypeValue
{
    get
    {
        if (TryParse(Value, out var table_) == false)
        {
            throw new global::System.InvalidOperationException("No typed value for " + Value);
        }

        return table_;
    }
}
public static void SetValue(IpOutputFormat value)
{
    Item.Value = value.ToAlias();
}
public static void SetValue(string value)
{
    Item.Value = value?.ToString();
}
public static Accessor<Format, IpOutputFormat> GetAccessor()
{
    return new Accessor<Format, IpOutputFormat>();
}
}
public class SourceName
{
/// <summary>
/// Free-text entry under the M6 prefix; nothing here restricts its content.
/// </summary>
public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M6/SourceName";
public static int SettingLevel = 100;
public static string Value
{
    get
    {
        return Cytaria.Config.Config.Util.GetValue(Key);
    }
}
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
public static Cytaria.Config.Item Item
{
    get
    {
        return Cytaria.Config.Config.Util.GetItem(Key);
    }
}
public static void SetValue(string value)
{
    Item.Value = value?.ToString();
}
public static Accessor<SourceName> GetAccessor()
{
    return new Accessor<SourceName>();
}
}
}
/// <summary>
/// Same structure as M6 with keys under the M7 prefix. Only the Key strings differ between the
/// groups.
/// </summary>
public class M7
{
public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M7";
public static Cytaria.Config.Group Group
{
    get
    {
        return Cytaria.Config.Config.Util.GetGroup(Key);
    }
}
public static GroupAccessor GetAccessor()
{
    return new GroupAccessor();
}
/// <summary>
/// Type arguments resolve to M7's nested classes, so these accessors work on M7 keys.
/// </summary>
public class GroupAccessor : GroupAccessor<M7>
{
    public Accessor<Enable, ToggleState> Enable
    {
        get
        {
            return new Accessor<Enable, ToggleState>();
        }
    }

    public Accessor<Format, IpOutputFormat> Format
    {
        get
        {
            return new Accessor<Format, IpOutputFormat>();
        }
    }

    public Accessor<SourceName> SourceName
    {
        get
        {
            return new Accessor<SourceName>();
        }
    }
}
public class Enable
{
public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M7/Enable";
public static int SettingLevel = 100;
public static string Value
{
    get
    {
        return Cytaria.Config.Config.Util.GetValue(Key);
    }
}
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
public static Cytaria.Config.Item Item
{
    get
    {
        return Cytaria.Config.Config.Util.GetItem(Key);
    }
}
public static global::System.Collections.Generic.IEnumerable<string> Candidates
{
    get
    {
        return Item.Candidates;
    }
}
static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string> {
    {ToggleState.On, "On"},
    {ToggleState.Off, "Off"},
};
/// <summary>
/// Same rules as the other Enable parsers: exact string match, and On when the parse fails.
/// </summary>
public static bool TryParse(string value, out ToggleState key)
{
    key = ToggleState.On;
    if (_table.ContainsValue(value) == false)
    {
        return false;
    }

    key = _table.FirstOrDefault(s => s.Value == value).Key;
    return true;
}
public static ToggleState TypeValue
{
    get
    {
        if (TryParse(Value, out var table_) == false)
        {
            throw new global::System.InvalidOperationException("No typed value for " + Value);
        }

        return table_;
    }
}
public static void SetValue(ToggleState value)
{
    Item.Value = value.ToAlias();
}
public static void SetValue(string value)
{
    Item.Value = value?.ToString();
}
public static Accessor<Enable, ToggleState> GetAccessor()
{
    return new Accessor<Enable, ToggleState>();
}
}
public class Format
{
public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M7/Format";
public static int SettingLevel = 100;
public static string Value
{
    get
    {
        return Cytaria.Config.Config.Util.GetValue(Key);
    }
}
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
public static Cytaria.Config.Item Item
{
    get
    {
        return Cytaria.Config.Config.Util.GetItem(Key);
    }
}
public static global::System.Collections.Generic.IEnumerable<string> Candidates
{
    get
    {
        return Item.Candidates;
    }
}
static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string> {
    {IpOutputFormat.NDI, "NDI"},
};
public static bool TryParse(string value, out IpOutputFormat key)
{
    key = IpOutputFormat.NDI;
    if (_table.ContainsValue(value) == false)
    {
        return false;
    }

    key = _table.FirstOrDefault(s => s.Value == value).Key;
    return true;
}
public static IpOutputFormat TypeValue
{
    get
    {
        // Fails for any stored string except "NDI".
        if (TryParse(Value, out var table_) == false)
        {
            throw new global::System.InvalidOperationException("No typed value for " + Value);
        }

        return table_;
    }
}
public static void SetValue(IpOutputFormat value)
{
    Item.Value = value.ToAlias();
}
public static void SetValue(string value)
{
    Item.Value = value?.ToString();
}
public static Accessor<Format, IpOutputFormat> GetAccessor()
{
    return new Accessor<Format, IpOutputFormat>();
}
}
public class SourceName
{
public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M7/SourceName";
public static int SettingLevel = 100;
public static string Value
{
    get
    {
        return Cytaria.Config.Config.Util.GetValue(Key);
    }
}
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
public static Cytaria.Config.Item Item
{
    get
    {
        return Cytaria.Config.Config.Util.GetItem(Key);
    }
}
public static void SetValue(string value)
{
    Item.Value = value?.ToString();
}
public static Accessor<SourceName> GetAccessor()
{
    return new Accessor<SourceName>();
}
}
}
/// <summary>
/// Same layout as M6 and M7, with keys under the M8 prefix.
/// </summary>
public class M8
{
public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M8";
public static Cytaria.Config.Group Group
{
    get
    {
        return Cytaria.Config.Config.Util.GetGroup(Key);
    }
}
public static GroupAccessor GetAccessor()
{
    return new GroupAccessor();
}
/// <summary>
/// Type arguments resolve to M8's nested classes, so these accessors read and write the M8 entries.
/// </summary>
public class GroupAccessor : GroupAccessor<M8>
{
    public Accessor<Enable, ToggleState> Enable
    {
        get
        {
            return new Accessor<Enable, ToggleState>();
        }
    }

    public Accessor<Format, IpOutputFormat> Format
    {
        get
        {
            return new Accessor<Format, IpOutputFormat>();
        }
    }

    public Accessor<SourceName> SourceName
    {
        get
        {
            return new Accessor<SourceName>();
        }
    }
}
public class Enable
{
public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M8/Enable";
public static int SettingLevel = 100;
public static string Value
{
    get
    {
        return Cytaria.Config.Config.Util.GetValue(Key);
    }
}
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
public static Cytaria.Config.Item Item
{
    get
    {
        return Cytaria.Config.Config.Util.GetItem(Key);
    }
}
public static global::System.Collections.Generic.IEnumerable<string> Candidates
{
    get
    {
        return Item.Candidates;
    }
}
static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string> {
    {ToggleState.On, "On"},
    {ToggleState.Off, "Off"},
};
/// <summary>
/// Same rules as the other Enable parsers: exact string match, and On when the parse fails.
/// </summary>
public static bool TryParse(string value, out ToggleState key)
{
    key = ToggleState.On;
    if (_table.ContainsValue(value) == false)
    {
        return false;
    }

    key = _table.FirstOrDefault(s => s.Value == value).Key;
    return true;
}
public static ToggleState TypeValue
{
    get
    {
        if (TryParse(Value, out var table_) == false)
        {
            throw new global::System.InvalidOperationException("No typed value for " + Value);
        }

        return table_;
    }
}
public static void SetValue(ToggleState value)
{
    Item.Value = value.ToAlias();
}
public static void SetValue(string value)
{
    Item.Value = value?.ToString();
}
public static Accessor<Enable, ToggleState> GetAccessor()
{
    return new Accessor<Enable, ToggleState>();
}
}
public class Format
{
public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M8/Format";
public static int SettingLevel = 100;
public static string Value
{
    get
    {
        return Cytaria.Config.Config.Util.GetValue(Key);
    }
}
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
public static Cytaria.Config.Item Item
{
    get
    {
        return Cytaria.Config.Config.Util.GetItem(Key);
    }
}
public static global::System.Collections.Generic.IEnumerable<string> Candidates
{
    get
    {
        return Item.Candidates;
    }
}
static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string> {
    {IpOutputFormat.NDI, "NDI"},
};
public static bool TryParse(string value, out IpOutputFormat key)
{
    key = IpOutputFormat.NDI;
    if (_table.ContainsValue(value) == false)
    {
        return false;
    }

    key = _table.FirstOrDefault(s => s.Value == value).Key;
    return true;
}
public static IpOutputFormat TypeValue
{
    get
    {
        // Throws when the stored string is missing or is anything other than "NDI".
        if (TryParse(Value, out var table_) == false)
        {
            throw new global::System.InvalidOperationException("No typed value for " + Value);
        }

        return table_;
    }
}
public static void SetValue(IpOutputFormat value)
{
    Item.Value = value.ToAlias();
}
public static void SetValue(string value)
{
    Item.Value = value?.ToString();
}
public static Accessor<Format, IpOutputFormat> GetAccessor()
{
    return new Accessor<Format, IpOutputFormat>();
}
}
public class SourceName
{
public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M8/SourceName";
public static int SettingLevel = 100;
public static string Value
{
    get
    {
        return Cytaria.Config.Config.Util.GetValue(Key);
    }
}
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
public static Cytaria.Config.Item Item
{
    get
    {
        return Cytaria.Config.Config.Util.GetItem(Key);
    }
}
public static void SetValue(string value)
{
    // Stores the given text unchanged, and null stays null.
    Item.Value = value?.ToString();
}
public static Accessor<SourceName> GetAccessor()
{
    return new Accessor<SourceName>();
}
}
}
}
/// <summary>
/// Numeric setting held as a string. There is no typed reader here, so callers get the raw text
/// from Value and parse it themselves.
/// </summary>
public class AvailableCount
{
public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/AvailableCount";
public static int SettingLevel = 100;
public static string Value
{
    get
    {
        return Cytaria.Config.Config.Util.GetValue(Key);
    }
}
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
public static Cytaria.Config.Item Item
{
    get
    {
        return Cytaria.Config.Config.Util.GetItem(Key);
    }
}
/// <summary>
/// Converts the number to its decimal text before storing it; for example, 3 is stored as "3".
/// </summary>
public static void SetValue(int value)
{
    Item.Value = value.ToString();
}
public static void SetValue(string value)
{
    // Writes the text without checking that it is a number, so Value may later return something
    // that does not parse as an int.
    Item.Value = value?.ToString();
}
public static Accessor<AvailableCount> GetAccessor()
{
    return new Accessor<AvailableCount>();
}
}
}
}
public partial class ChannelParameter
{
/// <summary>
/// Group key for channel parameters, a sibling of Ip under the same IO-mode prefix, so it is not
/// inside the Ip/Output path used above.
/// </summary>
public static string Key = "General/IOMode/IoTerminal_2in0outQL/ChannelParameter";
public static Cytaria.Config.Group Group
{
    get
    {
        return Cytaria.Config.Config.Util.GetGroup(Key);
    }
}
public static GroupAccessor GetAccessor()
{
    return new GroupAccessor();
}
public partial class GroupAccessor : GroupAccessor<ChannelParameter>
{
    /// <summary>
    /// Each read returns a new R1.GroupAccessor, so no accessor instance is kept by this group.
    /// </summary>
    public R1.GroupAccessor R1
    {
        get
        {
            return new R1.GroupAccessor();
        }
    }
}
}
}
}
}
}
