namespace Third.Config
{
    using Cytaria.Config;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.Linq;
    using Third.Common;

    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_1in0outQL
            {
                public partial class MonitorOutputParameter
                {
                    public class M6
                    {
                        /// <summary>
                        /// Resolved on every access through Config.Util with this class's Key. No
                        /// instance is held.
                        /// </summary>
                        public static Group Group => Config.Util.GetGroup(Key);

                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        public static string Key = "General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M6";

                        /// <summary>
                        /// Exposes the members of this group as accessors. Each property returns a
                        /// fresh accessor instance on every read.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<M6>
                        {
                            public Accessor<Channel> Channel => new Accessor<Channel>();

                            public Accessor<Source> Source => new Accessor<Source>();

                            /// <summary>
                            /// Uses the two-type accessor so the typed OutputDisplayMode value is
                            /// reachable alongside the raw string.
                            /// </summary>
                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode => new Accessor<DisplayMode, OutputDisplayMode>();
                        }

                        public class Channel
                        {
                            /// <summary>
                            /// Re-read through Config.Util on every access using the current Key,
                            /// so nothing is cached in this class.
                            /// </summary>
                            public static new string Value => Config.Util.GetValue(Key);

                            /// <summary>
                            /// Kept out of debugger variable windows, where Value shows the stored
                            /// string instead.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public new static Item Item => Config.Util.GetItem(Key);

                            /// <summary>
                            /// No format or candidate check is done here; whatever text is passed
                            /// becomes the stored value.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                // ToString on a string yields the same text, and the
                                // null-conditional keeps a null argument as null instead of
                                // throwing.
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<Channel> GetAccessor()
                            {
                                return new Accessor<Channel>();
                            }

                            /// <summary>
                            /// Each key is the parent group key plus the member name. The lookups
                            /// resolve it at call time, so the path must stay in step with the
                            /// nesting.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M6/Channel";

                            public static int SettingLevel = 100;
                        }

                        public class Source
                        {
                            public static new string Value => Config.Util.GetValue(Key);

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public new static Item Item => Config.Util.GetItem(Key);

                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<Source> GetAccessor()
                            {
                                return new Accessor<Source>();
                            }

                            public static string Key = "General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M6/Source";

                            public static int SettingLevel = 100;
                        }

                        public class DisplayMode
                        {
                            public static new string Value => Config.Util.GetValue(Key);

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public new static Item Item => Config.Util.GetItem(Key);

                            /// <summary>
                            /// Read from the config item, not from _table. TryParse accepts only
                            /// the table strings, whatever this list holds.
                            /// </summary>
                            public static new IEnumerable<string> Candidates => Item.Candidates;

                            /// <summary>
                            /// Maps each enum member to the exact string stored in the config item.
                            /// Reverse lookup in TryParse relies on every string here being unique.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
                            {
                                { OutputDisplayMode.Program, "PGM: Current video" },
                                { OutputDisplayMode.Preview, "PVW: Next preview" }
                            };

                            /// <summary>
                            /// Reverse lookup from stored text to enum. Matching is exact and
                            /// case-sensitive: "PVW: Next preview" gives true and Preview, while
                            /// "pvw: next preview", a null or an empty string gives false. Callers
                            /// must check the return value, because key is still set on failure.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                // The out parameter must be assigned on every path, so a failed
                                // parse still reports Program. Program is indistinguishable from a
                                // real match unless the result is checked.
                                key = OutputDisplayMode.Program;

                                // Dictionary.ContainsValue with null returns false here because no
                                // table entry is null. A missing config value therefore fails the
                                // parse instead of throwing.
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }

                                // The check above guarantees a match, so FirstOrDefault never
                                // falls back to a default pair. If two enum keys ever shared one
                                // display string, the first in dictionary enumeration order would
                                // win.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Typed view of the stored string. It is only valid while the stored
                            /// text is one of the two strings in _table.
                            /// </summary>
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    // Throws instead of returning a fallback, so a stored string
                                    // outside _table surfaces as an exception at the read site.
                                    if (!TryParse(Value, out OutputDisplayMode v))
                                    {
                                        // Value is fetched again for the message, so a null stored
                                        // value yields "No typed value for " with nothing after
                                        // it.
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    }

                                    return v;
                                }
                            }

                            public static void SetValue(OutputDisplayMode value)
                            {
                                // A round trip through TypeValue only works if ToAlias yields
                                // exactly one of the strings in _table for this enum.
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// Stores the text unchecked, so any string written here that is not in
                            /// _table makes TypeValue throw later. Null is passed through as null.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor()
                            {
                                return new Accessor<DisplayMode, OutputDisplayMode>();
                            }

                            public static string Key = "General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M6/DisplayMode";

                            public static int SettingLevel = 100;
                        }
                    }

                    public class M7
                    {
                        public static Group Group => Config.Util.GetGroup(Key);

                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        public static string Key = "General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M7";

                        public class GroupAccessor : GroupAccessor<M7>
                        {
                            public Accessor<Channel> Channel => new Accessor<Channel>();

                            public Accessor<Source> Source => new Accessor<Source>();

                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode => new Accessor<DisplayMode, OutputDisplayMode>();
                        }

                        public class Channel
                        {
                            public static new string Value => Config.Util.GetValue(Key);

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public new static Item Item => Config.Util.GetItem(Key);

                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<Channel> GetAccessor()
                            {
                                return new Accessor<Channel>();
                            }

                            public static string Key = "General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M7/Channel";

                            public static int SettingLevel = 100;
                        }

                        public class Source
                        {
                            public static new string Value => Config.Util.GetValue(Key);

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public new static Item Item => Config.Util.GetItem(Key);

                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<Source> GetAccessor()
                            {
                                return new Accessor<Source>();
                            }

                            public static string Key = "General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M7/Source";

                            public static int SettingLevel = 100;
                        }

                        public class DisplayMode
                        {
                            public static new string Value => Config.Util.GetValue(Key);

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public new static Item Item => Config.Util.GetItem(Key);

                            public static new IEnumerable<string> Candidates => Item.Candidates;

                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
                            {
                                { OutputDisplayMode.Program, "PGM: Current video" },
                                { OutputDisplayMode.Preview, "PVW: Next preview" }
                            };

                            /// <summary>
                            /// Same contract as the display-mode parser in the sibling group: exact
                            /// match, Program on failure, and the return value must be checked.
                            /// </summary>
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
                                get
                                {
                                    // Throws when the stored text is not one of the two table
                                    // strings.
                                    if (!TryParse(Value, out OutputDisplayMode v))
                                    {
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    }

                                    return v;
                                }
                            }

                            public static void SetValue(OutputDisplayMode value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// Unchecked write, so text outside _table breaks TypeValue.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor()
                            {
                                return new Accessor<DisplayMode, OutputDisplayMode>();
                            }

                            public static string Key = "General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M7/DisplayMode";

                            public static int SettingLevel = 100;
                        }
                    }

                    public class M8
                    {
                        public static Group Group => Config.Util.GetGroup(Key);

                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        public static string Key = "General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M8";

                        public class GroupAccessor : GroupAccessor<M8>
                        {
                            public Accessor<Channel> Channel => new Accessor<Channel>();

                            public Accessor<Source> Source => new Accessor<Source>();

                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode => new Accessor<DisplayMode, OutputDisplayMode>();
                        }

                        public class Channel
                        {
                            public static new string Value => Config.Util.GetValue(Key);

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public new static Item Item => Config.Util.GetItem(Key);

                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<Channel> GetAccessor()
                            {
                                return new Accessor<Channel>();
                            }

                            public static string Key = "General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M8/Channel";

                            public static int SettingLevel = 100;
                        }

                        public class Source
                        {
                            public static new string Value => Config.Util.GetValue(Key);

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public new static Item Item => Config.Util.GetItem(Key);

                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<Source> GetAccessor()
                            {
                                return new Accessor<Source>();
                            }

                            public static string Key = "General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M8/Source";

                            public static int SettingLevel = 100;
                        }

                        public class DisplayMode
                        {
                            public static new string Value => Config.Util.GetValue(Key);

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public new static Item Item => Config.Util.GetItem(Key);

                            public static new IEnumerable<string> Candidates => Item.Candidates;

                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
                            {
                                { OutputDisplayMode.Program, "PGM: Current video" },
                                { OutputDisplayMode.Preview, "PVW: Next preview" }
                            };

                            /// <summary>
                            /// Same contract as above: exact, case-sensitive match, and a failed
                            /// parse still reports Program.
                            /// </summary>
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
                                get
                                {
                                    // Throws when the stored text is not one of the two table
                                    // strings.
                                    if (!TryParse(Value, out OutputDisplayMode v))
                                    {
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    }

                                    return v;
                                }
                            }

                            public static void SetValue(OutputDisplayMode value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// Unchecked write, so text outside _table breaks TypeValue.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor()
                            {
                                return new Accessor<DisplayMode, OutputDisplayMode>();
                            }

                            public static string Key = "General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter/M8/DisplayMode";

                            public static int SettingLevel = 100;
                        }
                    }
                }

                public partial class Ip
                {
                    public static Group Group => Config.Util.GetGroup(Key);

                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Sibling of the output-parameter groups under the same terminal path. Child
                    /// keys extend this prefix.
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip";

                    /// <summary>
                    /// Child group accessors are created anew on each property read, so no state is
                    /// shared between reads.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Ip>
                    {
                        public Input.GroupAccessor Input => new Input.GroupAccessor();

                        public Output.GroupAccessor Output => new Output.GroupAccessor();
                    }

                    public partial class Input
                    {
                        public static Group Group => Config.Util.GetGroup(Key);

                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        /// <summary>
                        /// Child keys under this group extend this path, as with the Ndi group
                        /// below.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Input";

                        public class GroupAccessor : GroupAccessor<Input>
                        {
                            public Ndi.GroupAccessor Ndi => new Ndi.GroupAccessor();

                            /// <summary>
                            /// Raw string accessor only, with no typed parse for this member.
                            /// </summary>
                            public Accessor<AvailableCount> AvailableCount => new Accessor<AvailableCount>();
                        }

                        public partial class Ndi
                        {
                            public static Group Group => Config.Util.GetGroup(Key);

                            public static GroupAccessor GetAccessor()
                            {
                                return new GroupAccessor();
                            }

                            public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Input/Ndi";

                            public class GroupAccessor : GroupAccessor<Ndi>
                            {
                                /// <summary>
                                /// Each numbered group is reached through its own accessor, and
                                /// each holds a single Enable setting.
                                /// </summary>
                                public R1.GroupAccessor R1 => new R1.GroupAccessor();

                                public R2.GroupAccessor R2 => new R2.GroupAccessor();

                                public R3.GroupAccessor R3 => new R3.GroupAccessor();
                            }

                            public class R1
                            {
                                public static Group Group => Config.Util.GetGroup(Key);

                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Input/Ndi/R1";

                                public class GroupAccessor : GroupAccessor<R1>
                                {
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                }

                                public class Enable
                                {
                                    public static new string Value => Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public new static Item Item => Config.Util.GetItem(Key);

                                    public static new IEnumerable<string> Candidates => Item.Candidates;

                                    /// <summary>
                                    /// The stored text for each toggle state. Both strings must
                                    /// stay distinct for the reverse lookup to stay unambiguous.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" }
                                    };

                                    /// <summary>
                                    /// Same exact, case-sensitive reverse lookup as the
                                    /// display-mode parser. "On" gives On and "Off" gives Off.
                                    /// "on", "ON", null or empty give false with key left at On, so
                                    /// the return value must be checked.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // On is only the required out assignment. It is not a
                                        // parsed result.
                                        key = ToggleState.On;

                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }

                                        // Reached only after ContainsValue succeeded, so a
                                        // matching pair always exists.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Throws InvalidOperationException when the stored text is
                                    /// missing or outside _table.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out ToggleState v))
                                            {
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }

                                            return v;
                                        }
                                    }

                                    /// <summary>
                                    /// Relies on ToAlias producing "On" or "Off" so that TypeValue
                                    /// can read the value back.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Writes without checking against _table. A value other than
                                    /// "On" or "Off" makes TypeValue throw.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }

                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }

                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Input/Ndi/R1/Enable";

                                    public static int SettingLevel = 100;
                                }
                            }

                            public class R2
                            {
                                public static Group Group => Config.Util.GetGroup(Key);

                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Input/Ndi/R2";

                                public class GroupAccessor : GroupAccessor<R2>
                                {
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                }

                                public class Enable
                                {
                                    public static new string Value => Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public new static Item Item => Config.Util.GetItem(Key);

                                    public static new IEnumerable<string> Candidates => Item.Candidates;

                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" }
                                    };

                                    /// <summary>
                                    /// Same contract as the other toggle parser: exact "On" or
                                    /// "Off", with On reported even on failure.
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

                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            // Throws when the stored text is neither "On" nor
                                            // "Off".
                                            if (!TryParse(Value, out ToggleState v))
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

                                    /// <summary>
                                    /// Unchecked write, so any other text breaks TypeValue.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }

                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }

                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Input/Ndi/R2/Enable";

                                    public static int SettingLevel = 100;
                                }
                            }

                            public partial class R3
                            {
                                public static Group Group => Config.Util.GetGroup(Key);

                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Input/Ndi/R3";

                                public class GroupAccessor : GroupAccessor<R3>
                                {
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                }

                                public partial class Enable
                                {
                                    /// <summary>
                                    /// Raw stored string, read through Config.Util with this Key on
                                    /// each access.
                                    /// </summary>
                                    public static new string Value => Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public new static Item Item => Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Taken from the config item itself.
                                    /// </summary>
                                    public static new IEnumerable<string> Candidates => Item.Candidates;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
