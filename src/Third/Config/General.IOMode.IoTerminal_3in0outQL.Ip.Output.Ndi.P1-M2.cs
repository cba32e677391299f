/*
 * Gives static, typed access to a tree of NDI output settings, each addressed by a slash-separated
 * Key and stored through Config.Util. Groups P1, P2, P3, M1 and M2 gather settings such as Enable
 * (On or Off), Format (only NDI) and SourceName (free text). A read goes from Value, which fetches
 * the raw string for Key, through TryParse, which maps it to an enum via the private _table, to
 * TypeValue, which throws when no mapping exists. Writes go through SetValue into the store item.
 * GetAccessor and each group's GroupAccessor hand out accessor objects as an alternative to the
 * static calls.
 */
using System;
using System.Collections.Generic;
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
                            public partial class P1
                            {
                                public partial class Format
                                {
                                    /// <summary>
                                    /// Full path of the P1 Format setting. The field is not
                                    /// readonly, and every member here looks it up at call time, so
                                    /// reassigning it redirects all later reads and writes of this
                                    /// class.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/P1/Format";
                                    /// <summary>
                                    /// Comes from the store item on every read rather than from
                                    /// _table, so the offered strings and the strings TryParse
                                    /// accepts are kept in two separate places.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Reverse lookup from a stored string to its enum member,
                                    /// using _table as the only source of valid strings. A null or
                                    /// unknown string returns false; nothing throws here.
                                    /// </summary>
                                    public static Boolean TryParse(String value, out IpOutputFormat key)
                                    {
                                        // Sets the out parameter before any early return, as C#
                                        // requires. Because NDI is also a real result, callers
                                        // must check the returned bool rather than the key.
                                        key = IpOutputFormat.NDI;
                                        // ContainsValue scans the values with default string
                                        // equality, which is ordinal and case-sensitive. For
                                        // example, "NDI" passes but "ndi" or " NDI" fails. A null
                                        // value finds no match and returns false.
                                        if (!_table.ContainsValue(value)) return false;

                                        // The earlier check guarantees a matching pair exists, so
                                        // FirstOrDefault never falls back to the default pair.
                                        // Tracing "NDI": the scan meets { NDI, "NDI" } and returns
                                        // IpOutputFormat.NDI.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Each get reads Value from the store again and parses it, so
                                    /// nothing is cached between reads.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue {
                                        get 
                                        { 
                                            IpOutputFormat value;
                                            // A stored "NDI" yields IpOutputFormat.NDI. Any other
                                            // string, including an empty one, throws and puts the
                                            // raw text in the message. A null Value throws with
                                            // the message ending after "for ", because
                                            // concatenating null adds nothing.
                                            if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value); 
                                            return value;
                                        }
                                    }

                                    /// <summary>
                                    /// Public and not readonly, so any assignment changes it for
                                    /// every caller. All settings in this tree carry 100.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// The one place that defines which strings count as valid
                                    /// formats; a new entry here extends both TryParse and
                                    /// TypeValue. Since TryParse searches by value, each string
                                    /// should appear only once.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>
                                    {
                                        { IpOutputFormat.NDI, "NDI" },
                                    };

                                    /// <summary>
                                    /// Converts the enum with the ToAlias extension and writes the
                                    /// result through the store item resolved from the current Key.
                                    /// TryParse does not take part in this path.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Writes the string unchecked: a value missing from _table is
                                    /// stored as given, and a later TypeValue read then throws.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        // The ?. keeps a null argument as null instead of
                                        // throwing, and ToString on a string returns the same
                                        // string.
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>
                                    /// Builds a new accessor typed by this class and its enum on
                                    /// each call. Nothing is cached here.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }
                                }
                                /// <summary>
                                /// A free-text setting, so it has no _table, TryParse, TypeValue or
                                /// Candidates. Any string, null included, can be written.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Same path scheme as Format, with SourceName as the last
                                    /// segment. It is mutable in the same way.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/P1/SourceName";
                                    /// <summary>
                                    /// Asks Config.Util for the raw string on every access. Callers
                                    /// get whatever the store holds, with no parsing.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    /// <summary>
                                    /// Hides Item from debugger variable windows, so inspecting the
                                    /// class does not run this getter against the store.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }


                                    /// <summary>
                                    /// Same level, and the same mutability, as the other settings
                                    /// in this tree.
                                    /// </summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Stores the text as given; there is no list of valid names to
                                    /// check against.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>
                                    /// Uses the single-type Accessor form because this setting has
                                    /// no enum mapping.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                }
                            }
                            /// <summary>
                            /// Groups the P2 Enable, Format and SourceName settings under one path
                            /// prefix. Each child Key is this Key followed by "/" and the child
                            /// name.
                            /// </summary>
                            public class P2
                            {
                                /// <summary>
                                /// Prefix of every child Key below. Changing it alone does not move
                                /// the children, since each child holds its own full path.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/P2";
                                /// <summary>
                                /// Fetches the store group for Key on every access; the result is
                                /// not kept.
                                /// </summary>
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                                /// <summary>
                                /// Returns a new GroupAccessor each call, giving typed properties
                                /// for the three child settings.
                                /// </summary>
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }
                                /// <summary>
                                /// Each property builds a fresh accessor per read, so two reads of
                                /// Enable give two distinct objects.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<P2>
                                {
                                    /// <summary>
                                    /// Typed by ToggleState because Enable maps "On" and "Off" to
                                    /// enum members.
                                    /// </summary>
                                    public Accessor<P2.Enable, ToggleState> Enable { get { return new Accessor<P2.Enable, ToggleState>(); } }
                                    public Accessor<P2.Format, IpOutputFormat> Format { get { return new Accessor<P2.Format, IpOutputFormat>(); } }
                                    /// <summary>
                                    /// Untyped form, matching SourceName's free-text value.
                                    /// </summary>
                                    public Accessor<P2.SourceName> SourceName { get { return new Accessor<P2.SourceName>(); } }
                                }
                                /// <summary>
                                /// On/Off switch for P2. Its _table has two entries, so exactly two
                                /// strings parse.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Full path of the P2 Enable setting.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/P2/Enable";
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Read from the store item, not built from the On and Off
                                    /// entries in _table.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Same reverse lookup as P1.Format, but over two strings.
                                    /// "Off" gives ToggleState.Off and true; "off" gives false.
                                    /// </summary>
                                    public static Boolean TryParse(String value, out ToggleState key)
                                    {
                                        // On is only a placeholder for the false case. Because On
                                        // is also a valid result, callers must check the returned
                                        // bool rather than the key.
                                        key = ToggleState.On;
                                        // A stored value such as "1", "true" or "ON" fails here,
                                        // because the match is exact and case-sensitive.
                                        if (!_table.ContainsValue(value)) return false;

                                        // Scans the two pairs in order. For "Off" the first pair
                                        // misses and the second returns ToggleState.Off.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws on any stored text other than exactly "On" or "Off",
                                    /// so callers that may see unset or hand-edited values should
                                    /// use TryParse on Value instead.
                                    /// </summary>
                                    public static ToggleState TypeValue {
                                        get 
                                        { 
                                            ToggleState value;
                                            // Reads Value twice on failure, once to parse and once
                                            // for the message, so the message shows the store's
                                            // state at that second read.
                                            if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value); 
                                            return value;
                                        }
                                    }

                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// The only place that defines the valid strings for Enable.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };

                                    /// <summary>
                                    /// Writes the ToAlias form of the enum; the string it produces
                                    /// is not taken from _table here.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Unchecked write: storing "Yes" succeeds, and the next
                                    /// TypeValue then throws.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>
                                    /// New typed accessor per call, bound to Enable and
                                    /// ToggleState.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }
                                }
                                /// <summary>
                                /// Format setting for P2. It has the same single NDI mapping as
                                /// P1.Format.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Full path of the P2 Format setting.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/P2/Format";
                                    /// <summary>
                                    /// A fresh read from the store on every get.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    /// <summary>
                                    /// Kept out of debugger displays like the other Item getters.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Accepts only the exact string "NDI"; everything else,
                                    /// including null, returns false.
                                    /// </summary>
                                    public static Boolean TryParse(String value, out IpOutputFormat key)
                                    {
                                        // NDI here is only the fallback for the false case and
                                        // means nothing unless the call returns true.
                                        key = IpOutputFormat.NDI;
                                        // With one table entry this check is effectively a
                                        // comparison with "NDI".
                                        if (!_table.ContainsValue(value)) return false;

                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Succeeds only while the store holds exactly "NDI" for this
                                    /// Key.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue {
                                        get 
                                        { 
                                            IpOutputFormat value;
                                            // For a stored "" this throws with a message that
                                            // shows nothing after "for ".
                                            if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value); 
                                            return value;
                                        }
                                    }

                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// A single entry; adding an IpOutputFormat member here is what
                                    /// lets TryParse accept its string.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>
                                    {
                                        { IpOutputFormat.NDI, "NDI" },
                                    };

                                    /// <summary>
                                    /// The write uses ToAlias, not _table, so the two paths stay
                                    /// consistent only as long as their strings match.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Stores any string without checking it against "NDI".
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>
                                    /// New typed accessor on each call.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }
                                }
                                /// <summary>
                                /// Free-text name setting for P2, without parsing or validation.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Full path of the P2 SourceName setting.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/P2/SourceName";
                                    /// <summary>
                                    /// Returns the stored text as is, or whatever the store gives
                                    /// for an unset key.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }


                                    /// <summary>
                                    /// Same shared, writable level as its neighbours.
                                    /// </summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Null stays null because of the ?. operator.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>
                                    /// Untyped accessor, because there is no enum to map.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                }
                            }
                            /// <summary>
                            /// Groups the P3 settings; it has the same layout as P2, with P3 in
                            /// every path.
                            /// </summary>
                            public class P3
                            {
                                /// <summary>
                                /// Prefix of the P3 child Keys.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/P3";
                                /// <summary>
                                /// Looked up again on every access.
                                /// </summary>
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                                /// <summary>
                                /// New group accessor per call.
                                /// </summary>
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }
                                /// <summary>
                                /// Its properties target the P3 setting classes, not P2's, even
                                /// though the two sets share names.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<P3>
                                {
                                    /// <summary>
                                    /// Typed by ToggleState for the On/Off switch.
                                    /// </summary>
                                    public Accessor<P3.Enable, ToggleState> Enable { get { return new Accessor<P3.Enable, ToggleState>(); } }
                                    /// <summary>
                                    /// Typed by IpOutputFormat, whose _table accepts only "NDI".
                                    /// </summary>
                                    public Accessor<P3.Format, IpOutputFormat> Format { get { return new Accessor<P3.Format, IpOutputFormat>(); } }
                                    /// <summary>
                                    /// Plain accessor for the free-text name.
                                    /// </summary>
                                    public Accessor<P3.SourceName> SourceName { get { return new Accessor<P3.SourceName>(); } }
                                }
                                /// <summary>
                                /// On/Off switch for P3.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Full path of the P3 Enable setting.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/P3/Enable";
                                    /// <summary>
                                    /// Raw stored string, read without parsing.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Taken from the store item on each read.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Exact-match lookup over "On" and "Off"; a null input returns
                                    /// false.
                                    /// </summary>
                                    public static Boolean TryParse(String value, out ToggleState key)
                                    {
                                        // Placeholder that is overwritten when the input matches.
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) return false;

                                        // Reached only after a confirmed match, so the pair found
                                        // is always a real entry.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws InvalidOperationException whenever the stored text is
                                    /// not one of the two strings.
                                    /// </summary>
                                    public static ToggleState TypeValue {
                                        get 
                                        { 
                                            ToggleState value;
                                            if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value); 
                                            return value;
                                        }
                                    }

                                    /// <summary>
                                    /// Shared, writable level field.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// The two valid strings for P3 Enable.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };

                                    /// <summary>
                                    /// Enum write through ToAlias.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Unvalidated string write.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>
                                    /// New typed accessor per call.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }
                                }
                                /// <summary>
                                /// NDI-only format setting for P3.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Full path of the P3 Format setting.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/P3/Format";
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Succeeds only for "NDI".
                                    /// </summary>
                                    public static Boolean TryParse(String value, out IpOutputFormat key)
                                    {
                                        // Fallback value for the false case.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) return false;

                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Parses on every get; an unknown stored value throws.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue {
                                        get 
                                        { 
                                            IpOutputFormat value;
                                            if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value); 
                                            return value;
                                        }
                                    }

                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// A single valid string.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>
                                    {
                                        { IpOutputFormat.NDI, "NDI" },
                                    };

                                    /// <summary>
                                    /// Enum write through ToAlias.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Raw write; validity is checked only on later reads.
                                    /// </summary>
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
                                /// Free-text name for P3.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Full path of the P3 SourceName setting.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/P3/SourceName";
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }


                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Stores any text, or null.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>
                                    /// Untyped accessor.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                }
                            }
                            /// <summary>
                            /// Groups the M1 settings with the same three-child layout as P2 and
                            /// P3.
                            /// </summary>
                            public class M1
                            {
                                /// <summary>
                                /// Prefix of the M1 child Keys.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M1";
                                /// <summary>
                                /// Fetched from the store on every access.
                                /// </summary>
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }
                                /// <summary>
                                /// Fresh accessors per property read, bound to the M1 classes.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M1>
                                {
                                    public Accessor<M1.Enable, ToggleState> Enable { get { return new Accessor<M1.Enable, ToggleState>(); } }
                                    public Accessor<M1.Format, IpOutputFormat> Format { get { return new Accessor<M1.Format, IpOutputFormat>(); } }
                                    public Accessor<M1.SourceName> SourceName { get { return new Accessor<M1.SourceName>(); } }
                                }
                                /// <summary>
                                /// On/Off switch for M1.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Full path of the M1 Enable setting.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M1/Enable";
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// "On" gives On and true, "Off" gives Off and true; anything
                                    /// else gives false.
                                    /// </summary>
                                    public static Boolean TryParse(String value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) return false;

                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Parses the current stored value and throws if it is not "On"
                                    /// or "Off".
                                    /// </summary>
                                    public static ToggleState TypeValue {
                                        get 
                                        { 
                                            ToggleState value;
                                            if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value); 
                                            return value;
                                        }
                                    }

                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// The two accepted strings for M1 Enable.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };

                                    /// <summary>
                                    /// Enum write through ToAlias.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Unchecked string write.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }

                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }
                                }
                                /// <summary>
                                /// NDI-only format setting for M1.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Full path of the M1 Format setting.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M1/Format";
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Accepts only the exact string "NDI".
                                    /// </summary>
                                    public static Boolean TryParse(String value, out IpOutputFormat key)
                                    {
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) return false;

                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws for any stored value other than "NDI".
                                    /// </summary>
                                    public static IpOutputFormat TypeValue {
                                        get 
                                        { 
                                            IpOutputFormat value;
                                            if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value); 
                                            return value;
                                        }
                                    }

                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// A single entry.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>
                                    {
                                        { IpOutputFormat.NDI, "NDI" },
                                    };

                                    /// <summary>
                                    /// Enum write through ToAlias.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Raw write; null is kept as null.
                                    /// </summary>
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
                                /// Free-text name for M1.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Full path of the M1 SourceName setting.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M1/SourceName";
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }


                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Stores the text without any check.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>
                                    /// Untyped accessor.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                }
                            }
                            public partial class M2
                            {
                                /// <summary>
                                /// Prefix of the M2 child Keys; M2 has the same layout as the other
                                /// groups.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M2";
                                /// <summary>
                                /// Looked up in the store on every access.
                                /// </summary>
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                                /// <summary>
                                /// New group accessor per call.
                                /// </summary>
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }
                                /// <summary>
                                /// Each property read yields a new accessor bound to an M2 setting
                                /// class.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M2>
                                {
                                    public Accessor<M2.Enable, ToggleState> Enable { get { return new Accessor<M2.Enable, ToggleState>(); } }
                                    public Accessor<M2.Format, IpOutputFormat> Format { get { return new Accessor<M2.Format, IpOutputFormat>(); } }
                                    public Accessor<M2.SourceName> SourceName { get { return new Accessor<M2.SourceName>(); } }
                                }
                                /// <summary>
                                /// On/Off switch for M2.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Full path of the M2 Enable setting.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M2/Enable";
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Exact, case-sensitive match against "On" and "Off".
                                    /// </summary>
                                    public static Boolean TryParse(String value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) return false;

                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws when the stored value does not parse.
                                    /// </summary>
                                    public static ToggleState TypeValue {
                                        get 
                                        { 
                                            ToggleState value;
                                            if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value); 
                                            return value;
                                        }
                                    }

                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// The two accepted strings for M2 Enable.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };

                                    /// <summary>
                                    /// Enum write through ToAlias.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Unchecked string write.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }

                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }
                                }
                                public partial class Format
                                {
                                    /// <summary>
                                    /// Raw stored string for this Format's Key, read fresh on each
                                    /// get; TypeValue and TryParse build on it.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    /// <summary>
                                    /// Hidden from debugger windows so inspection does not query
                                    /// the store.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
