/*
 * Typed static wrappers around a string configuration store, one nested class per setting under
 * the path General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi. Each setting class keeps its
 * slash-separated path in a static Key and passes it to Cytaria.Config.Config.Util on every read,
 * so nothing is cached here and each Value, Item or Group read is a fresh lookup. Writes go the
 * other way, assigning a string to Item.Value. Enum-valued settings turn enums into strings with
 * EnumExtensions.ToAlias, and turn stored strings back into enums through a private table in
 * TryParse and TypeValue. Groups M1 to M4 each hand out a GroupAccessor with Enable, Format and
 * SourceName properties.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_0in2outQL_Alpha
            {
                public partial class Ip
                {
                    public partial class Output
                    {
                        public partial class Ndi
                        {
                            public partial class P3
                            {
                                public partial class SourceName
                                {
                                    /// <summary>
                                    /// Slash-separated store path for this text setting. Members
                                    /// below read it at call time, and the field is public and
                                    /// writable, so assigning it redirects Item and SetValue to
                                    /// another entry.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/P3/SourceName";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Hides this property from debugger variable windows, so
                                    /// inspecting the class does not run the GetItem lookup in the
                                    /// getter.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        // Looks the item up by Key on every access rather than
                                        // storing it, so it follows any change to Key.
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    /// <summary>
                                    /// Stores the string as given. Nothing here checks it against a
                                    /// list of allowed values, and null or empty text is passed
                                    /// straight to Item.Value.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    /// <summary>
                                    /// A new Accessor is built on each call, and nothing is shared
                                    /// between calls.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                }
                            }

                            /// <summary>
                            /// Group of three settings whose keys extend this group's Key by one
                            /// segment each: Enable, Format and SourceName.
                            /// </summary>
                            public class M1
                            {
                                /// <summary>
                                /// Group path. Each child key is this string plus one segment; for
                                /// example, appending /Enable gives the M1 Enable key below.
                                /// Editing one path without the others separates the group from its
                                /// settings.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M1";

                                public static Cytaria.Config.Group Group
                                {
                                    // Fetches the group object from the store by Key on each read.
                                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                                }

                                /// <summary>
                                /// Creates a fresh GroupAccessor on every call.
                                /// </summary>
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                /// <summary>
                                /// Bundles typed accessors for the three child settings. Enable and
                                /// Format use the two-argument Accessor with the enum type each
                                /// setting parses into. SourceName uses the one-argument form,
                                /// which matches that class having no enum table.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<M1>
                                {
                                    /// <summary>
                                    /// Each read builds a new accessor rather than returning a
                                    /// stored one.
                                    /// </summary>
                                    public Accessor<M1.Enable, ToggleState> Enable
                                    {
                                        get { return new Accessor<M1.Enable, ToggleState>(); }
                                    }

                                    public Accessor<M1.Format, IpOutputFormat> Format
                                    {
                                        get { return new Accessor<M1.Format, IpOutputFormat>(); }
                                    }

                                    public Accessor<M1.SourceName> SourceName
                                    {
                                        get { return new Accessor<M1.SourceName>(); }
                                    }
                                }

                                /// <summary>
                                /// Switch setting whose stored text maps to ToggleState through
                                /// _table. Readers take the raw string from Value or the parsed
                                /// enum from TypeValue.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Equals the M1 group Key with /Enable appended.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M1/Enable";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Two-way map between ToggleState and stored text. SetValue
                                    /// goes from enum to string through ToAlias, while TryParse
                                    /// searches this table by value to go from string to enum. The
                                    /// two strings are distinct, so a reverse search finds at most
                                    /// one entry. The table is static and shared by every caller of
                                    /// this class.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" }
                                    };

                                    public static string Value
                                    {
                                        // Raw stored string, fetched from Util by Key on each
                                        // read. It is not checked against _table, so it can hold
                                        // text written through the string SetValue that TryParse
                                        // rejects.
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    /// <summary>
                                    /// Allowed strings as reported by the store item rather than
                                    /// derived from _table. Each read performs a GetItem lookup.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }

                                    /// <summary>
                                    /// Maps stored text to a ToggleState by reverse lookup in
                                    /// _table. Matching uses the default string comparison, so it
                                    /// is exact and case-sensitive. For example, "Off" passes the
                                    /// ContainsValue check, FirstOrDefault finds the Off pair, and
                                    /// the method returns true with key Off; "off" or " Off"
                                    /// returns false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // The out value must be set on every path. On is what
                                        // callers receive when parsing fails, so they must check
                                        // the return value rather than the key.
                                        key = ToggleState.On;
                                        // ContainsValue scans the table linearly and returns false
                                        // for null, since no entry holds null. This rejects
                                        // unknown text before the search below.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // After the check above a match is certain, so
                                        // FirstOrDefault never falls back to its default pair
                                        // here. It walks the entries and takes the first one whose
                                        // string equals the input.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Parsed form of Value. Unlike TryParse, it has no flag for
                                    /// failure, so unknown text, including null, becomes an
                                    /// exception.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState typed;
                                            if (!TryParse(Value, out typed))
                                            {
                                                // Building the message reads Value again, which is a
                                                // second store lookup separate from the one that
                                                // failed to parse.
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return typed;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes the enum as the string ToAlias returns for it.
                                    /// TypeValue can read it back only when that string exactly
                                    /// equals the matching _table entry.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                    }

                                    /// <summary>
                                    /// Raw overload: any string is stored unchecked. A value
                                    /// outside the table is accepted here and makes TypeValue throw
                                    /// on the next read.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    /// <summary>
                                    /// Returns a new accessor typed with this Enable class and
                                    /// ToggleState.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }
                                }

                                /// <summary>
                                /// Format setting for the M1 group. Its text maps to IpOutputFormat
                                /// through a one-entry table.
                                /// </summary>
                                public class Format
                                {
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M1/Format";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Single entry, so "NDI" is the one string that parses; any
                                    /// other stored text fails TryParse.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>
                                    {
                                        { IpOutputFormat.NDI, "NDI" }
                                    };

                                    public static string Value
                                    {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    /// <summary>
                                    /// Store-reported list of allowed strings, read from the item
                                    /// rather than built from the one-entry _table.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }

                                    /// <summary>
                                    /// Same reverse lookup as Enable.TryParse. "NDI" yields true
                                    /// and IpOutputFormat.NDI, while "ndi" yields false because the
                                    /// comparison is case-sensitive.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // NDI is also the fallback on failure, so after a false
                                        // return the key equals the one valid result. Only the
                                        // return value tells the two outcomes apart.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Throws InvalidOperationException whenever the stored text is
                                    /// anything but the exact table string.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat typed;
                                            if (!TryParse(Value, out typed))
                                            {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return typed;
                                        }
                                    }

                                    /// <summary>
                                    /// Enum writer. It round-trips through TypeValue only if
                                    /// ToAlias gives "NDI" for IpOutputFormat.NDI.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                    }

                                    /// <summary>
                                    /// Stores any string unchecked. A later TypeValue read throws
                                    /// unless the stored text is exactly "NDI".
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    public static Accessor<Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }
                                }

                                /// <summary>
                                /// Free-text setting with no conversion table, so it offers Value
                                /// and SetValue but no TryParse, TypeValue or Candidates.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Matches the M1 group Key plus /SourceName, the same path
                                    /// shape as the P3 SourceName key above.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M1/SourceName";
                                    public static int SettingLevel = 100;

                                    public static string Value
                                    {
                                        // Returns whatever Util gives for Key, with no parsing or
                                        // fallback.
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    /// <summary>
                                    /// Writes the text as given; this class never validates a
                                    /// source name.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                }
                            }

                            /// <summary>
                            /// Second group with the same three-setting layout as M1. It differs in
                            /// the M2 segment of each key and in the types its accessors name.
                            /// </summary>
                            public class M2
                            {
                                /// <summary>
                                /// Child keys below extend this path; for example, /Format gives
                                /// .../Ndi/M2/Format.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M2";

                                public static Cytaria.Config.Group Group
                                {
                                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                                }

                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                /// <summary>
                                /// Builds accessors for M2's own nested settings rather than M1's,
                                /// because each property names the M2 types explicitly.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<M2>
                                {
                                    public Accessor<M2.Enable, ToggleState> Enable
                                    {
                                        get { return new Accessor<M2.Enable, ToggleState>(); }
                                    }

                                    public Accessor<M2.Format, IpOutputFormat> Format
                                    {
                                        get { return new Accessor<M2.Format, IpOutputFormat>(); }
                                    }

                                    public Accessor<M2.SourceName> SourceName
                                    {
                                        get { return new Accessor<M2.SourceName>(); }
                                    }
                                }

                                /// <summary>
                                /// On/Off switch for M2, read and written through its own key and
                                /// its own copy of the table.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M2/Enable";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// A separate static table per class, holding the same two
                                    /// pairs as M1's. Editing one does not change the other.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" }
                                    };

                                    public static string Value
                                    {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    public static IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }

                                    /// <summary>
                                    /// Returns true only for exactly "On" or "Off". For example,
                                    /// "On" sets key to On, while "Yes" leaves key at the On
                                    /// fallback and returns false.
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
                                    /// Throws when M2's stored text is outside the table, and the
                                    /// message includes that text.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState typed;
                                            if (!TryParse(Value, out typed))
                                            {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return typed;
                                        }
                                    }

                                    /// <summary>
                                    /// Enum writer for M2, storing the ToAlias string under M2's
                                    /// Enable key.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                    }

                                    /// <summary>
                                    /// Unchecked raw write to M2's Enable entry.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }
                                }

                                /// <summary>
                                /// M2 format setting with the same one-entry table as the M1
                                /// format, held in its own static instance.
                                /// </summary>
                                public class Format
                                {
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M2/Format";
                                    public static int SettingLevel = 100;

                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>
                                    {
                                        { IpOutputFormat.NDI, "NDI" }
                                    };

                                    public static string Value
                                    {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    public static IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }

                                    /// <summary>
                                    /// Exact, case-sensitive match against "NDI". Failure still
                                    /// leaves key as NDI, so the return value is the only signal.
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
                                    /// Parses M2's stored format and throws instead of returning a
                                    /// flag.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat typed;
                                            if (!TryParse(Value, out typed))
                                            {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return typed;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes the ToAlias form of the enum to M2's Format entry.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                    }

                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    public static Accessor<Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }
                                }

                                /// <summary>
                                /// Free-text source name for M2, stored and returned without
                                /// conversion.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M2/SourceName";
                                    public static int SettingLevel = 100;

                                    public static string Value
                                    {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    /// <summary>
                                    /// Raw write; no check is made on the text.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                }
                            }

                            /// <summary>
                            /// Third group, built the same way as M1 and M2, with M3 in every key
                            /// and type reference.
                            /// </summary>
                            public class M3
                            {
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M3";

                                public static Cytaria.Config.Group Group
                                {
                                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                                }

                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                /// <summary>
                                /// Each property returns a new accessor for one of M3's nested
                                /// settings.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<M3>
                                {
                                    public Accessor<M3.Enable, ToggleState> Enable
                                    {
                                        get { return new Accessor<M3.Enable, ToggleState>(); }
                                    }

                                    public Accessor<M3.Format, IpOutputFormat> Format
                                    {
                                        get { return new Accessor<M3.Format, IpOutputFormat>(); }
                                    }

                                    public Accessor<M3.SourceName> SourceName
                                    {
                                        get { return new Accessor<M3.SourceName>(); }
                                    }
                                }

                                /// <summary>
                                /// Switch setting for M3, working like the other Enable classes
                                /// against its own key.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M3/Enable";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Same pairs as the other Enable tables, but a separate
                                    /// instance.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" }
                                    };

                                    public static string Value
                                    {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    public static IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }

                                    /// <summary>
                                    /// With the stored text "On", ContainsValue succeeds and
                                    /// FirstOrDefault returns the On pair, giving true and On. With
                                    /// null, it returns false at the check.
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
                                    /// Read path for callers who need the enum: Value is fetched
                                    /// and parsed by TryParse, and a false result is replaced by an
                                    /// exception.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState typed;
                                            if (!TryParse(Value, out typed))
                                            {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return typed;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes the alias string for the enum to M3's Enable entry.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                    }

                                    /// <summary>
                                    /// Stores the string as given, which TypeValue later accepts
                                    /// only if it is "On" or "Off".
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }
                                }

                                /// <summary>
                                /// M3 format setting, parsed through its own one-entry table.
                                /// </summary>
                                public class Format
                                {
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M3/Format";
                                    public static int SettingLevel = 100;

                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>
                                    {
                                        { IpOutputFormat.NDI, "NDI" }
                                    };

                                    public static string Value
                                    {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    public static IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }

                                    /// <summary>
                                    /// A true result here always gives NDI, the table's only key.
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
                                    /// Throws InvalidOperationException unless M3's stored format
                                    /// text is exactly "NDI".
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat typed;
                                            if (!TryParse(Value, out typed))
                                            {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return typed;
                                        }
                                    }

                                    /// <summary>
                                    /// Enum write through ToAlias to M3's Format entry.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                    }

                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    public static Accessor<Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }
                                }

                                /// <summary>
                                /// Text setting for M3. Value, Item and SetValue each resolve its
                                /// key afresh.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M3/SourceName";
                                    public static int SettingLevel = 100;

                                    public static string Value
                                    {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    /// <summary>
                                    /// Unchecked write of the source name text.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                }
                            }

                            public partial class M4
                            {
                                /// <summary>
                                /// Fourth group path. The Enable key below adds /Enable to this
                                /// string.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M4";

                                public static Cytaria.Config.Group Group
                                {
                                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                                }

                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                /// <summary>
                                /// Accessor set matching M1 to M3, typed on M4's nested settings.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<M4>
                                {
                                    public Accessor<M4.Enable, ToggleState> Enable
                                    {
                                        get { return new Accessor<M4.Enable, ToggleState>(); }
                                    }

                                    public Accessor<M4.Format, IpOutputFormat> Format
                                    {
                                        get { return new Accessor<M4.Format, IpOutputFormat>(); }
                                    }

                                    public Accessor<M4.SourceName> SourceName
                                    {
                                        get { return new Accessor<M4.SourceName>(); }
                                    }
                                }

                                /// <summary>
                                /// Switch setting for M4, with the same behavior as the other
                                /// Enable classes.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M4/Enable";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Its own copy of the On and Off pairs.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" }
                                    };

                                    public static string Value
                                    {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    public static IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }

                                    /// <summary>
                                    /// Exact reverse lookup: "Off" gives true and Off, while
                                    /// anything outside the two table strings gives false with key
                                    /// On.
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
                                    /// Throws InvalidOperationException for M4 text that TryParse
                                    /// rejects, and re-reads Value to build the message.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState typed;
                                            if (!TryParse(Value, out typed))
                                            {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return typed;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes the enum's ToAlias string to M4's Enable entry.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                    }

                                    /// <summary>
                                    /// Raw write; TypeValue throws later if the text is not in the
                                    /// table.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }
                                }

                                public partial class Format
                                {
                                    /// <summary>
                                    /// Reads the stored format text through the same Util lookup as
                                    /// the other Format classes, using this class's Key.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    public static IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }

                                    /// <summary>
                                    /// Same exact-match parse as the other Format classes. It
                                    /// checks _table before the reverse search, so FirstOrDefault
                                    /// always finds a pair.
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
                                    /// Parsed format for M4. Any stored text other than the exact
                                    /// table string ends in an exception rather than the NDI
                                    /// fallback.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat typed;
                                            if (!TryParse(Value, out typed))
                                            {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return typed;
                                        }
                                    }

                                    /// <summary>
                                    /// Enum write through ToAlias. TypeValue reads it back only if
                                    /// the alias equals the table string.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                    }

                                    /// <summary>
                                    /// Raw write with no table check, so any text, including null,
                                    /// reaches Item.Value.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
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
