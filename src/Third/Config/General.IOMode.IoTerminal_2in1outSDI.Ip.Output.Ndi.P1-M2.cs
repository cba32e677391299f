/*
 * Reads and writes configuration entries under the
 * "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi" path, with one static class per setting,
 * through Cytaria.Config.Config.Util. Each setting class keeps its full path in Key, and its
 * Value, Item and Group getters look the entry up by that string on every access, so nothing is
 * cached here. Enum-typed settings pair the stored string with an enum through a private _table:
 * SetValue(enum) writes an alias, TryParse maps a stored string back, and TypeValue combines Value
 * with TryParse and throws when the string is not in the table. The groups P2, P3, M1 and M2 each
 * offer a GroupAccessor that hands out fresh Accessor objects for their Enable, Format and
 * SourceName settings.
 */
using System.Linq;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_2in1outSDI
            {
                public partial class Ip
                {
                    public partial class Output
                    {
                        public partial class Ndi
                        {
                            public partial class P1
                            {
                                public partial class Format
                                {
                                    /// <summary>
                                    /// Stores the enum as the string that EnumExtensions.ToAlias
                                    /// returns for it, rather than as a number or a _table entry.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        // Item is fetched again from Util.GetItem(Key) on this
                                        // call, so the write goes to whatever item the store holds
                                        // for this path at that moment.
                                        Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                    }
                                    /// <summary>
                                    /// Writes the raw string without checking it against _table or
                                    /// against the item's candidates, so any text, including one no
                                    /// enum maps to, reaches the store.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }
                                    /// <summary>
                                    /// Creates a new Accessor on every call, typed by this setting
                                    /// class and by IpOutputFormat as its enum.
                                    /// </summary>
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P1.Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P1.Format, IpOutputFormat>();
                                    }
                                    /// <summary>
                                    /// Full slash-separated path of the setting. It repeats the
                                    /// nesting of the enclosing classes by hand, so moving or
                                    /// renaming a class does not change it, and the two have to be
                                    /// kept in step.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/P1/Format";
                                    /// <summary>
                                    /// Every setting in this file uses the same level, 100.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Maps each enum member to its exact stored string. This table
                                    /// holds one pair, so "NDI" is the only text it relates to
                                    /// IpOutputFormat.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>
                                    {
                                     { IpOutputFormat.NDI, "NDI" }   
                                    };
                                }
                                /// <summary>
                                /// Free-text setting: unlike the Enable and Format classes it has
                                /// no enum table, TryParse or TypeValue, so its value is only read
                                /// and written as a string.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Calls Util.GetValue(Key) on each read, so two reads in a row
                                    /// can return different text if the store changes between them.
                                    /// </summary>
                                    public static string Value {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }
                                    /// <summary>
                                    /// The attribute hides this property from debugger variable
                                    /// windows, so inspecting the class there does not trigger the
                                    /// item lookup. Code can still use it, and Value gives the
                                    /// text.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// Stores the string exactly as passed; with no table here,
                                    /// nothing limits which text is accepted.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }
                                    /// <summary>
                                    /// The accessor takes only the setting type and no enum
                                    /// argument, because this setting has no typed form.
                                    /// </summary>
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P1.SourceName> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P1.SourceName>();
                                    }
                                    /// <summary>
                                    /// Path of the P1 source name; it shares the P1 prefix with the
                                    /// Format key above.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/P1/SourceName";
                                    public static int SettingLevel = 100;
                                }
                            }
                            /// <summary>
                            /// Groups the Enable, Format and SourceName settings of P2. Its Key is
                            /// the prefix that each child class's Key extends with its own name.
                            /// </summary>
                            public class P2
                            {
                                /// <summary>
                                /// Resolves the group from Util.GetGroup(Key) on every read; no
                                /// field holds it between calls.
                                /// </summary>
                                public static Cytaria.Config.Group Group
                                {
                                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                                }
                                /// <summary>
                                /// Returns a new GroupAccessor on each call. The accessor has no
                                /// fields of its own here, only getters that build child accessors.
                                /// </summary>
                                public static General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P2.GroupAccessor GetAccessor()
                                {
                                    return new General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P2.GroupAccessor();
                                }
                                /// <summary>
                                /// Group path; it has to stay the exact prefix of the three child
                                /// keys below, which are written out in full separately.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/P2";
                                
                                /// <summary>
                                /// Typed view of the P2 group. Each property builds one Accessor
                                /// for a child setting, and every get creates a new instance
                                /// instead of reusing one.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P2>
                                {
                                    /// <summary>
                                    /// Typed with ToggleState, the enum whose On and Off members
                                    /// Enable's _table pairs with strings.
                                    /// </summary>
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P2.Enable, ToggleState> Enable
                                    {
                                        get { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P2.Enable, ToggleState>(); }
                                    }
                                    /// <summary>
                                    /// Typed with IpOutputFormat, matching the single-entry table
                                    /// in P2.Format.
                                    /// </summary>
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P2.Format, IpOutputFormat> Format
                                    {
                                        get { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P2.Format, IpOutputFormat>(); }
                                    }
                                    /// <summary>
                                    /// No enum type argument, because SourceName is a plain string
                                    /// setting.
                                    /// </summary>
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P2.SourceName> SourceName
                                    {
                                        get { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P2.SourceName>(); }
                                    }
                                }
                                /// <summary>
                                /// On/Off switch stored as text. _table lists the accepted strings,
                                /// and TryParse, TypeValue and the two SetValue overloads convert
                                /// between them and ToggleState.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Raw stored text; it is not checked against _table until
                                    /// TryParse or TypeValue runs.
                                    /// </summary>
                                    public static string Value {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }
                                    /// <summary>
                                    /// Hidden from the debugger like the other Item properties;
                                    /// each access still performs a GetItem lookup.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// Choices reported by the config item itself. They come from
                                    /// Item rather than from _table, so this list and the strings
                                    /// TryParse accepts are separate sources.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// Maps a stored string back to ToggleState by searching
                                    /// _table's values. key is set to On before the check so the
                                    /// out parameter is assigned on every path; on failure it stays
                                    /// On, so callers must test the return value, not the key.
                                    /// Matching uses case-sensitive string equality: "Off" gives
                                    /// Off and true, while "off", "" or null give false with key
                                    /// On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        // ContainsValue scans the values linearly. This guard also
                                        // keeps FirstOrDefault below from falling back to a
                                        // default pair for an unknown string.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }

                                        // A second scan picks the first pair whose value matches.
                                        // If two members ever shared a string, enumeration order
                                        // would decide which wins; the two strings here are
                                        // distinct.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Strict typed read: it parses Value with TryParse and throws
                                    /// InvalidOperationException naming the stored text when that
                                    /// text is not in _table. A stored "Off" returns
                                    /// ToggleState.Off; a stored "off" throws.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState key;
                                            // Value is read here for the parse, and read again for
                                            // the message below.
                                            if (!TryParse(Value, out key))
                                            {
                                                // The message reads Value a second time, so it shows
                                                // the store's text at that moment, which is the
                                                // parsed text unless the store changed in between.
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }

                                            return key;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes the ToAlias form of the enum. TypeValue reads it back
                                    /// only if that alias is exactly the matching _table string,
                                    /// "On" or "Off".
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                    }
                                    /// <summary>
                                    /// Bypasses the enum, so any string is stored. One outside
                                    /// _table makes a later TypeValue throw.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }
                                    /// <summary>
                                    /// New typed accessor per call, the same type the group
                                    /// accessor's Enable property builds.
                                    /// </summary>
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P2.Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P2.Enable, ToggleState>();
                                    }
                                    /// <summary>
                                    /// Extends the P2 group key with "/Enable".
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/P2/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Two pairs, so the only strings that parse are exactly "On"
                                    /// and "Off".
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>
                                    {
                                     { ToggleState.On, "On" },
                                     { ToggleState.Off, "Off" }   
                                    };
                                }
                                /// <summary>
                                /// Same shape as Enable, but for IpOutputFormat, whose table holds
                                /// a single member, NDI.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Text as stored. TypeValue turns it into IpOutputFormat only
                                    /// when it is exactly "NDI".
                                    /// </summary>
                                    public static string Value {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// Lists the item's own candidates, which need not match the
                                    /// single "NDI" entry that TryParse accepts.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// With one pair in _table, only the exact string "NDI" parses.
                                    /// Any other input, such as "ndi", "" or null, returns false
                                    /// and leaves key at the NDI default, so a failed parse and a
                                    /// successful one yield the same key and only the return value
                                    /// tells them apart.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }

                                        // Finds the pair for "NDI"; the guard above ensures a
                                        // match exists.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws InvalidOperationException for any stored string other
                                    /// than "NDI"; for "NDI" it returns IpOutputFormat.NDI.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat key;
                                            if (!TryParse(Value, out key))
                                            {
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }

                                            return key;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes ToAlias(value). The stored text is readable through
                                    /// TypeValue only if that alias equals "NDI".
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                    }
                                    /// <summary>
                                    /// Any string is stored unchanged, so the store can hold a
                                    /// format that TypeValue rejects.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P2.Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P2.Format, IpOutputFormat>();
                                    }
                                    /// <summary>
                                    /// Format path for P2, distinct from the P1 Format path, so
                                    /// each one reads and writes its own entry.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/P2/Format";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Single-member table; any change to the set of accepted
                                    /// formats goes here.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>
                                    {
                                     { IpOutputFormat.NDI, "NDI" }   
                                    };
                                }
                                /// <summary>
                                /// Plain text setting of P2 with no parsing; reads and writes go
                                /// straight through Util.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Fresh lookup by Key on each read; no enum conversion
                                    /// applies.
                                    /// </summary>
                                    public static string Value {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// Stores the given text as is.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P2.SourceName> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P2.SourceName>();
                                    }
                                    /// <summary>
                                    /// Source name path for P2, built from the P2 group key.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/P2/SourceName";
                                    public static int SettingLevel = 100;
                                }
                            }
                            /// <summary>
                            /// Same layout as P2 under its own path. Only the Key strings differ,
                            /// so each P3 member reads and writes separate config entries.
                            /// </summary>
                            public class P3
                            {
                                /// <summary>
                                /// Group lookup for the P3 prefix, repeated on every access.
                                /// </summary>
                                public static Cytaria.Config.Group Group
                                {
                                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                                }
                                /// <summary>
                                /// Each call yields a new GroupAccessor bound to P3 through its
                                /// type argument.
                                /// </summary>
                                public static General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P3.GroupAccessor GetAccessor()
                                {
                                    return new General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P3.GroupAccessor();
                                }
                                /// <summary>
                                /// Prefix shared by the P3 Enable, Format and SourceName keys.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/P3";
                                
                                /// <summary>
                                /// Mirrors P2.GroupAccessor, but every child accessor is typed with
                                /// a P3 class, so values resolve under the P3 path.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P3>
                                {
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P3.Enable, ToggleState> Enable
                                    {
                                        get { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P3.Enable, ToggleState>(); }
                                    }
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P3.Format, IpOutputFormat> Format
                                    {
                                        get { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P3.Format, IpOutputFormat>(); }
                                    }
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P3.SourceName> SourceName
                                    {
                                        get { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P3.SourceName>(); }
                                    }
                                }
                                /// <summary>
                                /// On/Off switch for P3, converting with its own copy of the
                                /// two-entry table.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Value {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// Candidates come from the P3 Enable item, not from the table
                                    /// below.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// For "On" it returns true with key On. For "Off" it returns
                                    /// true with key Off. Anything else returns false, and key
                                    /// keeps its preset On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }

                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws when the P3 Enable entry holds text other than "On"
                                    /// or "Off"; otherwise it returns the matching member.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState key;
                                            if (!TryParse(Value, out key))
                                            {
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }

                                            return key;
                                        }
                                    }

                                    /// <summary>
                                    /// The enum overload stores ToAlias text; TypeValue reads it
                                    /// back only if that text matches a table string.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                    }
                                    /// <summary>
                                    /// The string overload skips all checks.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P3.Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P3.Enable, ToggleState>();
                                    }
                                    /// <summary>
                                    /// Enable path under P3.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/P3/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Accepted strings for P3 Enable, compared case-sensitively by
                                    /// TryParse.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>
                                    {
                                     { ToggleState.On, "On" },
                                     { ToggleState.Off, "Off" }   
                                    };
                                }
                                /// <summary>
                                /// IpOutputFormat setting for P3, parsed against a one-entry table.
                                /// </summary>
                                public class Format
                                {
                                    public static string Value {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// Only "NDI" succeeds; on failure the out value is still NDI,
                                    /// so the bool result is the only signal.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }

                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Returns NDI for the stored text "NDI" and throws
                                    /// InvalidOperationException for anything else, including an
                                    /// empty string.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat key;
                                            if (!TryParse(Value, out key))
                                            {
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }

                                            return key;
                                        }
                                    }

                                    /// <summary>
                                    /// Stores the alias of the enum member for the P3 format entry.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                    }
                                    /// <summary>
                                    /// Raw write of the P3 format text, unchecked.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P3.Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P3.Format, IpOutputFormat>();
                                    }
                                    /// <summary>
                                    /// Format path under P3.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/P3/Format";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Holds the single NDI pair for P3.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>
                                    {
                                     { IpOutputFormat.NDI, "NDI" }   
                                    };
                                }
                                /// <summary>
                                /// Free-text source name for P3, read and written only as a string.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Value {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// Writes the given text to the P3 source name item.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P3.SourceName> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P3.SourceName>();
                                    }
                                    /// <summary>
                                    /// Source name path under P3.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/P3/SourceName";
                                    public static int SettingLevel = 100;
                                }
                            }
                            /// <summary>
                            /// Setting group for M1 with the same three members as P2 and P3, each
                            /// keyed under the M1 prefix.
                            /// </summary>
                            public class M1
                            {
                                /// <summary>
                                /// Looks up the M1 group on every read.
                                /// </summary>
                                public static Cytaria.Config.Group Group
                                {
                                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                                }
                                /// <summary>
                                /// Builds a new M1 GroupAccessor per call.
                                /// </summary>
                                public static General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M1.GroupAccessor GetAccessor()
                                {
                                    return new General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M1.GroupAccessor();
                                }
                                /// <summary>
                                /// Prefix shared by the M1 child keys below.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M1";
                                
                                /// <summary>
                                /// Child accessors typed with the M1 classes; every property read
                                /// creates a new object.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M1>
                                {
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M1.Enable, ToggleState> Enable
                                    {
                                        get { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M1.Enable, ToggleState>(); }
                                    }
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M1.Format, IpOutputFormat> Format
                                    {
                                        get { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M1.Format, IpOutputFormat>(); }
                                    }
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M1.SourceName> SourceName
                                    {
                                        get { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M1.SourceName>(); }
                                    }
                                }
                                /// <summary>
                                /// On/Off switch for M1, converting through its own two-entry
                                /// table.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Value {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// Choices reported by the M1 Enable item itself.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// Presets key to On, then accepts only "On" or "Off". For
                                    /// example, "ON" returns false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }

                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Strict read: it throws InvalidOperationException unless the
                                    /// M1 Enable entry holds "On" or "Off".
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState key;
                                            if (!TryParse(Value, out key))
                                            {
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }

                                            return key;
                                        }
                                    }

                                    /// <summary>
                                    /// Stores the ToAlias string of the given ToggleState.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                    }
                                    /// <summary>
                                    /// Stores any string, which TypeValue may later reject.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M1.Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M1.Enable, ToggleState>();
                                    }
                                    /// <summary>
                                    /// Enable path under M1.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M1/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// The two strings TryParse accepts for M1 Enable.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>
                                    {
                                     { ToggleState.On, "On" },
                                     { ToggleState.Off, "Off" }   
                                    };
                                }
                                /// <summary>
                                /// IpOutputFormat setting for M1.
                                /// </summary>
                                public class Format
                                {
                                    public static string Value {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// Succeeds only for "NDI"; the key is NDI whether or not the
                                    /// parse succeeds.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }

                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws InvalidOperationException for any stored text other
                                    /// than "NDI".
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat key;
                                            if (!TryParse(Value, out key))
                                            {
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }

                                            return key;
                                        }
                                    }

                                    /// <summary>
                                    /// Enum write through ToAlias for the M1 format entry.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                    }
                                    /// <summary>
                                    /// Raw text write for the M1 format entry.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M1.Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M1.Format, IpOutputFormat>();
                                    }
                                    /// <summary>
                                    /// Format path under M1.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M1/Format";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// The only accepted M1 format string, "NDI".
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>
                                    {
                                     { IpOutputFormat.NDI, "NDI" }   
                                    };
                                }
                                /// <summary>
                                /// Plain text source name for M1, with no conversion.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Value {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// Writes the text unchanged to the M1 source name item.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M1.SourceName> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M1.SourceName>();
                                    }
                                    /// <summary>
                                    /// Source name path under M1.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M1/SourceName";
                                    public static int SettingLevel = 100;
                                }
                            }
                            public partial class M2
                            {
                                /// <summary>
                                /// Looks up the M2 group by its path on every read.
                                /// </summary>
                                public static Cytaria.Config.Group Group
                                {
                                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                                }
                                /// <summary>
                                /// New M2 GroupAccessor on each call.
                                /// </summary>
                                public static General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M2.GroupAccessor GetAccessor()
                                {
                                    return new General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M2.GroupAccessor();
                                }
                                /// <summary>
                                /// Prefix for the M2 Enable, Format and SourceName keys.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M2";
                                
                                /// <summary>
                                /// Builds accessors for the three M2 settings, typed with the M2
                                /// classes so they resolve under the M2 path.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M2>
                                {
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M2.Enable, ToggleState> Enable
                                    {
                                        get { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M2.Enable, ToggleState>(); }
                                    }
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M2.Format, IpOutputFormat> Format
                                    {
                                        get { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M2.Format, IpOutputFormat>(); }
                                    }
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M2.SourceName> SourceName
                                    {
                                        get { return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M2.SourceName>(); }
                                    }
                                }
                                /// <summary>
                                /// On/Off switch for M2, converting with a two-entry table like the
                                /// other groups.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Value {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// Candidates as reported by the M2 Enable item.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// "On" and "Off" parse; any other text, including null,
                                    /// returns false with key left at On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }

                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws InvalidOperationException if the M2 Enable entry
                                    /// holds text outside the table.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState key;
                                            if (!TryParse(Value, out key))
                                            {
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }

                                            return key;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes the ToAlias string of the given member to the M2
                                    /// Enable item.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                    }
                                    /// <summary>
                                    /// Writes text without validation; a later TypeValue call
                                    /// throws if it is not "On" or "Off".
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M2.Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.M2.Enable, ToggleState>();
                                    }
                                    /// <summary>
                                    /// Enable path under M2.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M2/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// The accepted strings for M2 Enable.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>
                                    {
                                     { ToggleState.On, "On" },
                                     { ToggleState.Off, "Off" }   
                                    };
                                }
                                public partial class Format
                                {
                                    /// <summary>
                                    /// Stored text of the M2 format, fetched through Key on each
                                    /// read.
                                    /// </summary>
                                    public static string Value {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }
                                    /// <summary>
                                    /// Hidden from the debugger like the other Item properties;
                                    /// each access repeats the GetItem lookup.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// Candidates reported by the M2 format item, independent of
                                    /// the _table that TryParse checks.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// Maps text to IpOutputFormat through the class's _table. key
                                    /// is preset to NDI so it is always assigned, and only a value
                                    /// equal to a table string returns true.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }

                                        // Takes the key of the first pair whose string equals the
                                        // input; the guard above rules out a missing match.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
