/*
 * Exposes configuration settings for the 1-in/2-out SDI terminal mode as nested static classes,
 * each holding the slash-separated path under which Cytaria.Config.Config.Util stores its group or
 * item. Leaf classes read stored text through Value, write it back through SetValue on Item, and
 * hand out Accessor objects. Group classes return Group and a GroupAccessor whose properties build
 * accessors for their children. The DisplayMode leaves also translate between stored text and
 * OutputDisplayMode through a two-entry table, so TypeValue succeeds only when the stored string
 * matches one of those labels exactly. Apart from static keys, levels and tables, no state is kept
 * here; every read or write goes to the config store at call time.
 */
using System.Linq;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_1in2outSDI
            {
                public partial class MonitorOutputParameter
                {
                    public partial class M4
                    {
                        public partial class DisplayMode
                        {
                            /// <summary>
                            /// This is a path into the config store. It mirrors the class nesting
                            /// but is a literal string, so renaming or moving the class leaves the
                            /// stored setting's path unchanged. The field is public and writable,
                            /// and the lookups read it at call time.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M4/DisplayMode";
                            /// <summary>
                            /// Every leaf in this file sets its level to 100. The value is only
                            /// stored here; none of the code shown reads it.
                            /// </summary>
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// These are the strings the config item offers. TryParse below still
                            /// accepts only the two labels in _table, whatever this list contains.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Maps each display mode to the exact text expected in the config
                            /// item. TypeValue can only succeed when the stored string equals one
                            /// of these labels character for character, so editing a label changes
                            /// which stored values parse.
                            /// </summary>
                            static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>
                            {
                                { OutputDisplayMode.Program, "PGM: Current video" },
                                { OutputDisplayMode.Preview, "PVW: Next preview" },
                            };

                            /// <summary>
                            /// Gives a typed view of the stored text. It parses Value through
                            /// TryParse and throws rather than falling back. For example, a stored
                            /// "PVW: Next preview" gives OutputDisplayMode.Preview, while an empty,
                            /// null or differently cased string throws InvalidOperationException.
                            /// </summary>
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    OutputDisplayMode type;
                                    // On failure, Value is read again to build the exception
                                    // message, so the message shows the raw text that failed to
                                    // parse.
                                    if (!TryParse(Value, out type))
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return type;
                                }
                            }

                            /// <summary>
                            /// Does a reverse lookup from label text to enum member. The out
                            /// parameter is meaningful only when the method returns true.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                // Because key is preset to Program, a failed parse also leaves
                                // Program in key. Callers must check the return value to tell a
                                // real Program from a miss.
                                key = OutputDisplayMode.Program;
                                // Uses the default string comparer, which is ordinal and
                                // case-sensitive. A null value matches nothing because no label is
                                // null, so null returns false.
                                if (!_table.ContainsValue(value))
                                    return false;
                                // The ContainsValue check guarantees a match, so FirstOrDefault
                                // never returns its default pair. If two modes ever shared a
                                // label, whichever pair enumeration reached first would win.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Writes the enum as text produced by
                            /// Third.Common.EnumExtensions.ToAlias. TypeValue can read it back only
                            /// if that text equals the matching label in _table.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                            /// <summary>
                            /// Stores the raw string with no check against _table or Candidates. A
                            /// null argument is stored as null, because the null-conditional skips
                            /// ToString.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }

                            /// <summary>
                            /// Each call builds a new Accessor that pairs this setting class with
                            /// its enum type; nothing is cached.
                            /// </summary>
                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<DisplayMode, OutputDisplayMode>(); }
                        }

                    }

                    /// <summary>
                    /// This group node for M5 holds three leaves: Channel, Source and DisplayMode.
                    /// </summary>
                    public class M5
                    {
                        /// <summary>
                        /// Each child key below is this string plus a slash and the child's name.
                        /// For example, Channel's key is this value followed by "/Channel".
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M5";
                        /// <summary>
                        /// Resolves the group from the store on every read instead of keeping it in
                        /// a field.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// Returns a fresh GroupAccessor on each call, giving instance-style access
                        /// to the three leaves.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Each property creates a new accessor on every get, so two reads never
                        /// return the same object.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<M5>
                        {
                            /// <summary>
                            /// Takes a single type argument because Channel has no enum table,
                            /// unlike DisplayMode.
                            /// </summary>
                            public Accessor<Channel> Channel { get { return new Accessor<Channel>(); } }

                            public Accessor<Source> Source { get { return new Accessor<Source>(); } }

                            /// <summary>
                            /// The two type arguments tie DisplayMode to OutputDisplayMode,
                            /// matching the typed members of that class.
                            /// </summary>
                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<DisplayMode, OutputDisplayMode>(); } }

                        }
                        /// <summary>
                        /// This is a plain string setting: no parsing and no candidate list, just
                        /// reading and writing the stored text.
                        /// </summary>
                        public class Channel
                        {
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M5/Channel";
                            public static int SettingLevel = 100;
                            public static string Value
                            {
                                // Fetches the stored text by key on each read, so the result
                                // depends on the store at that moment, not on anything held in
                                // this class.
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            /// <summary>
                            /// Hidden from debugger variable windows, so inspecting the class does
                            /// not evaluate this getter and trigger a store lookup.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            /// <summary>
                            /// Assigns through Item, so the write goes to whatever item the store
                            /// returns for Key when the call runs.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }

                            public static Accessor<Channel> GetAccessor() { return new Accessor<Channel>(); }
                        }

                        /// <summary>
                        /// Has the same string-only shape as Channel, under the Source path.
                        /// </summary>
                        public class Source
                        {
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M5/Source";
                            public static int SettingLevel = 100;
                            public static string Value
                            {
                                // Looks up the key on every read, with no local copy; successive
                                // reads can differ if the store changes in between.
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            /// <summary>
                            /// Stores null unchanged; any non-null string is stored as given.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }

                            public static Accessor<Source> GetAccessor() { return new Accessor<Source>(); }
                        }

                        /// <summary>
                        /// Uses the same enum mapping as M4's DisplayMode, with its own Value and
                        /// Item getters reading the M5 path.
                        /// </summary>
                        public class DisplayMode
                        {
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M5/DisplayMode";
                            public static int SettingLevel = 100;
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            /// <summary>
                            /// Reads candidates from the M5 item, independently of the labels in
                            /// the table below.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// This class keeps its own static copy of the label table, so changing
                            /// one monitor's labels does not affect the other monitors.
                            /// </summary>
                            static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>
                            {
                                { OutputDisplayMode.Program, "PGM: Current video" },
                                { OutputDisplayMode.Preview, "PVW: Next preview" },
                            };

                            /// <summary>
                            /// Throws InvalidOperationException unless the M5 stored text equals
                            /// one of the two labels exactly. For example, "PGM: Current video"
                            /// yields Program.
                            /// </summary>
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    OutputDisplayMode type;
                                    if (!TryParse(Value, out type))
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return type;
                                }
                            }

                            /// <summary>
                            /// Returns true only for "PGM: Current video" or "PVW: Next preview".
                            /// Trailing spaces or other casing return false.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                key = OutputDisplayMode.Program;
                                if (!_table.ContainsValue(value))
                                    return false;
                                // This line runs only after ContainsValue succeeded, so the lambda
                                // always finds a pair.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Writing an enum here and then reading TypeValue round-trips only
                            /// when ToAlias produces the same text as _table.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }

                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<DisplayMode, OutputDisplayMode>(); }
                        }

                    }

                    /// <summary>
                    /// M6 follows M5's layout; only the path segment differs. Keeping the monitors
                    /// alike means editing each of M5 through M8 separately.
                    /// </summary>
                    public class M6
                    {
                        /// <summary>
                        /// Children of M6 extend this path the same way as under M5, e.g. "/Source"
                        /// for Source.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M6";
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// The accessor is typed on M6, so it targets this group rather than any
                        /// other monitor's.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<M6>
                        {
                            public Accessor<Channel> Channel { get { return new Accessor<Channel>(); } }

                            public Accessor<Source> Source { get { return new Accessor<Source>(); } }

                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<DisplayMode, OutputDisplayMode>(); } }

                        }
                        /// <summary>
                        /// Holds the M6 channel as untyped text.
                        /// </summary>
                        public class Channel
                        {
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M6/Channel";
                            public static int SettingLevel = 100;
                            public static string Value
                            {
                                // Reads through the store on every access.
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }

                            public static Accessor<Channel> GetAccessor() { return new Accessor<Channel>(); }
                        }

                        /// <summary>
                        /// Holds the M6 source as untyped text, in the same shape as Channel.
                        /// </summary>
                        public class Source
                        {
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M6/Source";
                            public static int SettingLevel = 100;
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            /// <summary>
                            /// Routes the write through the Item getter, which looks up the item
                            /// again on each call.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }

                            public static Accessor<Source> GetAccessor() { return new Accessor<Source>(); }
                        }

                        /// <summary>
                        /// This is the typed display-mode leaf for M6.
                        /// </summary>
                        public class DisplayMode
                        {
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M6/DisplayMode";
                            public static int SettingLevel = 100;
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// The labels here must stay identical to the other copies if all
                            /// monitors are to accept the same stored text.
                            /// </summary>
                            static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>
                            {
                                { OutputDisplayMode.Program, "PGM: Current video" },
                                { OutputDisplayMode.Preview, "PVW: Next preview" },
                            };

                            /// <summary>
                            /// Parses the M6 stored text; a value outside the two labels throws
                            /// instead of defaulting.
                            /// </summary>
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    OutputDisplayMode type;
                                    if (!TryParse(Value, out type))
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return type;
                                }
                            }

                            /// <summary>
                            /// The comparison is exact, so a stored "PVW: next preview" would fail
                            /// and leave key as Program.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                key = OutputDisplayMode.Program;
                                if (!_table.ContainsValue(value))
                                    return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Writes the enum through ToAlias rather than through _table.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }

                            /// <summary>
                            /// Returns a new typed accessor on every call.
                            /// </summary>
                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<DisplayMode, OutputDisplayMode>(); }
                        }

                    }

                    /// <summary>
                    /// M7 has the same three-leaf layout as the monitors above, under its own path
                    /// segment.
                    /// </summary>
                    public class M7
                    {
                        /// <summary>
                        /// Child keys are formed by appending "/Channel", "/Source" or
                        /// "/DisplayMode" to this path.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M7";
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Each property of this accessor builds a fresh accessor for one M7 leaf.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<M7>
                        {
                            public Accessor<Channel> Channel { get { return new Accessor<Channel>(); } }

                            public Accessor<Source> Source { get { return new Accessor<Source>(); } }

                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<DisplayMode, OutputDisplayMode>(); } }

                        }
                        /// <summary>
                        /// Holds the M7 channel text, with no parsing.
                        /// </summary>
                        public class Channel
                        {
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M7/Channel";
                            public static int SettingLevel = 100;
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            /// <summary>
                            /// The null-conditional means passing null stores null rather than
                            /// throwing here.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }

                            public static Accessor<Channel> GetAccessor() { return new Accessor<Channel>(); }
                        }

                        /// <summary>
                        /// Holds the M7 source text, with no parsing.
                        /// </summary>
                        public class Source
                        {
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M7/Source";
                            public static int SettingLevel = 100;
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }

                            public static Accessor<Source> GetAccessor() { return new Accessor<Source>(); }
                        }

                        /// <summary>
                        /// This is the M7 display-mode leaf, mapped to OutputDisplayMode.
                        /// </summary>
                        public class DisplayMode
                        {
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M7/DisplayMode";
                            public static int SettingLevel = 100;
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// M7 keeps its own copy of the two-entry label table.
                            /// </summary>
                            static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>
                            {
                                { OutputDisplayMode.Program, "PGM: Current video" },
                                { OutputDisplayMode.Preview, "PVW: Next preview" },
                            };

                            /// <summary>
                            /// For example, a stored "PGM: Current video" returns Program; any
                            /// other text throws InvalidOperationException.
                            /// </summary>
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    OutputDisplayMode type;
                                    if (!TryParse(Value, out type))
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return type;
                                }
                            }

                            /// <summary>
                            /// Preset to Program before the lookup, like the other TryParse copies.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                key = OutputDisplayMode.Program;
                                if (!_table.ContainsValue(value))
                                    return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Converts the enum with ToAlias before storing it.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }

                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<DisplayMode, OutputDisplayMode>(); }
                        }

                    }

                    /// <summary>
                    /// M8 is the last monitor group in this branch and has the same shape as M5
                    /// through M7.
                    /// </summary>
                    public class M8
                    {
                        /// <summary>
                        /// This path ends in "/M8"; its children append their own names to it.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M8";
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Generic on M8, so the accessor addresses this group.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<M8>
                        {
                            public Accessor<Channel> Channel { get { return new Accessor<Channel>(); } }

                            public Accessor<Source> Source { get { return new Accessor<Source>(); } }

                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<DisplayMode, OutputDisplayMode>(); } }

                        }
                        /// <summary>
                        /// Holds the M8 channel as plain text.
                        /// </summary>
                        public class Channel
                        {
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M8/Channel";
                            public static int SettingLevel = 100;
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }

                            public static Accessor<Channel> GetAccessor() { return new Accessor<Channel>(); }
                        }

                        /// <summary>
                        /// Holds the M8 source as plain text.
                        /// </summary>
                        public class Source
                        {
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M8/Source";
                            public static int SettingLevel = 100;
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }

                            public static Accessor<Source> GetAccessor() { return new Accessor<Source>(); }
                        }

                        /// <summary>
                        /// This is the M8 display-mode leaf, mapped to OutputDisplayMode.
                        /// </summary>
                        public class DisplayMode
                        {
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M8/DisplayMode";
                            public static int SettingLevel = 100;
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// This is the M8 copy of the label table, independent of the other
                            /// copies.
                            /// </summary>
                            static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>
                            {
                                { OutputDisplayMode.Program, "PGM: Current video" },
                                { OutputDisplayMode.Preview, "PVW: Next preview" },
                            };

                            /// <summary>
                            /// Reads Value and throws when the text is not one of the two labels in
                            /// _table.
                            /// </summary>
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    OutputDisplayMode type;
                                    if (!TryParse(Value, out type))
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return type;
                                }
                            }

                            /// <summary>
                            /// Returns false for null, empty or unknown text, with key left at
                            /// Program.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                key = OutputDisplayMode.Program;
                                if (!_table.ContainsValue(value))
                                    return false;
                                // Picks the enum member whose label equals the input.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Stores the enum through ToAlias.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }

                            /// <summary>
                            /// Each call returns a new Accessor instance.
                            /// </summary>
                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<DisplayMode, OutputDisplayMode>(); }
                        }

                    }

                }

                public partial class Ip
                {
                    /// <summary>
                    /// This path for the Ip branch sits beside MonitorOutputParameter under the
                    /// terminal's key.
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip";
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    /// <summary>
                    /// Exposes Input and Output as nested group accessors rather than leaf
                    /// accessors, so navigation moves down one level at a time.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Ip>
                    {
                        /// <summary>
                        /// Builds a new Input group accessor on each read.
                        /// </summary>
                        public Ip.Input.GroupAccessor Input { get { return new Ip.Input.GroupAccessor(); } }

                        /// <summary>
                        /// Builds a new Output group accessor on each read, the same way as Input.
                        /// </summary>
                        public Ip.Output.GroupAccessor Output { get { return new Ip.Output.GroupAccessor(); } }

                    }
                    public partial class Input
                    {
                        /// <summary>
                        /// This is the Input subgroup path; Ndi and AvailableCount sit beneath it.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Input";
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        public class GroupAccessor : Third.Config.GroupAccessor<Input>
                        {
                            /// <summary>
                            /// Leads one level further down, to the Ndi group.
                            /// </summary>
                            public Input.Ndi.GroupAccessor Ndi { get { return new Input.Ndi.GroupAccessor(); } }

                            /// <summary>
                            /// AvailableCount sits directly under Input, next to the Ndi subgroup,
                            /// and uses the single-argument accessor form.
                            /// </summary>
                            public Accessor<AvailableCount> AvailableCount { get { return new Accessor<AvailableCount>(); } }

                        }
                        public partial class Ndi
                        {
                            /// <summary>
                            /// This is the Ndi path under Input; R1, R2 and R3 are reached from it.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Input/Ndi";
                            public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                            /// <summary>
                            /// R1, R2 and R3 are three sibling subgroups under Ndi, each exposed
                            /// through a freshly built GroupAccessor.
                            /// </summary>
                            public class GroupAccessor : Third.Config.GroupAccessor<Ndi>
                            {
                                public Ndi.R1.GroupAccessor R1 { get { return new Ndi.R1.GroupAccessor(); } }

                                public Ndi.R2.GroupAccessor R2 { get { return new Ndi.R2.GroupAccessor(); } }

                                public Ndi.R3.GroupAccessor R3 { get { return new Ndi.R3.GroupAccessor(); } }

                            }
                            public partial class R1
                            {
                                /// <summary>
                                /// Looks up R1's group from its Key on every read, like the other
                                /// group nodes.
                                /// </summary>
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                            }
                        }
                    }
                }
            }
        }
    }

}
