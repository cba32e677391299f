/*
 * Maps a tree of monitor-output settings onto static accessors over a shared configuration store,
 * and needs System.Linq only for the FirstOrDefault call in each TryParse. Each leaf class holds a
 * slash-separated Key path and reaches the store only through Cytaria.Config.Config.Util: GetValue
 * returns the raw string, GetItem returns the item object that writes and candidate lists go
 * through, and GetGroup returns a whole M-group. The DisplayMode classes add a private two-entry
 * table that turns stored text back into OutputDisplayMode, with TryParse doing the lookup and
 * TypeValue throwing when it fails. GroupAccessor classes and the GetAccessor methods hand out new
 * accessor objects, whose type arguments name the setting class. Beyond the static Key,
 * SettingLevel and table fields, these classes hold no state of their own.
 */
using System.Linq;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_1in2outQL
            {
                public partial class MonitorOutputParameter
                {
                    public partial class M2
                    {
                        public partial class Source
                        {
                            /// <summary>
                            /// The whole path is written out as one literal, not built from a
                            /// parent Key. GetValue and GetItem use it as their only lookup key, so
                            /// a typo here points the setting at a different path in the store.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M2/Source";
                            /// <summary>
                            /// Every setting class in this file has the same SettingLevel of 100.
                            /// It is a plain public static field, and none of the accessors here
                            /// read it.
                            /// </summary>
                            public static global::System.Int32 SettingLevel = 100;
                        }
                        /// <summary>
                        /// Setting stored as text but exposed as OutputDisplayMode. Reads go from
                        /// Value through TryParse to TypeValue, and writes go straight to
                        /// Item.Value. The private _table is the only thing that links the two
                        /// forms.
                        /// </summary>
                        public class DisplayMode
                        {
                            /// <summary>
                            /// Key names the last segment "DisplayMode" under the M2 branch. Value,
                            /// Item and, through Item, Candidates and both SetValue overloads all
                            /// read this field at call time.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M2/DisplayMode";
                            public static global::System.Int32 SettingLevel = 100;
                            /// <summary>
                            /// Maps each enum member to the exact text held in the store, for
                            /// example Preview to "PVW: Next preview". TryParse searches this table
                            /// by value, so the two strings must stay distinct and must match the
                            /// stored text character for character. A member missing from the table
                            /// can never come back from TypeValue.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, global::System.String> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, global::System.String>(){{ OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" }};
                            /// <summary>
                            /// Calls GetValue with Key on every read. The class keeps no copy, so a
                            /// write made through Item.Value is seen by the next read of this
                            /// property.
                            /// </summary>
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            /// <summary>
                            /// Hidden from the debugger's variable windows. Each access looks the
                            /// item up again by Key, and Candidates and both SetValue overloads
                            /// depend on it.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }
                            /// <summary>
                            /// Passes the item's own candidate list through without filtering. It
                            /// comes from the store item, not from _table, so a candidate that is
                            /// not one of the two table strings would make TryParse return false.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }
                            /// <summary>
                            /// Reverse lookup from stored text to the enum. The match is ordinal
                            /// and case-sensitive: "PGM: Current video" gives Program and true,
                            /// while "pgm: current video", an empty string or null gives false.
                            /// </summary>
                            public static bool TryParse(global::System.String value, out OutputDisplayMode key)
                            {
                                // Sets the out value to Program before any check, so a failed
                                // parse still leaves a defined result. Callers must test the
                                // return value, because Program also comes back for a real "PGM:
                                // Current video" match.
                                key = OutputDisplayMode.Program;
                                // The cast to string does nothing, since value is already a
                                // string. ContainsValue compares against both table entries; a
                                // null argument matches nothing because no entry is null, so the
                                // method returns false instead of throwing.
                                if (_table.ContainsValue((global::System.String)value) == false) return false;
                                // The check above ensures a matching pair exists, so this line
                                // never falls back to FirstOrDefault's default pair, whose Key
                                // would be default(OutputDisplayMode). Because the table strings
                                // are distinct, exactly one pair can match.
                                key = _table.FirstOrDefault((s) => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Typed read: parses the current Value and returns the enum. For
                            /// example, a stored "PVW: Next preview" yields Preview, while any text
                            /// outside _table raises InvalidOperationException with that text in
                            /// the message.
                            /// </summary>
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    OutputDisplayMode value;
                                    // The stored text is read a second time to build the message.
                                    // Code that calls TypeValue should catch
                                    // InvalidOperationException, or check TryParse(Value, ...)
                                    // first, when the store may hold other text.
                                    if (TryParse(Value, out value) == false) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Writes the enum's alias from EnumExtensions.ToAlias, not the _table
                            /// string. TypeValue gives the same member back only if that alias is
                            /// identical to the table text for it.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value)
                            {
                                // Assigning Item.Value is the only write path in this class. Each
                                // call looks the item up again by Key first.
                                Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                            }
                            /// <summary>
                            /// Stores the text as given, with no check against _table or
                            /// Candidates. Text outside the table is accepted here, but it makes
                            /// the next TypeValue read throw.
                            /// </summary>
                            public static void SetValue(global::System.String value)
                            {
                                Item.Value = value;
                            }
                            /// <summary>
                            /// Builds a new accessor whose type arguments are this class and
                            /// OutputDisplayMode. Every call returns a separate object.
                            /// </summary>
                            public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode> GetAccessor()
                            {
                                return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode>();
                            }
                        }
                    }
                    /// <summary>
                    /// Group of three settings under one path: Channel, Source and DisplayMode.
                    /// Static members reach the group through Key, and GroupAccessor bundles
                    /// accessors for the three leaves.
                    /// </summary>
                    public class M3
                    {
                        /// <summary>
                        /// GetGroup uses this path. The leaf Keys below repeat it as a literal
                        /// prefix rather than reading this field, so moving the group means editing
                        /// four strings in this class.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M3";
                        /// <summary>
                        /// The base type is closed over M3. Each property below creates a new
                        /// accessor on every get, so two reads of Channel return two distinct
                        /// objects.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M3>
                        {
                            /// <summary>
                            /// Channel is a plain string setting, so its accessor takes only the
                            /// setting class as a type argument.
                            /// </summary>
                            public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M3.Channel> Channel
                            {
                                get
                                {
                                    return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M3.Channel>();
                                }
                            }
                            /// <summary>
                            /// Source is also an untyped string setting. Its accessor has the same
                            /// single-type-argument shape as Channel's.
                            /// </summary>
                            public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M3.Source> Source
                            {
                                get
                                {
                                    return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M3.Source>();
                                }
                            }
                            /// <summary>
                            /// Only DisplayMode gets OutputDisplayMode as a second type argument.
                            /// This pairs the accessor with the typed TryParse and TypeValue
                            /// members on M3.DisplayMode.
                            /// </summary>
                            public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode> DisplayMode
                            {
                                get
                                {
                                    return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode>();
                                }
                            }
                        }
                        /// <summary>
                        /// Returns the group object for M3's path. It is fetched from the store on
                        /// every access, and this class holds nothing between calls.
                        /// </summary>
                        public static Cytaria.Config.Group Group
                        {
                            get
                            {
                                // The lookup goes through the group Key, not through any leaf Key.
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }
                        /// <summary>
                        /// Entry point for callers that want all three M3 settings together. It
                        /// returns a new GroupAccessor on each call.
                        /// </summary>
                        public static Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M3.GroupAccessor GetAccessor()
                        {
                            return new Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M3.GroupAccessor();
                        }
                        /// <summary>
                        /// Untyped string setting. Unlike DisplayMode it has no table, TryParse,
                        /// TypeValue or Candidates, so any text passed to SetValue is stored as is.
                        /// </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Leaf path: the M3 group path plus "/Channel". Value, Item and
                            /// SetValue all look the setting up through this field.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M3/Channel";
                            public static global::System.Int32 SettingLevel = 100;
                            /// <summary>
                            /// Returns the raw stored text through GetValue on each read. No
                            /// parsing or validation happens here.
                            /// </summary>
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            /// <summary>
                            /// Hidden from the debugger's variable windows. SetValue writes through
                            /// this item, and the item is fetched fresh for every access.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }
                            /// <summary>
                            /// Writes the text straight to the item. There is no range or format
                            /// check, so the store receives exactly what the caller passes.
                            /// </summary>
                            public static void SetValue(global::System.String value)
                            {
                                Item.Value = value;
                            }
                            /// <summary>
                            /// Creates a new single-type-argument accessor for M3.Channel on every
                            /// call. GroupAccessor.Channel does the same.
                            /// </summary>
                            public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M3.Channel> GetAccessor()
                            {
                                return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M3.Channel>();
                            }
                        }
                        /// <summary>
                        /// Same shape as Channel and differs only in Key. It reads and writes
                        /// strings with no parsing.
                        /// </summary>
                        public class Source
                        {
                            /// <summary>
                            /// Leaf path: the M3 group path plus "/Source". It must stay distinct
                            /// from the Channel and DisplayMode paths, or two classes would share
                            /// one stored item.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M3/Source";
                            public static global::System.Int32 SettingLevel = 100;
                            /// <summary>
                            /// Raw text of the Source setting, read through GetValue with this
                            /// class's Key each time.
                            /// </summary>
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            /// <summary>
                            /// Hidden from debugger windows. Each access looks the item up again by
                            /// the Source path.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }
                            /// <summary>
                            /// Stores the caller's text without any check. Reading it back through
                            /// Value returns whatever text the store then holds for this path.
                            /// </summary>
                            public static void SetValue(global::System.String value)
                            {
                                Item.Value = value;
                            }
                            /// <summary>
                            /// Returns a new accessor typed by M3.Source. GroupAccessor.Source
                            /// builds the same kind of object.
                            /// </summary>
                            public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M3.Source> GetAccessor()
                            {
                                return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M3.Source>();
                            }
                        }
                        /// <summary>
                        /// Works like the DisplayMode above under M2, except for Key. Each
                        /// DisplayMode class has its own private copy of the table, so a change to
                        /// the display strings must be made in every copy.
                        /// </summary>
                        public class DisplayMode
                        {
                            /// <summary>
                            /// Path for M3's display mode. TypeValue, Candidates and both SetValue
                            /// overloads all reach the store through this field.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M3/DisplayMode";
                            public static global::System.Int32 SettingLevel = 100;
                            /// <summary>
                            /// Same two pairs as the other DisplayMode tables. TryParse and
                            /// TypeValue in this class depend on the strings matching the stored
                            /// text exactly.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, global::System.String> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, global::System.String>(){{ OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" }};
                            /// <summary>
                            /// Raw stored text. Reading it is what TypeValue parses, so any text
                            /// the store returns here is exposed without validation.
                            /// </summary>
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            /// <summary>
                            /// Hidden from debugger windows. Candidates,
                            /// SetValue(OutputDisplayMode) and SetValue(string) each fetch the item
                            /// again through this getter.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }
                            /// <summary>
                            /// Lists whatever the store item offers for this setting. Each call
                            /// triggers a fresh GetItem lookup before Candidates is read.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }
                            /// <summary>
                            /// Example: "PVW: Next preview" sets key to Preview and returns true;
                            /// "PVW:Next preview", missing its space, returns false and leaves key
                            /// at Program.
                            /// </summary>
                            public static bool TryParse(global::System.String value, out OutputDisplayMode key)
                            {
                                // Program is the starting out value. It is also what a caller sees
                                // after a false return.
                                key = OutputDisplayMode.Program;
                                // Only the two table strings pass this test. Any other input,
                                // including null, ends the method here with false.
                                if (_table.ContainsValue((global::System.String)value) == false) return false;
                                // Scans the pairs in enumeration order and takes the first one
                                // whose Value equals the input. With two distinct values, only one
                                // pair can match.
                                key = _table.FirstOrDefault((s) => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Typed read for M3's display mode. It returns the matching enum
                            /// member or throws InvalidOperationException when the stored text is
                            /// not one of the two table strings.
                            /// </summary>
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    OutputDisplayMode value;
                                    // The exception message is "No typed value for " followed by
                                    // the current stored text, which shows the unmatched string.
                                    if (TryParse(Value, out value) == false) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Writes ToAlias(value), not the _table string. TypeValue returns the
                            /// same member later only if the alias equals that member's table text.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value)
                            {
                                Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                            }
                            /// <summary>
                            /// The raw-text overload bypasses _table entirely. Text such as
                            /// "Program" would be stored, but the next TypeValue read would throw.
                            /// </summary>
                            public static void SetValue(global::System.String value)
                            {
                                Item.Value = value;
                            }
                            /// <summary>
                            /// Returns a new accessor typed by M3.DisplayMode and
                            /// OutputDisplayMode. It matches the property on M3.GroupAccessor.
                            /// </summary>
                            public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode> GetAccessor()
                            {
                                return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode>();
                            }
                        }
                    }
                    /// <summary>
                    /// Same layout as M3, with a group path ending in "M4". Its three leaf classes
                    /// and GroupAccessor only differ from M3's in their Keys and type arguments.
                    /// </summary>
                    public class M4
                    {
                        /// <summary>
                        /// Group path for M4. Each leaf Key below starts with this text followed by
                        /// "/" and the leaf name.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M4";
                        /// <summary>
                        /// Closed over M4, so it groups M4's three accessors. Like M3's, it creates
                        /// a new object on every property get.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M4>
                        {
                            public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M4.Channel> Channel
                            {
                                get
                                {
                                    return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M4.Channel>();
                                }
                            }
                            public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M4.Source> Source
                            {
                                get
                                {
                                    return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M4.Source>();
                                }
                            }
                            /// <summary>
                            /// Typed accessor for M4.DisplayMode. OutputDisplayMode as the second
                            /// argument ties it to that class's TryParse and TypeValue members.
                            /// </summary>
                            public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode> DisplayMode
                            {
                                get
                                {
                                    return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode>();
                                }
                            }
                        }
                        /// <summary>
                        /// Group object for M4, looked up by path on each access.
                        /// </summary>
                        public static Cytaria.Config.Group Group
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }
                        /// <summary>
                        /// Returns a new M4 GroupAccessor on each call. Nothing is cached between
                        /// calls.
                        /// </summary>
                        public static Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M4.GroupAccessor GetAccessor()
                        {
                            return new Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M4.GroupAccessor();
                        }
                        /// <summary>
                        /// Plain string setting under M4. It has no parsing, so Value returns and
                        /// SetValue stores any text.
                        /// </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Ends in "/M4/Channel". Changing the M4 segment here without the
                            /// group Key would split this setting off from its group path.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M4/Channel";
                            public static global::System.Int32 SettingLevel = 100;
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            /// <summary>
                            /// Not shown in debugger variable windows. SetValue relies on this
                            /// lookup.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }
                            /// <summary>
                            /// Direct write of caller text to M4's Channel item.
                            /// </summary>
                            public static void SetValue(global::System.String value)
                            {
                                Item.Value = value;
                            }
                            public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M4.Channel> GetAccessor()
                            {
                                return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M4.Channel>();
                            }
                        }
                        /// <summary>
                        /// String setting for M4's source, with the same members and behaviour as
                        /// M4.Channel.
                        /// </summary>
                        public class Source
                        {
                            /// <summary>
                            /// Leaf path ending in "/M4/Source". It is used by Value, Item and
                            /// SetValue.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M4/Source";
                            public static global::System.Int32 SettingLevel = 100;
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }
                            /// <summary>
                            /// Writes the text unchanged. Any string is accepted, because this
                            /// class has no candidate or table check.
                            /// </summary>
                            public static void SetValue(global::System.String value)
                            {
                                Item.Value = value;
                            }
                            public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M4.Source> GetAccessor()
                            {
                                return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M4.Source>();
                            }
                        }
                        /// <summary>
                        /// Typed display-mode setting for M4, with its own private table and the
                        /// same Program/Preview parsing rules as M3.DisplayMode.
                        /// </summary>
                        public class DisplayMode
                        {
                            /// <summary>
                            /// Path for M4's display mode. TypeValue depends on the text stored at
                            /// this path being one of the two table strings.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M4/DisplayMode";
                            public static global::System.Int32 SettingLevel = 100;
                            /// <summary>
                            /// Private to M4.DisplayMode. Editing it changes parsing only for this
                            /// setting and leaves the other M-groups untouched.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, global::System.String> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, global::System.String>(){{ OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" }};
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }
                            /// <summary>
                            /// Candidate texts come from the store item. A UI that offers them
                            /// should expect TypeValue to throw if one of them is not in _table.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }
                            /// <summary>
                            /// For "PGM: Current video" this sets Program and returns true; for any
                            /// other text, including a leading or trailing space, it returns false.
                            /// </summary>
                            public static bool TryParse(global::System.String value, out OutputDisplayMode key)
                            {
                                key = OutputDisplayMode.Program;
                                if (_table.ContainsValue((global::System.String)value) == false) return false;
                                key = _table.FirstOrDefault((s) => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Throws unless the stored text parses. Callers that can tolerate
                            /// unknown text should call TryParse(Value, out ...) themselves
                            /// instead.
                            /// </summary>
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    OutputDisplayMode value;
                                    if (TryParse(Value, out value) == false) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            /// <summary>
                            /// The enum overload of the write path, converting through ToAlias
                            /// before storing.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value)
                            {
                                Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                            }
                            /// <summary>
                            /// Stores any text, matched or not. Only TypeValue enforces the table.
                            /// </summary>
                            public static void SetValue(global::System.String value)
                            {
                                Item.Value = value;
                            }
                            public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode> GetAccessor()
                            {
                                return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode>();
                            }
                        }
                    }
                    /// <summary>
                    /// M5 group, with the same three settings and accessor layout as M3 and M4 but
                    /// under the "M5" path.
                    /// </summary>
                    public class M5
                    {
                        /// <summary>
                        /// Group path for M5, used only by GetGroup. The leaf Keys repeat the
                        /// prefix literally.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M5";
                        /// <summary>
                        /// Accessor bundle for M5's three settings. There is one property per leaf
                        /// class, and each returns a new object.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M5>
                        {
                            public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M5.Channel> Channel
                            {
                                get
                                {
                                    return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M5.Channel>();
                                }
                            }
                            public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M5.Source> Source
                            {
                                get
                                {
                                    return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M5.Source>();
                                }
                            }
                            public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode> DisplayMode
                            {
                                get
                                {
                                    return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode>();
                                }
                            }
                        }
                        /// <summary>
                        /// M5 group object, fetched by path each time it is read.
                        /// </summary>
                        public static Cytaria.Config.Group Group
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }
                        /// <summary>
                        /// Returns a new M5 GroupAccessor. Its properties then create the
                        /// per-setting accessors on demand.
                        /// </summary>
                        public static Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M5.GroupAccessor GetAccessor()
                        {
                            return new Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M5.GroupAccessor();
                        }
                        /// <summary>
                        /// Untyped channel setting for M5. Value and SetValue carry raw strings
                        /// only.
                        /// </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Leaf path ending in "/M5/Channel".
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M5/Channel";
                            public static global::System.Int32 SettingLevel = 100;
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }
                            /// <summary>
                            /// Stores the text on M5's Channel item without validation.
                            /// </summary>
                            public static void SetValue(global::System.String value)
                            {
                                Item.Value = value;
                            }
                            public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M5.Channel> GetAccessor()
                            {
                                return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M5.Channel>();
                            }
                        }
                        /// <summary>
                        /// Untyped source setting for M5, with the same members as the channel
                        /// class next to it.
                        /// </summary>
                        public class Source
                        {
                            /// <summary>
                            /// Leaf path ending in "/M5/Source".
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M5/Source";
                            public static global::System.Int32 SettingLevel = 100;
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }
                            public static void SetValue(global::System.String value)
                            {
                                Item.Value = value;
                            }
                            public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M5.Source> GetAccessor()
                            {
                                return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M5.Source>();
                            }
                        }
                        /// <summary>
                        /// M5's typed display mode, with its own table and the same
                        /// throw-on-unknown TypeValue.
                        /// </summary>
                        public class DisplayMode
                        {
                            /// <summary>
                            /// Path for M5's display mode. Every read and write in this class goes
                            /// through it.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M5/DisplayMode";
                            public static global::System.Int32 SettingLevel = 100;
                            /// <summary>
                            /// Two fixed pairs. Since TryParse searches values, adding an entry
                            /// whose text duplicates an existing one would make the lookup return
                            /// whichever pair enumerates first.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, global::System.String> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, global::System.String>(){{ OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" }};
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }
                            public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }
                            /// <summary>
                            /// Exact, case-sensitive text match. "PVW: Next preview" gives Preview,
                            /// and anything else gives false with key left at Program.
                            /// </summary>
                            public static bool TryParse(global::System.String value, out OutputDisplayMode key)
                            {
                                key = OutputDisplayMode.Program;
                                if (_table.ContainsValue((global::System.String)value) == false) return false;
                                key = _table.FirstOrDefault((s) => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Parses the stored text on each read. The parsed result is not
                            /// cached, so it always reflects the store's current value.
                            /// </summary>
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    OutputDisplayMode value;
                                    if (TryParse(Value, out value) == false) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Converts the enum with ToAlias and writes the result through Item.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value)
                            {
                                Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                            }
                            /// <summary>
                            /// Writes text as given. A later TypeValue read throws unless the text
                            /// is one of the two table strings.
                            /// </summary>
                            public static void SetValue(global::System.String value)
                            {
                                Item.Value = value;
                            }
                            public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode> GetAccessor()
                            {
                                return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode>();
                            }
                        }
                    }
                    /// <summary>
                    /// M6 group, laid out like M3 to M5 with the "M6" path segment.
                    /// </summary>
                    public class M6
                    {
                        /// <summary>
                        /// Group path for M6, used by GetGroup through the Group property.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M6";
                        /// <summary>
                        /// M6's accessor bundle. Each property returns a new accessor for one of
                        /// the three leaf classes.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M6>
                        {
                            public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M6.Channel> Channel
                            {
                                get
                                {
                                    return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M6.Channel>();
                                }
                            }
                            public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M6.Source> Source
                            {
                                get
                                {
                                    return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M6.Source>();
                                }
                            }
                            public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode> DisplayMode
                            {
                                get
                                {
                                    return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode>();
                                }
                            }
                        }
                        /// <summary>
                        /// M6 group object from the store, looked up on each read.
                        /// </summary>
                        public static Cytaria.Config.Group Group
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }
                        /// <summary>
                        /// Returns a new M6 GroupAccessor on every call.
                        /// </summary>
                        public static Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M6.GroupAccessor GetAccessor()
                        {
                            return new Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M6.GroupAccessor();
                        }
                        /// <summary>
                        /// String channel setting for M6, with no typed view.
                        /// </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Leaf path ending in "/M6/Channel".
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M6/Channel";
                            public static global::System.Int32 SettingLevel = 100;
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }
                            /// <summary>
                            /// Raw write for M6's channel. Value returns whatever text the store
                            /// then holds for this path.
                            /// </summary>
                            public static void SetValue(global::System.String value)
                            {
                                Item.Value = value;
                            }
                            public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M6.Channel> GetAccessor()
                            {
                                return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M6.Channel>();
                            }
                        }
                        /// <summary>
                        /// String source setting for M6, with the same shape as its Channel
                        /// sibling.
                        /// </summary>
                        public class Source
                        {
                            /// <summary>
                            /// Leaf path ending in "/M6/Source".
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M6/Source";
                            public static global::System.Int32 SettingLevel = 100;
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }
                            public static void SetValue(global::System.String value)
                            {
                                Item.Value = value;
                            }
                            public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M6.Source> GetAccessor()
                            {
                                return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M6.Source>();
                            }
                        }
                        /// <summary>
                        /// M6's typed display mode. Its table, TryParse and TypeValue behave as in
                        /// the other M-groups.
                        /// </summary>
                        public class DisplayMode
                        {
                            /// <summary>
                            /// Path for M6's display mode. A stored value written through
                            /// SetValue(string) lands here unchecked.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M6/DisplayMode";
                            public static global::System.Int32 SettingLevel = 100;
                            /// <summary>
                            /// Private copy of the Program/Preview strings for M6. It must be kept
                            /// identical to the other copies if all groups are meant to accept the
                            /// same text.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, global::System.String> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, global::System.String>(){{ OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" }};
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }
                            public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }
                            /// <summary>
                            /// Returns true only for the two exact table strings. On false, key
                            /// stays at Program, so callers must test the result.
                            /// </summary>
                            public static bool TryParse(global::System.String value, out OutputDisplayMode key)
                            {
                                key = OutputDisplayMode.Program;
                                if (_table.ContainsValue((global::System.String)value) == false) return false;
                                key = _table.FirstOrDefault((s) => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Strict typed read that throws InvalidOperationException for text
                            /// outside _table.
                            /// </summary>
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    OutputDisplayMode value;
                                    if (TryParse(Value, out value) == false) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Enum write through ToAlias. It is read back correctly only when the
                            /// alias matches the table text.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value)
                            {
                                Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                            }
                            /// <summary>
                            /// Unchecked text write to M6's display-mode item.
                            /// </summary>
                            public static void SetValue(global::System.String value)
                            {
                                Item.Value = value;
                            }
                            public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode> GetAccessor()
                            {
                                return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode>();
                            }
                        }
                    }
                    public partial class M7
                    {
                        /// <summary>
                        /// Group path for M7. GetGroup uses it, and the leaf Keys below repeat it
                        /// as a literal prefix.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M7";
                        /// <summary>
                        /// M7's accessor bundle. The DisplayMode property is typed with
                        /// OutputDisplayMode like the other groups, so M7.DisplayMode must be
                        /// usable with that accessor type.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M7>
                        {
                            public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M7.Channel> Channel
                            {
                                get
                                {
                                    return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M7.Channel>();
                                }
                            }
                            public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M7.Source> Source
                            {
                                get
                                {
                                    return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M7.Source>();
                                }
                            }
                            /// <summary>
                            /// Creates a two-argument accessor over M7.DisplayMode on every get.
                            /// The type argument refers to the partial M7.DisplayMode class
                            /// declared below.
                            /// </summary>
                            public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M7.DisplayMode, OutputDisplayMode> DisplayMode
                            {
                                get
                                {
                                    return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M7.DisplayMode, OutputDisplayMode>();
                                }
                            }
                        }
                        /// <summary>
                        /// M7 group object, fetched from the store by the group path on each
                        /// access.
                        /// </summary>
                        public static Cytaria.Config.Group Group
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }
                        /// <summary>
                        /// Returns a new M7 GroupAccessor on each call.
                        /// </summary>
                        public static Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M7.GroupAccessor GetAccessor()
                        {
                            return new Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M7.GroupAccessor();
                        }
                        /// <summary>
                        /// Untyped channel setting for M7, with raw string reads and writes only.
                        /// </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Leaf path ending in "/M7/Channel".
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M7/Channel";
                            public static global::System.Int32 SettingLevel = 100;
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }
                            /// <summary>
                            /// Writes the given text to M7's Channel item unchanged.
                            /// </summary>
                            public static void SetValue(global::System.String value)
                            {
                                Item.Value = value;
                            }
                            public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M7.Channel> GetAccessor()
                            {
                                return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M7.Channel>();
                            }
                        }
                        /// <summary>
                        /// Untyped source setting for M7, structured like the Channel class above
                        /// it.
                        /// </summary>
                        public class Source
                        {
                            /// <summary>
                            /// Leaf path ending in "/M7/Source".
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M7/Source";
                            public static global::System.Int32 SettingLevel = 100;
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }
                            /// <summary>
                            /// Writes the given text to M7's Source item unchanged.
                            /// </summary>
                            public static void SetValue(global::System.String value)
                            {
                                Item.Value = value;
                            }
                            public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M7.Source> GetAccessor()
                            {
                                return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M7.Source>();
                            }
                        }
                        public partial class DisplayMode
                        {
                            /// <summary>
                            /// Raw stored text for M7's display mode. This partial declares no Key
                            /// of its own, so C# name lookup picks the nearest Key, checking
                            /// DisplayMode's own members before the enclosing M7.Key.
                            /// </summary>
                            public static string Value
                            {
                                get
                                {
                                    // GetValue is called on each read, and nothing is parsed or
                                    // cached in this getter.
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
