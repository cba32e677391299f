/*
 * Gives typed static access to individual configuration settings under the
 * General/IOMode/IoTerminal_1in2outQL path, with each nested class bound to one path string in its
 * Key field. Reads go through Cytaria.Config.Config.Util on every call. Value fetches the raw text
 * and Item fetches the backing Cytaria.Config.Item. TypeValue passes that text to TryParse, which
 * maps it back to an enum member by searching the values of the class's private _table. Writes set
 * Item.Value, either to a raw string or to the string that ToAlias produces for an enum member.
 * Group classes such as MonitorOutputParameter and M1 hand out GroupAccessor objects whose
 * properties build new Accessor instances for each child, so callers can walk the tree by property
 * instead of by path string.
 */
using System.Collections.Generic;
using System.Linq;
using Third.Common;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_1in2outQL
            {
                public partial class OsdParameter
                {
                    public partial class P2
                    {
                        public partial class Content
                        {
                            public partial class UnderScan
                            {

                                /// <summary>
                                /// Path that locates the UnderScan setting; its segments follow the
                                /// nesting General, IOMode, IoTerminal_1in2outQL, OsdParameter, P2,
                                /// Content.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_1in2outQL/OsdParameter/P2/Content/UnderScan";
                                /// <summary>
                                /// Each setting class in this file declares the same level of 100.
                                /// </summary>
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Maps each Bool member to the exact text held in configuration.
                                /// The strings must stay unique, because a parse searches by value
                                /// and takes the first match.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    { Bool.True, "True" } ,
                                    { Bool.False, "False" } ,
                                };
                            }

                            /// <summary>
                            /// Boolean setting for the content background. Reads and writes go
                            /// straight to the configuration item at Key, and TypeValue turns the
                            /// stored text into a Bool through _table.
                            /// </summary>
                            public class Background
                            {
                                /// <summary>
                                /// Fetches the stored text anew on each access, so a change made
                                /// through Item or SetValue shows up on the next read without any
                                /// refresh in this class.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                /// <summary>
                                /// Hides Item from debugger variable windows, so expanding this
                                /// class while debugging does not evaluate the getter and call
                                /// GetItem.
                                /// </summary>
                                [global::System.Diagnostics.DebuggerBrowsable( global::System.Diagnostics.DebuggerBrowsableState.Never )]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Lists the strings that the item itself reports as allowed. This
                                /// list comes from the Item and is not compared with _table here.
                                /// </summary>
                                public static global::System.Collections.Generic.IEnumerable< string> Candidates { get { return Item.Candidates; } }

                                /// <summary>
                                /// Reverse lookup from stored text to Bool. For example, "False"
                                /// gives Bool.False and returns true, while "false" or an empty
                                /// string fails the case-sensitive match and returns false with key
                                /// left at Bool.True.
                                /// </summary>
                                public static bool TryParse( string value, out Bool key )
                                {
                                    // An out parameter must be assigned on every path, so it
                                    // starts at Bool.True. Callers should ignore it whenever the
                                    // method returns false.
                                    key = Bool.True;
                                    // ContainsValue walks the values one by one, which is cheap
                                    // for two entries. A null value matches no entry, so null
                                    // input returns false.
                                    if ( !_table.ContainsValue( value ) ) return false;
                                    // Because a match was just confirmed, FirstOrDefault finds a
                                    // real pair and never falls back to the default one, so the
                                    // Key returned is the member whose text equals value.
                                    key = _table.FirstOrDefault( s => s.Value == value ).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Typed view of the current setting. It throws
                                /// InvalidOperationException whenever the stored text is not one of
                                /// the _table strings, for example text written through
                                /// SetValue(string).
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get {
                                        Bool value;
                                        // On failure, Value is read a second time to build the
                                        // message, so the text in the exception comes from a
                                        // second GetValue call.
                                        if ( !TryParse( Value, out value ) ) throw new global::System.InvalidOperationException( "No typed value for " + Value );
                                        return value;
                                    }
                                }

                                /// <summary>
                                /// Stores the member's alias text. For TypeValue to read it back,
                                /// that text must equal the member's entry in _table.
                                /// </summary>
                                public static void SetValue( Bool value )
                                {
                                    Item.Value = value.ToAlias();
                                }

                                /// <summary>
                                /// Stores the text unchanged and checks it against neither _table
                                /// nor Candidates, so a later TypeValue read throws if the text is
                                /// not in the table.
                                /// </summary>
                                public static void SetValue( string value )
                                {
                                    Item.Value = value;
                                }

                                /// <summary>
                                /// Builds a new Accessor bound to this class and to Bool on each
                                /// call; nothing is kept between calls.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P2.Content.Background, Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P2.Content.Background, Bool>();
                                }
            
                                /// <summary>
                                /// Key and _table sit after the members that use them. Static field
                                /// initializers run before any static member of the class is first
                                /// used, so this order has no effect. Key is a plain static field
                                /// read on every access, so assigning it elsewhere would redirect
                                /// all later reads and writes of this class to another path.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_1in2outQL/OsdParameter/P2/Content/Background";
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Same two entries as the UnderScan table; each class keeps its
                                /// own private copy.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    { Bool.True, "True" } ,
                                    { Bool.False, "False" } ,
                                };
                            }

                            /// <summary>
                            /// Boolean setting for the content name. It follows the same read,
                            /// parse and write steps as Background, with its own Key and table.
                            /// </summary>
                            public class ContentName
                            {
                                /// <summary>
                                /// Reads through Util by this class's own Key, never Background's,
                                /// so the two settings change independently.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [global::System.Diagnostics.DebuggerBrowsable( global::System.Diagnostics.DebuggerBrowsableState.Never )]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static global::System.Collections.Generic.IEnumerable< string> Candidates { get { return Item.Candidates; } }

                                /// <summary>
                                /// For example, "True" gives Bool.True and returns true. Text with
                                /// extra spaces, such as " True", matches no entry and returns
                                /// false.
                                /// </summary>
                                public static bool TryParse( string value, out Bool key )
                                {
                                    key = Bool.True;
                                    // String equality is ordinal and case-sensitive here, so
                                    // stored text must match the table entry exactly.
                                    if ( !_table.ContainsValue( value ) ) return false;
                                    key = _table.FirstOrDefault( s => s.Value == value ).Key;
                                    return true;
                                }

                                public static Bool TypeValue
                                {
                                    get {
                                        Bool value;
                                        // Throws rather than returning a default, so any caller
                                        // that reads TypeValue must be ready for unknown stored
                                        // text.
                                        if ( !TryParse( Value, out value ) ) throw new global::System.InvalidOperationException( "No typed value for " + Value );
                                        return value;
                                    }
                                }

                                public static void SetValue( Bool value )
                                {
                                    // The string written is whatever ToAlias returns for the
                                    // member; TryParse can map it back only if it matches this
                                    // class's _table.
                                    Item.Value = value.ToAlias();
                                }

                                public static void SetValue( string value )
                                {
                                    // Any string is accepted here, including one outside the
                                    // table.
                                    Item.Value = value;
                                }

                                public static Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P2.Content.ContentName, Bool> GetAccessor()
                                {
                                    // A new Accessor for ContentName and Bool on each call.
                                    return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P2.Content.ContentName, Bool>();
                                }
            
                                /// <summary>
                                /// Path of the ContentName item, one level below Content.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_1in2outQL/OsdParameter/P2/Content/ContentName";
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Text-to-member table used only by this class's TryParse.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    { Bool.True, "True" } ,
                                    { Bool.False, "False" } ,
                                };
                            }

                            /// <summary>
                            /// Boolean setting for the channel indicator, built the same way as the
                            /// other Content settings with its own Key.
                            /// </summary>
                            public class ChannelIndicator
                            {
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [global::System.Diagnostics.DebuggerBrowsable( global::System.Diagnostics.DebuggerBrowsableState.Never )]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Candidates reads Item, so each enumeration starts with a GetItem
                                /// call for this Key.
                                /// </summary>
                                public static global::System.Collections.Generic.IEnumerable< string> Candidates { get { return Item.Candidates; } }

                                public static bool TryParse( string value, out Bool key )
                                {
                                    // Default of Bool.True on failure; the return value, not key,
                                    // tells whether the text was recognised.
                                    key = Bool.True;
                                    if ( !_table.ContainsValue( value ) ) return false;
                                    key = _table.FirstOrDefault( s => s.Value == value ).Key;
                                    return true;
                                }

                                public static Bool TypeValue
                                {
                                    get {
                                        Bool value;
                                        // The message includes the unrecognised text, for example
                                        // "No typed value for yes" when the item holds "yes".
                                        if ( !TryParse( Value, out value ) ) throw new global::System.InvalidOperationException( "No typed value for " + Value );
                                        return value;
                                    }
                                }

                                public static void SetValue( Bool value )
                                {
                                    // Goes through Item, so each write first fetches the item from
                                    // Util by Key.
                                    Item.Value = value.ToAlias();
                                }

                                public static void SetValue( string value )
                                {
                                    Item.Value = value;
                                }

                                public static Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P2.Content.ChannelIndicator, Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P2.Content.ChannelIndicator, Bool>();
                                }
            
                                /// <summary>
                                /// Path of the ChannelIndicator item.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_1in2outQL/OsdParameter/P2/Content/ChannelIndicator";
                                public static int SettingLevel = 100;

                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    { Bool.True, "True" } ,
                                    { Bool.False, "False" } ,
                                };
                            }

                            /// <summary>
                            /// Boolean setting for the preview under Content, with the same parse
                            /// and write steps as its sibling classes.
                            /// </summary>
                            public class Preview
                            {
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [global::System.Diagnostics.DebuggerBrowsable( global::System.Diagnostics.DebuggerBrowsableState.Never )]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static global::System.Collections.Generic.IEnumerable< string> Candidates { get { return Item.Candidates; } }

                                public static bool TryParse( string value, out Bool key )
                                {
                                    // As in the sibling classes, key starts at Bool.True so the
                                    // out parameter is always assigned.
                                    key = Bool.True;
                                    if ( !_table.ContainsValue( value ) ) return false;
                                    key = _table.FirstOrDefault( s => s.Value == value ).Key;
                                    return true;
                                }

                                public static Bool TypeValue
                                {
                                    get {
                                        Bool value;
                                        // Reading Value, TryParse and the throw run in that order,
                                        // so an empty stored string also ends in the exception,
                                        // because no table entry is empty.
                                        if ( !TryParse( Value, out value ) ) throw new global::System.InvalidOperationException( "No typed value for " + Value );
                                        return value;
                                    }
                                }

                                public static void SetValue( Bool value )
                                {
                                    // Writes the alias of the member, which TypeValue will parse
                                    // on its next read.
                                    Item.Value = value.ToAlias();
                                }

                                public static void SetValue( string value )
                                {
                                    Item.Value = value;
                                }

                                public static Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P2.Content.Preview, Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P2.Content.Preview, Bool>();
                                }
            
                                /// <summary>
                                /// Path of the Preview item under Content.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_1in2outQL/OsdParameter/P2/Content/Preview";
                                public static int SettingLevel = 100;

                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    { Bool.True, "True" } ,
                                    { Bool.False, "False" } ,
                                };
                            }
                        }

                        /// <summary>
                        /// Setting for where the on-screen display sits, parsed against a table of
                        /// nine position names.
                        /// </summary>
                        public class OsdPosition
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable( global::System.Diagnostics.DebuggerBrowsableState.Never )]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Allowed strings as reported by the item, separate from the nine
                            /// names in _table.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable< string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// For example, "LowerRight" returns true with key
                            /// OsdPosition.LowerRight. "Lower Right" with a space matches no entry,
                            /// so the method returns false with key left at UpperLeft.
                            /// </summary>
                            public static bool TryParse( string value, out Third.Config.OsdPosition key )
                            {
                                key = Third.Config.OsdPosition.UpperLeft;
                                // ContainsValue and FirstOrDefault each walk the table, so one
                                // successful parse may scan it twice, at most nine comparisons
                                // each.
                                if ( !_table.ContainsValue( value ) ) return false;
                                key = _table.FirstOrDefault( s => s.Value == value ).Key;
                                return true;
                            }

                            public static Third.Config.OsdPosition TypeValue
                            {
                                get {
                                    Third.Config.OsdPosition value;
                                    // Any text outside the nine names, including null, makes this
                                    // getter throw.
                                    if ( !TryParse( Value, out value ) ) throw new global::System.InvalidOperationException( "No typed value for " + Value );
                                    return value;
                                }
                            }

                            public static void SetValue( Third.Config.OsdPosition value )
                            {
                                // Writes the alias of the position. TypeValue can only read it
                                // back if that alias is one of the nine table names.
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue( string value )
                            {
                                // Unchecked write; for example "Center" would be stored, but a
                                // later TypeValue read would throw.
                                Item.Value = value;
                            }

                            public static Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P2.OsdPosition, Third.Config.OsdPosition> GetAccessor()
                            {
                                // New Accessor pairing this class with the OsdPosition enum; it
                                // sits directly under P2, not under Content.
                                return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P2.OsdPosition, Third.Config.OsdPosition>();
                            }
            
                            /// <summary>
                            /// Path of the position item, a sibling of Content under P2.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_1in2outQL/OsdParameter/P2/OsdPosition";
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Each position name maps to exactly one member, and the names must
                            /// stay distinct for the reverse lookup to return the right member.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition, string>
                            {
                                { Third.Config.OsdPosition.UpperLeft, "UpperLeft" } ,
                                { Third.Config.OsdPosition.UpperCenter, "UpperCenter" } ,
                                { Third.Config.OsdPosition.UpperRight, "UpperRight" } ,
                                { Third.Config.OsdPosition.MiddleLeft, "MiddleLeft" } ,
                                { Third.Config.OsdPosition.MiddleCenter, "MiddleCenter" } ,
                                { Third.Config.OsdPosition.MiddleRight, "MiddleRight" } ,
                                { Third.Config.OsdPosition.LowerLeft, "LowerLeft" } ,
                                { Third.Config.OsdPosition.LowerCenter, "LowerCenter" } ,
                                { Third.Config.OsdPosition.LowerRight, "LowerRight" } ,
                            };
                        }

                        /// <summary>
                        /// Selects which outputs show the on-screen display, from None up to All,
                        /// parsed by exact name.
                        /// </summary>
                        public class OsdTarget
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable( global::System.Diagnostics.DebuggerBrowsableState.Never )]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static global::System.Collections.Generic.IEnumerable< string> Candidates { get { return Item.Candidates; } }

                            public static bool TryParse( string value, out Third.Config.OsdTarget key )
                            {
                                // A failed parse leaves key at OsdTarget.None, so a caller that
                                // ignores the return value reads the target as none.
                                key = Third.Config.OsdTarget.None;
                                if ( !_table.ContainsValue( value ) ) return false;
                                // For example, "SdiOutputAndPreview" gives
                                // OsdTarget.SdiOutputAndPreview. "MonitorOutput" gives
                                // MonitorOutput and never MonitorOutputAndPreview, because the
                                // match is on the whole string.
                                key = _table.FirstOrDefault( s => s.Value == value ).Key;
                                return true;
                            }

                            public static Third.Config.OsdTarget TypeValue
                            {
                                get {
                                    Third.Config.OsdTarget value;
                                    // Throws for text outside the six names instead of falling
                                    // back to None.
                                    if ( !TryParse( Value, out value ) ) throw new global::System.InvalidOperationException( "No typed value for " + Value );
                                    return value;
                                }
                            }

                            public static void SetValue( Third.Config.OsdTarget value )
                            {
                                // Writes the alias text for the chosen target.
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue( string value )
                            {
                                Item.Value = value;
                            }

                            public static Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P2.OsdTarget, Third.Config.OsdTarget> GetAccessor()
                            {
                                // New Accessor pairing this class with the OsdTarget enum.
                                return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P2.OsdTarget, Third.Config.OsdTarget>();
                            }
            
                            /// <summary>
                            /// Path of the display target item under P2.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_1in2outQL/OsdParameter/P2/OsdTarget";
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Six entries. Combined choices such as MonitorOutputAndPreview are
                            /// separate names in the table, so a parse needs the whole name.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string>
                            {
                                { Third.Config.OsdTarget.None, "None" } ,
                                { Third.Config.OsdTarget.Preview, "Preview" } ,
                                { Third.Config.OsdTarget.MonitorOutput, "MonitorOutput" } ,
                                { Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview" } ,
                                { Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview" } ,
                                { Third.Config.OsdTarget.All, "All" } ,
                            };
                        }

                        /// <summary>
                        /// Setting for the on-screen display size, one of three names.
                        /// </summary>
                        public class OsdSize
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable( global::System.Diagnostics.DebuggerBrowsableState.Never )]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static global::System.Collections.Generic.IEnumerable< string> Candidates { get { return Item.Candidates; } }

                            public static bool TryParse( string value, out Third.Config.OsdSize key )
                            {
                                // Large is the value key holds when the text is not recognised.
                                key = Third.Config.OsdSize.Large;
                                if ( !_table.ContainsValue( value ) ) return false;
                                // For example, "Small" gives OsdSize.Small and returns true.
                                // "small" fails the case-sensitive lookup.
                                key = _table.FirstOrDefault( s => s.Value == value ).Key;
                                return true;
                            }

                            public static Third.Config.OsdSize TypeValue
                            {
                                get {
                                    Third.Config.OsdSize value;
                                    // Stored text outside Large, Medium and Small makes this
                                    // getter throw.
                                    if ( !TryParse( Value, out value ) ) throw new global::System.InvalidOperationException( "No typed value for " + Value );
                                    return value;
                                }
                            }

                            public static void SetValue( Third.Config.OsdSize value )
                            {
                                // Writes the alias text for the size.
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue( string value )
                            {
                                Item.Value = value;
                            }

                            public static Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P2.OsdSize, Third.Config.OsdSize> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P2.OsdSize, Third.Config.OsdSize>();
                            }
            
                            /// <summary>
                            /// Path of the size item under P2.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_1in2outQL/OsdParameter/P2/OsdSize";
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Three sizes, each mapped to its own name.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdSize, string> _table = new Dictionary<Third.Config.OsdSize, string>
                            {
                                { Third.Config.OsdSize.Large, "Large" } ,
                                { Third.Config.OsdSize.Medium, "Medium" } ,
                                { Third.Config.OsdSize.Small, "Small" } ,
                            };
                        }
                    }
                }

                public partial class MonitorOutputParameter
                {
                    /// <summary>
                    /// Group node for the monitor output settings, fetched from Util by Key on each
                    /// access.
                    /// </summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    /// <summary>
                    /// Returns a new GroupAccessor whose properties lead to the M1 through M8
                    /// sub-groups.
                    /// </summary>
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                    /// <summary>
                    /// Parent path; each M group below appends its own segment, such as /M1.
                    /// </summary>
                    public static string Key = @"General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter";

                    /// <summary>
                    /// Typed entry point to the eight monitor output groups, keyed to
                    /// MonitorOutputParameter through the generic base class.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<MonitorOutputParameter>
                    {
                        /// <summary>
                        /// Each of these properties builds a new group accessor on every get, so
                        /// two reads return distinct objects and none of them holds state.
                        /// </summary>
                        public M1.GroupAccessor M1 { get { return new M1.GroupAccessor(); } }
                        public M2.GroupAccessor M2 { get { return new M2.GroupAccessor(); } }
                        public M3.GroupAccessor M3 { get { return new M3.GroupAccessor(); } }
                        public M4.GroupAccessor M4 { get { return new M4.GroupAccessor(); } }
                        public M5.GroupAccessor M5 { get { return new M5.GroupAccessor(); } }
                        public M6.GroupAccessor M6 { get { return new M6.GroupAccessor(); } }
                        public M7.GroupAccessor M7 { get { return new M7.GroupAccessor(); } }
                        public M8.GroupAccessor M8 { get { return new M8.GroupAccessor(); } }
                    }

                    /// <summary>
                    /// First monitor output group, holding the Channel, Source and DisplayMode
                    /// settings under its Key.
                    /// </summary>
                    public class M1
                    {
                        /// <summary>
                        /// Fetches the group for M1's path on every access.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                        public static string Key = @"General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M1";

                        /// <summary>
                        /// Typed access to M1's three settings. Channel and Source use the
                        /// one-argument Accessor because they have no enum, while DisplayMode also
                        /// names OutputDisplayMode.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<M1>
                        {
                            /// <summary>
                            /// Each property returns a new Accessor on every get.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M1.Channel> Channel { get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M1.Channel>(); } }
                            public Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M1.Source> Source { get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M1.Source>(); } }
                            public Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode>(); } }
                        }

                        /// <summary>
                        /// Free-text setting: it has no table, TryParse or TypeValue, so callers
                        /// get the stored string as is.
                        /// </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Raw text of the channel item, read from Util on each access.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable( global::System.Diagnostics.DebuggerBrowsableState.Never )]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// Writes the text with no check, since this setting has no set of
                            /// allowed values here.
                            /// </summary>
                            public static void SetValue( string value )
                            {
                                Item.Value = value;
                            }

                            public static Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M1.Channel> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M1.Channel>();
                            }
            
                            /// <summary>
                            /// Path of M1's channel item.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M1/Channel";
                            public static int SettingLevel = 100;
                        }

                        /// <summary>
                        /// Free-text source setting for M1, read and written as a plain string like
                        /// Channel.
                        /// </summary>
                        public class Source
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable( global::System.Diagnostics.DebuggerBrowsableState.Never )]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            public static void SetValue( string value )
                            {
                                // Any string, including an empty one, is stored as given.
                                Item.Value = value;
                            }

                            public static Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M1.Source> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M1.Source>();
                            }
            
                            /// <summary>
                            /// Path of M1's source item.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M1/Source";
                            public static int SettingLevel = 100;
                        }

                        /// <summary>
                        /// Chooses what M1 displays, parsed against two labelled strings rather
                        /// than bare member names.
                        /// </summary>
                        public class DisplayMode
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable( global::System.Diagnostics.DebuggerBrowsableState.Never )]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static global::System.Collections.Generic.IEnumerable< string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Maps the full label back to a member. For example, "PVW: Next
                            /// preview" gives OutputDisplayMode.Preview, while "Preview" alone
                            /// fails and leaves key at Program.
                            /// </summary>
                            public static bool TryParse( string value, out OutputDisplayMode key )
                            {
                                key = OutputDisplayMode.Program;
                                if ( !_table.ContainsValue( value ) ) return false;
                                key = _table.FirstOrDefault( s => s.Value == value ).Key;
                                return true;
                            }

                            public static OutputDisplayMode TypeValue
                            {
                                get {
                                    OutputDisplayMode value;
                                    // Throws whenever the stored text is not one of the two full
                                    // labels.
                                    if ( !TryParse( Value, out value ) ) throw new global::System.InvalidOperationException( "No typed value for " + Value );
                                    return value;
                                }
                            }

                            public static void SetValue( OutputDisplayMode value )
                            {
                                // For a later TypeValue read to succeed, ToAlias must produce one
                                // of these exact labels.
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue( string value )
                            {
                                // Unchecked write; a bare member name such as "Program" stored
                                // here would make TypeValue throw.
                                Item.Value = value;
                            }

                            public static Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode>();
                            }
            
                            /// <summary>
                            /// Path of M1's display mode item.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M1/DisplayMode";
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// The stored strings are labels with a prefix and a description, and
                            /// the lookup compares them character for character.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
                            {
                                { OutputDisplayMode.Program, "PGM: Current video" } ,
                                { OutputDisplayMode.Preview, "PVW: Next preview" } ,
                            };
                        }
                    }

                    public partial class M2
                    {
                        /// <summary>
                        /// Group for the second monitor output, fetched from Util by M2's Key on
                        /// each access.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// New accessor for M2's settings on each call.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                        /// <summary>
                        /// Path of the M2 group, a sibling of M1 under MonitorOutputParameter.
                        /// </summary>
                        public static string Key = @"General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M2";

                        /// <summary>
                        /// Same three settings as M1's accessor, bound to M2's classes so they
                        /// reach M2's paths.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<M2>
                        {
                            public Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M2.Channel> Channel { get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M2.Channel>(); } }
                            public Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M2.Source> Source { get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M2.Source>(); } }
                            public Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode>(); } }
                        }

                        /// <summary>
                        /// Free-text channel setting for M2, passed through as a string.
                        /// </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Read through M2's own Key, so it never reads M1's channel.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable( global::System.Diagnostics.DebuggerBrowsableState.Never )]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            public static void SetValue( string value )
                            {
                                // Writes the text unchanged.
                                Item.Value = value;
                            }

                            public static Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M2.Channel> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M2.Channel>();
                            }
            
                            /// <summary>
                            /// Path of M2's channel item.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_1in2outQL/MonitorOutputParameter/M2/Channel";
                            public static int SettingLevel = 100;
                        }

                        public partial class Source
                        {
                            /// <summary>
                            /// Free-text source setting for M2, read from Util on each access.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable( global::System.Diagnostics.DebuggerBrowsableState.Never )]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            public static void SetValue( string value )
                            {
                                // Stores the given text with no validation.
                                Item.Value = value;
                            }

                            /// <summary>
                            /// New Accessor bound to M2's Source class on each call.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M2.Source> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.M2.Source>();
                            }
            
                        }
                    }

                }

            }
        }
    }
}
