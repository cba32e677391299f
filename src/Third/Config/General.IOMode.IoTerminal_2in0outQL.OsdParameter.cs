/*
 * Exposes one branch of configuration settings as static, strongly typed wrappers over the Cytaria
 * config store. Content holds eight true/false display toggles; R1 also holds position, target and
 * size choices; R2 carries a group key and a group accessor. Each setting class keeps a fixed key
 * string and a private table that pairs enum members with stored strings. Reads go through
 * Util.GetValue or GetItem with that key on every access, and TryParse maps the stored text back
 * to an enum member by reverse lookup in the table. TypeValue combines the two and throws when the
 * text is not in the table, and the SetValue overloads write either an enum's alias or a raw
 * string to the item.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;
namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_2in0outQL
            {
                public partial class OsdParameter
                {
                    public partial class R1
                    {
                        public partial class Content
                        {
                            /// <summary>
                            /// Gathers one accessor per Content toggle so a caller can reach all
                            /// eight from one object. Each property builds a new Accessor on every
                            /// get rather than caching one, so two reads of the same property
                            /// return separate instances.
                            /// </summary>
                            public class GroupAccessor : GroupAccessor<Content>
                            {
#pragma warning restore 1591
                                /// <summary>
                                /// Pairs the CurrentTimeCode class with Third.Config.Bool. The
                                /// seven properties below follow the same pattern, each passing its
                                /// own nested setting class as the first type argument.
                                /// </summary>
                                public Accessor<Content.CurrentTimeCode, Third.Config.Bool> CurrentTimeCode { get { return new Accessor<Content.CurrentTimeCode, Third.Config.Bool>(); } }
                                public Accessor<Content.RemainTimeCode, Third.Config.Bool> RemainTimeCode { get { return new Accessor<Content.RemainTimeCode, Third.Config.Bool>(); } }
                                public Accessor<Content.AudioLevelMeter, Third.Config.Bool> AudioLevelMeter { get { return new Accessor<Content.AudioLevelMeter, Third.Config.Bool>(); } }
                                public Accessor<Content.UnderScan, Third.Config.Bool> UnderScan { get { return new Accessor<Content.UnderScan, Third.Config.Bool>(); } }
                                public Accessor<Content.Background, Third.Config.Bool> Background { get { return new Accessor<Content.Background, Third.Config.Bool>(); } }
                                public Accessor<Content.ContentName, Third.Config.Bool> ContentName { get { return new Accessor<Content.ContentName, Third.Config.Bool>(); } }
                                public Accessor<Content.ChannelIndicator, Third.Config.Bool> ChannelIndicator { get { return new Accessor<Content.ChannelIndicator, Third.Config.Bool>(); } }
                                /// <summary>
                                /// Preview is the last of the eight properties. A toggle added to
                                /// Content appears through this group accessor only if it also gets
                                /// a matching property here.
                                /// </summary>
                                public Accessor<Content.Preview, Third.Config.Bool> Preview { get { return new Accessor<Content.Preview, Third.Config.Bool>(); } }
                            }
                            // <summary>
                            // Value name：General/IOMode/IoTerminal_2in0outQL/OsdParameter/R1/Content/CurrentTimeCode<br />
                            // Value candidates：＜True, False＞<br />
                            // </summary>
                            public class CurrentTimeCode
                            {
#pragma warning restore 1591
                                /// <summary>
                                /// Looks up the stored string by Key on every access, with no
                                /// cached copy in this class, so each read returns whatever the
                                /// store holds for Key at that moment.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                /// <summary>
                                /// Hides the member from the debugger's variable view, so
                                /// inspecting the class there does not run the getter's store
                                /// lookup.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Comes from the store's item rather than from _table. TryParse
                                /// and TypeValue consult only _table, never this list.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                /// <summary>
                                /// Converts a stored string to an enum member by reverse lookup in
                                /// _table. It returns false when the string is absent and leaves
                                /// key at default(Third.Config.Bool).
                                /// </summary>
                                public static bool TryParse(string value, out Third.Config.Bool key)
                                {
                                    // An out parameter must be assigned on every path, including
                                    // the early false return on the next line, so it is set first.
                                    key = default(Third.Config.Bool);
                                    // The string comparison is ordinal and case-sensitive: "True"
                                    // passes, while "true" or " True" fails. A null value also
                                    // fails here, because no table entry holds null.
                                    if (!_table.ContainsValue(value)) return false;
                                    // The ContainsValue check above guarantees a match, so
                                    // FirstOrDefault always finds a real pair and never falls back
                                    // to a default pair. Both steps scan the table linearly, which
                                    // is only two entries for this class.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Typed view of Value that parses it through TryParse. When the
                                /// text does not map, it throws instead of returning a default; for
                                /// example, a stored "Yes" gives the message "No typed value for
                                /// Yes".
                                /// </summary>
                                public static Third.Config.Bool TypeValue { get
                                    {
                                        Third.Config.Bool result;
                                        // The message reads Value a second time, so it shows what
                                        // the store returns at that later moment.
                                        if (!TryParse(Value, out result)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return result;
                                    }
                                }
                                /// <summary>
                                /// Writes the enum as the string that ToAlias produces. TypeValue
                                /// can read it back only if that string equals one of the table's
                                /// texts, "True" or "False".
                                /// </summary>
                                public static void SetValue(Third.Config.Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Passes the string to the item exactly as given, with no check
                                /// against _table or Candidates. If the item keeps text outside the
                                /// table, the next TypeValue read throws while Value still returns
                                /// it.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value; }
                                /// <summary>
                                /// Store path for this toggle, used by Value and Item and so,
                                /// through them, by Candidates, TypeValue and both SetValue
                                /// overloads. It is a public non-readonly static field, so
                                /// reassigning it redirects all of those members at once.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R1/Content/CurrentTimeCode";
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Only the two strings in this map parse. TryParse searches it by
                                /// value, and because each value is unique, each stored string maps
                                /// to exactly one member.
                                /// </summary>
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>
                                {
                                    { Third.Config.Bool.True, "True" },
                                    { Third.Config.Bool.False, "False" },
                                };
                                /// <summary>
                                /// Returns a new Accessor pairing this class with Bool, the same
                                /// pairing that GroupAccessor.CurrentTimeCode builds.
                                /// </summary>
                                public static Accessor<Content.CurrentTimeCode, Third.Config.Bool> GetAccessor() { return new Accessor<Content.CurrentTimeCode, Third.Config.Bool>(); }
                            }
                            // <summary>
                            // Value name：General/IOMode/IoTerminal_2in0outQL/OsdParameter/R1/Content/RemainTimeCode<br />
                            // Value candidates：＜True, False＞<br />
                            // </summary>
                            public class RemainTimeCode
                            {
#pragma warning restore 1591
                                /// <summary>
                                /// Same read path as CurrentTimeCode.Value but with this class's
                                /// own Key, so the two toggles are looked up under separate store
                                /// entries.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                public static bool TryParse(string value, out Third.Config.Bool key)
                                {
                                    key = default(Third.Config.Bool);
                                    // For example, "False" passes here and the next line yields
                                    // Third.Config.Bool.False, while "FALSE" returns false here
                                    // with key left at its default.
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Third.Config.Bool TypeValue { get
                                    {
                                        Third.Config.Bool result;
                                        // Because TypeValue throws rather than falling back, a
                                        // caller reading a malformed entry must either catch
                                        // InvalidOperationException or test TryParse(Value, out
                                        // ...) first.
                                        if (!TryParse(Value, out result)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return result;
                                    }
                                }
                                public static void SetValue(Third.Config.Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Unchecked write; TypeValue parses the text later only if it is
                                /// exactly "True" or "False".
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value; }
                                /// <summary>
                                /// Separate from every other key in the file, so changing this
                                /// toggle leaves the others unaffected through this class.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R1/Content/RemainTimeCode";
                                public static int SettingLevel = 100;
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>
                                {
                                    { Third.Config.Bool.True, "True" },
                                    { Third.Config.Bool.False, "False" },
                                };
                                /// <summary>
                                /// Gives the same Accessor pairing that
                                /// GroupAccessor.RemainTimeCode builds.
                                /// </summary>
                                public static Accessor<Content.RemainTimeCode, Third.Config.Bool> GetAccessor() { return new Accessor<Content.RemainTimeCode, Third.Config.Bool>(); }
                            }
                            // <summary>
                            // Value name：General/IOMode/IoTerminal_2in0outQL/OsdParameter/R1/Content/AudioLevelMeter<br />
                            // Value candidates：＜True, False＞<br />
                            // </summary>
                            public class AudioLevelMeter
                            {
#pragma warning restore 1591
                                /// <summary>
                                /// Re-read from the store under this toggle's Key on every access.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                public static bool TryParse(string value, out Third.Config.Bool key)
                                {
                                    key = default(Third.Config.Bool);
                                    // A stored empty string fails here just like any other text
                                    // that is not in the table.
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Third.Config.Bool TypeValue { get
                                    {
                                        Third.Config.Bool result;
                                        // Reads Value once for parsing and once more only when
                                        // building the error message.
                                        if (!TryParse(Value, out result)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return result;
                                    }
                                }
                                /// <summary>
                                /// The round trip holds only when ToAlias returns "True" or "False"
                                /// for the two Bool members, since those are the only texts
                                /// TryParse accepts.
                                /// </summary>
                                public static void SetValue(Third.Config.Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value; }
                                /// <summary>
                                /// The lookup path ends in AudioLevelMeter, so Item, Candidates and
                                /// both setters all act on that entry.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R1/Content/AudioLevelMeter";
                                public static int SettingLevel = 100;
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>
                                {
                                    { Third.Config.Bool.True, "True" },
                                    { Third.Config.Bool.False, "False" },
                                };
                                /// <summary>
                                /// Creates a fresh accessor on each call, as
                                /// GroupAccessor.AudioLevelMeter does.
                                /// </summary>
                                public static Accessor<Content.AudioLevelMeter, Third.Config.Bool> GetAccessor() { return new Accessor<Content.AudioLevelMeter, Third.Config.Bool>(); }
                            }
                            // <summary>
                            // Value name：General/IOMode/IoTerminal_2in0outQL/OsdParameter/R1/Content/UnderScan<br />
                            // Value candidates：＜True, False＞<br />
                            // </summary>
                            public class UnderScan
                            {
#pragma warning restore 1591
                                /// <summary>
                                /// Plain string read, left unparsed, so it can return text that
                                /// TypeValue would reject.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                public static bool TryParse(string value, out Third.Config.Bool key)
                                {
                                    key = default(Third.Config.Bool);
                                    // For example, "True" maps to Third.Config.Bool.True, while a
                                    // padded " True" is rejected because the comparison does not
                                    // trim whitespace.
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Third.Config.Bool TypeValue { get
                                    {
                                        Third.Config.Bool result;
                                        // Unlike TryParse, this getter offers no default: an
                                        // unmapped value always ends in InvalidOperationException.
                                        if (!TryParse(Value, out result)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return result;
                                    }
                                }
                                public static void SetValue(Third.Config.Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Writes raw text, bypassing the enum, so a typo here reaches the
                                /// item intact.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value; }
                                /// <summary>
                                /// Key of the UnderScan toggle, read afresh by Value and Item on
                                /// every call.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R1/Content/UnderScan";
                                public static int SettingLevel = 100;
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>
                                {
                                    { Third.Config.Bool.True, "True" },
                                    { Third.Config.Bool.False, "False" },
                                };
                                /// <summary>
                                /// Same pairing as GroupAccessor.UnderScan, built anew on each
                                /// call.
                                /// </summary>
                                public static Accessor<Content.UnderScan, Third.Config.Bool> GetAccessor() { return new Accessor<Content.UnderScan, Third.Config.Bool>(); }
                            }
                            // <summary>
                            // Value name：General/IOMode/IoTerminal_2in0outQL/OsdParameter/R1/Content/Background<br />
                            // Value candidates：＜True, False＞<br />
                            // </summary>
                            public class Background
                            {
#pragma warning restore 1591
                                /// <summary>
                                /// Looks up the Background toggle's stored text each time it is
                                /// read.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                public static bool TryParse(string value, out Third.Config.Bool key)
                                {
                                    key = default(Third.Config.Bool);
                                    // Either the string matches a table value exactly or the
                                    // method stops here with the default key.
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Third.Config.Bool TypeValue { get
                                    {
                                        Third.Config.Bool result;
                                        // For example, a stored "1" is not in the table, so the
                                        // getter throws "No typed value for 1".
                                        if (!TryParse(Value, out result)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return result;
                                    }
                                }
                                /// <summary>
                                /// Goes through ToAlias, so the stored text depends on that
                                /// conversion rather than on _table.
                                /// </summary>
                                public static void SetValue(Third.Config.Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value; }
                                /// <summary>
                                /// Key for Background. Since it is reassignable, any code that
                                /// changes it moves all of Background's reads and writes to the new
                                /// path.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R1/Content/Background";
                                public static int SettingLevel = 100;
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>
                                {
                                    { Third.Config.Bool.True, "True" },
                                    { Third.Config.Bool.False, "False" },
                                };
                                /// <summary>
                                /// Matches GroupAccessor.Background in type arguments.
                                /// </summary>
                                public static Accessor<Content.Background, Third.Config.Bool> GetAccessor() { return new Accessor<Content.Background, Third.Config.Bool>(); }
                            }
                            // <summary>
                            // Value name：General/IOMode/IoTerminal_2in0outQL/OsdParameter/R1/Content/ContentName<br />
                            // Value candidates：＜True, False＞<br />
                            // </summary>
                            public class ContentName
                            {
#pragma warning restore 1591
                                /// <summary>
                                /// Fetches the ContentName toggle's text from the store on each
                                /// access.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                public static bool TryParse(string value, out Third.Config.Bool key)
                                {
                                    key = default(Third.Config.Bool);
                                    // Null, empty, differently cased and unknown strings all end
                                    // here with a false result.
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Third.Config.Bool TypeValue { get
                                    {
                                        Third.Config.Bool result;
                                        // Exceptions from the store lookup itself, if any, pass
                                        // through this getter unchanged, since nothing here
                                        // catches them.
                                        if (!TryParse(Value, out result)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return result;
                                    }
                                }
                                public static void SetValue(Third.Config.Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// No validation happens here; the next parse decides whether the
                                /// text is usable.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value; }
                                /// <summary>
                                /// Store path for the ContentName toggle.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R1/Content/ContentName";
                                public static int SettingLevel = 100;
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>
                                {
                                    { Third.Config.Bool.True, "True" },
                                    { Third.Config.Bool.False, "False" },
                                };
                                /// <summary>
                                /// Same accessor pairing as GroupAccessor.ContentName.
                                /// </summary>
                                public static Accessor<Content.ContentName, Third.Config.Bool> GetAccessor() { return new Accessor<Content.ContentName, Third.Config.Bool>(); }
                            }
                            // <summary>
                            // Value name：General/IOMode/IoTerminal_2in0outQL/OsdParameter/R1/Content/ChannelIndicator<br />
                            // Value candidates：＜True, False＞<br />
                            // </summary>
                            public class ChannelIndicator
                            {
#pragma warning restore 1591
                                /// <summary>
                                /// Reads the ChannelIndicator toggle by Key on every call, with no
                                /// caching here.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                public static bool TryParse(string value, out Third.Config.Bool key)
                                {
                                    key = default(Third.Config.Bool);
                                    // For example, "True" passes and yields Third.Config.Bool.True
                                    // on the next line, while "Yes" fails here.
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Third.Config.Bool TypeValue { get
                                    {
                                        Third.Config.Bool result;
                                        // Throws when the stored text is outside the two-entry
                                        // table, naming that text in the message.
                                        if (!TryParse(Value, out result)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return result;
                                    }
                                }
                                public static void SetValue(Third.Config.Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Raw write of the text, kept only as valid if it matches "True"
                                /// or "False" for later parsing.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value; }
                                /// <summary>
                                /// Key for ChannelIndicator, distinct from Content's other seven
                                /// paths.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R1/Content/ChannelIndicator";
                                public static int SettingLevel = 100;
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>
                                {
                                    { Third.Config.Bool.True, "True" },
                                    { Third.Config.Bool.False, "False" },
                                };
                                /// <summary>
                                /// Gives the same pairing as GroupAccessor.ChannelIndicator.
                                /// </summary>
                                public static Accessor<Content.ChannelIndicator, Third.Config.Bool> GetAccessor() { return new Accessor<Content.ChannelIndicator, Third.Config.Bool>(); }
                            }
                            // <summary>
                            // Value name：General/IOMode/IoTerminal_2in0outQL/OsdParameter/R1/Content/Preview<br />
                            // Value candidates：＜True, False＞<br />
                            // </summary>
                            public class Preview
                            {
#pragma warning restore 1591
                                /// <summary>
                                /// Reads the Preview toggle under Content. This is a different path
                                /// from R1.OsdTarget's "Preview" option, which belongs to another
                                /// setting.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                public static bool TryParse(string value, out Third.Config.Bool key)
                                {
                                    key = default(Third.Config.Bool);
                                    // Only the exact strings "True" and "False" get past this
                                    // check.
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Third.Config.Bool TypeValue { get
                                    {
                                        Third.Config.Bool result;
                                        // Returns Third.Config.Bool.True or False when the stored
                                        // text is one of the two table strings, and otherwise
                                        // throws.
                                        if (!TryParse(Value, out result)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return result;
                                    }
                                }
                                public static void SetValue(Third.Config.Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Raw text is written as given; TypeValue enforces the table only
                                /// on read.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value; }
                                /// <summary>
                                /// Last of the eight Content keys, matching the final GroupAccessor
                                /// property.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R1/Content/Preview";
                                public static int SettingLevel = 100;
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>
                                {
                                    { Third.Config.Bool.True, "True" },
                                    { Third.Config.Bool.False, "False" },
                                };
                                /// <summary>
                                /// Same pairing as GroupAccessor.Preview.
                                /// </summary>
                                public static Accessor<Content.Preview, Third.Config.Bool> GetAccessor() { return new Accessor<Content.Preview, Third.Config.Bool>(); }
                            }
                        }
                        public class OsdPosition
                        {
#pragma warning restore 1591
                            /// <summary>
                            /// OsdPosition sits directly under R1 rather than Content, so its key
                            /// has no Content segment, but it reads the store by Key in the same
                            /// way.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Accepts any of the nine position names in _table and maps each one
                            /// to its member.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdPosition key)
                            {
                                key = default(Third.Config.OsdPosition);
                                // For example, "MiddleCenter" passes, while "Center" or
                                // "middlecenter" fails and leaves key at
                                // default(Third.Config.OsdPosition).
                                if (!_table.ContainsValue(value)) return false;
                                // With nine entries, ContainsValue and FirstOrDefault each scan at
                                // most nine pairs.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static Third.Config.OsdPosition TypeValue { get
                                {
                                    Third.Config.OsdPosition result;
                                    // Throws on any stored text outside the nine names, e.g. "No
                                    // typed value for Top".
                                    if (!TryParse(Value, out result)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return result;
                                }
                            }
                            /// <summary>
                            /// Writes the position as its ToAlias text; it parses back only if that
                            /// text is one of the nine table names.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdPosition value) { Item.Value = value.ToAlias(); }
                            public static void SetValue(string value) { Item.Value = value; }
                            public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R1/OsdPosition";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Each member is paired with text identical to its own name, so the
                            /// stored form must spell the member exactly.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition, string>
                            {
                                { Third.Config.OsdPosition.UpperLeft, "UpperLeft" },
                                { Third.Config.OsdPosition.UpperCenter, "UpperCenter" },
                                { Third.Config.OsdPosition.UpperRight, "UpperRight" },
                                { Third.Config.OsdPosition.MiddleLeft, "MiddleLeft" },
                                { Third.Config.OsdPosition.MiddleCenter, "MiddleCenter" },
                                { Third.Config.OsdPosition.MiddleRight, "MiddleRight" },
                                { Third.Config.OsdPosition.LowerLeft, "LowerLeft" },
                                { Third.Config.OsdPosition.LowerCenter, "LowerCenter" },
                                { Third.Config.OsdPosition.LowerRight, "LowerRight" },
                            };
                            /// <summary>
                            /// Qualified by R1 rather than Content because this class is nested
                            /// directly in R1.
                            /// </summary>
                            public static Accessor<R1.OsdPosition, Third.Config.OsdPosition> GetAccessor() { return new Accessor<R1.OsdPosition, Third.Config.OsdPosition>(); }
                        }
                        public class OsdTarget
                        {
#pragma warning restore 1591
                            /// <summary>
                            /// Reads R1's OsdTarget text from the store by Key on every call.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            public static bool TryParse(string value, out Third.Config.OsdTarget key)
                            {
                                key = default(Third.Config.OsdTarget);
                                // For example, "SdiOutputAndPreview" passes, while "SdiOutput" is
                                // not in the table and fails here.
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static Third.Config.OsdTarget TypeValue { get
                                {
                                    Third.Config.OsdTarget result;
                                    // Throws unless the stored text is one of the six target names
                                    // in _table.
                                    if (!TryParse(Value, out result)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return result;
                                }
                            }
                            /// <summary>
                            /// Writes the target's ToAlias text, which later parses only if it
                            /// equals a table value.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdTarget value) { Item.Value = value.ToAlias(); }
                            public static void SetValue(string value) { Item.Value = value; }
                            public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R1/OsdTarget";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Six entries, each spelled as its member's name. The string "Preview"
                            /// here names an OsdTarget member and is unrelated to the
                            /// Content.Preview toggle's key.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string>
                            {
                                { Third.Config.OsdTarget.None, "None" },
                                { Third.Config.OsdTarget.Preview, "Preview" },
                                { Third.Config.OsdTarget.MonitorOutput, "MonitorOutput" },
                                { Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview" },
                                { Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview" },
                                { Third.Config.OsdTarget.All, "All" },
                            };
                            /// <summary>
                            /// Accessor pairing R1.OsdTarget with the Third.Config.OsdTarget enum.
                            /// </summary>
                            public static Accessor<R1.OsdTarget, Third.Config.OsdTarget> GetAccessor() { return new Accessor<R1.OsdTarget, Third.Config.OsdTarget>(); }
                        }
                        public class OsdSize
                        {
#pragma warning restore 1591
                            /// <summary>
                            /// Re-reads R1's OsdSize text from the store by Key each time.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            public static bool TryParse(string value, out Third.Config.OsdSize key)
                            {
                                key = default(Third.Config.OsdSize);
                                // For example, "Medium" passes and yields
                                // Third.Config.OsdSize.Medium, while "Normal" fails here.
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static Third.Config.OsdSize TypeValue { get
                                {
                                    Third.Config.OsdSize result;
                                    // Throws unless the stored text is "Large", "Medium" or
                                    // "Small".
                                    if (!TryParse(Value, out result)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return result;
                                }
                            }
                            /// <summary>
                            /// Writes the size's ToAlias text; only the three table names parse
                            /// back.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdSize value) { Item.Value = value.ToAlias(); }
                            public static void SetValue(string value) { Item.Value = value; }
                            public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R1/OsdSize";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Three size names, each matching its enum member's spelling.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdSize, string> _table = new Dictionary<Third.Config.OsdSize, string>
                            {
                                { Third.Config.OsdSize.Large, "Large" },
                                { Third.Config.OsdSize.Medium, "Medium" },
                                { Third.Config.OsdSize.Small, "Small" },
                            };
                            /// <summary>
                            /// Accessor pairing R1.OsdSize with the Third.Config.OsdSize enum.
                            /// </summary>
                            public static Accessor<R1.OsdSize, Third.Config.OsdSize> GetAccessor() { return new Accessor<R1.OsdSize, Third.Config.OsdSize>(); }
                        }
                    }
                    /// <summary>
                    /// Container class for the child elements of the R2 group.
                    /// </summary>
                    public partial class R2
                    {
                        /// <summary>
                        /// Gets the R2 group.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
#pragma warning restore 1591
                        /// <summary>
                        /// Path used by R2.Group for its store lookup. Unlike the setting keys
                        /// above, it names a group rather than a single item, and reassigning it
                        /// changes what Group returns.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2";
                        /// <summary>
                        /// Gets the accessor of R2 group.
                        /// </summary>
                        public static R2.GroupAccessor GetAccessor() { return new R2.GroupAccessor(); }
                    }
                }
            }
        }
    }
}
