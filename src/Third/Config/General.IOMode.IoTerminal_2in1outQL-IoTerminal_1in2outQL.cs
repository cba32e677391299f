/*
 * Declares strongly typed static wrappers around a key-value settings store reached through
 * Cytaria.Config.Config.Util. Each setting or group has its own nested class, and the nesting
 * mirrors the slash-separated segments of its Key path. Leaf setting classes read the raw string
 * with GetValue(Key) and fetch the Item to write through SetValue. Enum-backed settings also
 * convert between stored strings and enum members through a private _table, which TryParse
 * searches and TypeValue depends on. Group classes expose their Group by key and a GroupAccessor
 * whose properties build a fresh child accessor on each read, so callers can chain
 * Parent.GetAccessor().Child.Setting. Every Value, Item, Group and accessor property calls into
 * the store or allocates again on each access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Third.Config;
using Third.Common;
using Cytaria.Config;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_2in1outQL
            {
                /// <summary>
                /// Looked up on every access, so it uses whatever Key holds at call time rather
                /// than a value captured once.
                /// </summary>
                public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                /// <summary>
                /// Returns a new GroupAccessor on every call; the class declares no fields, so two
                /// calls give equivalent but distinct objects.
                /// </summary>
                public static IoTerminal_2in1outQL.GroupAccessor GetAccessor() => new IoTerminal_2in1outQL.GroupAccessor();
                /// <summary>
                /// Path segments match the class nesting, and child keys such as OsdParameter's
                /// extend this string by one segment. The field is public and not readonly, so
                /// reassigning it redirects Group for this class only; child keys are separate
                /// literals and do not follow.
                /// </summary>
                public static string Key = "General/IOMode/IoTerminal_2in1outQL";

                /// <summary>
                /// Navigation object whose properties hand back child accessors, letting a caller
                /// chain IoTerminal_2in1outQL.GetAccessor().OsdParameter.R1 without naming the
                /// nested types.
                /// </summary>
                public class GroupAccessor : GroupAccessor<IoTerminal_2in1outQL>
                {
                    /// <summary>
                    /// Expression-bodied, so every read of these properties allocates a new child
                    /// accessor; keep the result in a local if it is used repeatedly.
                    /// </summary>
                    public IoTerminal_2in1outQL.OsdParameter.GroupAccessor OsdParameter => new IoTerminal_2in1outQL.OsdParameter.GroupAccessor();
                    public IoTerminal_2in1outQL.MonitorOutputParameter.GroupAccessor MonitorOutputParameter => new IoTerminal_2in1outQL.MonitorOutputParameter.GroupAccessor();
                    public IoTerminal_2in1outQL.Ip.GroupAccessor Ip => new IoTerminal_2in1outQL.Ip.GroupAccessor();
                    public IoTerminal_2in1outQL.ChannelParameter.GroupAccessor ChannelParameter => new IoTerminal_2in1outQL.ChannelParameter.GroupAccessor();
                }

                public partial class OsdParameter
                {
                    public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                    public static OsdParameter.GroupAccessor GetAccessor() => new OsdParameter.GroupAccessor();
                    public static string Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter";

                    public partial class GroupAccessor : GroupAccessor<OsdParameter>
                    {
                        /// <summary>
                        /// R1 and R2 are sibling subgroups under the OsdParameter key, and each
                        /// read creates a new accessor for them.
                        /// </summary>
                        public OsdParameter.R1.GroupAccessor R1 => new OsdParameter.R1.GroupAccessor();
                        public OsdParameter.R2.GroupAccessor R2 => new OsdParameter.R2.GroupAccessor();
                    }
                }
            }

            public partial class IoTerminal_1in2outQL
            {
                public partial class Ip
                {
                    public partial class Output
                    {
                        public partial class Ndi 
                        {
                            public partial class M7
                            {
                                /// <summary>
                                /// Collects the three M7 settings as accessors. The second generic
                                /// argument on Enable and Format names the enum their TypeValue
                                /// yields; SourceName has none because it is only read as a raw
                                /// string.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M7>
                                {
                                    public Accessor<M7.Enable, ToggleState> Enable => new Accessor<M7.Enable, ToggleState>();
                                    public Accessor<M7.Format, IpOutputFormat> Format => new Accessor<M7.Format, IpOutputFormat>();
                                    public Accessor<M7.SourceName> SourceName => new Accessor<M7.SourceName>();
                                }

                                /// <summary>
                                /// Enable setting for M7: the stored text is expected to be one of
                                /// the _table strings, and this class converts it to a ToggleState
                                /// and back.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Raw stored string, fetched by Key on each read; it can be
                                    /// any text the store holds, including text TryParse rejects.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    /// <summary>
                                    /// Keeps the debugger from listing Item in variable windows, so
                                    /// inspecting this class does not show the GetItem result.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// Taken from the stored item, not from _table, so TryParse
                                    /// accepts only strings present in _table whatever this list
                                    /// contains.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    /// <summary>
                                    /// Reverse lookup by value: ContainsValue scans the table, then
                                    /// FirstOrDefault picks the first pair whose value equals the
                                    /// input under ordinal, case-sensitive string equality. For
                                    /// example, "Off" gives true with ToggleState.Off, while "off",
                                    /// "" or null give false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Gives the out parameter a defined value before either
                                        // return; on failure callers receive ToggleState.On, so
                                        // they must check the return value, not the key.
                                        key = ToggleState.On;

                                        // This membership test guards the lookup below: without
                                        // it, FirstOrDefault on an unknown string would return a
                                        // default pair whose default key looks like a real match.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }

                                        // Should two keys ever share one string, the first in the
                                        // dictionary's enumeration order wins.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Strict typed read: parses the current Value and throws
                                    /// rather than falling back to a default. With "On" stored it
                                    /// returns ToggleState.On; with unknown or null text it throws
                                    /// InvalidOperationException.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get {
                                                ToggleState item;
                                                if (!TryParse(Value, out item))
                                                {
                                                    // The message embeds the offending raw text; a null
                                                    // Value concatenates as empty, giving "No typed
                                                    // value for ".
                                                    throw new InvalidOperationException("No typed value for " + Value);
                                                }
                                                return item;
                                            }
                                    }

                                    /// <summary>
                                    /// Stores the enum's ToAlias text through the item; TypeValue
                                    /// can read it back only if that text equals the matching
                                    /// _table string.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
                                    /// <summary>
                                    /// Stores raw text without checking it against _table, so a
                                    /// string TryParse rejects can be saved and will make TypeValue
                                    /// throw later; null is passed through as null.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value == null ? null : value.ToString();
                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();
                                    /// <summary>
                                    /// Value and Item read this field on every call; it is public
                                    /// and writable, so assigning it redirects both to another
                                    /// store entry.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M7/Enable";
                                    /// <summary>
                                    /// Every leaf setting in this file carries the same level, 100;
                                    /// the code here only stores it.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Maps each enum member to its stored string and is the only
                                    /// source TryParse consults; the static initializer fills it
                                    /// before it is first read.
                                    /// </summary>
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        {ToggleState.On, "On"},
                                        {ToggleState.Off, "Off"},
                                    };
                                }

                                /// <summary>
                                /// Format for M7 follows the Enable pattern with IpOutputFormat,
                                /// but its table holds a single entry.
                                /// </summary>
                                public class Format
                                {
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // NDI is both the fallback on failure and the only member
                                        // in _table, so the out value alone cannot tell success
                                        // from failure.
                                        key = IpOutputFormat.NDI;

                                        // Only the exact string "NDI" passes; "ndi" or any other
                                        // format text fails.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }

                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Returns IpOutputFormat.NDI when the stored text is exactly
                                    /// "NDI" and throws InvalidOperationException for anything
                                    /// else.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get {
                                                IpOutputFormat item;
                                                if (!TryParse(Value, out item))
                                                {
                                                    throw new InvalidOperationException("No typed value for " + Value);
                                                }
                                                return item;
                                            }
                                    }

                                    /// <summary>
                                    /// TypeValue reads back what this writes only if ToAlias yields
                                    /// exactly "NDI" for the member.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) => Item.Value = value.ToAlias();
                                    public static void SetValue(string value) => Item.Value = value == null ? null : value.ToString();
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() => new Accessor<Format, IpOutputFormat>();
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M7/Format";
                                    public static int SettingLevel = 100;
                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>
                                    {
                                        {IpOutputFormat.NDI, "NDI"},
                                    };
                                }

                                /// <summary>
                                /// Free-text setting with no table, TryParse or TypeValue, so any
                                /// string, including null, is written and read back as is.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Returned exactly as stored; nothing here checks for null or
                                    /// empty text.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// ToString on a string returns that same string, so the input
                                    /// is stored unchanged, and the null test keeps a null input
                                    /// from throwing.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value == null ? null : value.ToString();
                                    public static Accessor<SourceName> GetAccessor() => new Accessor<SourceName>();
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M7/SourceName";
                                    public static int SettingLevel = 100;
                                }
                            }

                            /// <summary>
                            /// Mirrors M7's three settings under the key path ending in M8; Group
                            /// and GetAccessor here resolve that M8 path.
                            /// </summary>
                            public class M8
                            {
                                public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                                public static M8.GroupAccessor GetAccessor() => new M8.GroupAccessor();
                                public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M8";

                                /// <summary>
                                /// These properties point at M8's own Enable, Format and SourceName
                                /// classes, so M7 and M8 accessors never share a key.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M8>
                                {
                                    public Accessor<M8.Enable, ToggleState> Enable => new Accessor<M8.Enable, ToggleState>();
                                    public Accessor<M8.Format, IpOutputFormat> Format => new Accessor<M8.Format, IpOutputFormat>();
                                    public Accessor<M8.SourceName> SourceName => new Accessor<M8.SourceName>();
                                }

                                /// <summary>
                                /// Same ToggleState mapping as M7's Enable; the two classes differ
                                /// only in Key, so a change to the stored strings has to be made in
                                /// both tables.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // On is the fallback out value, so a false return still
                                        // leaves key set to On.
                                        key = ToggleState.On;

                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }

                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static ToggleState TypeValue
                                    {
                                        get {
                                                ToggleState item;
                                                if (!TryParse(Value, out item))
                                                {
                                                    throw new InvalidOperationException("No typed value for " + Value);
                                                }
                                                return item;
                                            }
                                    }

                                    /// <summary>
                                    /// Writes the ToAlias text to M8's key only; M7's Enable keeps
                                    /// its own stored value.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
                                    public static void SetValue(string value) => Item.Value = value == null ? null : value.ToString();
                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M8/Enable";
                                    public static int SettingLevel = 100;
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        {ToggleState.On, "On"},
                                        {ToggleState.Off, "Off"},
                                    };
                                }

                                /// <summary>
                                /// Same single-entry NDI mapping as M7's Format, stored under the
                                /// M8 key.
                                /// </summary>
                                public class Format
                                {
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    public static IEnumerable<string> Candidates => Item.Candidates;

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

                                    public static IpOutputFormat TypeValue
                                    {
                                        get {
                                                IpOutputFormat item;
                                                if (!TryParse(Value, out item))
                                                {
                                                    throw new InvalidOperationException("No typed value for " + Value);
                                                }
                                                return item;
                                            }
                                    }

                                    public static void SetValue(IpOutputFormat value) => Item.Value = value.ToAlias();
                                    public static void SetValue(string value) => Item.Value = value == null ? null : value.ToString();
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() => new Accessor<Format, IpOutputFormat>();
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M8/Format";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Adding another IpOutputFormat member and its string here is
                                    /// what would let TypeValue return that member for M8.
                                    /// </summary>
                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>
                                    {
                                        {IpOutputFormat.NDI, "NDI"},
                                    };
                                }

                                /// <summary>
                                /// Free-text name for M8, handled exactly like M7's SourceName.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    public static void SetValue(string value) => Item.Value = value == null ? null : value.ToString();
                                    public static Accessor<SourceName> GetAccessor() => new Accessor<SourceName>();
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M8/SourceName";
                                    public static int SettingLevel = 100;
                                }
                            }
                        }

                        /// <summary>
                        /// Count setting stored as text with no typed reader, so callers parse
                        /// Value themselves; for example, a stored "2" must be converted to the
                        /// integer 2.
                        /// </summary>
                        public class AvailableCount
                        {
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>
                            /// Formats the integer with ToString, so 2 is stored as "2"; no range
                            /// check is made, so negative counts are accepted.
                            /// </summary>
                            public static void SetValue(int value) => Item.Value = value.ToString();
                            /// <summary>
                            /// Raw overload: any text, numeric or not, is stored without a check,
                            /// so readers of Value can meet non-numeric text.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value == null ? null : value.ToString();
                            public static Accessor<AvailableCount> GetAccessor() => new Accessor<AvailableCount>();
                            /// <summary>
                            /// The key sits under Output, one level above Ndi, so the count applies
                            /// to the output side as a whole rather than to M7 or M8.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/AvailableCount";
                            public static int SettingLevel = 100;
                        }
                    }
                }

                /// <summary>
                /// Groups the per-channel settings of IoTerminal_1in2outQL, with subgroups R1 to R3
                /// and P1 to P3, each under its own key.
                /// </summary>
                public class ChannelParameter
                {
                    public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                    public static ChannelParameter.GroupAccessor GetAccessor() => new ChannelParameter.GroupAccessor();
                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/ChannelParameter";

                    /// <summary>
                    /// Six child accessors, one per subgroup; only P1 and P2 carry a setting, while
                    /// R1, R2, R3 and P3 are groups with no settings of their own.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<ChannelParameter>
                    {
                        public ChannelParameter.R1.GroupAccessor R1 => new ChannelParameter.R1.GroupAccessor();
                        public ChannelParameter.R2.GroupAccessor R2 => new ChannelParameter.R2.GroupAccessor();
                        public ChannelParameter.R3.GroupAccessor R3 => new ChannelParameter.R3.GroupAccessor();
                        public ChannelParameter.P1.GroupAccessor P1 => new ChannelParameter.P1.GroupAccessor();
                        public ChannelParameter.P2.GroupAccessor P2 => new ChannelParameter.P2.GroupAccessor();
                        public ChannelParameter.P3.GroupAccessor P3 => new ChannelParameter.P3.GroupAccessor();
                    }

                    /// <summary>
                    /// Group with no settings: it has only its key, a Group lookup and an empty
                    /// accessor, which still lets code address the R1 path.
                    /// </summary>
                    public class R1
                    {
                        public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                        public static ChannelParameter.R1.GroupAccessor GetAccessor() => new ChannelParameter.R1.GroupAccessor();
                        public static string Key = "General/IOMode/IoTerminal_1in2outQL/ChannelParameter/R1";

                        /// <summary>
                        /// The body is empty, so everything this accessor offers comes from the
                        /// GroupAccessor base class.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<ChannelParameter.R1>
                        {
                        }
                    }

                    /// <summary>
                    /// Same empty group shape as R1, keyed at R2.
                    /// </summary>
                    public class R2
                    {
                        public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                        public static ChannelParameter.R2.GroupAccessor GetAccessor() => new ChannelParameter.R2.GroupAccessor();
                        public static string Key = "General/IOMode/IoTerminal_1in2outQL/ChannelParameter/R2";

                        public class GroupAccessor : GroupAccessor<ChannelParameter.R2>
                        {
                        }
                    }

                    /// <summary>
                    /// Same empty group shape as R1, keyed at R3.
                    /// </summary>
                    public class R3
                    {
                        public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                        public static ChannelParameter.R3.GroupAccessor GetAccessor() => new ChannelParameter.R3.GroupAccessor();
                        public static string Key = "General/IOMode/IoTerminal_1in2outQL/ChannelParameter/R3";

                        public class GroupAccessor : GroupAccessor<ChannelParameter.R3>
                        {
                        }
                    }

                    /// <summary>
                    /// P1 carries one setting, DisplayMode, reached as
                    /// ChannelParameter.GetAccessor().P1.DisplayMode.
                    /// </summary>
                    public class P1
                    {
                        public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                        public static ChannelParameter.P1.GroupAccessor GetAccessor() => new ChannelParameter.P1.GroupAccessor();
                        public static string Key = "General/IOMode/IoTerminal_1in2outQL/ChannelParameter/P1";

                        public class GroupAccessor : GroupAccessor<ChannelParameter.P1>
                        {
                            public Accessor<ChannelParameter.P1.DisplayMode, OutputDisplayMode> DisplayMode => new Accessor<ChannelParameter.P1.DisplayMode, OutputDisplayMode>();
                        }

                        /// <summary>
                        /// Unlike the toggle and format tables, the stored strings here are
                        /// readable labels with a prefix, and TryParse requires the whole label,
                        /// not just the prefix.
                        /// </summary>
                        public class DisplayMode
                        {
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            public static IEnumerable<string> Candidates => Item.Candidates;

                            /// <summary>
                            /// Matches the full label exactly: "PVW: Next preview" gives Preview,
                            /// while "PVW", or a label with different spacing or case, gives false.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                // Program is the fallback when parsing fails, so a false return
                                // leaves key set to Program.
                                key = OutputDisplayMode.Program;

                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }

                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws for any stored text other than the two full labels, so a
                            /// store holding just "PGM" makes this getter fail.
                            /// </summary>
                            public static OutputDisplayMode TypeValue
                            {
                                get {
                                        OutputDisplayMode item;
                                        if (!TryParse(Value, out item))
                                        {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return item;
                                    }
                            }

                            /// <summary>
                            /// TypeValue reads this back only if ToAlias yields the same full label
                            /// that _table holds for the member.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) => Item.Value = value.ToAlias();
                            public static void SetValue(string value) => Item.Value = value == null ? null : value.ToString();
                            public static Accessor<ChannelParameter.P1.DisplayMode, OutputDisplayMode> GetAccessor() => new Accessor<ChannelParameter.P1.DisplayMode, OutputDisplayMode>();
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/ChannelParameter/P1/DisplayMode";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// The two labels are distinct, so each maps back to exactly one member
                            /// in TryParse.
                            /// </summary>
                            static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
                            {
                                {OutputDisplayMode.Program, "PGM: Current video"},
                                {OutputDisplayMode.Preview, "PVW: Next preview"},
                            };
                        }
                    }

                    /// <summary>
                    /// Identical to P1 apart from its key path.
                    /// </summary>
                    public class P2
                    {
                        public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                        public static ChannelParameter.P2.GroupAccessor GetAccessor() => new ChannelParameter.P2.GroupAccessor();
                        public static string Key = "General/IOMode/IoTerminal_1in2outQL/ChannelParameter/P2";

                        public class GroupAccessor : GroupAccessor<ChannelParameter.P2>
                        {
                            public Accessor<ChannelParameter.P2.DisplayMode, OutputDisplayMode> DisplayMode => new Accessor<ChannelParameter.P2.DisplayMode, OutputDisplayMode>();
                        }

                        public class DisplayMode
                        {
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            public static IEnumerable<string> Candidates => Item.Candidates;

                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                key = OutputDisplayMode.Program;

                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }

                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static OutputDisplayMode TypeValue
                            {
                                get {
                                        OutputDisplayMode item;
                                        if (!TryParse(Value, out item))
                                        {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return item;
                                    }
                            }

                            public static void SetValue(OutputDisplayMode value) => Item.Value = value.ToAlias();
                            public static void SetValue(string value) => Item.Value = value == null ? null : value.ToString();
                            public static Accessor<ChannelParameter.P2.DisplayMode, OutputDisplayMode> GetAccessor() => new Accessor<ChannelParameter.P2.DisplayMode, OutputDisplayMode>();
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/ChannelParameter/P2/DisplayMode";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Same two labels as P1's table; the P1 and P2 tables are separate
                            /// copies, so changing one leaves the other unchanged.
                            /// </summary>
                            static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
                            {
                                {OutputDisplayMode.Program, "PGM: Current video"},
                                {OutputDisplayMode.Preview, "PVW: Next preview"},
                            };
                        }
                    }

                    /// <summary>
                    /// Like R1 to R3, P3 has a key, a Group lookup and an empty accessor, but no
                    /// settings.
                    /// </summary>
                    public class P3
                    {
                        public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                        public static ChannelParameter.P3.GroupAccessor GetAccessor() => new ChannelParameter.P3.GroupAccessor();
                        public static string Key = "General/IOMode/IoTerminal_1in2outQL/ChannelParameter/P3";

                        public class GroupAccessor : GroupAccessor<ChannelParameter.P3>
                        {
                        }
                    }
                }
            }
        }
    }
}
