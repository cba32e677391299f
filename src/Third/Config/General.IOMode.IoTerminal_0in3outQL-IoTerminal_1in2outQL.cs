#pragma warning disable 1591

namespace Third.Config {
    using global::System.Linq;
    using Third.Common;
    
    public partial class General {
        
        public partial class IOMode {
            
            public partial class IoTerminal_0in3outQL {
                
                public partial class ChannelParameter {
                    
                    public partial class P1 {
                        
                        public partial class DisplayMode {
                            
                            /// <summary>
                            /// Full path of this setting. It is a mutable static field, and every
                            /// lookup in the class reads it at call time, so assigning a new string
                            /// redirects all later reads and writes.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outQL/ChannelParameter/P1/DisplayMode";
                            
                            /// <summary>
                            /// Every leaf in this file that declares SettingLevel gives it the same
                            /// value, 100.
                            /// </summary>
                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// Pairs each OutputDisplayMode with the exact string held in the
                            /// store. TryParse searches the values, not the keys, so the strings
                            /// must stay distinct for the reverse lookup to name one mode.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>() {
                                    {
                                        OutputDisplayMode.Program,
                                        "PGM: Current video"},
                                    {
                                        // A new display mode only needs a new pair here. TryParse
                                        // reads the table generically and needs no change.
                                        OutputDisplayMode.Preview,
                                        "PVW: Next preview"}};

                            /// <summary>
                            /// Turns a stored string back into its enum by exact, case-sensitive
                            /// matching. For example, "PVW: Next preview" gives true with Preview,
                            /// while "pvw: next preview" or "PVW" gives false.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) {
                                // The out parameter is assigned before any check so that it is set
                                // on every path. A failed parse also leaves Program here, so
                                // callers must test the return value and not the key.
                                key = OutputDisplayMode.Program;
                                // ContainsValue scans every entry with ordinal string equality. A
                                // null input finds no match, because the table holds no null
                                // strings, and returns false.
                                if (!_table.ContainsValue(value)) return false;
                                // Second scan, this time for the matching pair. The check above
                                // guarantees a match, so the default pair FirstOrDefault can
                                // return is never reached.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Strict typed read. A stored string outside _table raises an
                            /// exception instead of falling back to a default mode.
                            /// </summary>
                            public static OutputDisplayMode TypeValue {
                                get {
                                    OutputDisplayMode value;
                                    // On failure, Value is read once for parsing and again to
                                    // build the message, so the failing path does two store
                                    // lookups.
                                    if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }

                            /// <summary>
                            /// Stores the enum through its ToAlias form. TypeValue reads it back
                            /// only if ToAlias produces one of the strings in _table.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) {
                                Item.Value = value.ToAlias();
                            }
 
                            /// <summary>
                            /// Writes the string as given, with no check against _table. A value
                            /// such as "PGM" is stored, and TypeValue then throws on the next typed
                            /// read.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }
 
                            /// <summary>
                            /// Returns a new accessor on each call. Its type arguments tie this
                            /// leaf class to OutputDisplayMode so generic code can reach the
                            /// class's static members.
                            /// </summary>
                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() {
                                return new Accessor<DisplayMode, OutputDisplayMode>();
                            }
                        }
                    }
                    
                    /// <summary>
                    /// Group node for the second channel parameter. It holds the group path,
                    /// resolves the Group from it, and offers a GroupAccessor with a single
                    /// DisplayMode child.
                    /// </summary>
                    public class P2 {
                        
                        /// <summary>
                        /// This path is the prefix of DisplayMode.Key below. The two strings are
                        /// written out separately, so renaming the group means editing both.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in3outQL/ChannelParameter/P2";
                        
                        /// <summary>
                        /// Looked up again on every access, so callers that need the same Group
                        /// object repeatedly should keep the result.
                        /// </summary>
                        public static Cytaria.Config.Group Group {
                            get {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }

                        /// <summary>
                        /// Entry point for typed navigation below this group. Each call allocates a
                        /// new accessor.
                        /// </summary>
                        public static GroupAccessor GetAccessor() {
                            return new GroupAccessor();
                        }

                        /// <summary>
                        /// Closes the generic base over P2 and adds one property for each child
                        /// setting.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<P2> {
                            
                            /// <summary>
                            /// The property and the nested class share the name DisplayMode. Inside
                            /// the type argument, type-name lookup skips the property and binds to
                            /// the nested class P2.DisplayMode.
                            /// </summary>
                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode {
                                get {
                                    return new Accessor<DisplayMode, OutputDisplayMode>();
                                }
                            }
                        }
                        
                        /// <summary>
                        /// Leaf setting with the same read, parse and write contract as the first
                        /// channel's DisplayMode, but under its own key.
                        /// </summary>
                        public class DisplayMode {
                            
                            /// <summary>
                            /// Ends in P2/DisplayMode, so it is separate from the P1 and P3 entries
                            /// even though all three share one table of strings.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outQL/ChannelParameter/P2/DisplayMode";
                            
                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// Holds the same two pairs as the P1 and P3 tables, but as a separate
                            /// copy, so editing one table leaves the other channels unchanged.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>() {
                                    {
                                        OutputDisplayMode.Program,
                                        "PGM: Current video"},
                                    {
                                        OutputDisplayMode.Preview,
                                        "PVW: Next preview"}};

                            /// <summary>
                            /// The raw stored string, fetched by Key on each read and not parsed.
                            /// TypeValue builds on this property.
                            /// </summary>
                            public static string Value {
                                get {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// Hidden from debugger variable windows, so expanding the class while
                            /// debugging does not show this property or run its store lookup.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {
                                get {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }
                            /// <summary>
                            /// Comes from the stored Item, not from _table. Nothing here ties this
                            /// list to the strings TryParse accepts.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                                get {
                                    return Item.Candidates;
                                }
                            }

                            /// <summary>
                            /// For example, "PGM: Current video" gives true with Program. Because
                            /// Program is also the value set on failure, the boolean alone shows
                            /// whether the parse succeeded.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) {
                                key = OutputDisplayMode.Program;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Read path: Value calls GetValue(Key), TryParse maps the string
                            /// through _table, and any miss becomes an InvalidOperationException.
                            /// </summary>
                            public static OutputDisplayMode TypeValue {
                                get {
                                    OutputDisplayMode value;
                                    if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }

                            /// <summary>
                            /// Resolves Item again and assigns the alias string. Each SetValue call
                            /// does its own GetItem lookup.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) {
                                Item.Value = value.ToAlias();
                            }
 
                            /// <summary>
                            /// Raw write for callers that already hold a stored string, for example
                            /// one chosen from Candidates.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }
 
                            /// <summary>
                            /// Matches the GroupAccessor.DisplayMode property above; both return a
                            /// new Accessor of the same closed type.
                            /// </summary>
                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() {
                                return new Accessor<DisplayMode, OutputDisplayMode>();
                            }
                        }
                    }
                    
                    /// <summary>
                    /// Group node for the third channel parameter, built like P2 with a single
                    /// DisplayMode child.
                    /// </summary>
                    public class P3 {
                        
                        /// <summary>
                        /// Group path. The child key under it repeats this prefix and adds
                        /// /DisplayMode.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in3outQL/ChannelParameter/P3";
                        
                        /// <summary>
                        /// Delegates to GetGroup with this group's own Key, not with the child's.
                        /// </summary>
                        public static Cytaria.Config.Group Group {
                            get {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }

                        /// <summary>
                        /// New GroupAccessor for each call. Only the type matters, since the
                        /// accessor carries no fields of its own here.
                        /// </summary>
                        public static GroupAccessor GetAccessor() {
                            return new GroupAccessor();
                        }

                        /// <summary>
                        /// Binds the base accessor to P3, so generic code reaches P3's static Key
                        /// and Group through the type argument.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<P3> {
                            
                            /// <summary>
                            /// Resolves to P3.DisplayMode, not to P2's class of the same name,
                            /// because type lookup starts in the enclosing classes of this
                            /// accessor.
                            /// </summary>
                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode {
                                get {
                                    return new Accessor<DisplayMode, OutputDisplayMode>();
                                }
                            }
                        }
                        
                        /// <summary>
                        /// Leaf for the third channel's display mode. Value, Item and Candidates
                        /// each do their own lookup under Key.
                        /// </summary>
                        public class DisplayMode {
                            
                            /// <summary>
                            /// Differs from the P2 leaf only in the P3 segment. A typo here would
                            /// silently address a different store entry.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outQL/ChannelParameter/P3/DisplayMode";
                            
                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// Third copy of the display-mode strings. TryParse and TypeValue for
                            /// this channel depend only on this copy.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>() {
                                    {
                                        OutputDisplayMode.Program,
                                        "PGM: Current video"},
                                    {
                                        OutputDisplayMode.Preview,
                                        "PVW: Next preview"}};

                            /// <summary>
                            /// Not cached, so two reads in a row can differ if the setting is
                            /// written in between.
                            /// </summary>
                            public static string Value {
                                get {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// Kept out of debugger displays like the other Item properties.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {
                                get {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }
                            /// <summary>
                            /// Each enumeration of this property starts from a fresh Item lookup.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                                get {
                                    return Item.Candidates;
                                }
                            }

                            /// <summary>
                            /// Two linear scans over two entries: ContainsValue to test for a
                            /// match, then FirstOrDefault to fetch the matching key.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) {
                                key = OutputDisplayMode.Program;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws InvalidOperationException, with the raw stored text in the
                            /// message, whenever the stored text is neither of the two table
                            /// strings.
                            /// </summary>
                            public static OutputDisplayMode TypeValue {
                                get {
                                    OutputDisplayMode value;
                                    if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }

                            /// <summary>
                            /// Write path for the enum. The stored text is whatever ToAlias
                            /// produces for the value.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) {
                                Item.Value = value.ToAlias();
                            }
 
                            /// <summary>
                            /// Unvalidated write. It pairs with Candidates when a user picks one of
                            /// the listed strings.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }
 
                            /// <summary>
                            /// Typed handle for this leaf, allocated fresh on each call.
                            /// </summary>
                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() {
                                return new Accessor<DisplayMode, OutputDisplayMode>();
                            }
                        }
                    }
                }
            }
            
            public partial class IoTerminal_1in2outQL {
                
                /// <summary>
                /// Root path for the second terminal layout. Every key beneath it starts with this
                /// string.
                /// </summary>
                public static string Key = "General/IOMode/IoTerminal_1in2outQL";
                
                /// <summary>
                /// Resolves the group for the root path on each access.
                /// </summary>
                public static Cytaria.Config.Group Group {
                    get {
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }

                /// <summary>
                /// Start of a navigation chain, for example
                /// GetAccessor().OsdParameter.R1.Content.Preview.
                /// </summary>
                public static GroupAccessor GetAccessor() {
                    return new GroupAccessor();
                }

                /// <summary>
                /// One property for each child group. Each property returns that child's own
                /// GroupAccessor, so the nesting of accessors follows the nesting of keys.
                /// </summary>
                public class GroupAccessor : GroupAccessor<IoTerminal_1in2outQL> {
                    
                    /// <summary>
                    /// The type name resolves to the nested OsdParameter class, not to this
                    /// property, so the nested class's accessor is built.
                    /// </summary>
                    public OsdParameter.GroupAccessor OsdParameter {
                        get {
                            return new OsdParameter.GroupAccessor();
                        }
                    }
                    
                    /// <summary>
                    /// New child accessor on each access. Nothing is shared between calls.
                    /// </summary>
                    public MonitorOutputParameter.GroupAccessor MonitorOutputParameter {
                        get {
                            return new MonitorOutputParameter.GroupAccessor();
                        }
                    }
                    
                    /// <summary>
                    /// Leads into the Ip group under this terminal's path.
                    /// </summary>
                    public Ip.GroupAccessor Ip {
                        get {
                            return new Ip.GroupAccessor();
                        }
                    }
                    
                    /// <summary>
                    /// Leads into this terminal's ChannelParameter group, which is separate from
                    /// the other terminal's class of the same name.
                    /// </summary>
                    public ChannelParameter.GroupAccessor ChannelParameter {
                        get {
                            return new ChannelParameter.GroupAccessor();
                        }
                    }
                }
                
                public partial class OsdParameter {
                    
                    /// <summary>
                    /// Path of the on-screen-display group. R1 and the other children extend it by
                    /// one segment.
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter";
                    
                    public static Cytaria.Config.Group Group {
                        get {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }

                    /// <summary>
                    /// Returns the accessor that exposes R1, P1 and P2.
                    /// </summary>
                    public static GroupAccessor GetAccessor() {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Base class closed over OsdParameter, with one property for each of its three
                    /// child groups.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<OsdParameter> {
                        
                        /// <summary>
                        /// Builds R1's accessor, through which its Content group and its three
                        /// position, target and size settings are reached.
                        /// </summary>
                        public R1.GroupAccessor R1 {
                            get {
                                return new R1.GroupAccessor();
                            }
                        }
                        
                        /// <summary>
                        /// Accessor for the P1 sub-group under this display group.
                        /// </summary>
                        public P1.GroupAccessor P1 {
                            get {
                                return new P1.GroupAccessor();
                            }
                        }
                        
                        /// <summary>
                        /// Accessor for the P2 sub-group, built like the others with no state of
                        /// its own.
                        /// </summary>
                        public P2.GroupAccessor P2 {
                            get {
                                return new P2.GroupAccessor();
                            }
                        }
                    }
                    
                    public partial class R1 {
                        
                        /// <summary>
                        /// R1 path. Content and the three settings named in GroupAccessor sit
                        /// directly under it.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/R1";
                        
                        public static Cytaria.Config.Group Group {
                            get {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }

                        /// <summary>
                        /// Allocates a new accessor for R1 on each call.
                        /// </summary>
                        public static GroupAccessor GetAccessor() {
                            return new GroupAccessor();
                        }

                        /// <summary>
                        /// Mixes kinds of child: one group (Content) and three typed leaf settings.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<R1> {
                            
                            /// <summary>
                            /// Group-to-group step, returning Content's own GroupAccessor rather
                            /// than a leaf Accessor.
                            /// </summary>
                            public Content.GroupAccessor Content {
                                get {
                                    return new Content.GroupAccessor();
                                }
                            }
                            
                            /// <summary>
                            /// The first type argument binds by name to the nested OsdPosition
                            /// class. The second is fully qualified so that it names the
                            /// Third.Config type rather than that nested class.
                            /// </summary>
                            public Accessor<OsdPosition, Third.Config.OsdPosition> OsdPosition {
                                get {
                                    return new Accessor<OsdPosition, Third.Config.OsdPosition>();
                                }
                            }
                            
                            /// <summary>
                            /// The same qualification pattern as OsdPosition: the nested leaf class
                            /// first, then Third.Config.OsdTarget as the value type.
                            /// </summary>
                            public Accessor<OsdTarget, Third.Config.OsdTarget> OsdTarget {
                                get {
                                    return new Accessor<OsdTarget, Third.Config.OsdTarget>();
                                }
                            }
                            
                            /// <summary>
                            /// Fully qualified value type again, so that Third.Config.OsdSize is
                            /// used and not the nested class of the same name.
                            /// </summary>
                            public Accessor<OsdSize, Third.Config.OsdSize> OsdSize {
                                get {
                                    return new Accessor<OsdSize, Third.Config.OsdSize>();
                                }
                            }
                        }
                        
                        public partial class Content {
                            
                            /// <summary>
                            /// Path of the group of on/off content flags. Each flag class below
                            /// appends its own name.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/R1/Content";
                            
                            public static Cytaria.Config.Group Group {
                                get {
                                    return Cytaria.Config.Config.Util.GetGroup(Key);
                                }
                            }

                            /// <summary>
                            /// Entry to the eight flag accessors of this group.
                            /// </summary>
                            public static GroupAccessor GetAccessor() {
                                return new GroupAccessor();
                            }

                            /// <summary>
                            /// Every property here is an Accessor over the Bool enum, one for each
                            /// content flag.
                            /// </summary>
                            public class GroupAccessor : GroupAccessor<Content> {
                                
                                /// <summary>
                                /// New Accessor for the CurrentTimeCode flag on each access.
                                /// </summary>
                                public Accessor<CurrentTimeCode, Bool> CurrentTimeCode {
                                    get {
                                        return new Accessor<CurrentTimeCode, Bool>();
                                    }
                                }
                                
                                public Accessor<RemainTimeCode, Bool> RemainTimeCode {
                                    get {
                                        return new Accessor<RemainTimeCode, Bool>();
                                    }
                                }
                                
                                public Accessor<AudioLevelMeter, Bool> AudioLevelMeter {
                                    get {
                                        return new Accessor<AudioLevelMeter, Bool>();
                                    }
                                }
                                
                                public Accessor<UnderScan, Bool> UnderScan {
                                    get {
                                        return new Accessor<UnderScan, Bool>();
                                    }
                                }
                                
                                public Accessor<Background, Bool> Background {
                                    get {
                                        return new Accessor<Background, Bool>();
                                    }
                                }
                                
                                /// <summary>
                                /// Accessor for ContentName, whose class is a partial declared
                                /// below.
                                /// </summary>
                                public Accessor<ContentName, Bool> ContentName {
                                    get {
                                        return new Accessor<ContentName, Bool>();
                                    }
                                }
                                
                                public Accessor<ChannelIndicator, Bool> ChannelIndicator {
                                    get {
                                        return new Accessor<ChannelIndicator, Bool>();
                                    }
                                }
                                
                                /// <summary>
                                /// Last flag in the group. Like the others, it is rebuilt on every
                                /// access.
                                /// </summary>
                                public Accessor<Preview, Bool> Preview {
                                    get {
                                        return new Accessor<Preview, Bool>();
                                    }
                                }
                            }
                            
                            /// <summary>
                            /// On/off flag stored as the text "True" or "False" and read back as
                            /// the project's Bool enum.
                            /// </summary>
                            public class CurrentTimeCode {
                                
                                /// <summary>
                                /// One segment deeper than the Content group path.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/R1/Content/CurrentTimeCode";
                                
                                public static int SettingLevel = 100;
                                
                                /// <summary>
                                /// Bool here is the enum the table is typed on, not System.Boolean.
                                /// Matching is case-sensitive, so the stored text "true" does not
                                /// parse.
                                /// </summary>
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>() {
                                        {
                                            Bool.True,
                                            "True"},
                                        {
                                            Bool.False,
                                            "False"}};

                                /// <summary>
                                /// Raw text of the flag, for example "False", read from the store
                                /// on every access.
                                /// </summary>
                                public static string Value {
                                    get {
                                        return Cytaria.Config.Config.Util.GetValue(Key);
                                    }
                                }

                                /// <summary>
                                /// Hidden from the debugger so that inspecting the class does not
                                /// trigger a store lookup.
                                /// </summary>
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item {
                                    get {
                                        return Cytaria.Config.Config.Util.GetItem(Key);
                                    }
                                }
                                /// <summary>
                                /// Options the store lists for this flag. They are not checked
                                /// against _table here.
                                /// </summary>
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                                    get {
                                        return Item.Candidates;
                                    }
                                }

                                /// <summary>
                                /// On failure the key is left as Bool.True, so a caller that
                                /// ignores the return value would read an unparsable entry as on.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Turns the stored text into Bool. For example, "False" gives
                                /// Bool.False, and an empty string throws
                                /// InvalidOperationException.
                                /// </summary>
                                public static Bool TypeValue {
                                    get {
                                        Bool value;
                                        if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return value;
                                    }
                                }

                                /// <summary>
                                /// Writes the ToAlias form of the flag. It reads back only if that
                                /// form is "True" or "False".
                                /// </summary>
                                public static void SetValue(Bool value) {
                                    Item.Value = value.ToAlias();
                                }
 
                                /// <summary>
                                /// Stores the text unchanged. Writing "yes" succeeds here but makes
                                /// TypeValue throw later.
                                /// </summary>
                                public static void SetValue(string value) {
                                    Item.Value = value;
                                }
 
                                /// <summary>
                                /// Typed handle binding this class to Bool, the same type that
                                /// Content's GroupAccessor hands out.
                                /// </summary>
                                public static Accessor<CurrentTimeCode, Bool> GetAccessor() {
                                    return new Accessor<CurrentTimeCode, Bool>();
                                }
                            }
                            
                            /// <summary>
                            /// Flag with the same text contract as CurrentTimeCode, stored under
                            /// its own key.
                            /// </summary>
                            public class RemainTimeCode {
                                
                                public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/R1/Content/RemainTimeCode";
                                
                                public static int SettingLevel = 100;
                                
                                /// <summary>
                                /// Separate copy of the True/False table for this flag.
                                /// </summary>
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>() {
                                        {
                                            Bool.True,
                                            "True"},
                                        {
                                            Bool.False,
                                            "False"}};

                                public static string Value {
                                    get {
                                        return Cytaria.Config.Config.Util.GetValue(Key);
                                    }
                                }

                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item {
                                    get {
                                        return Cytaria.Config.Config.Util.GetItem(Key);
                                    }
                                }
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                                    get {
                                        return Item.Candidates;
                                    }
                                }

                                /// <summary>
                                /// Exact match on "True" or "False". Any other text returns false
                                /// and leaves Bool.True in the key.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Throws instead of treating an unknown entry as off.
                                /// </summary>
                                public static Bool TypeValue {
                                    get {
                                        Bool value;
                                        if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return value;
                                    }
                                }

                                public static void SetValue(Bool value) {
                                    Item.Value = value.ToAlias();
                                }
 
                                public static void SetValue(string value) {
                                    Item.Value = value;
                                }
 
                                public static Accessor<RemainTimeCode, Bool> GetAccessor() {
                                    return new Accessor<RemainTimeCode, Bool>();
                                }
                            }
                            
                            /// <summary>
                            /// Audio level meter flag, with the same True/False parsing as the
                            /// flags above.
                            /// </summary>
                            public class AudioLevelMeter {
                                
                                public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/R1/Content/AudioLevelMeter";
                                
                                public static int SettingLevel = 100;
                                
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>() {
                                        {
                                            Bool.True,
                                            "True"},
                                        {
                                            Bool.False,
                                            "False"}};

                                public static string Value {
                                    get {
                                        return Cytaria.Config.Config.Util.GetValue(Key);
                                    }
                                }

                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item {
                                    get {
                                        return Cytaria.Config.Config.Util.GetItem(Key);
                                    }
                                }
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                                    get {
                                        return Item.Candidates;
                                    }
                                }

                                /// <summary>
                                /// Same two-scan lookup. A null input makes ContainsValue return
                                /// false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Read path: GetValue(Key), then TryParse against this class's own
                                /// table, then either the enum or an exception.
                                /// </summary>
                                public static Bool TypeValue {
                                    get {
                                        Bool value;
                                        if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return value;
                                    }
                                }

                                public static void SetValue(Bool value) {
                                    Item.Value = value.ToAlias();
                                }
 
                                public static void SetValue(string value) {
                                    Item.Value = value;
                                }
 
                                public static Accessor<AudioLevelMeter, Bool> GetAccessor() {
                                    return new Accessor<AudioLevelMeter, Bool>();
                                }
                            }
                            
                            /// <summary>
                            /// Underscan flag, stored and parsed like the other content flags.
                            /// </summary>
                            public class UnderScan {
                                
                                public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/R1/Content/UnderScan";
                                
                                public static int SettingLevel = 100;
                                
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>() {
                                        {
                                            Bool.True,
                                            "True"},
                                        {
                                            Bool.False,
                                            "False"}};

                                public static string Value {
                                    get {
                                        return Cytaria.Config.Config.Util.GetValue(Key);
                                    }
                                }

                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item {
                                    get {
                                        return Cytaria.Config.Config.Util.GetItem(Key);
                                    }
                                }
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                                    get {
                                        return Item.Candidates;
                                    }
                                }

                                /// <summary>
                                /// Case-sensitive: "True" parses, "TRUE" does not.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue {
                                    get {
                                        Bool value;
                                        if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return value;
                                    }
                                }

                                /// <summary>
                                /// Typed write through ToAlias on a freshly resolved Item.
                                /// </summary>
                                public static void SetValue(Bool value) {
                                    Item.Value = value.ToAlias();
                                }
 
                                public static void SetValue(string value) {
                                    Item.Value = value;
                                }
 
                                public static Accessor<UnderScan, Bool> GetAccessor() {
                                    return new Accessor<UnderScan, Bool>();
                                }
                            }
                            
                            /// <summary>
                            /// Background flag, under the same Content path prefix.
                            /// </summary>
                            public class Background {
                                
                                public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/R1/Content/Background";
                                
                                public static int SettingLevel = 100;
                                
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>() {
                                        {
                                            Bool.True,
                                            "True"},
                                        {
                                            Bool.False,
                                            "False"}};

                                public static string Value {
                                    get {
                                        return Cytaria.Config.Config.Util.GetValue(Key);
                                    }
                                }

                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item {
                                    get {
                                        return Cytaria.Config.Config.Util.GetItem(Key);
                                    }
                                }
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                                    get {
                                        return Item.Candidates;
                                    }
                                }

                                /// <summary>
                                /// Returns false for any text outside "True" and "False", with the
                                /// key left at its initial Bool.True.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Reads Value once on success and a second time only to build the
                                /// error message.
                                /// </summary>
                                public static Bool TypeValue {
                                    get {
                                        Bool value;
                                        if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return value;
                                    }
                                }

                                public static void SetValue(Bool value) {
                                    Item.Value = value.ToAlias();
                                }
 
                                /// <summary>
                                /// Raw write that bypasses the table and enum mapping.
                                /// </summary>
                                public static void SetValue(string value) {
                                    Item.Value = value;
                                }
 
                                public static Accessor<Background, Bool> GetAccessor() {
                                    return new Accessor<Background, Bool>();
                                }
                            }
                            
                            public partial class ContentName {

                                /// <summary>
                                /// Raw text for ContentName, fetched by this class's Key on every
                                /// access.
                                /// </summary>
                                public static string Value {
                                    get {
                                        return Cytaria.Config.Config.Util.GetValue(Key);
                                    }
                                }

                                /// <summary>
                                /// Hidden from debugger windows like the other Item properties.
                                /// </summary>
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item {
                                    get {
                                        return Cytaria.Config.Config.Util.GetItem(Key);
                                    }
                                }
                                /// <summary>
                                /// Store-provided options for this flag, reached through a fresh
                                /// Item lookup.
                                /// </summary>
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                                    get {
                                        return Item.Candidates;
                                    }
                                }

                                /// <summary>
                                /// Same reverse lookup as the other flags, over this class's _table
                                /// of Bool strings.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Strict read of the flag. It throws InvalidOperationException
                                /// when the stored text is not in _table.
                                /// </summary>
                                public static Bool TypeValue {
                                    get {
                                        Bool value;
                                        if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return value;
                                    }
                                }

                                /// <summary>
                                /// Typed write of the flag via ToAlias. The result is assigned to
                                /// the freshly resolved Item's Value.
                                /// </summary>
                                public static void SetValue(Bool value) {
                                    Item.Value = value.ToAlias();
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
