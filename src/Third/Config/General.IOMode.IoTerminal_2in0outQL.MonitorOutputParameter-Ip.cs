/*
 * Maps a fixed tree of settings paths onto static classes, so each setting is read and written in
 * the shared store through Config.Util by its slash-separated Key. Leaf classes expose the raw
 * text through Value, the live store item through Item, and a write path through SetValue.
 * Enum-typed leaves add a private table that TryParse and TypeValue use to turn stored text back
 * into an enum value. Group classes fetch their store group by Key and offer a GroupAccessor whose
 * properties hand out accessors for their children, so callers can walk the tree as objects. Store
 * lookups happen on each access and are not kept in fields.
 */
namespace Third.Config
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.CodeDom.Compiler;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Linq;
    using Third.Common;

    public  partial class General
    {
        public  partial class IOMode
        {
            public partial class IoTerminal_2in0outQL
            {
                public partial class MonitorOutputParameter
                {
                    public  partial class M5
                    {
                        /// <summary>
                        /// Sets an underlying display value. Returns <c>Value</c>.
                        /// </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Asks Config.Util for the text stored at Key on every read, so no
                            /// copy is held here and the result is whatever the store returns for
                            /// that path at that moment.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            /// <summary>
                            /// Looks up the live store item by Key on each access, and SetValue
                            /// writes through it. Hiding it from the debugger keeps variable
                            /// windows from evaluating a store lookup while this class is
                            /// inspected.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>
                            /// Assigns to the Value of a freshly fetched Item. The null-conditional
                            /// lets a null argument pass through as null, and a non-null string is
                            /// passed on unchanged.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            /// <summary>
                            /// Creates a new Accessor on every call with no constructor arguments,
                            /// so the type argument is all that ties it to this setting.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M5.Channel> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M5.Channel>();
                    
                            /// <summary>
                            /// Public and not readonly: Value, Item and SetValue all read it at
                            /// call time, so assigning another path redirects all three. The
                            /// literal repeats the class nesting from General down to Channel.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M5/Channel";
                            public static int SettingLevel = 100;
                        }

                        /// <summary>
                        /// Sets an underlying display value. Returns <c>Value</c>.
                        /// </summary>
                        public class Source
                        {
                            /// <summary>
                            /// Same read path as Channel, keyed by the Source path instead.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>
                            /// A null argument stays null through the null-conditional; nothing
                            /// here checks the text against any list of allowed values.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M5.Source> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M5.Source>();
                    
                            /// <summary>
                            /// Only the final segment differs from Channel's key, so the two are
                            /// sibling entries under the same M5 path.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M5/Source";
                            public static int SettingLevel = 100;
                        }

                        /// <summary>
                        /// Sets a typed value. Returns <c>TypeValue</c>.
                        /// Use <c>SetValue(string)</c> to set an underlying display value. Returns <c>Value</c>.
                        /// </summary>
                        public class DisplayMode
                        {
                            /// <summary>
                            /// Raw text for the mode. TypeValue parses this same string, so text
                            /// that is not in _table is still returned here while TypeValue throws
                            /// on it.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>
                            /// Passes through the store item's list of choices. TryParse consults
                            /// only _table and not this list, so a candidate missing from _table
                            /// cannot be parsed.
                            /// </summary>
                            public static IEnumerable<string> Candidates => Item.Candidates;

                            /// <summary>
                            /// Reverse lookup from stored text to enum. For example, "PGM: Current
                            /// video" returns true with Program, and "PVW: Next preview" returns
                            /// true with Preview. Any other text returns false.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                // Preset so the out value is Program whenever the method returns
                                // false, since an out parameter must be assigned on every path.
                                key = OutputDisplayMode.Program;
                                // Uses the default string comparison, which is ordinal and
                                // case-sensitive. A null argument finds no match because no table
                                // value is null, so it returns false.
                                if (!_table.ContainsValue(value)) return false;
                                // Scans the pairs for the matching text. The two texts are
                                // distinct, so the first match is the only one, and the default
                                // from FirstOrDefault cannot be reached after the check above.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    // Throws instead of falling back the way TryParse does. For
                                    // example, a stored "pvw: next preview" differs in case from
                                    // the table text, so the getter raises
                                    // InvalidOperationException with that text in the message.
                                    if (!TryParse(Value, out OutputDisplayMode result))
                                        throw new InvalidOperationException($"No typed value for {Value}");
                                    return result;
                                }
                            }
                            /// <summary>
                            /// Stores whatever ToAlias gives for the enum. TypeValue can read it
                            /// back only if that text equals one of the _table strings.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) => Item.Value = value.ToAlias();
                            /// <summary>
                            /// Untyped write with no check against _table here, so text outside the
                            /// table only shows up later as a TypeValue exception.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            /// <summary>
                            /// Takes the enum as a second type argument, which matches the type
                            /// TypeValue returns.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode>();
                    
                            public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M5/DisplayMode";
                            /// <summary>
                            /// Fixed mapping from the two enum members to their exact stored text,
                            /// filled once when the type initializes. Adding a mode needs an entry
                            /// here, or TryParse rejects its text.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
                            {
                                {OutputDisplayMode.Program, "PGM: Current video"},
                                {OutputDisplayMode.Preview, "PVW: Next preview"},
                            };
                            public static int SettingLevel = 100;
                        }

                    }
                    public class M6
                    {
                        /// <summary>
                        /// Fetches the store group for M6's path on each read.
                        /// </summary>
                        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                        /// <summary>
                        /// Returns a new GroupAccessor on each call, and nothing in this class
                        /// keeps a reference to it.
                        /// </summary>
                        public static GroupAccessor GetAccessor() => new GroupAccessor();
                        /// <summary>
                        /// Only Group uses this path. The child classes hold full literal paths of
                        /// their own, so changing this value does not move them.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M6";
                        /// <summary>
                        /// Bundles accessors for the three M6 settings under one object. Each
                        /// property builds a new accessor on every get, so two reads return
                        /// distinct instances.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M6>
                        {
                            public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M6.Channel> Channel => new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M6.Channel>(); 
                        public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M6.Source> Source => new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M6.Source>(); 
                        /// <summary>
                        /// The only M6 child that carries OutputDisplayMode, because DisplayMode is
                        /// the one child with a typed value.
                        /// </summary>
                        public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode> DisplayMode => new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode>(); 
                    
                        }
                        /// <summary>
                        /// Sets an underlying display value. Returns <c>Value</c>.
                        /// </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Reads M6's channel text fresh from the store by Key, the same way
                            /// M5's Channel does.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>
                            /// Writes through a newly fetched Item, so the write goes to whatever
                            /// path Key holds at that moment.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M6.Channel> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M6.Channel>();
                        
                            /// <summary>
                            /// Differs from the M5 channel path only in the group segment, and that
                            /// segment alone keeps the two settings apart in the store.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M6/Channel";
                            public static int SettingLevel = 100;
                        }

                        /// <summary>
                        /// Sets an underlying display value. Returns <c>Value</c>.
                        /// </summary>
                        public class Source
                        {
                            /// <summary>
                            /// Raw source text for M6, with no typed form defined in this class.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M6.Source> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M6.Source>();
                        
                            /// <summary>
                            /// Sibling of the M6 channel path, differing only in the last segment.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M6/Source";
                            public static int SettingLevel = 100;
                        }

                        /// <summary>
                        /// Sets a typed value. Returns <c>TypeValue</c>.
                        /// Use <c>SetValue(string)</c> to set an underlying display value. Returns <c>Value</c>.
                        /// </summary>
                        public class DisplayMode
                        {
                            /// <summary>
                            /// TypeValue reads this same text and maps it through _table.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            public static IEnumerable<string> Candidates => Item.Candidates;

                            /// <summary>
                            /// Same reverse lookup as M5's DisplayMode, backed by this class's own
                            /// copy of the table. On a miss it returns false and leaves Program in
                            /// key.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                key = OutputDisplayMode.Program;
                                // "PGM: current video" fails here because the comparison is
                                // case-sensitive.
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    // Any stored text outside the two table strings, including
                                    // null, ends up in this exception rather than a default value.
                                    if (!TryParse(Value, out OutputDisplayMode result))
                                        throw new InvalidOperationException($"No typed value for {Value}");
                                    return result;
                                }
                            }
                            /// <summary>
                            /// Round-trips through TypeValue only when ToAlias produces one of the
                            /// _table texts.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) => Item.Value = value.ToAlias();
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode>();
                        
                            public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M6/DisplayMode";
                            /// <summary>
                            /// Separate dictionary instance with the same two entries as M5's.
                            /// Editing one table leaves the other unchanged.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
                            {
                                {OutputDisplayMode.Program, "PGM: Current video"},
                                {OutputDisplayMode.Preview, "PVW: Next preview"},
                            };
                            public static int SettingLevel = 100;
                        }

                    }
                    public class M7
                    {
                        /// <summary>
                        /// Store group for M7, fetched by its path on each access.
                        /// </summary>
                        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                        public static GroupAccessor GetAccessor() => new GroupAccessor();
                        /// <summary>
                        /// Literal path whose last segment is M7. It is read only by Group, because
                        /// each child keeps its own full path.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M7";
                        /// <summary>
                        /// Groups the three M7 settings behind one object, with each property
                        /// creating a fresh accessor on every read.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M7>
                        {
                            public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M7.Channel> Channel => new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M7.Channel>(); 
                        public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M7.Source> Source => new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M7.Source>(); 
                        public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M7.DisplayMode, OutputDisplayMode> DisplayMode => new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M7.DisplayMode, OutputDisplayMode>(); 
                    
                        }
                        /// <summary>
                        /// Sets an underlying display value. Returns <c>Value</c>.
                        /// </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Text for M7's channel, read from the store on each access.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>
                            /// Null passes through as null; any other string is written as given.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M7.Channel> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M7.Channel>();
                        
                            /// <summary>
                            /// Group segment M7 separates this entry from the M5, M6 and M8 channel
                            /// entries.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M7/Channel";
                            public static int SettingLevel = 100;
                        }

                        /// <summary>
                        /// Sets an underlying display value. Returns <c>Value</c>.
                        /// </summary>
                        public class Source
                        {
                            /// <summary>
                            /// Source text for M7, looked up by Key with no caching.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M7.Source> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M7.Source>();
                        
                            /// <summary>
                            /// Last segment Source under M7's path.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M7/Source";
                            public static int SettingLevel = 100;
                        }

                        /// <summary>
                        /// Sets a typed value. Returns <c>TypeValue</c>.
                        /// Use <c>SetValue(string)</c> to set an underlying display value. Returns <c>Value</c>.
                        /// </summary>
                        public class DisplayMode
                        {
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>
                            /// Choices come from the store item, while parsing relies only on
                            /// _table below.
                            /// </summary>
                            public static IEnumerable<string> Candidates => Item.Candidates;

                            /// <summary>
                            /// Returns true only for the two exact table texts, and reports Program
                            /// through key when it fails.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                key = OutputDisplayMode.Program;
                                if (!_table.ContainsValue(value)) return false;
                                // Linear scan over two entries. With distinct texts the match is
                                // unique.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    // A successful parse returns the enum value, and a failed one
                                    // throws with the stored text in the message.
                                    if (!TryParse(Value, out OutputDisplayMode result))
                                        throw new InvalidOperationException($"No typed value for {Value}");
                                    return result;
                                }
                            }
                            /// <summary>
                            /// Typed write. Reading it back needs the ToAlias text to match a
                            /// _table entry exactly.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) => Item.Value = value.ToAlias();
                            /// <summary>
                            /// String overload with no validation against _table; a mismatch
                            /// appears later as a TypeValue exception.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M7.DisplayMode, OutputDisplayMode> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M7.DisplayMode, OutputDisplayMode>();
                        
                            public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M7/DisplayMode";
                            /// <summary>
                            /// This class's private copy of the two-entry mode table.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
                            {
                                {OutputDisplayMode.Program, "PGM: Current video"},
                                {OutputDisplayMode.Preview, "PVW: Next preview"},
                            };
                            public static int SettingLevel = 100;
                        }

                    }
                    public class M8
                    {
                        /// <summary>
                        /// Fetches M8's store group by Key whenever it is read.
                        /// </summary>
                        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                        public static GroupAccessor GetAccessor() => new GroupAccessor();
                        /// <summary>
                        /// Path of M8's group. The child keys below restate it in full instead of
                        /// building on this field.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M8";
                        /// <summary>
                        /// Three accessor properties, each allocating a new accessor per get and
                        /// holding no state of its own.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M8>
                        {
                            public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M8.Channel> Channel => new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M8.Channel>(); 
                        public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M8.Source> Source => new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M8.Source>(); 
                        /// <summary>
                        /// Typed accessor for M8's DisplayMode, with OutputDisplayMode as its
                        /// second type argument.
                        /// </summary>
                        public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M8.DisplayMode, OutputDisplayMode> DisplayMode => new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M8.DisplayMode, OutputDisplayMode>(); 
                    
                        }
                        /// <summary>
                        /// Sets an underlying display value. Returns <c>Value</c>.
                        /// </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Current M8 channel text, fetched by Key on each read.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M8.Channel> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M8.Channel>();
                        
                            /// <summary>
                            /// Full literal path with M8 as the group segment.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M8/Channel";
                            public static int SettingLevel = 100;
                        }

                        /// <summary>
                        /// Sets an underlying display value. Returns <c>Value</c>.
                        /// </summary>
                        public class Source
                        {
                            /// <summary>
                            /// M8 source text, looked up fresh on every access.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M8.Source> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M8.Source>();
                        
                            /// <summary>
                            /// Sibling path of the M8 channel key.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M8/Source";
                            public static int SettingLevel = 100;
                        }

                        /// <summary>
                        /// Sets a typed value. Returns <c>TypeValue</c>.
                        /// Use <c>SetValue(string)</c> to set an underlying display value. Returns <c>Value</c>.
                        /// </summary>
                        public class DisplayMode
                        {
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>
                            /// Item's choice list, which TryParse does not consult.
                            /// </summary>
                            public static IEnumerable<string> Candidates => Item.Candidates;

                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                key = OutputDisplayMode.Program;
                                // Both null and text that differs only in case fall through to
                                // false, leaving key as Program.
                                if (!_table.ContainsValue(value)) return false;
                                // For example, "PGM: Current video" matches the Program pair, so
                                // key becomes Program.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    // The message reads Value again, so it shows the text stored
                                    // at that later moment.
                                    if (!TryParse(Value, out OutputDisplayMode result))
                                        throw new InvalidOperationException($"No typed value for {Value}");
                                    return result;
                                }
                            }
                            /// <summary>
                            /// Writes the alias text of the enum through a freshly fetched Item.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) => Item.Value = value.ToAlias();
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M8.DisplayMode, OutputDisplayMode> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M8.DisplayMode, OutputDisplayMode>();
                        
                            public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M8/DisplayMode";
                            /// <summary>
                            /// Table for M8, separate from the other three groups' tables even
                            /// though its contents are the same.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
                            {
                                {OutputDisplayMode.Program, "PGM: Current video"},
                                {OutputDisplayMode.Preview, "PVW: Next preview"},
                            };
                            public static int SettingLevel = 100;
                        }

                    }
                }
                public partial class Ip
                {
                    /// <summary>
                    /// Store group for the Ip path, fetched by Key on each read.
                    /// </summary>
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                    /// <summary>
                    /// New group accessor per call. Its properties lead into Input and Output.
                    /// </summary>
                    public static GroupAccessor GetAccessor() => new GroupAccessor();
                    public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip";
                    /// <summary>
                    /// Returns group accessors rather than leaf accessors, so a caller reaches
                    /// deeper settings by chaining, for example Input, then Ndi, then R1, then
                    /// Enable.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in0outQL.Ip>
                    {
                        /// <summary>
                        /// Each get builds a new Input group accessor, so repeated reads never
                        /// share one instance.
                        /// </summary>
                        public General.IOMode.IoTerminal_2in0outQL.Ip.Input.GroupAccessor Input => new General.IOMode.IoTerminal_2in0outQL.Ip.Input.GroupAccessor(); 
                    public General.IOMode.IoTerminal_2in0outQL.Ip.Output.GroupAccessor Output => new General.IOMode.IoTerminal_2in0outQL.Ip.Output.GroupAccessor(); 
                    
                    }
                    public partial class Input
                    {
                        /// <summary>
                        /// Fetches the Input group under Ip by its own literal path.
                        /// </summary>
                        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                        public static GroupAccessor GetAccessor() => new GroupAccessor();
                        /// <summary>
                        /// Path one level below Ip's, restated in full rather than built from
                        /// Ip.Key.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Input";
                        /// <summary>
                        /// Mixes one nested group accessor, Ndi, with one leaf accessor,
                        /// AvailableCount, under Input.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in0outQL.Ip.Input>
                        {
                            public General.IOMode.IoTerminal_2in0outQL.Ip.Input.Ndi.GroupAccessor Ndi => new General.IOMode.IoTerminal_2in0outQL.Ip.Input.Ndi.GroupAccessor(); 
                    /// <summary>
                    /// Leaf accessor with a single type argument, so it carries no enum type.
                    /// </summary>
                    public Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Input.AvailableCount> AvailableCount => new Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Input.AvailableCount>(); 
                    
                        }
                        public partial class Ndi
                        {
                            /// <summary>
                            /// Store group for Ndi, fetched on each read.
                            /// </summary>
                            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                            public static GroupAccessor GetAccessor() => new GroupAccessor();
                            /// <summary>
                            /// Path that sits under Input. R1 and R2 below restate it with one more
                            /// segment.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Input/Ndi";
                            /// <summary>
                            /// Exposes three sibling group accessors, one each for R1, R2 and R3.
                            /// </summary>
                            public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in0outQL.Ip.Input.Ndi>
                            {
                                /// <summary>
                                /// Each property returns a new nested group accessor for its
                                /// subgroup.
                                /// </summary>
                                public General.IOMode.IoTerminal_2in0outQL.Ip.Input.Ndi.R1.GroupAccessor R1 => new General.IOMode.IoTerminal_2in0outQL.Ip.Input.Ndi.R1.GroupAccessor(); 
                    public General.IOMode.IoTerminal_2in0outQL.Ip.Input.Ndi.R2.GroupAccessor R2 => new General.IOMode.IoTerminal_2in0outQL.Ip.Input.Ndi.R2.GroupAccessor(); 
                    public General.IOMode.IoTerminal_2in0outQL.Ip.Input.Ndi.R3.GroupAccessor R3 => new General.IOMode.IoTerminal_2in0outQL.Ip.Input.Ndi.R3.GroupAccessor(); 
                    
                            }
                            /// <summary>
                            /// Holds the group members for R1 and its one typed leaf, Enable.
                            /// </summary>
                            public  class R1
                            {
                                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                                /// <summary>
                                /// Literal path for R1 under Ndi, used only by Group.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Input/Ndi/R1";
                                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in0outQL.Ip.Input.Ndi.R1>
                                {
                                    /// <summary>
                                    /// Typed accessor for Enable, carrying ToggleState as its
                                    /// second type argument.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Input.Ndi.R1.Enable, ToggleState> Enable => new Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Input.Ndi.R1.Enable, ToggleState>(); 
                        
                                }
                                /// <summary>
                                /// Sets a typed value. Returns <c>TypeValue</c>.
                                /// Use <c>SetValue(string)</c> to set an underlying display value. Returns <c>Value</c>.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Raw On or Off text as held in the store, fetched by Key each
                                    /// time.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// Choices come from the store item. Only _table decides what
                                    /// TryParse accepts.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    /// <summary>
                                    /// Maps stored text back to ToggleState. "On" gives On and
                                    /// "Off" gives Off, each returning true, while any other text
                                    /// returns false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Preset to On, so a false return still leaves On in key.
                                        // Callers must check the result, not the out value.
                                        key = ToggleState.On;
                                        // Case-sensitive match, so "on" or "OFF" returns false
                                        // here, as does null.
                                        if (!_table.ContainsValue(value)) return false;
                                        // The first pair whose text matches. The two texts are
                                        // distinct, so it is the only match.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            // Any text other than "On" or "Off" throws instead of
                                            // being read as a default state.
                                            if (!TryParse(Value, out ToggleState result))
                                                throw new InvalidOperationException($"No typed value for {Value}");
                                            return result;
                                        }
                                    }
                                    /// <summary>
                                    /// Stores ToAlias output. TypeValue reads it back only if that
                                    /// text is exactly "On" or "Off".
                                    /// </summary>
                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
                                    /// <summary>
                                    /// Unchecked string write; no check against _table is made
                                    /// here.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Input.Ndi.R1.Enable, ToggleState> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Input.Ndi.R1.Enable, ToggleState>();
                        
                                    /// <summary>
                                    /// Leaf path under R1, used by Value, Item and both SetValue
                                    /// overloads at call time.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Input/Ndi/R1/Enable";
                                    /// <summary>
                                    /// Exact stored text for each toggle state, filled once when
                                    /// the type initializes. Renaming either string changes what
                                    /// TryParse accepts.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        {ToggleState.On, "On"},
                                        {ToggleState.Off, "Off"},
                                    };
                                    public static int SettingLevel = 100;
                                }

                            }
                            public  partial class R2
                            {
                                /// <summary>
                                /// Fetches R2's store group by Key, in the same way R1 does.
                                /// </summary>
                                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                                /// <summary>
                                /// Sibling of R1's path, differing only in the last segment. Ndi's
                                /// group accessor links to R2 through its R2 property.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Input/Ndi/R2";
                            }
                        }
                    }
                }
            }
        }
    }
}
#pragma warning restore 1591
