/*
 * Binds each setting of the output groups P3 and M1 to M4 to a slash-separated configuration path,
 * and gives it static helpers that read and write that path through Util. Value, Item, Candidates
 * and Group are fetched again on every get, so these classes hold no copy of the stored data.
 * Enable and Format settings pair the stored text with an enum through a private table. TryParse
 * turns text into the enum, TypeValue reads the current text and converts it, and SetValue writes
 * either form back through Item. Each M group adds a Group lookup and a GroupAccessor that hands
 * out new Accessor objects for its own three settings.
 */
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using Third.Common;
using Util = Cytaria.Config.Config.Util;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_3in0outSDI
            {
                public partial class Ip
                {
                    public partial class Output
                    {
                        public partial class Ndi
                        {
                            public partial class P3
                            {
                                public partial class Enable
                                {
                                    /// <summary>
                                    /// Maps stored text back to a ToggleState. The text must equal
                                    /// one of the table values under ordinal, case-sensitive string
                                    /// equality. For example, "Off" gives ToggleState.Off and true,
                                    /// while "off" or null gives false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // An out parameter must be assigned on every path, so key
                                        // is preset first. After a false return the caller still
                                        // sees ToggleState.On, which must not be taken as a parsed
                                        // result.
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) return false;
                                        // The ContainsValue check above guarantees a match, so
                                        // FirstOrDefault always finds a real pair here. The table
                                        // strings are distinct, so that pair is the only one.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    
                                    /// <summary>
                                    /// Full path of this setting in the configuration tree. The
                                    /// field is public and not readonly, so reassigning it at run
                                    /// time changes which entry every later Value or Item lookup
                                    /// reaches.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P3/Enable";
                                    
                                    /// <summary>
                                    /// Every setting in this file has the value 100. As a public
                                    /// static field that is not readonly, it can be changed for
                                    /// this setting alone.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    
                                    /// <summary>
                                    /// Two-way map between enum members and the exact strings
                                    /// stored for them. TryParse reads it from string to enum, so
                                    /// each string must stay unique; with a duplicate, the reverse
                                    /// lookup would return whichever pair comes first.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table =
                                        new Dictionary<ToggleState, string>()
                                        {
                                            { ToggleState.On, "On" },
                                            { ToggleState.Off, "Off" },
                                        };
                                    
                                    /// <summary>
                                    /// Reads Value and converts it with TryParse. If the text is
                                    /// not one of the table strings, for example "ON" or null, it
                                    /// throws InvalidOperationException. On failure the message
                                    /// reads Value a second time, so it shows whatever that second
                                    /// lookup returns.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out var ret)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return ret;
                                        }
                                    }

                                    /// <summary>
                                    /// Stores the text produced by ToAlias for the enum, not a
                                    /// string taken from _table. TypeValue can only read the value
                                    /// back if the two agree.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Stores the raw text without checking it against _table or
                                    /// Candidates. Null is kept as null, and ToString on a string
                                    /// returns the same text. Text outside the table is accepted
                                    /// here and only fails later, when TypeValue throws.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString();  }

                                    /// <summary>
                                    /// Returns a new Accessor on each call, typed by this setting
                                    /// class and ToggleState. Nothing is shared between calls.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
                                }
                                /// <summary>
                                /// Output-format setting of P3. Its table has one entry, so "NDI"
                                /// is the only text that parses.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Works like Enable's lookup. Exactly "NDI" gives
                                    /// IpOutputFormat.NDI and true. Any other text, such as "ndi"
                                    /// or null, returns false, yet key still holds the preset
                                    /// IpOutputFormat.NDI, so only the return value tells success
                                    /// from failure.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    
                                    /// <summary>
                                    /// Path of P3's format entry. It shares the P3 prefix with the
                                    /// Enable and SourceName paths beside it.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P3/Format";
                                    /// <summary>
                                    /// Fetched through Util with the current Key on every get. Two
                                    /// reads can differ if the store changes between them.
                                    /// </summary>
                                    public static string Value { get => Util.GetValue(Key); }
                                    /// <summary>
                                    /// Hides Item from debugger variable views, so inspecting this
                                    /// class does not show it or run Util.GetItem for it.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get => Util.GetItem(Key); }
                                    /// <summary>
                                    /// Allowed strings as the Item reports them. They come from the
                                    /// Item, not from _table.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get => Item.Candidates; }
                                    
                                    public static int SettingLevel = 100;
                                    
                                    /// <summary>
                                    /// Single-entry table, so IpOutputFormat.NDI is the only member
                                    /// that TryParse can return as a success.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table =
                                        new Dictionary<IpOutputFormat, string>()
                                        {
                                            { IpOutputFormat.NDI, "NDI" },
                                        };
                                    
                                    /// <summary>
                                    /// Throws InvalidOperationException unless the stored text is
                                    /// exactly "NDI". For a stored "ndi", TryParse returns false,
                                    /// and the message repeats the text read again from Value.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out var ret)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return ret;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes the ToAlias text of the enum through Item. Only text
                                    /// equal to "NDI" parses back later.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Writes the text unchecked, with null kept as null. Storing
                                    /// anything other than "NDI" makes TypeValue throw on its next
                                    /// read.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString();  }

                                    /// <summary>
                                    /// New Accessor typed by Format and IpOutputFormat on every
                                    /// call.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
                                }
                                /// <summary>
                                /// Free-text setting. It has no table, TryParse, TypeValue or
                                /// Candidates here, so callers work only with the raw string.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Path of P3's source-name entry.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P3/SourceName";
                                    /// <summary>
                                    /// Plain string read through Util on each get, with no parsing
                                    /// or check.
                                    /// </summary>
                                    public static string Value { get => Util.GetValue(Key); }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get => Util.GetItem(Key); }
                                    
                                    /// <summary>
                                    /// Same level, 100, as the other settings in this file.
                                    /// </summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Any string, or null, is written through Item unchanged. No
                                    /// set of allowed values applies in this class.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString();  }

                                    /// <summary>
                                    /// The Accessor takes only the setting class as a type
                                    /// argument, because this setting has no enum view.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                                }
                            }

                            /// <summary>
                            /// Group node for M1. Its Key is the common prefix of the three setting
                            /// paths below it, and GroupAccessor bundles those settings for callers
                            /// that handle the group as one.
                            /// </summary>
                            public class M1
                            {
                                /// <summary>
                                /// Group path. Each child path adds one more segment to it, for
                                /// example "/Enable".
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M1";
                                /// <summary>
                                /// The group object is fetched through Util on every get, not
                                /// cached.
                                /// </summary>
                                public static Group Group { get => Util.GetGroup(Key); }

                                /// <summary>
                                /// Creates a new GroupAccessor on each call.
                                /// </summary>
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                                /// <summary>
                                /// Inside this nested class, the type names Enable, Format and
                                /// SourceName resolve to M1's own nested setting classes. Each
                                /// property therefore reaches M1's settings, not another group's,
                                /// and every get builds a new Accessor.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M1> 
                                {
                                    public Accessor<Enable, ToggleState> Enable { get => new Accessor<Enable, ToggleState>(); }
                                    public Accessor<Format, IpOutputFormat> Format { get => new Accessor<Format, IpOutputFormat>(); }
                                    public Accessor<SourceName> SourceName { get => new Accessor<SourceName>(); }
                                }

                                /// <summary>
                                /// M1's on/off setting, built the same way as P3's Enable, with its
                                /// own Key.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Exactly "On" or "Off" parses, to the matching member with
                                    /// true. Anything else returns false with key left at
                                    /// ToggleState.On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    
                                    /// <summary>
                                    /// Path of M1's Enable entry, below the group path in M1.Key.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M1/Enable";
                                    /// <summary>
                                    /// Fetched anew through Util on each get, using whatever Key
                                    /// currently holds.
                                    /// </summary>
                                    public static string Value { get => Util.GetValue(Key); }
                                    /// <summary>
                                    /// Keeps the Item lookup out of debugger displays.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get => Util.GetItem(Key); }
                                    /// <summary>
                                    /// The Item supplies this list, independent of the two strings
                                    /// in _table.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get => Item.Candidates; }
                                    
                                    public static int SettingLevel = 100;
                                    
                                    /// <summary>
                                    /// The string values are what TryParse searches. Adding an
                                    /// entry here extends the text that TypeValue accepts, with no
                                    /// other change needed.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table =
                                        new Dictionary<ToggleState, string>()
                                        {
                                            { ToggleState.On, "On" },
                                            { ToggleState.Off, "Off" },
                                        };
                                    
                                    /// <summary>
                                    /// Reads and converts the stored text. For example, a stored
                                    /// "Off" returns ToggleState.Off, while an empty Item value or
                                    /// "1" throws InvalidOperationException.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out var ret)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return ret;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes the ToAlias text of the enum through Item.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Unchecked write of the raw text. Null stays null.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString();  }

                                    /// <summary>
                                    /// New Accessor for M1.Enable on each call.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
                                }
                                /// <summary>
                                /// M1's format setting. Like P3's, only "NDI" is in its table.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Text equal to "NDI" gives true. Anything else gives false,
                                    /// with key still preset to IpOutputFormat.NDI.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    
                                    /// <summary>
                                    /// Path of M1's Format entry.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M1/Format";
                                    /// <summary>
                                    /// Fetched through Util on each get.
                                    /// </summary>
                                    public static string Value { get => Util.GetValue(Key); }
                                    /// <summary>
                                    /// Hidden from debugger views, so inspection does not call
                                    /// Util.GetItem.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get => Util.GetItem(Key); }
                                    /// <summary>
                                    /// Allowed strings as reported by the Item.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get => Item.Candidates; }
                                    
                                    public static int SettingLevel = 100;
                                    
                                    /// <summary>
                                    /// One entry, so the reverse lookup has a single possible
                                    /// match.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table =
                                        new Dictionary<IpOutputFormat, string>()
                                        {
                                            { IpOutputFormat.NDI, "NDI" },
                                        };
                                    
                                    /// <summary>
                                    /// Throws InvalidOperationException for any stored text other
                                    /// than "NDI".
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out var ret)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return ret;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes the ToAlias form through Item.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// The text is stored without a check. Null stays null.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString();  }

                                    /// <summary>
                                    /// New Accessor for M1.Format on each call.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
                                }
                                /// <summary>
                                /// M1's free-text source-name setting, with no enum view.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Path of M1's SourceName entry.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M1/SourceName";
                                    /// <summary>
                                    /// Raw string fetched through Util on each get.
                                    /// </summary>
                                    public static string Value { get => Util.GetValue(Key); }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get => Util.GetItem(Key); }
                                    
                                    /// <summary>
                                    /// Level 100, like its siblings.
                                    /// </summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Writes the given text, or null, through Item as it is.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString();  }

                                    /// <summary>
                                    /// Single-type Accessor, because this setting has no enum.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                                }
                            }

                            /// <summary>
                            /// Group node for M2, laid out the same way as M1 with its own path
                            /// prefix.
                            /// </summary>
                            public class M2
                            {
                                /// <summary>
                                /// Prefix shared by M2's three setting paths.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M2";
                                /// <summary>
                                /// Fetched through Util on each get.
                                /// </summary>
                                public static Group Group { get => Util.GetGroup(Key); }

                                /// <summary>
                                /// A new accessor each time.
                                /// </summary>
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                                /// <summary>
                                /// The type names inside resolve to M2's nested Enable, Format and
                                /// SourceName, so this accessor never touches M1's or M3's
                                /// settings.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M2> 
                                {
                                    public Accessor<Enable, ToggleState> Enable { get => new Accessor<Enable, ToggleState>(); }
                                    public Accessor<Format, IpOutputFormat> Format { get => new Accessor<Format, IpOutputFormat>(); }
                                    public Accessor<SourceName> SourceName { get => new Accessor<SourceName>(); }
                                }

                                /// <summary>
                                /// M2's on/off setting.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Only the exact strings "On" and "Off" succeed. On failure
                                    /// the out value stays ToggleState.On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    
                                    /// <summary>
                                    /// Path of M2's Enable entry.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M2/Enable";
                                    /// <summary>
                                    /// Looked up anew on every get.
                                    /// </summary>
                                    public static string Value { get => Util.GetValue(Key); }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get => Util.GetItem(Key); }
                                    /// <summary>
                                    /// Allowed strings taken from the Item.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get => Item.Candidates; }
                                    
                                    public static int SettingLevel = 100;
                                    
                                    /// <summary>
                                    /// The two stored strings map to ToggleState.On and
                                    /// ToggleState.Off.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table =
                                        new Dictionary<ToggleState, string>()
                                        {
                                            { ToggleState.On, "On" },
                                            { ToggleState.Off, "Off" },
                                        };
                                    
                                    /// <summary>
                                    /// A stored "On" returns ToggleState.On. Text outside the table
                                    /// throws InvalidOperationException.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out var ret)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return ret;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes the ToAlias text through Item.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Unchecked raw write. Null stays null.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString();  }

                                    /// <summary>
                                    /// New Accessor for M2.Enable on each call.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
                                }
                                /// <summary>
                                /// M2's format setting, whose only parsable text is "NDI".
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Returns true only for "NDI". Otherwise it returns false with
                                    /// the preset IpOutputFormat.NDI.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    
                                    /// <summary>
                                    /// Path of M2's Format entry.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M2/Format";
                                    /// <summary>
                                    /// Fetched through Util on each get.
                                    /// </summary>
                                    public static string Value { get => Util.GetValue(Key); }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get => Util.GetItem(Key); }
                                    /// <summary>
                                    /// Allowed strings as reported by the Item.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get => Item.Candidates; }
                                    
                                    public static int SettingLevel = 100;
                                    
                                    /// <summary>
                                    /// One-entry map used by TryParse.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table =
                                        new Dictionary<IpOutputFormat, string>()
                                        {
                                            { IpOutputFormat.NDI, "NDI" },
                                        };
                                    
                                    /// <summary>
                                    /// Throws InvalidOperationException when the stored text is not
                                    /// exactly "NDI".
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out var ret)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return ret;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes the ToAlias form through Item.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Raw text is written unchecked. Null stays null.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString();  }

                                    /// <summary>
                                    /// New Accessor for M2.Format on each call.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
                                }
                                /// <summary>
                                /// M2's free-text source name.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Path of M2's SourceName entry.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M2/SourceName";
                                    /// <summary>
                                    /// Raw string fetched on each get.
                                    /// </summary>
                                    public static string Value { get => Util.GetValue(Key); }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get => Util.GetItem(Key); }
                                    
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Writes the text, or null, unchanged.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString();  }

                                    /// <summary>
                                    /// Single-type Accessor for a setting with no enum.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                                }
                            }

                            /// <summary>
                            /// Group node for M3, laid out like M1 and M2.
                            /// </summary>
                            public class M3
                            {
                                /// <summary>
                                /// Prefix shared by M3's three setting paths.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M3";
                                /// <summary>
                                /// Fetched through Util on each get.
                                /// </summary>
                                public static Group Group { get => Util.GetGroup(Key); }

                                /// <summary>
                                /// Returns a new GroupAccessor each time.
                                /// </summary>
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                                /// <summary>
                                /// Resolves to M3's own nested setting classes, and builds a new
                                /// Accessor on every property get.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M3> 
                                {
                                    public Accessor<Enable, ToggleState> Enable { get => new Accessor<Enable, ToggleState>(); }
                                    public Accessor<Format, IpOutputFormat> Format { get => new Accessor<Format, IpOutputFormat>(); }
                                    public Accessor<SourceName> SourceName { get => new Accessor<SourceName>(); }
                                }

                                /// <summary>
                                /// M3's on/off setting.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Only "On" and "Off" succeed. On failure the out value
                                    /// remains ToggleState.On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    
                                    /// <summary>
                                    /// Path of M3's Enable entry.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M3/Enable";
                                    /// <summary>
                                    /// Looked up through Util on each get.
                                    /// </summary>
                                    public static string Value { get => Util.GetValue(Key); }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get => Util.GetItem(Key); }
                                    /// <summary>
                                    /// Allowed strings from the Item.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get => Item.Candidates; }
                                    
                                    public static int SettingLevel = 100;
                                    
                                    /// <summary>
                                    /// Maps ToggleState.On to "On" and ToggleState.Off to "Off".
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table =
                                        new Dictionary<ToggleState, string>()
                                        {
                                            { ToggleState.On, "On" },
                                            { ToggleState.Off, "Off" },
                                        };
                                    
                                    /// <summary>
                                    /// Converts the stored text, and throws
                                    /// InvalidOperationException when it is not "On" or "Off".
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out var ret)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return ret;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes the ToAlias text through Item.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Unchecked raw write. Null stays null.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString();  }

                                    /// <summary>
                                    /// New Accessor for M3.Enable on each call.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
                                }
                                /// <summary>
                                /// M3's format setting, where only "NDI" parses.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Returns true only for "NDI". Otherwise it returns false with
                                    /// the preset IpOutputFormat.NDI.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    
                                    /// <summary>
                                    /// Path of M3's Format entry.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M3/Format";
                                    /// <summary>
                                    /// Fetched through Util on each get.
                                    /// </summary>
                                    public static string Value { get => Util.GetValue(Key); }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get => Util.GetItem(Key); }
                                    /// <summary>
                                    /// Allowed strings as reported by the Item.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get => Item.Candidates; }
                                    
                                    public static int SettingLevel = 100;
                                    
                                    /// <summary>
                                    /// One-entry map used by TryParse.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table =
                                        new Dictionary<IpOutputFormat, string>()
                                        {
                                            { IpOutputFormat.NDI, "NDI" },
                                        };
                                    
                                    /// <summary>
                                    /// Throws InvalidOperationException unless the stored text is
                                    /// "NDI".
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out var ret)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return ret;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes the ToAlias form through Item.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Raw text is written unchecked. Null stays null.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString();  }

                                    /// <summary>
                                    /// New Accessor for M3.Format on each call.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
                                }
                                /// <summary>
                                /// M3's free-text source name.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Path of M3's SourceName entry.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M3/SourceName";
                                    /// <summary>
                                    /// Raw string fetched on each get.
                                    /// </summary>
                                    public static string Value { get => Util.GetValue(Key); }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get => Util.GetItem(Key); }
                                    
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Writes the text, or null, unchanged.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString();  }

                                    /// <summary>
                                    /// Single-type Accessor for a setting with no enum.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                                }
                            }

                            public partial class M4
                            {
                                /// <summary>
                                /// Prefix for M4's setting paths, built the same way as the other
                                /// groups.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M4";
                                /// <summary>
                                /// Fetched through Util on each get.
                                /// </summary>
                                public static Group Group { get => Util.GetGroup(Key); }

                                /// <summary>
                                /// Returns a new GroupAccessor each time.
                                /// </summary>
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                                /// <summary>
                                /// The names Enable, Format and SourceName inside resolve to M4's
                                /// own nested classes, and each property get builds a new Accessor.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M4> 
                                {
                                    public Accessor<Enable, ToggleState> Enable { get => new Accessor<Enable, ToggleState>(); }
                                    public Accessor<Format, IpOutputFormat> Format { get => new Accessor<Format, IpOutputFormat>(); }
                                    public Accessor<SourceName> SourceName { get => new Accessor<SourceName>(); }
                                }

                                public partial class Enable
                                {
                                    /// <summary>
                                    /// Reads the current text under M4.Enable's Key through Util on
                                    /// every get, so changes made in the store are seen on the next
                                    /// read.
                                    /// </summary>
                                    public static string Value { get => Util.GetValue(Key); }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
