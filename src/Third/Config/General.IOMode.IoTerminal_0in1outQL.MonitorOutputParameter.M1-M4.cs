/*
 * Provides the monitor-output settings for slots M1 to M4 of the IoTerminal_0in1outQL I/O mode as
 * static wrappers over the Cytaria configuration store. Each setting has a slash-separated key
 * that extends its parent's key by one segment. Every read goes back to
 * Cytaria.Config.Config.Util: GetGroup for group nodes, GetValue for string values, and GetItem
 * for the item whose Value the SetValue methods write and whose Candidates list the allowed
 * strings. DisplayMode items add a typed layer: TryParse maps stored text to OutputDisplayMode
 * through a private table, TypeValue parses the current value and throws on unknown text, and the
 * enum SetValue writes the ToAlias text. GroupAccessor classes mirror the same tree as instance
 * properties that build new accessors on each get. Apart from the static Key, SettingLevel and
 * table fields, these classes hold no state.
 */
using Third.Common;
using Third.Config;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using Cytaria.Config;

#pragma warning disable 0618
#pragma warning disable 1591

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_0in1outQL
            {
                public partial class MonitorOutputParameter
                {
                    /// <summary>
                    /// Looked up again from the current Key on every read, so assigning a different
                    /// Key makes this property return a different group without any other change.
                    /// </summary>
                    public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                    /// <summary>
                    /// Returns a new accessor on each call. Instances handed out here are not
                    /// shared with those built by other GetAccessor calls.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// This key is the root of the file's key tree. The slot keys add "/M1" to
                    /// "/M4", and item keys add one more segment, for example "/M1/Channel". Each
                    /// child key is written out as a full literal rather than built from this
                    /// field.
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter";

                    /// <summary>
                    /// Instance-side mirror of this group. Each property creates a new nested
                    /// GroupAccessor for one monitor slot, so a chain such as
                    /// GetAccessor().M1.DisplayMode builds a new object at every step instead of
                    /// reusing one.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter>
                    {
                        /// <summary>
                        /// Returns the same type as M1.GetAccessor(), so callers can reach a slot
                        /// either through this property or through the slot's static method.
                        /// </summary>
                        public General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M1.GroupAccessor M1
                        {
                            get
                            {
                                return new General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M1.GroupAccessor();
                            }
                        }
                        public General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M2.GroupAccessor M2
                        {
                            get
                            {
                                return new General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M2.GroupAccessor();
                            }
                        }
                        public General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M3.GroupAccessor M3
                        {
                            get
                            {
                                return new General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M3.GroupAccessor();
                            }
                        }
                        public General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M4.GroupAccessor M4
                        {
                            get
                            {
                                return new General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M4.GroupAccessor();
                            }
                        }
                        /// <summary>
                        /// Like the properties above, each of the remaining slot properties
                        /// constructs that slot's GroupAccessor on every get and keeps no reference
                        /// to it.
                        /// </summary>
                        public General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M5.GroupAccessor M5
                        {
                            get
                            {
                                return new General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M5.GroupAccessor();
                            }
                        }
                        public General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M6.GroupAccessor M6
                        {
                            get
                            {
                                return new General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M6.GroupAccessor();
                            }
                        }
                        public General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M7.GroupAccessor M7
                        {
                            get
                            {
                                return new General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M7.GroupAccessor();
                            }
                        }
                        public General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M8.GroupAccessor M8
                        {
                            get
                            {
                                return new General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M8.GroupAccessor();
                            }
                        }
                    }
                    /// <summary>
                    /// One monitor slot: a group node plus three items. Channel and Source are
                    /// plain strings, and DisplayMode is a string that also maps to
                    /// OutputDisplayMode.
                    /// </summary>
                    public class M1
                    {
                        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        /// <summary>
                        /// The Channel, Source and DisplayMode keys below repeat this prefix as
                        /// literals. Changing this string alone moves the group lookup but not the
                        /// item lookups.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M1";

                        /// <summary>
                        /// Channel and Source use the one-parameter Accessor because they are
                        /// untyped strings. DisplayMode uses the two-parameter form carrying
                        /// OutputDisplayMode, which matches the typed API of the DisplayMode class.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M1>
                        {
                            public Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M1.Channel> Channel
                            {
                                get
                                {
                                    return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M1.Channel>();
                                }
                            }
                            public Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M1.Source> Source
                            {
                                get
                                {
                                    return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M1.Source>();
                                }
                            }
                            public Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M1.DisplayMode, Third.Config.OutputDisplayMode> DisplayMode
                            {
                                get
                                {
                                    return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M1.DisplayMode, Third.Config.OutputDisplayMode>();
                                }
                            }
                        }

                        /// <summary>
                        /// Untyped item with no table or TryParse. This class passes any string
                        /// given to SetValue straight to the store, whether or not it appears in
                        /// Candidates.
                        /// </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Reads the text through GetValue by key rather than through Item, so
                            /// reading the value never goes through the Item property.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            /// <summary>
                            /// Each access performs a new GetItem lookup. The attribute hides this
                            /// property from debugger variable views, so inspecting the class does
                            /// not trigger that lookup.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            /// <summary>
                            /// Calling ToString on a string returns the same text, so the
                            /// conditional call only matters for null. A null argument reaches
                            /// Item.Value as null instead of throwing here.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }

                            /// <summary>
                            /// Builds the same Accessor type that the slot's GroupAccessor.Channel
                            /// property returns.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M1.Channel> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M1.Channel>();
                            }

                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M1/Channel";
                            /// <summary>
                            /// Every item in this file carries the same SettingLevel of 100.
                            /// </summary>
                            public static int SettingLevel = 100;
                        }
                        /// <summary>
                        /// Same shape as Channel, stored under the Source key. Its values are
                        /// free-form strings and are not parsed.
                        /// </summary>
                        public class Source
                        {
                            /// <summary>
                            /// Each read returns whatever text the store holds at that moment; this
                            /// class keeps no copy between reads.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            /// <summary>
                            /// Overwrites the stored source text through a freshly looked-up Item.
                            /// Null is passed through as null.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M1.Source> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M1.Source>();
                            }

                            /// <summary>
                            /// Literal copy of the slot key plus "/Source"; keep it in step with
                            /// the M1 key if either changes.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M1/Source";
                            public static int SettingLevel = 100;
                        }
                        /// <summary>
                        /// Typed item: the stored string is expected to be one of the texts in
                        /// _table, and this class converts between that text and OutputDisplayMode
                        /// in both directions.
                        /// </summary>
                        public class DisplayMode
                        {
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            /// <summary>
                            /// Candidates come from the store's item, not from _table. A candidate
                            /// text that is not among the table's values would still make TryParse
                            /// return false.
                            /// </summary>
                            public static IEnumerable<string> Candidates => Item.Candidates;


                            public static bool TryParse(string value, out Third.Config.OutputDisplayMode key)
                            {
                                // The out value is set to Program before the lookup, so a false
                                // return also leaves Program. Because Program is a real result
                                // too, only the return value tells success from failure.
                                key = Third.Config.OutputDisplayMode.Program;
                                // ContainsValue scans the table with the default string equality,
                                // so matching is exact and case-sensitive. For example, "pgm:
                                // current video" returns false. Null also returns false here
                                // without throwing.
                                if (!_table.ContainsValue(value)) return false;
                                // The table is keyed by the enum, so this is a reverse lookup:
                                // "PVW: Next preview" finds the Preview pair and yields Preview.
                                // The check above guarantees a match, so FirstOrDefault never
                                // falls back to its default pair on this path.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static Third.Config.OutputDisplayMode TypeValue 
                            {
                                get 
                                {
                                    Third.Config.OutputDisplayMode result;
                                    // The current stored value is parsed on every read. Text that
                                    // is absent from _table raises InvalidOperationException, so
                                    // when the stored value may be unexpected, call TryParse on
                                    // Value instead.
                                    if (!TryParse(Value, out result))
                                        throw new InvalidOperationException( $"No typed value for {Value}");
                                    return result;
                                }
                            }

                            /// <summary>
                            /// Writes the enum through the ToAlias extension. TypeValue can read
                            /// the value back only when that alias equals the enum's text in
                            /// _table.
                            /// </summary>
                            public static void SetValue(Third.Config.OutputDisplayMode value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// String overload that skips the table. Text outside _table is written
                            /// unchanged and makes a later TypeValue read throw, although TryParse
                            /// on Value still returns false cleanly.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }

                            /// <summary>
                            /// Returns the typed accessor pairing this class with
                            /// OutputDisplayMode, the same type the slot's
                            /// GroupAccessor.DisplayMode property builds.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M1.DisplayMode, Third.Config.OutputDisplayMode> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M1.DisplayMode, Third.Config.OutputDisplayMode>();
                            }

                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M1/DisplayMode";
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Each enum value maps to one display text, and the texts are
                            /// distinct. TryParse's reverse lookup relies on this. A new mode needs
                            /// a pair here before TryParse or TypeValue will accept its text.
                            /// </summary>
                            private static Dictionary<Third.Config.OutputDisplayMode, string> _table = new Dictionary<Third.Config.OutputDisplayMode, string>
                            {
                                {Third.Config.OutputDisplayMode.Program, "PGM: Current video"},
                                {Third.Config.OutputDisplayMode.Preview, "PVW: Next preview"},
                            };
                        }
                    }
                    /// <summary>
                    /// Second slot, the same in structure as M1 and differing only in the "/M2" key
                    /// segment. A behaviour change made in one slot class has to be repeated in the
                    /// others to keep the slots consistent.
                    /// </summary>
                    public class M2
                    {
                        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        /// <summary>
                        /// Key for the M2 group. Like M1, its item keys below repeat it as
                        /// literals.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M2";

                        /// <summary>
                        /// Builds M2's item accessors. Each property returns a new instance bound
                        /// to the M2 classes, not to M1's.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M2>
                        {
                            public Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M2.Channel> Channel
                            {
                                get
                                {
                                    return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M2.Channel>();
                                }
                            }
                            public Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M2.Source> Source
                            {
                                get
                                {
                                    return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M2.Source>();
                                }
                            }
                            public Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M2.DisplayMode, Third.Config.OutputDisplayMode> DisplayMode
                            {
                                get
                                {
                                    return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M2.DisplayMode, Third.Config.OutputDisplayMode>();
                                }
                            }
                        }

                        public class Channel
                        {
                            /// <summary>
                            /// Each read goes to the store by key, so two successive reads can
                            /// return different text if the value is changed between them.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            /// <summary>
                            /// Overwrites the stored M2 channel text through a freshly looked-up
                            /// Item. Null is forwarded as null.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M2.Channel> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M2.Channel>();
                            }

                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M2/Channel";
                            public static int SettingLevel = 100;
                        }
                        public class Source
                        {
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            /// <summary>
                            /// Writes the M2 source text without validating it against Candidates.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M2.Source> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M2.Source>();
                            }

                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M2/Source";
                            public static int SettingLevel = 100;
                        }
                        public class DisplayMode
                        {
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            public static IEnumerable<string> Candidates => Item.Candidates;


                            public static bool TryParse(string value, out Third.Config.OutputDisplayMode key)
                            {
                                // On failure this leaves Program, the same default as M1 uses.
                                key = Third.Config.OutputDisplayMode.Program;
                                // Only the full texts in _table match. For example, "PGM" on its
                                // own is not accepted, and TryParse returns false.
                                if (!_table.ContainsValue(value)) return false;
                                // The pair found here is the one whose text equals the argument.
                                // Because the texts are distinct, at most one pair can qualify.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static Third.Config.OutputDisplayMode TypeValue 
                            {
                                get 
                                {
                                    Third.Config.OutputDisplayMode result;
                                    // On failure, the exception message reads Value a second time,
                                    // so it shows the store's text at the moment the message is
                                    // built.
                                    if (!TryParse(Value, out result))
                                        throw new InvalidOperationException( $"No typed value for {Value}");
                                    return result;
                                }
                            }

                            public static void SetValue(Third.Config.OutputDisplayMode value)
                            {
                                // Stores the alias of the enum. Reading back with TypeValue
                                // succeeds only when that alias matches a text in M2's own table.
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue(string value)
                            {
                                // Free-text write. TypeValue will throw later if this text is not
                                // in _table.
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M2.DisplayMode, Third.Config.OutputDisplayMode> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M2.DisplayMode, Third.Config.OutputDisplayMode>();
                            }

                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M2/DisplayMode";
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Each slot has its own table instance. Editing M1's table does not
                            /// change how M2 parses.
                            /// </summary>
                            private static Dictionary<Third.Config.OutputDisplayMode, string> _table = new Dictionary<Third.Config.OutputDisplayMode, string>
                            {
                                {Third.Config.OutputDisplayMode.Program, "PGM: Current video"},
                                {Third.Config.OutputDisplayMode.Preview, "PVW: Next preview"},
                            };
                        }
                    }
                    /// <summary>
                    /// Third slot. Its Channel, Source and DisplayMode items work exactly as in M1,
                    /// under keys that carry the "/M3" segment.
                    /// </summary>
                    public class M3
                    {
                        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        /// <summary>
                        /// Key for the M3 group. Its item keys repeat this prefix as literals.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M3";

                        /// <summary>
                        /// Builds M3's item accessors, each a new instance on every get.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M3>
                        {
                            public Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M3.Channel> Channel
                            {
                                get
                                {
                                    return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M3.Channel>();
                                }
                            }
                            public Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M3.Source> Source
                            {
                                get
                                {
                                    return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M3.Source>();
                                }
                            }
                            public Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M3.DisplayMode, Third.Config.OutputDisplayMode> DisplayMode
                            {
                                get
                                {
                                    return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M3.DisplayMode, Third.Config.OutputDisplayMode>();
                                }
                            }
                        }

                        public class Channel
                        {
                            /// <summary>
                            /// Read by key on every access; nothing is cached between reads.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            public static void SetValue(string value)
                            {
                                // Null passes through to Item.Value as null; any other string is
                                // written unchanged.
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M3.Channel> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M3.Channel>();
                            }

                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M3/Channel";
                            public static int SettingLevel = 100;
                        }
                        public class Source
                        {
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            public static void SetValue(string value)
                            {
                                // Writes the M3 source text as given, with no parsing or
                                // Candidates check.
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M3.Source> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M3.Source>();
                            }

                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M3/Source";
                            public static int SettingLevel = 100;
                        }
                        public class DisplayMode
                        {
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            public static IEnumerable<string> Candidates => Item.Candidates;


                            public static bool TryParse(string value, out Third.Config.OutputDisplayMode key)
                            {
                                // Program is both the failure default and a valid result, so
                                // callers must check the return value.
                                key = Third.Config.OutputDisplayMode.Program;
                                // Exact, case-sensitive match against the table texts. Null or
                                // unknown text returns false.
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static Third.Config.OutputDisplayMode TypeValue 
                            {
                                get 
                                {
                                    Third.Config.OutputDisplayMode result;
                                    // Throws InvalidOperationException when the stored M3 display
                                    // text is not one of the table's texts.
                                    if (!TryParse(Value, out result))
                                        throw new InvalidOperationException( $"No typed value for {Value}");
                                    return result;
                                }
                            }

                            public static void SetValue(Third.Config.OutputDisplayMode value)
                            {
                                // Writes the enum's ToAlias text. A round trip through TypeValue
                                // works only if that text is in _table.
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M3.DisplayMode, Third.Config.OutputDisplayMode> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M3.DisplayMode, Third.Config.OutputDisplayMode>();
                            }

                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M3/DisplayMode";
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Same two pairs as the other slots, but held in a separate dictionary
                            /// for M3.
                            /// </summary>
                            private static Dictionary<Third.Config.OutputDisplayMode, string> _table = new Dictionary<Third.Config.OutputDisplayMode, string>
                            {
                                {Third.Config.OutputDisplayMode.Program, "PGM: Current video"},
                                {Third.Config.OutputDisplayMode.Preview, "PVW: Next preview"},
                            };
                        }
                    }
                    public partial class M4
                    {
                        /// <summary>
                        /// Resolved from the M4 key on every read, like the other slot groups.
                        /// </summary>
                        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        /// <summary>
                        /// Key for the M4 group. Its item keys below repeat this prefix as
                        /// literals.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M4";

                        /// <summary>
                        /// DisplayMode is exposed through the typed Accessor, as in the other
                        /// slots, pairing M4.DisplayMode with OutputDisplayMode.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M4>
                        {
                            public Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M4.Channel> Channel
                            {
                                get
                                {
                                    return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M4.Channel>();
                                }
                            }
                            public Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M4.Source> Source
                            {
                                get
                                {
                                    return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M4.Source>();
                                }
                            }
                            public Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M4.DisplayMode, Third.Config.OutputDisplayMode> DisplayMode
                            {
                                get
                                {
                                    return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M4.DisplayMode, Third.Config.OutputDisplayMode>();
                                }
                            }
                        }

                        public class Channel
                        {
                            /// <summary>
                            /// Fetches the M4 channel text from the store on each read.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            public static void SetValue(string value)
                            {
                                // Null is forwarded as null; any other string is stored unchanged.
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M4.Channel> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M4.Channel>();
                            }

                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M4/Channel";
                            public static int SettingLevel = 100;
                        }
                        public class Source
                        {
                            /// <summary>
                            /// Fetches the M4 source text from the store on each read.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            public static void SetValue(string value)
                            {
                                // Writes the M4 source text without checking it against
                                // Candidates.
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M4.Source> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.M4.Source>();
                            }

                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/MonitorOutputParameter/M4/Source";
                            public static int SettingLevel = 100;
                        }
                        public partial class DisplayMode
                        {
                            /// <summary>
                            /// Raw stored text for M4's display mode, read by key on every access.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            /// <summary>
                            /// Allowed texts as reported by the store's item for the M4
                            /// display-mode key.
                            /// </summary>
                            public static IEnumerable<string> Candidates => Item.Candidates;
                        }
                    }
                }
            }
        }
    }
}
