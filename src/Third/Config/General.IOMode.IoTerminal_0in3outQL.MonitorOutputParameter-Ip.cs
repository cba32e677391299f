/*
 * Exposes configuration entries under the General/IOMode/IoTerminal_0in3outQL path as nested
 * static classes, each holding its slash-separated Key and reaching the store through
 * Cytaria.Config.Config.Util: GetValue returns the raw text, GetItem the writable item and
 * GetGroup a group node. Enum-backed leaves (DisplayMode, Enable) add a private _table from enum
 * member to stored string. TryParse scans that table to turn stored text back into the enum, and
 * TypeValue uses it to read the current value as an enum or throw. Writes go through SetValue,
 * which assigns Item.Value from either a raw string or ToAlias of an enum member. GroupAccessor
 * properties and GetAccessor methods return fresh Accessor or GroupAccessor objects that name
 * these classes by type, so callers can walk M7, M8 or Ip/Input/Ndi/R1..R3 by property chains.
 * Nothing here caches a value, and every read or write goes back to Util with the Key current at
 * that moment.
 */
#pragma warning disable 1591

namespace Third.Config
{
    
    
    public partial class General
    {
        
        public partial class IOMode
        {
            
            public partial class IoTerminal_0in3outQL
            {
                
                public partial class MonitorOutputParameter
                {
                    
                    public partial class M6
                    {
                        
                        public partial class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M6>
                        {
                            
                            /// <summary>
                            /// Each get builds a new Accessor whose only link to the entry is its
                            /// type argument M6.Source, so two reads of this property give distinct
                            /// objects that point at the same entry. No instance field of the
                            /// accessor is set here.
                            /// </summary>
                            public Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M6.Source> Source
                            {
                                get
                                {
                                    return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M6.Source>();
                                }
                            }
                            
                            /// <summary>
                            /// Uses the two-argument Accessor form with OutputDisplayMode because
                            /// M6.DisplayMode parses its text into that enum. Source above uses the
                            /// one-argument form because it has no enum table.
                            /// </summary>
                            public Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode> DisplayMode
                            {
                                get
                                {
                                    return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode>();
                                }
                            }
                        }
                        
                        /// <summary>
                        /// Plain text entry with no enum table and no TryParse: whatever string is
                        /// stored is returned as is by Value, and SetValue writes its argument
                        /// unchanged.
                        /// </summary>
                        public class Channel
                        {
                            
                            /// <summary>
                            /// The full slash path is written out here rather than built from the
                            /// parent's path. The field is public static and not readonly, and
                            /// Value, Item and SetValue all read it at each call, so assigning a
                            /// new string redirects every later lookup for this class.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M6/Channel";
                            
                            /// <summary>
                            /// Set to 100 for every entry in these classes. None of the members
                            /// shown here read it, so changing it has no effect on lookups made
                            /// through this class.
                            /// </summary>
                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// Each read calls Util.GetValue with the current Key. Two reads in a
                            /// row can return different text if the store changes between them,
                            /// because no copy is kept here.
                            /// </summary>
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            
                            /// <summary>
                            /// Hidden from debugger variable windows because showing it would run
                            /// the getter, which does a GetItem lookup every time the window
                            /// refreshes.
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
                            /// Fetches the item through the Item property and then assigns its
                            /// Value, so this is two steps: a GetItem lookup with Key, then the
                            /// setter on the returned item.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                // The cast to string does nothing on an argument already typed
                                // string. Nothing on this line compares the text with any list of
                                // allowed values before it is assigned.
                                Item.Value = ((string)(value));
                            }
                            
                            /// <summary>
                            /// Returns a new accessor on each call, the same kind the M6 group
                            /// accessor would build for this entry. The accessor holds no Key of
                            /// its own in this code; the type argument is what ties it to this
                            /// class.
                            /// </summary>
                            public static Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M6.Channel> GetAccessor()
                            {
                                return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M6.Channel>();
                            }
                        }
                        
                        /// <summary>
                        /// Same shape as Channel: a raw string entry with Key, Value, Item,
                        /// SetValue and GetAccessor, and no parsing step.
                        /// </summary>
                        public class Source
                        {
                            
                            /// <summary>
                            /// Full path for this entry; like Channel.Key it is mutable and read
                            /// again at each call of Value, Item or SetValue.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M6/Source";
                            
                            public static int SettingLevel = 100;
                            
                            public static string Value
                            {
                                get
                                {
                                    // Reads the stored text for Source through Util at call time,
                                    // with no caching.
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
                            /// Writes the raw string through Item.Value after a fresh GetItem
                            /// lookup; no check against allowed values is made here.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = ((string)(value));
                            }
                            
                            public static Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M6.Source> GetAccessor()
                            {
                                return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M6.Source>();
                            }
                        }
                        
                        /// <summary>
                        /// Enum-backed entry: stored text is mapped to OutputDisplayMode through
                        /// _table, so reads can be raw (Value) or typed (TypeValue) and writes can
                        /// be raw or typed (the two SetValue overloads).
                        /// </summary>
                        public class DisplayMode
                        {
                            
                            public static string Key = "General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M6/DisplayMode";
                            
                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// Maps each enum member to the exact string TryParse accepts. The
                            /// dictionary keeps keys unique, and the two values here are also
                            /// distinct, so the reverse lookup in TryParse finds at most one match.
                            /// If two members ever shared a string, FirstOrDefault would return
                            /// whichever pair enumeration yields first.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>()
                            {
                                    {
                                        OutputDisplayMode.Program,
                                        "PGM: Current video"},
                                    {
                                        OutputDisplayMode.Preview,
                                        "PVW: Next preview"}
                            };
                            
                            /// <summary>
                            /// Raw text as held by the store; it may or may not be one of the
                            /// _table strings, which is why TypeValue has to parse and can fail.
                            /// </summary>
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
                            /// Forwarded from the stored item, not built from _table, so this list
                            /// and the strings TryParse accepts come from two separate places. Each
                            /// read performs a fresh GetItem lookup.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }
                            
                            /// <summary>
                            /// Reverse lookup from stored text to enum: first tests that the text
                            /// is one of the _table values, then scans for the pair holding it and
                            /// returns that pair's key. Example: "PVW: Next preview" sets key to
                            /// Preview and returns true; "pvw: next preview" returns false and
                            /// leaves key at Program.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                // Preset so the out parameter is assigned on both paths. On
                                // failure the caller receives Program, which looks like a real
                                // Program value unless the boolean result is checked.
                                key = OutputDisplayMode.Program;
                                bool ret;
                                // ContainsValue walks every pair and compares with the default
                                // string comparer, which is ordinal and case-sensitive, so spacing
                                // and case must match exactly. A null argument returns false
                                // because the table holds no null values, so null ends on the
                                // false branch.
                                if ((_table.ContainsValue(value) == true))
                                {
                                    // A second linear scan to find the key for the matched string.
                                    // Because ContainsValue already succeeded, a matching pair
                                    // always exists here, so the default pair FirstOrDefault would
                                    // give on no match is never taken on this path.
                                    key = global::System.Linq.Enumerable.FirstOrDefault(_table, (s) => s.Value == value).Key;
                                    ret = true;
                                }
                                else
                                {
                                    // Failure path: key stays at the Program preset set above.
                                    ret = false;
                                }
                                return ret;
                            }
                            
                            /// <summary>
                            /// Typed read: fetches the raw text, parses it with TryParse, and
                            /// throws instead of returning the Program fallback when the text is
                            /// not in _table.
                            /// </summary>
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    OutputDisplayMode temp;
                                    // One GetValue call for the text to parse; the result decides
                                    // between returning the enum and throwing.
                                    bool result = TryParse(Value, out temp);
                                    if ((result == false))
                                    {
                                        // Builds the message by reading Value again, which is a
                                        // second GetValue call, so it shows the text as stored at
                                        // that moment. Example: stored "PGM" gives "No typed value
                                        // for PGM".
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    }
                                    return temp;
                                }
                            }
                            
                            /// <summary>
                            /// Writes ToAlias of the enum member as the stored text. TypeValue can
                            /// read it back only if ToAlias yields a string present in _table,
                            /// because TryParse accepts nothing else.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value)
                            {
                                Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                            }
                            
                            /// <summary>
                            /// Raw overload: stores the string unchanged. Text outside _table is
                            /// written by this line as given and makes the next TypeValue read
                            /// throw InvalidOperationException; with a string argument C# picks
                            /// this overload over the enum one.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = ((string)(value));
                            }
                            
                            /// <summary>
                            /// Two-argument accessor typed with OutputDisplayMode, matching the
                            /// DisplayMode property of the M6 group accessor.
                            /// </summary>
                            public static Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode> GetAccessor()
                            {
                                return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode>();
                            }
                        }
                    }
                    
                    /// <summary>
                    /// Group node for the M7 path with its own Key, Group and GetAccessor, holding
                    /// the same three entries as M6: Channel, Source and DisplayMode.
                    /// </summary>
                    public class M7
                    {
                        
                        /// <summary>
                        /// Lets callers reach M7's entries by property: each of the three
                        /// properties returns a new typed Accessor for the matching nested class.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M7>
                        {
                            
                            /// <summary>
                            /// New Accessor per get, typed by M7.Channel; plain text entry, so the
                            /// one-argument form is used.
                            /// </summary>
                            public Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M7.Channel> Channel
                            {
                                get
                                {
                                    return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M7.Channel>();
                                }
                            }
                            
                            /// <summary>
                            /// New Accessor per get, typed by M7.Source.
                            /// </summary>
                            public Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M7.Source> Source
                            {
                                get
                                {
                                    return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M7.Source>();
                                }
                            }
                            
                            /// <summary>
                            /// Typed with OutputDisplayMode because M7.DisplayMode parses its text
                            /// into that enum.
                            /// </summary>
                            public Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M7.DisplayMode, OutputDisplayMode> DisplayMode
                            {
                                get
                                {
                                    return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M7.DisplayMode, OutputDisplayMode>();
                                }
                            }
                        }
                        
                        /// <summary>
                        /// Path of the group node. Each child class writes out its own full path,
                        /// so changing this field does not move the children's keys.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M7";
                        
                        /// <summary>
                        /// Each read asks Util.GetGroup for the node at the current Key; no group
                        /// object is kept here.
                        /// </summary>
                        public static Cytaria.Config.Group Group
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }
                        
                        /// <summary>
                        /// Entry point for property-chain access to M7; returns a new group
                        /// accessor on each call.
                        /// </summary>
                        public static General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M7.GroupAccessor GetAccessor()
                        {
                            return new General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M7.GroupAccessor();
                        }
                        
                        /// <summary>
                        /// Raw text entry for M7, same pattern as M6.Channel.
                        /// </summary>
                        public class Channel
                        {
                            
                            /// <summary>
                            /// Mutable static path, read again by each Value, Item and SetValue
                            /// call.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M7/Channel";
                            
                            /// <summary>
                            /// 100 here as in every entry; unused by the members shown.
                            /// </summary>
                            public static int SettingLevel = 100;
                            
                            public static string Value
                            {
                                get
                                {
                                    // Fresh GetValue lookup on each read.
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            
                            /// <summary>
                            /// Hidden from the debugger so variable windows do not trigger a
                            /// GetItem lookup on refresh.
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
                            /// Fetches the item and assigns the text unchanged; no validation here.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = ((string)(value));
                            }
                            
                            public static Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M7.Channel> GetAccessor()
                            {
                                return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M7.Channel>();
                            }
                        }
                        
                        /// <summary>
                        /// Raw text entry for M7's Source, with no parsing.
                        /// </summary>
                        public class Source
                        {
                            
                            /// <summary>
                            /// Full path for M7's Source; read at each call, not cached.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M7/Source";
                            
                            public static int SettingLevel = 100;
                            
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
                            /// Writes the argument as given through a fresh Item lookup.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = ((string)(value));
                            }
                            
                            public static Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M7.Source> GetAccessor()
                            {
                                return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M7.Source>();
                            }
                        }
                        
                        /// <summary>
                        /// Enum-backed entry for M7, same behaviour as M6.DisplayMode but bound to
                        /// its own Key.
                        /// </summary>
                        public class DisplayMode
                        {
                            
                            public static string Key = "General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M7/DisplayMode";
                            
                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// A separate dictionary per class, holding the same two strings as
                            /// M6's table; editing one table does not change what the other
                            /// DisplayMode classes accept.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>()
                            {
                                    {
                                        OutputDisplayMode.Program,
                                        "PGM: Current video"},
                                    {
                                        OutputDisplayMode.Preview,
                                        "PVW: Next preview"}
                            };
                            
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
                            /// Taken from the stored item rather than from _table, on a fresh
                            /// GetItem lookup each read.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }
                            
                            /// <summary>
                            /// Same reverse lookup as M6: exact ordinal match against _table
                            /// values, then a scan for the matching key. Example: "PGM: Current
                            /// video" gives Program and true; "" gives Program and false.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                // Preset so the out argument is always assigned; equals Program on
                                // failure.
                                key = OutputDisplayMode.Program;
                                bool ret;
                                // Case-sensitive linear test; null or unlisted text goes to the
                                // false branch.
                                if ((_table.ContainsValue(value) == true))
                                {
                                    // The match is guaranteed by the test above, so the returned
                                    // key always comes from a real pair.
                                    key = global::System.Linq.Enumerable.FirstOrDefault(_table, (s) => s.Value == value).Key;
                                    ret = true;
                                }
                                else
                                {
                                    ret = false;
                                }
                                return ret;
                            }
                            
                            /// <summary>
                            /// Parses the current text and throws rather than falling back to
                            /// Program when parsing fails.
                            /// </summary>
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    OutputDisplayMode temp;
                                    bool result = TryParse(Value, out temp);
                                    if ((result == false))
                                    {
                                        // Reads Value a second time for the message, so the text
                                        // shown comes from a separate store read.
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    }
                                    return temp;
                                }
                            }
                            
                            /// <summary>
                            /// Stores ToAlias of the member; round-trips through TypeValue only if
                            /// that alias is one of the _table strings.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value)
                            {
                                Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                            }
                            
                            /// <summary>
                            /// Stores raw text unchanged; a string not in _table makes later
                            /// TypeValue reads throw.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = ((string)(value));
                            }
                            
                            public static Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M7.DisplayMode, OutputDisplayMode> GetAccessor()
                            {
                                return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M7.DisplayMode, OutputDisplayMode>();
                            }
                        }
                    }
                    
                    /// <summary>
                    /// Group node for the M8 path, with the same members and behaviour as M7 under
                    /// its own Key.
                    /// </summary>
                    public class M8
                    {
                        
                        /// <summary>
                        /// Property access to M8's three entries; each get returns a new Accessor.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M8>
                        {
                            
                            public Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M8.Channel> Channel
                            {
                                get
                                {
                                    return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M8.Channel>();
                                }
                            }
                            
                            public Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M8.Source> Source
                            {
                                get
                                {
                                    return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M8.Source>();
                                }
                            }
                            
                            /// <summary>
                            /// Enum-typed accessor for M8.DisplayMode, matching that class's
                            /// OutputDisplayMode parsing.
                            /// </summary>
                            public Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M8.DisplayMode, OutputDisplayMode> DisplayMode
                            {
                                get
                                {
                                    return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M8.DisplayMode, OutputDisplayMode>();
                                }
                            }
                        }
                        
                        /// <summary>
                        /// Group path; children carry their own full paths, so editing this leaves
                        /// their keys as they are.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M8";
                        
                        /// <summary>
                        /// Looked up through GetGroup on each read.
                        /// </summary>
                        public static Cytaria.Config.Group Group
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }
                        
                        /// <summary>
                        /// Returns a new M8 group accessor per call.
                        /// </summary>
                        public static General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M8.GroupAccessor GetAccessor()
                        {
                            return new General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M8.GroupAccessor();
                        }
                        
                        /// <summary>
                        /// Raw text entry for M8.
                        /// </summary>
                        public class Channel
                        {
                            
                            /// <summary>
                            /// Read on every Value, Item and SetValue call; reassigning it
                            /// redirects all three.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M8/Channel";
                            
                            public static int SettingLevel = 100;
                            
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
                            /// Writes the text unchanged through a fresh GetItem lookup.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = ((string)(value));
                            }
                            
                            public static Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M8.Channel> GetAccessor()
                            {
                                return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M8.Channel>();
                            }
                        }
                        
                        /// <summary>
                        /// Raw text entry for M8's Source.
                        /// </summary>
                        public class Source
                        {
                            
                            public static string Key = "General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M8/Source";
                            
                            public static int SettingLevel = 100;
                            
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
                            /// Assigns the argument as given; no comparison with allowed values
                            /// here.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = ((string)(value));
                            }
                            
                            public static Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M8.Source> GetAccessor()
                            {
                                return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M8.Source>();
                            }
                        }
                        
                        /// <summary>
                        /// Enum-backed entry for M8, parsed through its own copy of the two-entry
                        /// table.
                        /// </summary>
                        public class DisplayMode
                        {
                            
                            public static string Key = "General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M8/DisplayMode";
                            
                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// Same two strings as the M6 and M7 tables, held in a separate
                            /// dictionary instance.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>()
                            {
                                    {
                                        OutputDisplayMode.Program,
                                        "PGM: Current video"},
                                    {
                                        OutputDisplayMode.Preview,
                                        "PVW: Next preview"}
                            };
                            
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
                            /// Forwarded from the stored item, not derived from _table.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }
                            
                            /// <summary>
                            /// Exact, case-sensitive reverse lookup; returns false with key left at
                            /// Program when the text is absent, including null.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                key = OutputDisplayMode.Program;
                                bool ret;
                                if ((_table.ContainsValue(value) == true))
                                {
                                    // Second scan to pick out the key of the pair already known to
                                    // match.
                                    key = global::System.Linq.Enumerable.FirstOrDefault(_table, (s) => s.Value == value).Key;
                                    ret = true;
                                }
                                else
                                {
                                    ret = false;
                                }
                                return ret;
                            }
                            
                            /// <summary>
                            /// Typed read that throws InvalidOperationException for text outside
                            /// _table.
                            /// </summary>
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    OutputDisplayMode temp;
                                    bool result = TryParse(Value, out temp);
                                    if ((result == false))
                                    {
                                        // The message comes from a second Value read, not from the
                                        // text that failed to parse.
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    }
                                    return temp;
                                }
                            }
                            
                            /// <summary>
                            /// Stores ToAlias of the member; TypeValue reads it back only if the
                            /// alias appears in _table.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value)
                            {
                                Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                            }
                            
                            /// <summary>
                            /// Raw overload; stores any string as given.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = ((string)(value));
                            }
                            
                            public static Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M8.DisplayMode, OutputDisplayMode> GetAccessor()
                            {
                                return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M8.DisplayMode, OutputDisplayMode>();
                            }
                        }
                    }
                }
                
                public partial class Ip
                {
                    
                    /// <summary>
                    /// Root of property-chain access under the Ip path: Input and Output each
                    /// return a new nested group accessor, so a chain such as
                    /// GetAccessor().Input.Ndi.R1.Enable builds a fresh object at every step.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in3outQL.Ip>
                    {
                        
                        /// <summary>
                        /// New Input group accessor per get.
                        /// </summary>
                        public General.IOMode.IoTerminal_0in3outQL.Ip.Input.GroupAccessor Input
                        {
                            get
                            {
                                return new General.IOMode.IoTerminal_0in3outQL.Ip.Input.GroupAccessor();
                            }
                        }
                        
                        /// <summary>
                        /// New Output group accessor per get, typed by Ip.Output.GroupAccessor.
                        /// </summary>
                        public General.IOMode.IoTerminal_0in3outQL.Ip.Output.GroupAccessor Output
                        {
                            get
                            {
                                return new General.IOMode.IoTerminal_0in3outQL.Ip.Output.GroupAccessor();
                            }
                        }
                    }
                    
                    /// <summary>
                    /// Path of the Ip group node; child classes write out their own full paths.
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip";
                    
                    /// <summary>
                    /// Each read asks Util.GetGroup for the node at the current Key.
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }
                    
                    /// <summary>
                    /// Entry point for walking the Ip subtree by properties; returns a new accessor
                    /// each call.
                    /// </summary>
                    public static General.IOMode.IoTerminal_0in3outQL.Ip.GroupAccessor GetAccessor()
                    {
                        return new General.IOMode.IoTerminal_0in3outQL.Ip.GroupAccessor();
                    }
                    
                    public partial class Input
                    {
                        
                        /// <summary>
                        /// Gives access to the Ndi subgroup and to the AvailableCount entry under
                        /// Ip/Input.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in3outQL.Ip.Input>
                        {
                            
                            /// <summary>
                            /// New Ndi group accessor per get, leading on to R1, R2 and R3.
                            /// </summary>
                            public General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.GroupAccessor Ndi
                            {
                                get
                                {
                                    return new General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.GroupAccessor();
                                }
                            }
                            
                            /// <summary>
                            /// One-argument Accessor, so AvailableCount is addressed without an
                            /// enum type argument.
                            /// </summary>
                            public Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Input.AvailableCount> AvailableCount
                            {
                                get
                                {
                                    return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Input.AvailableCount>();
                                }
                            }
                        }
                        
                        /// <summary>
                        /// Path of the Input group node, read again by each Group access.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Input";
                        
                        public static Cytaria.Config.Group Group
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }
                        
                        /// <summary>
                        /// Returns a new Input group accessor per call.
                        /// </summary>
                        public static General.IOMode.IoTerminal_0in3outQL.Ip.Input.GroupAccessor GetAccessor()
                        {
                            return new General.IOMode.IoTerminal_0in3outQL.Ip.Input.GroupAccessor();
                        }
                        
                        public partial class Ndi
                        {
                            
                            /// <summary>
                            /// Exposes the three Ndi slots R1, R2 and R3, each through a new group
                            /// accessor per get.
                            /// </summary>
                            public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi>
                            {
                                
                                public General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R1.GroupAccessor R1
                                {
                                    get
                                    {
                                        return new General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R1.GroupAccessor();
                                    }
                                }
                                
                                public General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R2.GroupAccessor R2
                                {
                                    get
                                    {
                                        return new General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R2.GroupAccessor();
                                    }
                                }
                                
                                public General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R3.GroupAccessor R3
                                {
                                    get
                                    {
                                        return new General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R3.GroupAccessor();
                                    }
                                }
                            }
                            
                            /// <summary>
                            /// Path of the Ndi group node; the R1..R3 classes each carry their own
                            /// full path.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Input/Ndi";
                            
                            public static Cytaria.Config.Group Group
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetGroup(Key);
                                }
                            }
                            
                            /// <summary>
                            /// Returns a new Ndi group accessor per call.
                            /// </summary>
                            public static General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.GroupAccessor GetAccessor()
                            {
                                return new General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.GroupAccessor();
                            }
                            
                            /// <summary>
                            /// Group node for the first Ndi slot, with a single ToggleState entry,
                            /// Enable.
                            /// </summary>
                            public class R1
                            {
                                
                                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R1>
                                {
                                    
                                    /// <summary>
                                    /// Two-argument Accessor typed with ToggleState, matching
                                    /// R1.Enable's parsing.
                                    /// </summary>
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R1.Enable, ToggleState> Enable
                                    {
                                        get
                                        {
                                            return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R1.Enable, ToggleState>();
                                        }
                                    }
                                }
                                
                                /// <summary>
                                /// Group path for R1, looked up through GetGroup on each Group
                                /// read.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Input/Ndi/R1";
                                
                                public static Cytaria.Config.Group Group
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetGroup(Key);
                                    }
                                }
                                
                                /// <summary>
                                /// Returns a new R1 group accessor per call.
                                /// </summary>
                                public static General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R1.GroupAccessor GetAccessor()
                                {
                                    return new General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R1.GroupAccessor();
                                }
                                
                                /// <summary>
                                /// On/Off entry: stored text is mapped to ToggleState through
                                /// _table, with raw and typed reads and writes.
                                /// </summary>
                                public class Enable
                                {
                                    
                                    /// <summary>
                                    /// Full path for this switch; mutable and read at each call.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Input/Ndi/R1/Enable";
                                    
                                    public static int SettingLevel = 100;
                                    
                                    /// <summary>
                                    /// Maps On and Off to the exact strings "On" and "Off";
                                    /// TryParse accepts only these two, matched case-sensitively.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>()
                                    {
                                            {
                                                ToggleState.On,
                                                "On"},
                                            {
                                                ToggleState.Off,
                                                "Off"}
                                    };
                                    
                                    /// <summary>
                                    /// Raw stored text, which may fall outside _table; TypeValue is
                                    /// the read that enforces the table.
                                    /// </summary>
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
                                    /// Taken from the stored item on a fresh GetItem lookup, not
                                    /// from _table.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                    {
                                        get
                                        {
                                            return Item.Candidates;
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Reverse lookup into ToggleState. Example: "Off" gives Off
                                    /// and true; "off" or "OFF" gives false and leaves key at On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Preset to On so the out argument is assigned on failure.
                                        // An unchecked failed parse therefore reads as On.
                                        key = ToggleState.On;
                                        bool ret;
                                        // Ordinal linear test over the two values; null text
                                        // returns false.
                                        if ((_table.ContainsValue(value) == true))
                                        {
                                            // The pair is found by the same exact comparison, so
                                            // its key is the member stored for that string.
                                            key = global::System.Linq.Enumerable.FirstOrDefault(_table, (s) => s.Value == value).Key;
                                            ret = true;
                                        }
                                        else
                                        {
                                            ret = false;
                                        }
                                        return ret;
                                    }
                                    
                                    /// <summary>
                                    /// Typed read: returns On or Off, or throws
                                    /// InvalidOperationException when the stored text is neither
                                    /// "On" nor "Off".
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState temp;
                                            bool result = TryParse(Value, out temp);
                                            if ((result == false))
                                            {
                                                // Message uses a second GetValue call. Example:
                                                // stored "1" gives "No typed value for 1".
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }
                                            return temp;
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Stores ToAlias of the member; TypeValue reads it back only
                                    /// if the alias is "On" or "Off".
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                    }
                                    
                                    /// <summary>
                                    /// Raw overload; text other than "On" or "Off" is stored as
                                    /// given and makes TypeValue throw later.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = ((string)(value));
                                    }
                                    
                                    /// <summary>
                                    /// Returns a new ToggleState-typed accessor for R1.Enable.
                                    /// </summary>
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R1.Enable, ToggleState> GetAccessor()
                                    {
                                        return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R1.Enable, ToggleState>();
                                    }
                                }
                            }
                            
                            /// <summary>
                            /// Group node for the second Ndi slot, built the same way as R1.
                            /// </summary>
                            public class R2
                            {
                                
                                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R2>
                                {
                                    
                                    /// <summary>
                                    /// ToggleState-typed accessor for R2.Enable, new on each get.
                                    /// </summary>
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R2.Enable, ToggleState> Enable
                                    {
                                        get
                                        {
                                            return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R2.Enable, ToggleState>();
                                        }
                                    }
                                }
                                
                                /// <summary>
                                /// Group path for R2; the Enable entry below writes out its own
                                /// full path.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Input/Ndi/R2";
                                
                                public static Cytaria.Config.Group Group
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetGroup(Key);
                                    }
                                }
                                
                                /// <summary>
                                /// Returns a new R2 group accessor per call.
                                /// </summary>
                                public static General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R2.GroupAccessor GetAccessor()
                                {
                                    return new General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R2.GroupAccessor();
                                }
                                
                                /// <summary>
                                /// On/Off entry for R2, with its own table and Key.
                                /// </summary>
                                public class Enable
                                {
                                    
                                    /// <summary>
                                    /// Read again by each Value, Item and SetValue call.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Input/Ndi/R2/Enable";
                                    
                                    public static int SettingLevel = 100;
                                    
                                    /// <summary>
                                    /// A separate table instance with the same "On"/"Off" strings
                                    /// as R1's.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>()
                                    {
                                            {
                                                ToggleState.On,
                                                "On"},
                                            {
                                                ToggleState.Off,
                                                "Off"}
                                    };
                                    
                                    /// <summary>
                                    /// Fresh GetValue lookup on every read.
                                    /// </summary>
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
                                    /// Forwarded from the stored item on a fresh lookup.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                    {
                                        get
                                        {
                                            return Item.Candidates;
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Exact, case-sensitive reverse lookup; on failure key stays
                                    /// On and the result is false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Preset so the out argument is always assigned; matches
                                        // On on failure.
                                        key = ToggleState.On;
                                        bool ret;
                                        // Null or unlisted text goes to the false branch.
                                        if ((_table.ContainsValue(value) == true))
                                        {
                                            key = global::System.Linq.Enumerable.FirstOrDefault(_table, (s) => s.Value == value).Key;
                                            ret = true;
                                        }
                                        else
                                        {
                                            ret = false;
                                        }
                                        return ret;
                                    }
                                    
                                    /// <summary>
                                    /// Throws rather than returning the On fallback when the stored
                                    /// text does not parse.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState temp;
                                            bool result = TryParse(Value, out temp);
                                            if ((result == false))
                                            {
                                                // The message is built from a second Value read.
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }
                                            return temp;
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Stores ToAlias of the member; round-trips only if that alias
                                    /// is "On" or "Off".
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                    }
                                    
                                    /// <summary>
                                    /// Stores any string unchanged.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = ((string)(value));
                                    }
                                    
                                    /// <summary>
                                    /// Returns a new ToggleState-typed accessor for R2.Enable.
                                    /// </summary>
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R2.Enable, ToggleState> GetAccessor()
                                    {
                                        return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R2.Enable, ToggleState>();
                                    }
                                }
                            }
                            
                            public partial class R3
                            {
                                
                                /// <summary>
                                /// Property access to R3's Enable entry; each get returns a new
                                /// ToggleState-typed accessor.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R3>
                                {
                                    
                                    /// <summary>
                                    /// Typed with ToggleState because R3.Enable parses its text
                                    /// into that enum.
                                    /// </summary>
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R3.Enable, ToggleState> Enable
                                    {
                                        get
                                        {
                                            return new Third.Config.Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R3.Enable, ToggleState>();
                                        }
                                    }
                                }
                                
                                /// <summary>
                                /// Group path for the third Ndi slot.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Input/Ndi/R3";
                                
                                /// <summary>
                                /// Looked up through GetGroup at the current Key on each read.
                                /// </summary>
                                public static Cytaria.Config.Group Group
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetGroup(Key);
                                    }
                                }
                                
                                /// <summary>
                                /// Returns a new R3 group accessor per call.
                                /// </summary>
                                public static General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R3.GroupAccessor GetAccessor()
                                {
                                    return new General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R3.GroupAccessor();
                                }
                                
                                public partial class Enable
                                {
                                    
                                    /// <summary>
                                    /// Reads the text stored under this class's Key through Util on
                                    /// each call, like the R1 and R2 switches.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get
                                        {
                                            return Cytaria.Config.Config.Util.GetValue(Key);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Hidden from the debugger so variable windows do not run a
                                    /// GetItem lookup on refresh.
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
                                    /// Forwarded from the stored item rather than from this class's
                                    /// _table.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                    {
                                        get
                                        {
                                            return Item.Candidates;
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Same reverse lookup as R1 and R2, against this class's own
                                    /// _table: exact ordinal match, then a scan for the key.
                                    /// Example: "On" gives On and true; "on" gives false with key
                                    /// left at On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Preset so the out argument is assigned when parsing
                                        // fails; the caller must check the result to tell a
                                        // failure from a real On.
                                        key = ToggleState.On;
                                        bool ret;
                                        // Case-sensitive linear test; null text returns false.
                                        if ((_table.ContainsValue(value) == true))
                                        {
                                            // Runs only after a match is confirmed, so the
                                            // returned key always belongs to a real pair.
                                            key = global::System.Linq.Enumerable.FirstOrDefault(_table, (s) => s.Value == value).Key;
                                            ret = true;
                                        }
                                        else
                                        {
                                            ret = false;
                                        }
                                        return ret;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
