/*
 * Provides static, typed access to configuration entries addressed by slash-separated path keys:
 * NDI output slots M6 to M8, an output count and channel-parameter groups for one terminal mode,
 * plus the upper levels of a second mode's OSD tree. Each setting class passes its Key to
 * Cytaria.Config.Config.Util on every access to get either the raw string Value or the Item, and
 * writes go through SetValue into Item.Value. Enum-valued settings convert between that string and
 * an enum through a private _table: TryParse reports failure, and TypeValue throws. Group classes
 * expose their Group and a GroupAccessor whose properties build fresh accessors for child settings
 * or nested groups, so callers can walk the tree as objects. No class here caches anything; every
 * read and write goes back to whatever Util returns for the key.
 */
using System.Linq;
using Third.Common;

namespace Third.Config
{

    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_3in0outQL
            {
                public partial class Ip
                {
                    public partial class Output
                    {
                        public partial class Ndi
                        {
                            public partial class M6
                            {
                                public partial class Format
                                {
                                    /// <summary>
                                    /// Forwards to the Item's own Candidates, so the allowed
                                    /// strings come from the configuration store and not from
                                    /// _table; the two lists are separate, and a candidate with no
                                    /// matching _table entry makes TypeValue throw.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Turns a stored string back into its enum key by scanning
                                    /// _table's values, not by a keyed lookup. Matching is exact
                                    /// and case-sensitive: "NDI" yields IpOutputFormat.NDI and
                                    /// true, while "ndi", an empty string or null all yield false.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // An out parameter must be assigned on every path, so it
                                        // starts at the enum default; callers get that default
                                        // whenever false is returned.
                                        key = default(IpOutputFormat);
                                        // This check must come before the search, because
                                        // FirstOrDefault on an absent value returns a default pair
                                        // whose key could not be told apart from a real match.
                                        if (!_table.ContainsValue(value)) { return false; }
                                        // If two entries ever held the same string, the first in
                                        // the dictionary's enumeration order would be returned.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// The strict form of TryParse: it reads the current stored
                                    /// Value and converts it, for callers that treat an unknown
                                    /// string as an error.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat value;
                                            // A value that is unset or missing from _table ends in
                                            // an InvalidOperationException whose message carries
                                            // the raw stored text.
                                            if (!TryParse(Value, out value))
                                            {
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }
                                            return value;
                                        }
                                    }
                                    /// <summary>
                                    /// Stores the enum as the string ToAlias gives. For TypeValue
                                    /// to read it back, that string must equal the enum's entry in
                                    /// _table exactly.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Stores a raw string without checking it against _table or
                                    /// Candidates, so text written here can later make TypeValue
                                    /// throw. The conditional call passes null through as null.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = (value)?.ToString();
                                    }

                                    /// <summary>
                                    /// Builds a new accessor on each call, typed by this setting
                                    /// class and its enum; no instance is shared between callers.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M6.Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M6.Format, IpOutputFormat>();
                                    }
                                    /// <summary>
                                    /// The slash path under which Util finds this entry. It mirrors
                                    /// the class nesting but is a plain literal, so renaming a
                                    /// class leaves it unchanged. It is a writable static field,
                                    /// and every lookup in this class reads it anew.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M6/Format";
                                    /// <summary>
                                    /// Every setting in this document carries the same level, 100;
                                    /// its meaning lies with the code that reads it.
                                    /// </summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Holds one entry, so the only typed value this setting can
                                    /// produce is IpOutputFormat.NDI. Adding a member to the enum
                                    /// alone does not make it parseable here.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>()
                                    {
                                        { IpOutputFormat.NDI,"NDI"},
                                    };
                                }
                                /// <summary>
                                /// A string-only setting with no table, TryParse or TypeValue, so
                                /// any text, including null, passes through unchanged in both
                                /// directions.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Each read asks Util for the value under Key. With no
                                    /// caching, two reads can see different values if the store
                                    /// changes between them.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    /// <summary>
                                    /// The attribute only hides Item from debugger variable views
                                    /// and has no effect at run time.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }


                                    /// <summary>
                                    /// The only setter here. The conditional call leaves null as
                                    /// null instead of throwing.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = (value)?.ToString();
                                    }

                                    /// <summary>
                                    /// Uses the single-parameter Accessor, the form this document
                                    /// gives to settings that have no enum type.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M6.SourceName> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M6.SourceName>();
                                    }
                                    /// <summary>
                                    /// Path for the M6 source-name entry.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M6/SourceName";
                                    public static int SettingLevel = 100;

                                }
                            }
                            /// <summary>
                            /// Group node for slot M7. It has no value of its own, only a Group
                            /// looked up by Key and an accessor over its three child settings.
                            /// </summary>
                            public class M7
                            {
                                /// <summary>
                                /// Resolved through Util on each access, just like the leaf Value
                                /// properties.
                                /// </summary>
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                                /// <summary>
                                /// Entry point for walking M7 through objects rather than through
                                /// static classes.
                                /// </summary>
                                public static General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M7.GroupAccessor GetAccessor()
                                {
                                    return new General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M7.GroupAccessor();
                                }
                                /// <summary>
                                /// Parent path of the three child keys below. Each child Key
                                /// repeats this prefix as a literal instead of building on it, so
                                /// both must change together.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M7";


                                /// <summary>
                                /// Typed by M7 itself through the generic base. Its properties hand
                                /// out accessors for Enable, Format and SourceName.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M7>
                                {

                                    /// <summary>
                                    /// Each get creates a new accessor, so two reads of this
                                    /// property are never the same reference.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M7.Enable, ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M7.Enable, ToggleState>(); } }
                                    public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M7.Format, IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M7.Format, IpOutputFormat>(); } }
                                    public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M7.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M7.SourceName>(); } }

                                }

                                /// <summary>
                                /// Two-state setting for slot M7, parsed through the On/Off table
                                /// at its end.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    /// <summary>
                                    /// The allowed strings as the store's Item reports them,
                                    /// independent of _table.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Works like the format parser: "On" gives ToggleState.On and
                                    /// "Off" gives ToggleState.Off, while "on", "ON" or "1" return
                                    /// false with key left at default(ToggleState).
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = default(ToggleState);
                                        if (!_table.ContainsValue(value)) { return false; }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws InvalidOperationException for any stored text other
                                    /// than exactly "On" or "Off".
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState value;
                                            if (!TryParse(Value, out value))
                                            {
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }
                                            return value;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes the ToAlias form. It reads back through TypeValue
                                    /// only while that string equals "On" or "Off" as listed in
                                    /// _table.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// A raw write with no validation: storing "on" succeeds here
                                    /// but makes a later TypeValue call throw.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = (value)?.ToString();
                                    }

                                    /// <summary>
                                    /// Fresh accessor typed by M7's Enable and ToggleState.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M7.Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M7.Enable, ToggleState>();
                                    }
                                    /// <summary>
                                    /// Path for the M7 enable entry; it shares its prefix with M7's
                                    /// group Key.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M7/Enable";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Two entries with distinct strings, so TryParse's first-match
                                    /// rule never has to choose between keys.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>()
                                    {
                                        { ToggleState.On,"On"},
                                        { ToggleState.Off,"Off"},
                                    };
                                }
                                /// <summary>
                                /// Format setting for M7, shaped like M6's and limited to the same
                                /// single NDI entry.
                                /// </summary>
                                public class Format
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Exact-match lookup: only "NDI" returns true.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = default(IpOutputFormat);
                                        if (!_table.ContainsValue(value)) { return false; }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws unless the store holds exactly "NDI" under this key.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat value;
                                            if (!TryParse(Value, out value))
                                            {
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }
                                            return value;
                                        }
                                    }
                                    /// <summary>
                                    /// Stores the ToAlias string, which must equal "NDI" for
                                    /// TypeValue to read it back.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    public static void SetValue(string value)
                                    {
                                        // Unchecked raw write; null is kept as null.
                                        Item.Value = (value)?.ToString();
                                    }

                                    public static Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M7.Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M7.Format, IpOutputFormat>();
                                    }
                                    /// <summary>
                                    /// Path for the M7 format entry.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M7/Format";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// A separate copy of the one-entry table. Each Format class
                                    /// keeps its own, so a change to one does not reach the others.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>()
                                    {
                                        { IpOutputFormat.NDI,"NDI"},
                                    };
                                }
                                /// <summary>
                                /// Free-text source name for M7; it has no parsing step.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }


                                    /// <summary>
                                    /// Null passes through unchanged.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = (value)?.ToString();
                                    }

                                    public static Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M7.SourceName> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M7.SourceName>();
                                    }
                                    /// <summary>
                                    /// Path for the M7 source-name entry.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M7/SourceName";
                                    public static int SettingLevel = 100;

                                }
                            }
                            /// <summary>
                            /// Slot M8, built like M7, with the same three children under its own
                            /// key prefix.
                            /// </summary>
                            public class M8
                            {
                                /// <summary>
                                /// M8's group, fetched from Util on each access.
                                /// </summary>
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                                public static General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M8.GroupAccessor GetAccessor()
                                {
                                    return new General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M8.GroupAccessor();
                                }
                                /// <summary>
                                /// Prefix repeated literally by the three M8 child keys.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M8";


                                /// <summary>
                                /// Typed by M8, so its children resolve to M8 paths and never to
                                /// M7's.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M8>
                                {

                                    public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M8.Enable, ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M8.Enable, ToggleState>(); } }
                                    public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M8.Format, IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M8.Format, IpOutputFormat>(); } }
                                    public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M8.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M8.SourceName>(); } }

                                }

                                /// <summary>
                                /// Enable setting for M8, with the same parsing rules as M7's.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// For example, "Off" sets key to ToggleState.Off and returns
                                    /// true, and "off" returns false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = default(ToggleState);
                                        if (!_table.ContainsValue(value)) { return false; }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws when the stored text is not exactly "On" or "Off".
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState value;
                                            if (!TryParse(Value, out value))
                                            {
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }
                                            return value;
                                        }
                                    }
                                    /// <summary>
                                    /// Round-trips only while ToAlias yields a string listed in
                                    /// _table.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    public static void SetValue(string value)
                                    {
                                        // Unchecked raw write.
                                        Item.Value = (value)?.ToString();
                                    }

                                    public static Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M8.Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M8.Enable, ToggleState>();
                                    }
                                    /// <summary>
                                    /// Path for the M8 enable entry.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M8/Enable";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// M8's own On/Off table, kept apart from M7's.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>()
                                    {
                                        { ToggleState.On,"On"},
                                        { ToggleState.Off,"Off"},
                                    };
                                }
                                /// <summary>
                                /// Format setting for M8, again limited to NDI.
                                /// </summary>
                                public class Format
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Exact, case-sensitive lookup against the single NDI entry.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = default(IpOutputFormat);
                                        if (!_table.ContainsValue(value)) { return false; }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws for any stored text but "NDI".
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat value;
                                            if (!TryParse(Value, out value))
                                            {
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }
                                            return value;
                                        }
                                    }
                                    /// <summary>
                                    /// Stores the ToAlias form, which TypeValue parses back only if
                                    /// it equals "NDI".
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = (value)?.ToString();
                                    }

                                    public static Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M8.Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M8.Format, IpOutputFormat>();
                                    }
                                    /// <summary>
                                    /// Path for the M8 format entry.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M8/Format";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// One-entry table private to M8's Format.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>()
                                    {
                                        { IpOutputFormat.NDI,"NDI"},
                                    };
                                }
                                /// <summary>
                                /// Free-text source name for M8.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }


                                    /// <summary>
                                    /// Null is stored as null.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = (value)?.ToString();
                                    }

                                    public static Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M8.SourceName> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M8.SourceName>();
                                    }
                                    /// <summary>
                                    /// Path for the M8 source-name entry.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M8/SourceName";
                                    public static int SettingLevel = 100;

                                }
                            }
                        }
                        /// <summary>
                        /// Sits directly under Output, beside Ndi rather than inside a slot. It is
                        /// numeric on write but has no typed getter.
                        /// </summary>
                        public class AvailableCount
                        {
                            /// <summary>
                            /// Returns the raw text, so callers that need a number must parse it
                            /// themselves.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }


                            /// <summary>
                            /// Formats with ToString, so 3 is stored as "3". Negative numbers are
                            /// stored with their sign and are not rejected here.
                            /// </summary>
                            public static void SetValue(int value)
                            {
                                Item.Value = value.ToString();
                            }
                            /// <summary>
                            /// Skips every check: "three" is stored as given, and null stays null.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = (value)?.ToString();
                            }

                            /// <summary>
                            /// Single-parameter accessor, since this setting has no enum type.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.AvailableCount> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.AvailableCount>();
                            }
                            /// <summary>
                            /// Path for the output count, one level above the Ndi slots.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/AvailableCount";
                            public static int SettingLevel = 100;

                        }
                    }
                }
                /// <summary>
                /// Channel-parameter group for the first terminal mode, holding six subgroups: R1
                /// to R3 and P1 to P3.
                /// </summary>
                public class ChannelParameter
                {
                    /// <summary>
                    /// Looked up by Key through Util on each access.
                    /// </summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    public static General.IOMode.IoTerminal_3in0outQL.ChannelParameter.GroupAccessor GetAccessor()
                    {
                        return new General.IOMode.IoTerminal_3in0outQL.ChannelParameter.GroupAccessor();
                    }
                    /// <summary>
                    /// Prefix repeated literally by all six subgroup keys below.
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/ChannelParameter";


                    /// <summary>
                    /// Each property builds a new subgroup accessor on every get.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_3in0outQL.ChannelParameter>
                    {
                        public General.IOMode.IoTerminal_3in0outQL.ChannelParameter.R1.GroupAccessor R1 { get { return new General.IOMode.IoTerminal_3in0outQL.ChannelParameter.R1.GroupAccessor(); } }
                        public General.IOMode.IoTerminal_3in0outQL.ChannelParameter.R2.GroupAccessor R2 { get { return new General.IOMode.IoTerminal_3in0outQL.ChannelParameter.R2.GroupAccessor(); } }
                        public General.IOMode.IoTerminal_3in0outQL.ChannelParameter.R3.GroupAccessor R3 { get { return new General.IOMode.IoTerminal_3in0outQL.ChannelParameter.R3.GroupAccessor(); } }
                        public General.IOMode.IoTerminal_3in0outQL.ChannelParameter.P1.GroupAccessor P1 { get { return new General.IOMode.IoTerminal_3in0outQL.ChannelParameter.P1.GroupAccessor(); } }
                        public General.IOMode.IoTerminal_3in0outQL.ChannelParameter.P2.GroupAccessor P2 { get { return new General.IOMode.IoTerminal_3in0outQL.ChannelParameter.P2.GroupAccessor(); } }
                        public General.IOMode.IoTerminal_3in0outQL.ChannelParameter.P3.GroupAccessor P3 { get { return new General.IOMode.IoTerminal_3in0outQL.ChannelParameter.P3.GroupAccessor(); } }

                    }

                    /// <summary>
                    /// Subgroup R1 provides only a Group and an accessor. Its GroupAccessor
                    /// declares no members, so anything reachable through it comes from the generic
                    /// base.
                    /// </summary>
                    public class R1
                    {
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        public static General.IOMode.IoTerminal_3in0outQL.ChannelParameter.R1.GroupAccessor GetAccessor()
                        {
                            return new General.IOMode.IoTerminal_3in0outQL.ChannelParameter.R1.GroupAccessor();
                        }
                        /// <summary>
                        /// Path for subgroup R1.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_3in0outQL/ChannelParameter/R1";


                        /// <summary>
                        /// Empty body; the base class typed by R1 supplies everything.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_3in0outQL.ChannelParameter.R1>
                        {

                        }
                    }
                    /// <summary>
                    /// Subgroup R2, with the same pattern under its own key.
                    /// </summary>
                    public class R2
                    {
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        public static General.IOMode.IoTerminal_3in0outQL.ChannelParameter.R2.GroupAccessor GetAccessor()
                        {
                            return new General.IOMode.IoTerminal_3in0outQL.ChannelParameter.R2.GroupAccessor();
                        }
                        public static string Key = "General/IOMode/IoTerminal_3in0outQL/ChannelParameter/R2";


                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_3in0outQL.ChannelParameter.R2>
                        {

                        }
                    }
                    /// <summary>
                    /// Subgroup R3, built like R1 and R2.
                    /// </summary>
                    public class R3
                    {
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        public static General.IOMode.IoTerminal_3in0outQL.ChannelParameter.R3.GroupAccessor GetAccessor()
                        {
                            return new General.IOMode.IoTerminal_3in0outQL.ChannelParameter.R3.GroupAccessor();
                        }
                        public static string Key = "General/IOMode/IoTerminal_3in0outQL/ChannelParameter/R3";


                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_3in0outQL.ChannelParameter.R3>
                        {

                        }
                    }
                    /// <summary>
                    /// Subgroup P1, built like the R subgroups.
                    /// </summary>
                    public class P1
                    {
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        public static General.IOMode.IoTerminal_3in0outQL.ChannelParameter.P1.GroupAccessor GetAccessor()
                        {
                            return new General.IOMode.IoTerminal_3in0outQL.ChannelParameter.P1.GroupAccessor();
                        }
                        public static string Key = "General/IOMode/IoTerminal_3in0outQL/ChannelParameter/P1";


                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_3in0outQL.ChannelParameter.P1>
                        {

                        }
                    }
                    /// <summary>
                    /// Subgroup P2, with the same empty-accessor pattern.
                    /// </summary>
                    public class P2
                    {
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        public static General.IOMode.IoTerminal_3in0outQL.ChannelParameter.P2.GroupAccessor GetAccessor()
                        {
                            return new General.IOMode.IoTerminal_3in0outQL.ChannelParameter.P2.GroupAccessor();
                        }
                        public static string Key = "General/IOMode/IoTerminal_3in0outQL/ChannelParameter/P2";


                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_3in0outQL.ChannelParameter.P2>
                        {

                        }
                    }
                    /// <summary>
                    /// Subgroup P3, the last of the six.
                    /// </summary>
                    public class P3
                    {
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        public static General.IOMode.IoTerminal_3in0outQL.ChannelParameter.P3.GroupAccessor GetAccessor()
                        {
                            return new General.IOMode.IoTerminal_3in0outQL.ChannelParameter.P3.GroupAccessor();
                        }
                        public static string Key = "General/IOMode/IoTerminal_3in0outQL/ChannelParameter/P3";


                        /// <summary>
                        /// Empty accessor typed by P3.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_3in0outQL.ChannelParameter.P3>
                        {

                        }
                    }
                }
            }
            public partial class IoTerminal_1in2outSDI
            {
                /// <summary>
                /// Root group of the second terminal mode. It holds no leaf settings itself, only
                /// four child groups.
                /// </summary>
                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                /// <summary>
                /// Entry point for walking this mode's tree through objects.
                /// </summary>
                public static General.IOMode.IoTerminal_1in2outSDI.GroupAccessor GetAccessor()
                {
                    return new General.IOMode.IoTerminal_1in2outSDI.GroupAccessor();
                }
                /// <summary>
                /// Prefix shared by every key under this mode.
                /// </summary>
                public static string Key = "General/IOMode/IoTerminal_1in2outSDI";


                /// <summary>
                /// Exposes the OSD, monitor-output, IP and channel-parameter groups, each as a
                /// freshly built accessor.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outSDI>
                {
                    public General.IOMode.IoTerminal_1in2outSDI.OsdParameter.GroupAccessor OsdParameter { get { return new General.IOMode.IoTerminal_1in2outSDI.OsdParameter.GroupAccessor(); } }
                    public General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.GroupAccessor MonitorOutputParameter { get { return new General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.GroupAccessor(); } }
                    public General.IOMode.IoTerminal_1in2outSDI.Ip.GroupAccessor Ip { get { return new General.IOMode.IoTerminal_1in2outSDI.Ip.GroupAccessor(); } }
                    public General.IOMode.IoTerminal_1in2outSDI.ChannelParameter.GroupAccessor ChannelParameter { get { return new General.IOMode.IoTerminal_1in2outSDI.ChannelParameter.GroupAccessor(); } }

                }

                public partial class OsdParameter
                {
                    /// <summary>
                    /// OSD parameter group for the second mode.
                    /// </summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    public static General.IOMode.IoTerminal_1in2outSDI.OsdParameter.GroupAccessor GetAccessor()
                    {
                        return new General.IOMode.IoTerminal_1in2outSDI.OsdParameter.GroupAccessor();
                    }
                    /// <summary>
                    /// Prefix for the OSD subgroup keys.
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter";


                    /// <summary>
                    /// Covers the R1, P1 and P2 subgroups, each returned as a new accessor.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter>
                    {
                        public General.IOMode.IoTerminal_1in2outSDI.OsdParameter.R1.GroupAccessor R1 { get { return new General.IOMode.IoTerminal_1in2outSDI.OsdParameter.R1.GroupAccessor(); } }
                        public General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.GroupAccessor P1 { get { return new General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.GroupAccessor(); } }
                        public General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.GroupAccessor P2 { get { return new General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.GroupAccessor(); } }

                    }

                    public partial class R1
                    {
                        /// <summary>
                        /// Group for OSD subgroup R1, fetched through Util.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        public static General.IOMode.IoTerminal_1in2outSDI.OsdParameter.R1.GroupAccessor GetAccessor()
                        {
                            return new General.IOMode.IoTerminal_1in2outSDI.OsdParameter.R1.GroupAccessor();
                        }
                        /// <summary>
                        /// Path for OSD subgroup R1.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/R1";


                        public partial class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.R1>
                        {
                            /// <summary>
                            /// Content is a nested group, so it gets its own GroupAccessor, while
                            /// OsdPosition and OsdTarget are single settings typed by enums.
                            /// </summary>
                            public General.IOMode.IoTerminal_1in2outSDI.OsdParameter.R1.Content.GroupAccessor Content { get { return new General.IOMode.IoTerminal_1in2outSDI.OsdParameter.R1.Content.GroupAccessor(); } }
                            /// <summary>
                            /// The enum argument names its namespace because R1 also contains a
                            /// nested class called OsdPosition; a bare OsdPosition here would
                            /// resolve to that class instead.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.R1.OsdPosition, Third.Config.OsdPosition> OsdPosition { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.R1.OsdPosition, Third.Config.OsdPosition>(); } }
                            public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.R1.OsdTarget, Third.Config.OsdTarget> OsdTarget { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.R1.OsdTarget, Third.Config.OsdTarget>(); } }

                        }
                    }
                }
            }
        }
    }
}
