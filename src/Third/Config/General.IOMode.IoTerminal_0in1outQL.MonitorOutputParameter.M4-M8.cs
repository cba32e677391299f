/*
 * Configuration entries for monitor outputs M4 through M8 under the MonitorOutputParameter path,
 * with M5 to M8 each spread over several partial blocks of one nested class. Each leaf (Channel,
 * Source, DisplayMode) pairs a full-path Key with Value and Item lookups through
 * Cytaria.Config.Config.Util, so reads and writes reach the config store on every call.
 * DisplayMode adds a typed layer: a two-entry table maps OutputDisplayMode.Program and Preview to
 * strings, TryParse turns a stored string back into the enum, and TypeValue throws when it cannot.
 * Each group accessor bundles the three leaves of one monitor and builds new accessor objects on
 * each read.
 */
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    /// <summary>
    /// パラメーター クラス.
    /// </summary>
    public partial class General
    {
        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class MonitorOutputParameter
                {
                    public partial class M4
                    {
                        public partial class DisplayMode
                        {
                            /// <summary>
                            /// This is a reverse lookup from string to enum. The table is keyed by
                            /// the enum, so the string has to be searched for among its values,
                            /// which is a linear scan of the two entries.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                // Setting key first means the out parameter holds Program whenever
                                // the method returns false. Callers must check the bool, because a
                                // failed parse and a real Program leave the same key.
                                key = OutputDisplayMode.Program;
                                // Matching is exact and case-sensitive, so "PGM: current video" or
                                // a value with a trailing space fails. A null input matches no
                                // entry, because no table value is null, so the method returns
                                // false without throwing.
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }
                                // A second scan picks the pair whose value equals the input; for
                                // example, "PVW: Next preview" yields Preview. FirstOrDefault
                                // cannot fall back to a default pair here, because the check above
                                // has already shown that a match exists.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    // Value is read from the store here and, on failure, read
                                    // again to build the message. The text therefore shows
                                    // whatever the second read returns.
                                    if (!TryParse(Value, out OutputDisplayMode key))
                                    {
                                        // A stored string outside the two table entries surfaces
                                        // here as InvalidOperationException instead of defaulting
                                        // to Program as TryParse does.
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    }
                                    return key;
                                }
                            }


                            /// <summary>
                            /// Stores the enum's alias text. TypeValue can read it back only if
                            /// ToAlias produces exactly the table string for that member.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) => Item.Value = value.ToAlias();

                            /// <summary>
                            /// This raw overload stores any string without checking it, so a later
                            /// TypeValue read throws for text that is not in the table.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value;


                            /// <summary>
                            /// Returns a new accessor on every call, typed with both this class and
                            /// the enum so the accessor carries the typed view.
                            /// </summary>
                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() => new Accessor<DisplayMode, OutputDisplayMode>();

                            /// <summary>
                            /// Full path of this entry, one segment below M4. It is a public,
                            /// non-readonly field and can be reassigned at run time.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M4/DisplayMode";

                            public static int SettingLevel = 100;

                            /// <summary>
                            /// This private static table is shared by every call. Its two strings
                            /// are the only inputs TryParse accepts, and the strings must stay
                            /// distinct, because the reverse lookup returns the first pair that
                            /// matches.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
                            {
                                { OutputDisplayMode.Program, "PGM: Current video" },
                                { OutputDisplayMode.Preview, "PVW: Next preview" },
                            };
                        }
                    }
                }
            }
        }

        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class MonitorOutputParameter
                {
                    public partial class M5
                    {
                        /// <summary>
                        /// Looks up M5's group from Key on each read; the result is not stored.
                        /// </summary>
                        public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                        /// <summary>
                        /// Group path for M5. Leaf keys below repeat this prefix in full, so
                        /// editing this field alone does not move Channel, Source or DisplayMode.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M5";
                    }
                }
            }
        }

        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class MonitorOutputParameter
                {
                    public partial class M5
                    {
                        public static GroupAccessor GetAccessor() => new GroupAccessor();

                        /// <summary>
                        /// Bundles M5's three leaves. Each property creates a new Accessor, and the
                        /// DisplayMode one also carries OutputDisplayMode so typed reads go through
                        /// DisplayMode.TypeValue rules.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<M5>
                        {
                            public Accessor<Channel> Channel => new Accessor<Channel>();

                            public Accessor<Source> Source => new Accessor<Source>();

                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode => new Accessor<DisplayMode, OutputDisplayMode>();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class MonitorOutputParameter
                {
                    public partial class M5
                    {
                        /// <summary>
                        /// Channel is a plain string entry: no table, no parsing, and no candidate
                        /// list.
                        /// </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Returns exactly what GetValue gives for the path, with no conversion
                            /// or validation.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            /// <summary>
                            /// Hidden from debugger variable views. Code still uses it, and
                            /// SetValue writes through it.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            /// <summary>
                            /// Fetches the item anew and assigns the string unchecked; whatever
                            /// rules apply to it sit in Item, not here.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value;

                            public static Accessor<Channel> GetAccessor() => new Accessor<Channel>();

                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M5/Channel";

                            public static int SettingLevel = 100;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class MonitorOutputParameter
                {
                    public partial class M5
                    {
                        /// <summary>
                        /// Source has the same shape as Channel and differs only in its Key path.
                        /// </summary>
                        public class Source
                        {
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            /// <summary>
                            /// Writes go to the item found by Source's own Key, so Channel and
                            /// Source never overwrite each other while their keys differ.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value;

                            public static Accessor<Source> GetAccessor() => new Accessor<Source>();

                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M5/Source";

                            public static int SettingLevel = 100;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class MonitorOutputParameter
                {
                    public partial class M5
                    {
                        public class DisplayMode
                        {
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            /// <summary>
                            /// Candidates come from the stored item and not from _table, so this
                            /// code does not keep the two lists in step.
                            /// </summary>
                            public static IEnumerable<string> Candidates => Item.Candidates;

                            /// <summary>
                            /// Same parsing as M4's DisplayMode, against a separate private table
                            /// with identical strings. Editing one table does not affect the other.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                // On a false return the out value is Program, so a failed parse
                                // must not be read as a choice of Program.
                                key = OutputDisplayMode.Program;
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }
                                // The enum member is recovered by value; "PGM: Current video" maps
                                // to Program.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    // Each call re-reads the store, so two consecutive TypeValue
                                    // reads can differ if another writer changes the item in
                                    // between.
                                    if (!TryParse(Value, out OutputDisplayMode key))
                                    {
                                        // Thrown for any stored text outside the table, including
                                        // strings written through the raw SetValue overload.
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    }
                                    return key;
                                }
                            }


                            /// <summary>
                            /// The typed write relies on ToAlias text matching _table, or the value
                            /// written cannot be parsed back.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) => Item.Value = value.ToAlias();

                            public static void SetValue(string value) => Item.Value = value;


                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() => new Accessor<DisplayMode, OutputDisplayMode>();

                            /// <summary>
                            /// Path of M5's display mode. Only this string separates it from the
                            /// matching entries of M4, M6, M7 and M8.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M5/DisplayMode";

                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Two entries only: any OutputDisplayMode member other than Program or
                            /// Preview has no string here, so TryParse never returns it.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
                            {
                                { OutputDisplayMode.Program, "PGM: Current video" },
                                { OutputDisplayMode.Preview, "PVW: Next preview" },
                            };
                        }
                    }
                }
            }
        }

        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class MonitorOutputParameter
                {
                    public partial class M6
                    {
                        /// <summary>
                        /// M6's group is looked up by path on every read.
                        /// </summary>
                        public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                        /// <summary>
                        /// Path prefix for M6; the leaf keys below restate it in full.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M6";
                    }
                }
            }
        }

        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class MonitorOutputParameter
                {
                    public partial class M6
                    {
                        /// <summary>
                        /// Returns a new M6 GroupAccessor on each call; nothing is shared between
                        /// calls.
                        /// </summary>
                        public static GroupAccessor GetAccessor() => new GroupAccessor();

                        /// <summary>
                        /// Same three leaves as M5, bound to M6's own classes through the generic
                        /// arguments.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<M6>
                        {
                            public Accessor<Channel> Channel => new Accessor<Channel>();

                            public Accessor<Source> Source => new Accessor<Source>();

                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode => new Accessor<DisplayMode, OutputDisplayMode>();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class MonitorOutputParameter
                {
                    public partial class M6
                    {
                        /// <summary>
                        /// String-only entry for M6, read and written through the store with no
                        /// checks.
                        /// </summary>
                        public class Channel
                        {
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            /// <summary>
                            /// Any string is accepted and written directly to the item.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value;

                            public static Accessor<Channel> GetAccessor() => new Accessor<Channel>();

                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M6/Channel";

                            public static int SettingLevel = 100;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class MonitorOutputParameter
                {
                    public partial class M6
                    {
                        /// <summary>
                        /// Same pattern as Channel; the Key path alone tells them apart.
                        /// </summary>
                        public class Source
                        {
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            public static void SetValue(string value) => Item.Value = value;

                            public static Accessor<Source> GetAccessor() => new Accessor<Source>();

                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M6/Source";

                            public static int SettingLevel = 100;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class MonitorOutputParameter
                {
                    public partial class M6
                    {
                        public class DisplayMode
                        {
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            public static IEnumerable<string> Candidates => Item.Candidates;

                            /// <summary>
                            /// Returns true only for the two exact table strings; on any other
                            /// input it returns false and key stays Program.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                key = OutputDisplayMode.Program;
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }
                                // Because the preceding check succeeded, this scan always finds a
                                // real pair.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    // A stored value outside the table makes this getter throw
                                    // instead of returning a default.
                                    if (!TryParse(Value, out OutputDisplayMode key))
                                    {
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    }
                                    return key;
                                }
                            }


                            /// <summary>
                            /// Round-trips through TypeValue only if ToAlias yields the table text
                            /// for the member.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) => Item.Value = value.ToAlias();

                            /// <summary>
                            /// The unchecked raw write can leave a value that TypeValue later
                            /// rejects.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value;


                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() => new Accessor<DisplayMode, OutputDisplayMode>();

                            /// <summary>
                            /// Full path for M6's display mode, separate from every other monitor's
                            /// entry.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M6/DisplayMode";

                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Each monitor keeps its own copy of this table, so a change to the
                            /// accepted strings must be made in every copy.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
                            {
                                { OutputDisplayMode.Program, "PGM: Current video" },
                                { OutputDisplayMode.Preview, "PVW: Next preview" },
                            };
                        }
                    }
                }
            }
        }

        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class MonitorOutputParameter
                {
                    public partial class M7
                    {
                        /// <summary>
                        /// M7 group lookup, repeated on each read.
                        /// </summary>
                        public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                        /// <summary>
                        /// M7's prefix; leaf keys below spell it out in full.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M7";
                    }
                }
            }
        }

        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class MonitorOutputParameter
                {
                    public partial class M7
                    {
                        public static GroupAccessor GetAccessor() => new GroupAccessor();

                        /// <summary>
                        /// Gives M7's Channel, Source and DisplayMode leaves as new accessors per
                        /// read.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<M7>
                        {
                            public Accessor<Channel> Channel => new Accessor<Channel>();

                            public Accessor<Source> Source => new Accessor<Source>();

                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode => new Accessor<DisplayMode, OutputDisplayMode>();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class MonitorOutputParameter
                {
                    public partial class M7
                    {
                        /// <summary>
                        /// Plain string leaf for M7 with no parsing.
                        /// </summary>
                        public class Channel
                        {
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            public static void SetValue(string value) => Item.Value = value;

                            public static Accessor<Channel> GetAccessor() => new Accessor<Channel>();

                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M7/Channel";

                            public static int SettingLevel = 100;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class MonitorOutputParameter
                {
                    public partial class M7
                    {
                        /// <summary>
                        /// Source for M7 has the same shape as Channel.
                        /// </summary>
                        public class Source
                        {
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            public static void SetValue(string value) => Item.Value = value;

                            public static Accessor<Source> GetAccessor() => new Accessor<Source>();

                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M7/Source";

                            public static int SettingLevel = 100;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class MonitorOutputParameter
                {
                    public partial class M7
                    {
                        public class DisplayMode
                        {
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            public static IEnumerable<string> Candidates => Item.Candidates;

                            /// <summary>
                            /// Exact, case-sensitive comparison against M7's table, with Program as
                            /// the out value on failure.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                key = OutputDisplayMode.Program;
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }
                                // "PVW: Next preview" resolves to Preview here.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    // Throws when the stored value matches neither table string.
                                    if (!TryParse(Value, out OutputDisplayMode key))
                                    {
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    }
                                    return key;
                                }
                            }


                            /// <summary>
                            /// Typed write that depends on ToAlias agreeing with _table.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) => Item.Value = value.ToAlias();

                            public static void SetValue(string value) => Item.Value = value;


                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() => new Accessor<DisplayMode, OutputDisplayMode>();

                            /// <summary>
                            /// Path for M7's display mode; reassigning this field changes where
                            /// reads and writes go.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M7/DisplayMode";

                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Same two pairs as the other monitors, held in a separate static
                            /// dictionary.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
                            {
                                { OutputDisplayMode.Program, "PGM: Current video" },
                                { OutputDisplayMode.Preview, "PVW: Next preview" },
                            };
                        }
                    }
                }
            }
        }

        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class MonitorOutputParameter
                {
                    public partial class M8
                    {
                        /// <summary>
                        /// M8 group lookup by Key on each read.
                        /// </summary>
                        public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                        /// <summary>
                        /// M8's prefix, repeated in full by the leaf keys below.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M8";
                    }
                }
            }
        }

        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class MonitorOutputParameter
                {
                    public partial class M8
                    {
                        public static GroupAccessor GetAccessor() => new GroupAccessor();

                        /// <summary>
                        /// Bundles M8's leaves; each property read creates a new accessor.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<M8>
                        {
                            public Accessor<Channel> Channel => new Accessor<Channel>();

                            public Accessor<Source> Source => new Accessor<Source>();

                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode => new Accessor<DisplayMode, OutputDisplayMode>();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class MonitorOutputParameter
                {
                    public partial class M8
                    {
                        /// <summary>
                        /// String leaf for M8 with no validation.
                        /// </summary>
                        public class Channel
                        {
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            public static void SetValue(string value) => Item.Value = value;

                            public static Accessor<Channel> GetAccessor() => new Accessor<Channel>();

                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M8/Channel";

                            public static int SettingLevel = 100;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class MonitorOutputParameter
                {
                    public partial class M8
                    {
                        /// <summary>
                        /// Mirrors Channel for M8 and differs only in Key.
                        /// </summary>
                        public class Source
                        {
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            public static void SetValue(string value) => Item.Value = value;

                            public static Accessor<Source> GetAccessor() => new Accessor<Source>();

                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M8/Source";

                            public static int SettingLevel = 100;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class MonitorOutputParameter
                {
                    public partial class M8
                    {
                        public class DisplayMode
                        {
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            public static IEnumerable<string> Candidates => Item.Candidates;

                            /// <summary>
                            /// Same exact-match reverse lookup; on failure key is Program and the
                            /// method returns false.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                key = OutputDisplayMode.Program;
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }
                                // The match is guaranteed by the ContainsValue check above, so the
                                // default pair is never returned.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    // Re-reads the store on each access and throws for any
                                    // untabled string.
                                    if (!TryParse(Value, out OutputDisplayMode key))
                                    {
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    }
                                    return key;
                                }
                            }


                            /// <summary>
                            /// Parses back only if ToAlias produces the matching table string.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) => Item.Value = value.ToAlias();

                            /// <summary>
                            /// Raw write with no check against _table or Candidates.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value;


                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() => new Accessor<DisplayMode, OutputDisplayMode>();

                            /// <summary>
                            /// Path for M8's display mode, the last entry here.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M8/DisplayMode";

                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Values in this table must stay unique, because the reverse lookup
                            /// returns the first pair that matches.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
                            {
                                { OutputDisplayMode.Program, "PGM: Current video" },
                                { OutputDisplayMode.Preview, "PVW: Next preview" },
                            };
                        }
                    }
                }
            }
        }
    }
}
