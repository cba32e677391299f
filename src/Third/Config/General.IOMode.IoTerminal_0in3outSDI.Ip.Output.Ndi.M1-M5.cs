/*
 * Gives typed, static access to store entries for five NDI IP outputs, M1 to M5, each under a
 * slash-separated key in the Cytaria.Config store. Setting classes hold their full key string and
 * go through Config.Util for every operation. Value fetches the raw string, Item fetches the entry
 * object that SetValue assigns into, and Candidates forwards that entry's allowed strings.
 * Enum-backed settings add a private table from enum member to stored text, which TryParse and
 * TypeValue use to turn the raw string into an enum. Output classes M2 to M5 also expose their
 * Group by the group key, and a GroupAccessor that bundles one Accessor per setting.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;
using Third.Common;
using Cytaria.Config;

namespace Third.Config
{
    public partial class General
    {
        /// <summary>
        /// 동작 모드
        /// </summary>
        public partial class IOMode
        {
            public partial class IoTerminal_0in3outSDI
            {
                public partial class Ip
                {
                    public partial class Output
                    {
                        public partial class Ndi
                        {
                            public partial class M1
                            {
                                /// <summary>
                                /// 출력 형식
                                /// </summary>
                                /// <example>
                                /// <code>
                                /// var foo = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M1.Format.TypeValue;
                                /// var bar = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M1.Format.Value;
                                /// </code>
                                /// </example>
                                public partial class Format
                                {
                                    /// <summary>
                                    /// Full store path of M1's format entry. The field is public,
                                    /// static and writable, so assigning it redirects every later
                                    /// lookup that reads Key.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M1/Format";
                                    /// <summary>
                                    /// Holds 100, the same level given to every setting in this
                                    /// document.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Maps each allowed enum member to the exact text the store
                                    /// holds. Parsing searches the string side, so with this single
                                    /// pair only the text "NDI" maps to a value.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> { { IpOutputFormat.NDI, "NDI" } };

                                    /// <summary>
                                    /// Builds a fresh Accessor typed by this class and
                                    /// IpOutputFormat on each call; no instance is cached, so
                                    /// callers may keep one or ask again.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() => new Accessor<Format, IpOutputFormat>();
                                }

                                /// <summary>
                                /// 소스 이름
                                /// </summary>
                                /// <example>
                                /// <code>
                                /// var foo = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M1.SourceName.Value;
                                /// </code>
                                /// </example>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Shares the prefix of the M1 Format key and differs only in
                                    /// the last segment. Every key in this document is a literal
                                    /// string, so renaming a level means editing each one by hand.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M1/SourceName";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Reads the stored text anew on each access. This is a
                                    /// free-text setting, so there is no table, no TryParse and no
                                    /// typed value, and the string the store holds is returned as
                                    /// is.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    /// <summary>
                                    /// Keeps debugger variable windows from showing, and so from
                                    /// evaluating, this property; code still fetches the entry
                                    /// again on every access.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Writes by fetching the entry through Item and assigning its
                                    /// Value. The string goes in with no table to test it against.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value;

                                    /// <summary>
                                    /// Uses the single-type Accessor because this setting has no
                                    /// enum form.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor() => new Accessor<SourceName>();
                                }
                            }

                            /// <summary>
                            /// Output M2 holds three settings under one group key: an on/off state,
                            /// a format and a source name. It offers both the store Group and a
                            /// GroupAccessor over them.
                            /// </summary>
                            public class M2
                            {
                                /// <summary>
                                /// Group path for M2. Each nested key is this text plus "/Enable",
                                /// "/Format" or "/SourceName", written out in full, so the group
                                /// key and nested keys must be changed together.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M2";

                                /// <summary>
                                /// 출력 사용
                                /// </summary>
                                /// <example>
                                /// <code>
                                /// var foo = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M2.Enable.TypeValue;
                                /// var bar = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M2.Enable.Value;
                                /// </code>
                                /// </example>
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M2/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Two-way table between ToggleState and stored text, so "On"
                                    /// and "Off" are the only strings that parse. TryParse searches
                                    /// the string side, so each string must stay unique or the
                                    /// first match in enumeration order wins.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };

                                    /// <summary>
                                    /// Raw text from the store, fetched on every read with no
                                    /// caching. TypeValue layers enum parsing on top of this.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Allowed strings as reported by the store entry, not by
                                    /// _table. A string the entry lists but _table lacks still
                                    /// fails TryParse.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    /// <summary>
                                    /// Converts stored text to ToggleState in two steps: first
                                    /// check that the table's string side contains it, then pick
                                    /// the key whose string equals it. Comparison is ordinal and
                                    /// case-sensitive: "On" yields ToggleState.On and true, while
                                    /// "on", "" or null yield false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // The out parameter must be set before any return, so it
                                        // starts as ToggleState.On. A false result still leaves On
                                        // in key, so callers must test the return value, not the
                                        // key.
                                        key = ToggleState.On;
                                        // Guard that makes the FirstOrDefault below safe. Once the
                                        // text is known to be present, a matching pair exists, and
                                        // the default pair's key can never be returned by
                                        // accident.
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        // Linear search over the two pairs. For "Off" the second
                                        // pair matches and key becomes ToggleState.Off.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Typed read built on Value and TryParse. Stored text outside
                                    /// the table, such as "on" or an empty string, raises
                                    /// InvalidOperationException instead of falling back to a
                                    /// default.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            // Value is read once for parsing and again when
                                            // building the message, so the message shows the
                                            // store's text at the moment of the throw.
                                            if (!TryParse(Value, out var d))
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return d;
                                        }
                                    }

                                    /// <summary>
                                    /// Stores the enum as its ToAlias text. Reading it back with
                                    /// TypeValue works only while that alias equals the string
                                    /// paired with the same member in _table.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

                                    /// <summary>
                                    /// Raw-text overload with no check against _table. If the store
                                    /// keeps text that is neither "On" nor "Off", the next
                                    /// TypeValue read throws.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value;

                                    /// <summary>
                                    /// Typed Accessor pairing this class with ToggleState, created
                                    /// new on each call.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();
                                }


                                /// <summary>
                                /// 출력 형식
                                /// </summary>
                                /// <example>
                                /// <code>
                                /// var foo = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M2.Format.TypeValue;
                                /// var bar = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M2.Format.Value;
                                /// </code>
                                /// </example>
                                public class Format
                                {
                                    /// <summary>
                                    /// Format key of output M2, with the same shape as the M1
                                    /// format key and M2 in place of M1.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M2/Format";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Only NDI is listed, so TryParse accepts just "NDI" and every
                                    /// other stored format fails.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> { { IpOutputFormat.NDI, "NDI" } };

                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    /// <summary>
                                    /// Same lookup as the Enable parser but over IpOutputFormat.
                                    /// "NDI" yields IpOutputFormat.NDI and true, while "ndi" or
                                    /// null yield false.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Starts key at NDI to satisfy the out-parameter rule.
                                        // With one table entry, success and failure leave the same
                                        // key, so only the return value tells them apart.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Throws InvalidOperationException for any stored text other
                                    /// than "NDI", with the message "No typed value for " followed
                                    /// by that text.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out var d))
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return d;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes the enum's alias text. NDI round-trips through
                                    /// TypeValue only if that alias is exactly "NDI".
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) => Item.Value = value.ToAlias();

                                    /// <summary>
                                    /// Raw-text write with no check against _table, so stored text
                                    /// other than "NDI" makes TypeValue throw.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value;

                                    public static Accessor<Format, IpOutputFormat> GetAccessor() => new Accessor<Format, IpOutputFormat>();
                                }


                                /// <summary>
                                /// 소스 이름
                                /// </summary>
                                /// <example>
                                /// <code>
                                /// var foo = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M2.SourceName.Value;
                                /// </code>
                                /// </example>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Free-text name for output M2's source. Unlike Enable and
                                    /// Format it has no table and no Candidates, so any string may
                                    /// be read or written.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M2/SourceName";
                                    public static int SettingLevel = 100;

                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    public static void SetValue(string value) => Item.Value = value;

                                    public static Accessor<SourceName> GetAccessor() => new Accessor<SourceName>();
                                }

                                /// <summary>
                                /// Bundles one Accessor per M2 setting. The type arguments resolve
                                /// to the nested setting classes, because type-name lookup skips
                                /// the properties that share their names. Each property builds a
                                /// new Accessor on every access.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M2>
                                {
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();
                                }

                                /// <summary>
                                /// Fetches the M2 group from the store by the group key, with no
                                /// caching, so each read goes through Config.Util again.
                                /// </summary>
                                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                                /// <summary>
                                /// Returns a new GroupAccessor per call. M2.GetAccessor().Enable
                                /// gives the same accessor type as M2.Enable.GetAccessor().
                                /// </summary>
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                            }

                            /// <summary>
                            /// Output M3 has the same three settings and lookups as M2, with every
                            /// key carrying the M3 segment.
                            /// </summary>
                            public class M3
                            {
                                /// <summary>
                                /// Group path for M3. Each nested key appends one literal segment
                                /// to this text.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M3";

                                /// <summary>
                                /// 출력 사용
                                /// </summary>
                                /// <example>
                                /// <code>
                                /// var foo = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M3.Enable.TypeValue;
                                /// var bar = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M3.Enable.Value;
                                /// </code>
                                /// </example>
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M3/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// On/Off table for M3. "Off" parses to ToggleState.Off, while
                                    /// text with stray spaces such as " Off" fails the ordinal
                                    /// match.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };

                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Assignment required by the out parameter. It is also the
                                        // value left behind when parsing fails.
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            // Stored text outside the table, such as "1", makes
                                            // this getter throw instead of returning a fallback.
                                            if (!TryParse(Value, out var d))
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return d;
                                        }
                                    }

                                    /// <summary>
                                    /// Enum write path for M3. It pairs with TypeValue only while
                                    /// ToAlias matches the table strings.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

                                    public static void SetValue(string value) => Item.Value = value;

                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();
                                }


                                /// <summary>
                                /// 출력 형식
                                /// </summary>
                                /// <example>
                                /// <code>
                                /// var foo = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M3.Format.TypeValue;
                                /// var bar = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M3.Format.Value;
                                /// </code>
                                /// </example>
                                public class Format
                                {
                                    /// <summary>
                                    /// Format key of M3. Only the M3 segment differs from the other
                                    /// outputs' format keys.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M3/Format";
                                    public static int SettingLevel = 100;
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> { { IpOutputFormat.NDI, "NDI" } };

                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // With a single table entry, this starting NDI equals the
                                        // only value a successful parse can produce.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out var d))
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return d;
                                        }
                                    }

                                    /// <summary>
                                    /// Enum overload. The string overload below bypasses _table
                                    /// entirely.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) => Item.Value = value.ToAlias();

                                    public static void SetValue(string value) => Item.Value = value;

                                    public static Accessor<Format, IpOutputFormat> GetAccessor() => new Accessor<Format, IpOutputFormat>();
                                }


                                /// <summary>
                                /// 소스 이름
                                /// </summary>
                                /// <example>
                                /// <code>
                                /// var foo = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M3.SourceName.Value;
                                /// </code>
                                /// </example>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Source name path of M3. This entry is read and written as
                                    /// raw text.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M3/SourceName";
                                    public static int SettingLevel = 100;

                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    public static void SetValue(string value) => Item.Value = value;

                                    public static Accessor<SourceName> GetAccessor() => new Accessor<SourceName>();
                                }

                                /// <summary>
                                /// Accessor bundle for M3. Each of its three properties creates a
                                /// new Accessor per read.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M3>
                                {
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();
                                }

                                /// <summary>
                                /// Store group for the M3 key, fetched again on each access.
                                /// </summary>
                                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                            }

                            /// <summary>
                            /// Output M4 has the same structure as M2 and M3, with M4 in each key.
                            /// </summary>
                            public class M4
                            {
                                /// <summary>
                                /// Group path for M4, used by Group below and repeated as the
                                /// prefix of each nested key.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M4";

                                /// <summary>
                                /// 출력 사용
                                /// </summary>
                                /// <example>
                                /// <code>
                                /// var foo = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M4.Enable.TypeValue;
                                /// var bar = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M4.Enable.Value;
                                /// </code>
                                /// </example>
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M4/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// On/Off table for M4. Reversing a lookup, "On" maps back to
                                    /// ToggleState.On through the first pair.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };

                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Default written before the guard. After a false return
                                        // it still reads ToggleState.On, so it is not evidence of
                                        // a stored "On".
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            // Parsing the current store text here means a change
                                            // written elsewhere shows up on the next read, with no
                                            // cached copy to refresh.
                                            if (!TryParse(Value, out var d))
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return d;
                                        }
                                    }

                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

                                    /// <summary>
                                    /// String write with no table check. Writing "On" keeps
                                    /// TypeValue working, while "ON" makes it throw.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value;

                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();
                                }


                                /// <summary>
                                /// 출력 형식
                                /// </summary>
                                /// <example>
                                /// <code>
                                /// var foo = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M4.Format.TypeValue;
                                /// var bar = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M4.Format.Value;
                                /// </code>
                                /// </example>
                                public class Format
                                {
                                    /// <summary>
                                    /// Format key of M4, the group path plus "/Format".
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M4/Format";
                                    public static int SettingLevel = 100;
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> { { IpOutputFormat.NDI, "NDI" } };

                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Starts at NDI, matching the only entry of this output's
                                        // table.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out var d))
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return d;
                                        }
                                    }

                                    /// <summary>
                                    /// Enum write for M4's format, stored through the alias text.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) => Item.Value = value.ToAlias();

                                    public static void SetValue(string value) => Item.Value = value;

                                    public static Accessor<Format, IpOutputFormat> GetAccessor() => new Accessor<Format, IpOutputFormat>();
                                }


                                /// <summary>
                                /// 소스 이름
                                /// </summary>
                                /// <example>
                                /// <code>
                                /// var foo = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M4.SourceName.Value;
                                /// </code>
                                /// </example>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Source name path of M4. There is no enum table, so the value
                                    /// stays a plain string.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M4/SourceName";
                                    public static int SettingLevel = 100;

                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    public static void SetValue(string value) => Item.Value = value;

                                    public static Accessor<SourceName> GetAccessor() => new Accessor<SourceName>();
                                }

                                /// <summary>
                                /// Accessor bundle for M4's three settings, each built fresh on
                                /// access.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M4>
                                {
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();
                                }

                                /// <summary>
                                /// Store group for the M4 key, with no caching.
                                /// </summary>
                                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                            }

                            public partial class M5
                            {
                                /// <summary>
                                /// Group path for M5, read by Group below.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M5";

                                /// <summary>
                                /// 출력 사용
                                /// </summary>
                                /// <example>
                                /// <code>
                                /// var foo = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M5.Enable.TypeValue;
                                /// var bar = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M5.Enable.Value;
                                /// </code>
                                /// </example>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Enable path of M5, following the same pattern as the other
                                    /// outputs.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M5/Enable";
                                    public static int SettingLevel = 100;
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };

                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Default for the out parameter. Callers must rely on the
                                        // bool result, since failure also leaves ToggleState.On.
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            // Stored text outside "On" and "Off" ends here in an
                                            // InvalidOperationException naming that text.
                                            if (!TryParse(Value, out var d))
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return d;
                                        }
                                    }

                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

                                    public static void SetValue(string value) => Item.Value = value;

                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();
                                }


                                /// <summary>
                                /// 출력 형식
                                /// </summary>
                                /// <example>
                                /// <code>
                                /// var foo = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M5.Format.TypeValue;
                                /// var bar = General.IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.M5.Format.Value;
                                /// </code>
                                /// </example>
                                public partial class Format
                                {
                                    /// <summary>
                                    /// Uses this Format class's own Key field and queries the store
                                    /// again on each access.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Allowed strings from the store entry. They can differ from
                                    /// _table, which alone decides what TryParse accepts.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    /// <summary>
                                    /// Matches against this class's _table of format strings with
                                    /// ordinal comparison, so "NDI" succeeds while "Ndi" or null
                                    /// fail.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Out-parameter default, which is also what remains after
                                        // a failed parse.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Typed read for M5's format. It throws
                                    /// InvalidOperationException with the offending text whenever
                                    /// TryParse fails.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out var d))
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return d;
                                        }
                                    }
                                }

                                /// <summary>
                                /// Accessor bundle for M5. Within M5, each type argument resolves
                                /// by type lookup to M5's nested setting class of that name,
                                /// including SourceName.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M5>
                                {
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();
                                }

                                /// <summary>
                                /// Store group for the M5 key, fetched again on each access.
                                /// </summary>
                                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                                /// <summary>
                                /// Returns a new GroupAccessor for M5 on every call.
                                /// </summary>
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                            }
                        }
                    }
                }
            }
        }
    }
}
