/*
 * Maps the configuration entries of the IoTerminal_2in1outSDI IO mode onto static classes whose
 * nesting mirrors the slash-separated Key paths, covering the NDI outputs M6 to M8, an
 * available-count entry and the ChannelParameter groups. Each leaf class reads its current string
 * through Cytaria.Config.Config.Util.GetValue(Key) and writes by assigning Item.Value. The only
 * state kept here is the static Key and SettingLevel fields and the private lookup tables.
 * Enum-valued leaves pair a table of exact display strings with TryParse, which TypeValue calls to
 * turn the stored text into an enum member or throw. Group classes hand out GroupAccessor objects
 * whose properties build typed accessors for their children, so callers can walk the tree without
 * spelling out Key strings.
 */
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using Third.Common;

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
                            public partial class M6
                            {
                                public partial class Format
                                {
                                    /// <summary>
                                    /// TryParse consults only this table. Stored text maps to an
                                    /// enum member only if it equals one of these values exactly,
                                    /// so only "NDI" parses here and any other text fails,
                                    /// including "ndi" or "NDI " with a trailing space.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>()
                                    {
                                        { IpOutputFormat.NDI, "NDI" },
                                    };
                                    /// <summary>
                                    /// Reverse lookup from stored text to enum member, done as two
                                    /// linear scans of the small table. ContainsValue decides
                                    /// success, then FirstOrDefault fetches the matching pair. The
                                    /// default branch of FirstOrDefault is never reached because
                                    /// the value is already known to exist. A null value matches no
                                    /// entry, so it returns false.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // On failure key keeps the enum's default value, which is
                                        // indistinguishable from a real member, so callers must
                                        // test the return value rather than key.
                                        key = default(IpOutputFormat);
                                        if (false == _table.ContainsValue(value))
                                        {
                                            return false;
                                        }

                                        // String == is an ordinal, case-sensitive comparison, the
                                        // same test ContainsValue applied, so the scan finds the
                                        // entry that was just confirmed; for example "NDI" yields
                                        // IpOutputFormat.NDI.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Reads Value and parses it on every access, so each read
                                    /// reflects the current configuration and nothing is cached
                                    /// between calls.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            if (false == TryParse(Value, out var v))
                                            {
                                                // Reached when the stored text is not in _table. If
                                                // Value is null, the string concatenation treats it
                                                // as empty, so the message ends right after "for ".
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }

                                            return v;
                                        }
                                    }

                                    /// <summary>
                                    /// Stores the text produced by ToAlias. Reading it back through
                                    /// TypeValue succeeds only if that text equals this member's
                                    /// entry in _table.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Accepts any text without checking _table, so a value outside
                                    /// the table is stored as given and the next TypeValue read
                                    /// throws. On a string, value?.ToString() returns the same
                                    /// string, or null when value is null.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// Each call returns a new accessor typed with this class and
                                    /// its enum.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }
                                    /// <summary>
                                    /// Value, Item and TypeValue read this public field at call
                                    /// time, so assigning a different path redirects every one of
                                    /// them to another configuration entry.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M6/Format";
                                    /// <summary>
                                    /// Every leaf in this file carries the same level, 100.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                }
                                /// <summary>
                                /// Free-text setting: it has no table, TryParse, TypeValue or
                                /// Candidates, so Value is the raw stored string and SetValue
                                /// writes whatever it is given.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Fetched through GetValue on every read, so a change made
                                    /// elsewhere to the entry is visible immediately.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    /// <summary>
                                    /// Hides Item from debugger variable views, so inspecting the
                                    /// class in a debugger does not evaluate the GetItem lookup.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// The accessor carries only the class type, with no enum
                                    /// argument, matching a setting that has no typed form.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M6/SourceName";
                                    public static int SettingLevel = 100;
                                }
                            }
                            /// <summary>
                            /// NDI output M7 as a group: Group resolves the group entry at Key, and
                            /// GetAccessor bundles typed accessors for its Enable, Format and
                            /// SourceName leaves.
                            /// </summary>
                            public class M7
                            {
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                /// <summary>
                                /// Each property getter builds a new accessor, so repeated reads of
                                /// the same property return distinct instances.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M7>
                                {
                                    public Accessor<M7.Enable, ToggleState> Enable
                                    {
                                        get { return new Accessor<M7.Enable, ToggleState>(); }
                                    }
                                    public Accessor<M7.Format, IpOutputFormat> Format
                                    {
                                        get { return new Accessor<M7.Format, IpOutputFormat>(); }
                                    }
                                    public Accessor<M7.SourceName> SourceName
                                    {
                                        get { return new Accessor<M7.SourceName>(); }
                                    }
                                }
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }
                                /// <summary>
                                /// Group path. The leaf Keys below extend it with "/Enable",
                                /// "/Format" and "/SourceName".
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M7";

                                public class Enable
                                {
                                    /// <summary>
                                    /// Raw stored text; TypeValue below is the typed view of the
                                    /// same entry.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Passes through the item's own candidate list; it is read
                                    /// from the item and not built from _table.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// Mapping for the toggle. "On" and "Off" are the only texts
                                    /// TryParse accepts, and only with this exact case.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = default(ToggleState);
                                        // Example: "Off" is found, then the scan below returns
                                        // ToggleState.Off; "off", "OFF" or "1" return false with
                                        // key left at its default.
                                        if (false == _table.ContainsValue(value))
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
                                            // Stored text outside the table, or a null value, ends
                                            // in the exception below rather than falling back to a
                                            // default member.
                                            if (false == TryParse(Value, out var v))
                                            {
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }

                                            return v;
                                        }
                                    }

                                    public static void SetValue(ToggleState value)
                                    {
                                        // Writes the ToAlias text for the member; whether
                                        // TypeValue can read it back depends on that text matching
                                        // "On" or "Off".
                                        Item.Value = value.ToAlias();
                                    }
                                    public static void SetValue(string value)
                                    {
                                        // No check against _table happens here, so writing
                                        // "Enabled" succeeds but makes TypeValue throw until a
                                        // valid text is stored.
                                        Item.Value = value?.ToString();
                                    }
                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M7/Enable";
                                    public static int SettingLevel = 100;
                                }
                                /// <summary>
                                /// Same contract as M6's Format, bound to the M7 path; "NDI" is
                                /// again the only text that parses.
                                /// </summary>
                                public class Format
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>()
                                    {
                                        { IpOutputFormat.NDI, "NDI" },
                                    };
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = default(IpOutputFormat);
                                        if (false == _table.ContainsValue(value))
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
                                            // Parsing happens against the live value, so a write
                                            // through SetValue(string) is checked only at this
                                            // point.
                                            if (false == TryParse(Value, out var v))
                                            {
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }

                                            return v;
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
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M7/Format";
                                    public static int SettingLevel = 100;
                                }
                                /// <summary>
                                /// Free-text source name for M7; reads and writes go straight to
                                /// the entry at its own Key with no conversion.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }
                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M7/SourceName";
                                    public static int SettingLevel = 100;
                                }
                            }
                            /// <summary>
                            /// NDI output M8 group, laid out exactly like M7; the two differ only
                            /// in their Key strings.
                            /// </summary>
                            public class M8
                            {
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                /// <summary>
                                /// Properties mirror M7's accessor but are typed with M8's nested
                                /// classes, so each accessor targets M8 paths.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M8>
                                {
                                    public Accessor<M8.Enable, ToggleState> Enable
                                    {
                                        get { return new Accessor<M8.Enable, ToggleState>(); }
                                    }
                                    public Accessor<M8.Format, IpOutputFormat> Format
                                    {
                                        get { return new Accessor<M8.Format, IpOutputFormat>(); }
                                    }
                                    public Accessor<M8.SourceName> SourceName
                                    {
                                        get { return new Accessor<M8.SourceName>(); }
                                    }
                                }
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }
                                /// <summary>
                                /// Group path for M8; its leaves append "/Enable", "/Format" and
                                /// "/SourceName".
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M8";

                                public class Enable
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// Each enum member appears once with a distinct text, so a
                                    /// stored text can match at most one member.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = default(ToggleState);
                                        if (false == _table.ContainsValue(value))
                                        {
                                            return false;
                                        }

                                        // ContainsValue has just confirmed a match, so this scan
                                        // always finds a pair and never returns the default pair.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            // A missing or unrecognized entry makes this read
                                            // throw, so callers that must tolerate bad data should
                                            // call TryParse(Value, out ...) instead.
                                            if (false == TryParse(Value, out var v))
                                            {
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }

                                            return v;
                                        }
                                    }

                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    public static void SetValue(string value)
                                    {
                                        // Null passes through unchanged and is stored as null,
                                        // after which TypeValue throws.
                                        Item.Value = value?.ToString();
                                    }
                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M8/Enable";
                                    public static int SettingLevel = 100;
                                }
                                public class Format
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// Single-entry table for M8's format; any stored text other
                                    /// than "NDI" fails to parse.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>()
                                    {
                                        { IpOutputFormat.NDI, "NDI" },
                                    };
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = default(IpOutputFormat);
                                        if (false == _table.ContainsValue(value))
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
                                            if (false == TryParse(Value, out var v))
                                            {
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }

                                            return v;
                                        }
                                    }

                                    /// <summary>
                                    /// Typed overload: only members handled by ToAlias produce text
                                    /// that TypeValue can read back.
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
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M8/Format";
                                    public static int SettingLevel = 100;
                                }
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Raw source-name string for M8, fetched on every read.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }
                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M8/SourceName";
                                    public static int SettingLevel = 100;
                                }
                            }
                        }
                        /// <summary>
                        /// Count stored as text. SetValue(int) writes the decimal string, so 2
                        /// becomes "2", but there is no typed getter, so readers receive the string
                        /// from Value and must parse it themselves.
                        /// </summary>
                        public class AvailableCount
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static void SetValue(int value)
                            {
                                // int.ToString() with no format writes plain digits with a leading
                                // minus for negatives, so -1 becomes "-1"; no range is enforced
                                // here.
                                Item.Value = value.ToString();
                            }
                            public static void SetValue(string value)
                            {
                                // The string overload stores text unchecked, so a non-numeric
                                // value such as "two" can be written and later fail any numeric
                                // parse by a reader.
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<AvailableCount> GetAccessor()
                            {
                                return new Accessor<AvailableCount>();
                            }
                            /// <summary>
                            /// Sits under the Ip/Output path beside the Ndi group rather than
                            /// inside it.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/AvailableCount";
                            public static int SettingLevel = 100;
                        }
                    }
                }
                /// <summary>
                /// Group for per-channel parameters. Its GroupAccessor reaches six child groups, R1
                /// to R3 and P1 to P3, each through that child's own GroupAccessor type.
                /// </summary>
                public class ChannelParameter
                {
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    /// <summary>
                    /// Every getter constructs a fresh child accessor; nothing is cached, so the
                    /// accessors can be created freely.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<ChannelParameter>
                    {
                        public ChannelParameter.R1.GroupAccessor R1
                        {
                            get { return new ChannelParameter.R1.GroupAccessor(); }
                        }
                        public ChannelParameter.R2.GroupAccessor R2
                        {
                            get { return new ChannelParameter.R2.GroupAccessor(); }
                        }
                        public ChannelParameter.R3.GroupAccessor R3
                        {
                            get { return new ChannelParameter.R3.GroupAccessor(); }
                        }
                        public ChannelParameter.P1.GroupAccessor P1
                        {
                            get { return new ChannelParameter.P1.GroupAccessor(); }
                        }
                        public ChannelParameter.P2.GroupAccessor P2
                        {
                            get { return new ChannelParameter.P2.GroupAccessor(); }
                        }
                        public ChannelParameter.P3.GroupAccessor P3
                        {
                            get { return new ChannelParameter.P3.GroupAccessor(); }
                        }
                    }
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                    /// <summary>
                    /// Parent path that each child Key below extends with its own name, such as
                    /// "/R1" or "/P1".
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/ChannelParameter";

                    /// <summary>
                    /// Group-only node: its GroupAccessor declares no members, so callers reach it
                    /// through Group or through what the base GroupAccessor&lt;R1&gt; provides.
                    /// </summary>
                    public class R1
                    {
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public class GroupAccessor : GroupAccessor<R1>
                        {
                        }
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }
                        /// <summary>
                        /// Group lookup for R1 uses this path; it is resolved again on each read of
                        /// Group.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_2in1outSDI/ChannelParameter/R1";
                    }
                    public class R2
                    {
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public class GroupAccessor : GroupAccessor<R2>
                        {
                        }
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }
                        public static string Key = "General/IOMode/IoTerminal_2in1outSDI/ChannelParameter/R2";
                    }
                    public class R3
                    {
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public class GroupAccessor : GroupAccessor<R3>
                        {
                        }
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }
                        public static string Key = "General/IOMode/IoTerminal_2in1outSDI/ChannelParameter/R3";
                    }
                    /// <summary>
                    /// The only channel group here with a setting: DisplayMode is reachable
                    /// directly and through this group's accessor.
                    /// </summary>
                    public class P1
                    {
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public class GroupAccessor : GroupAccessor<P1>
                        {
                            /// <summary>
                            /// Typed with OutputDisplayMode, so callers get the parsed member
                            /// without handling display strings.
                            /// </summary>
                            public Accessor<P1.DisplayMode, OutputDisplayMode> DisplayMode
                            {
                                get { return new Accessor<P1.DisplayMode, OutputDisplayMode>(); }
                            }
                        }
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }
                        public static string Key = "General/IOMode/IoTerminal_2in1outSDI/ChannelParameter/P1";

                        public class DisplayMode
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates
                            {
                                get { return Item.Candidates; }
                            }
                            /// <summary>
                            /// Display strings, not enum names, are stored. TryParse needs the full
                            /// text, colon and spacing included, so "PGM" or "Program" alone fails.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>()
                            {
                                { OutputDisplayMode.Program, "PGM: Current video" },
                                { OutputDisplayMode.Preview, "PVW: Next preview" },
                            };
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                key = default(OutputDisplayMode);
                                if (false == _table.ContainsValue(value))
                                {
                                    return false;
                                }

                                // Example: "PVW: Next preview" passes ContainsValue and this scan
                                // maps it to OutputDisplayMode.Preview.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    // A value stored with different spacing or case fails here and
                                    // throws, even if it reads the same to a person.
                                    if (false == TryParse(Value, out var v))
                                    {
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    }

                                    return v;
                                }
                            }

                            public static void SetValue(OutputDisplayMode value)
                            {
                                // Stores ToAlias text; TypeValue can read it back only if that
                                // text equals one of the two display strings in _table.
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value)
                            {
                                // Unchecked write; a value such as "PGM" is stored as given and
                                // then TypeValue throws until one of the full display strings is
                                // written.
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor()
                            {
                                return new Accessor<DisplayMode, OutputDisplayMode>();
                            }
                            /// <summary>
                            /// Leaf path under P1; Value, Item, Candidates and TypeValue all
                            /// resolve through it.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/ChannelParameter/P1/DisplayMode";
                            public static int SettingLevel = 100;
                        }
                    }
                    /// <summary>
                    /// Group-only node like R1, with an empty GroupAccessor and no leaf settings
                    /// declared.
                    /// </summary>
                    public class P2
                    {
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public class GroupAccessor : GroupAccessor<P2>
                        {
                        }
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }
                        public static string Key = "General/IOMode/IoTerminal_2in1outSDI/ChannelParameter/P2";
                    }
                    /// <summary>
                    /// Group-only node like P2; only its Group and accessor are available.
                    /// </summary>
                    public class P3
                    {
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public class GroupAccessor : GroupAccessor<P3>
                        {
                        }
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }
                        /// <summary>
                        /// Last child path; its Group lookup is made at each read.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_2in1outSDI/ChannelParameter/P3";
                    }
                }
            }
        }
    }
}
