/*
 * Exposes one branch of a hierarchical configuration store as nested static classes whose nesting
 * mirrors the slash-separated Key strings, and each class reaches its own node by passing its Key
 * to Cytaria.Config.Config.Util. Group classes return their Group from GetGroup and hand out
 * GroupAccessor objects whose properties build fresh accessors for child groups and items. Item
 * classes read the raw string with GetValue, fetch the Item with GetItem for candidates and
 * writes, and convert between that string and an enum value through a private lookup table. No
 * store data is cached here: each property get calls Util again, so reads reflect the store at the
 * moment of the call.
 */
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using static Cytaria.Config.Config;
using Third.Common;
using System;
using System.Diagnostics;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// Full path of this group in the store; nested classes reuse it as the prefix of
                /// their own Key, and only these literal strings decide which node is read, not the
                /// class names.
                /// </summary>
                public static global::System.String Key = "General/IOMode/IoTerminal_0in1outQL";
                
                /// <summary>
                /// Resolved through GetGroup on every get rather than kept in a field, so it always
                /// reflects a fresh lookup of the current Key.
                /// </summary>
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                
                /// <summary>
                /// Creates a new accessor on each call; this class declares no fields, so separate
                /// instances are interchangeable.
                /// </summary>
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                /// <summary>
                /// Typed navigation object for this group: the generic argument ties it to
                /// IoTerminal_0in1outQL, and each property steps one level down the key tree.
                /// </summary>
                public class GroupAccessor : GroupAccessor<IoTerminal_0in1outQL>
                {
                    /// <summary>
                    /// Each get builds a new child accessor, so two reads of the same property
                    /// return different instances that point at the same group.
                    /// </summary>
                    public OsdParameter.GroupAccessor OsdParameter { get { return new OsdParameter.GroupAccessor(); } }
                    public MonitorOutputParameter.GroupAccessor MonitorOutputParameter { get { return new MonitorOutputParameter.GroupAccessor(); } }
                    public Ip.GroupAccessor Ip { get { return new Ip.GroupAccessor(); } }
                    /// <summary>
                    /// Resolves to the ChannelParameter nested in IoTerminal_0in1outQL, a different
                    /// type from the ChannelParameter declared later inside IoTerminal_1in0outQL.
                    /// </summary>
                    public ChannelParameter.GroupAccessor ChannelParameter { get { return new ChannelParameter.GroupAccessor(); } }
                }
                public partial class OsdParameter
                {
                    /// <summary>
                    /// Extends the parent Key by the segment OsdParameter, keeping the parent path
                    /// as its exact prefix.
                    /// </summary>
                    public static global::System.String Key = "General/IOMode/IoTerminal_0in1outQL/OsdParameter";
                    
                    /// <summary>
                    /// Same lookup pattern as the parent group, applied to the OsdParameter path.
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    /// <summary>
                    /// Exposes only the P1 child, so navigation from OsdParameter through this
                    /// accessor leads only to P1.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<OsdParameter>
                    {
                        public P1.GroupAccessor P1 { get { return new P1.GroupAccessor(); } }
                    }
                    public partial class P1
                    {
                        /// <summary>
                        /// Path of the P1 group, four segments below General.
                        /// </summary>
                        public static global::System.String Key = "General/IOMode/IoTerminal_0in1outQL/OsdParameter/P1";
                        
                        /// <summary>
                        /// Fetched through GetGroup on each access, like every Group property in
                        /// this tree.
                        /// </summary>
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Mixes one child group, Content, with three direct items; the item
                        /// properties return Accessor objects typed by both item class and value
                        /// type.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<P1>
                        {
                            /// <summary>
                            /// Leads into the group that holds the Bool display switches.
                            /// </summary>
                            public Content.GroupAccessor Content { get { return new Content.GroupAccessor(); } }
                            /// <summary>
                            /// The first type argument is the nested item class P1.OsdPosition and
                            /// the second is the value type; the enum is written fully qualified
                            /// because the bare name OsdPosition here refers to the nested class.
                            /// </summary>
                            public Accessor<OsdPosition, Third.Config.OsdPosition> OsdPosition { get { return new Accessor<OsdPosition, Third.Config.OsdPosition>(); } }
                            /// <summary>
                            /// Follows the same two-argument pattern for OsdTarget, with the enum
                            /// again written fully qualified to keep it apart from the nested class
                            /// of that name.
                            /// </summary>
                            public Accessor<OsdTarget, Third.Config.OsdTarget> OsdTarget { get { return new Accessor<OsdTarget, Third.Config.OsdTarget>(); } }
                            public Accessor<OsdSize, Third.Config.OsdSize> OsdSize { get { return new Accessor<OsdSize, Third.Config.OsdSize>(); } }
                        }
                        /// <summary>
                        /// Holds the on/off switches of P1; unlike P1 it is not partial, so every
                        /// member it has is declared in this block.
                        /// </summary>
                        public class Content
                        {
                            /// <summary>
                            /// Path of the Content group, one segment below P1.
                            /// </summary>
                            public static global::System.String Key = "General/IOMode/IoTerminal_0in1outQL/OsdParameter/P1/Content";
                            
                            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                            
                            /// <summary>
                            /// Returns a new accessor each time; the accessor exposes one property
                            /// per item class below.
                            /// </summary>
                            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                            /// <summary>
                            /// Every property here pairs an item class with Bool, so each child
                            /// reads and writes one of two values.
                            /// </summary>
                            public class GroupAccessor : GroupAccessor<Content>
                            {
                                /// <summary>
                                /// Each get creates a new Accessor instance, the same type that
                                /// CurrentTimeCode.GetAccessor returns.
                                /// </summary>
                                public Accessor<CurrentTimeCode, Bool> CurrentTimeCode { get { return new Accessor<CurrentTimeCode, Bool>(); } }
                                public Accessor<RemainTimeCode, Bool> RemainTimeCode { get { return new Accessor<RemainTimeCode, Bool>(); } }
                                public Accessor<AudioLevelMeter, Bool> AudioLevelMeter { get { return new Accessor<AudioLevelMeter, Bool>(); } }
                                public Accessor<UnderScan, Bool> UnderScan { get { return new Accessor<UnderScan, Bool>(); } }
                                public Accessor<Background, Bool> Background { get { return new Accessor<Background, Bool>(); } }
                                public Accessor<ContentName, Bool> ContentName { get { return new Accessor<ContentName, Bool>(); } }
                                public Accessor<ChannelIndicator, Bool> ChannelIndicator { get { return new Accessor<ChannelIndicator, Bool>(); } }
                                public Accessor<Preview, Bool> Preview { get { return new Accessor<Preview, Bool>(); } }
                            }
                            /// <summary>
                            /// One Bool setting stored as text; Value gives the raw string,
                            /// TypeValue parses it through _table, and the two SetValue overloads
                            /// write back through Item.
                            /// </summary>
                            public class CurrentTimeCode
                            {
                                /// <summary>
                                /// Full path of this item, one segment below the Content group Key.
                                /// </summary>
                                public static global::System.String Key = "General/IOMode/IoTerminal_0in1outQL/OsdParameter/P1/Content/CurrentTimeCode";
                                /// <summary>
                                /// Every item class in this tree carries the same level, 100.
                                /// </summary>
                                public static global::System.Int32 SettingLevel = 100;
                                
                                /// <summary>
                                /// Maps each Bool member to the exact text kept in configuration;
                                /// TryParse searches it by value, so two members mapped to the same
                                /// text would leave the reverse lookup to pick whichever entry
                                /// enumeration yields first.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" }
                                };
                            
                                /// <summary>
                                /// Raw stored text, read through GetValue on each access; it does
                                /// no validation, so text outside _table passes here and fails only
                                /// in TypeValue.
                                /// </summary>
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                    
                                /// <summary>
                                /// Hidden from the debugger's variable windows, so inspecting the
                                /// class does not show it; read it explicitly in a watch to see the
                                /// Item.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                /// <summary>
                                /// Delegated to the Item, so the offered choices come from the
                                /// store, not from _table; TryParse never consults this list.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Reverse lookup from stored text to Bool using the default string
                                /// comparer, which is exact and case-sensitive: "True" sets
                                /// Bool.True and returns true, while "true" or null returns false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // An out parameter must be assigned on every path, so a failed
                                    // parse still leaves Bool.True in key; callers must check the
                                    // return value before using it.
                                    key = Bool.True;
                                    // A null input never matches, because no entry in the table
                                    // holds null.
                                    if(!_table.ContainsValue(value)) return false;
                                    // The earlier check guarantees a match, so the default pair
                                    // FirstOrDefault would return for no match is never produced
                                    // here.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Typed view of Value that throws instead of falling back: stored
                                /// "False" yields Bool.False, while stored "Off" throws
                                /// InvalidOperationException with the message "No typed value for
                                /// Off".
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool tempValue;
                                        // The failure branch builds its message from Value, so the
                                        // rejected text appears in the exception.
                                        if (!TryParse(Value, out tempValue))
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return tempValue;
                                    }
                                }
                                    
                                /// <summary>
                                /// Writes the alias produced by ToAlias into the Item; TypeValue
                                /// can read it back only when that alias equals one of the _table
                                /// strings.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Stores the given text unchecked, so a string that TypeValue will
                                /// later reject can be written; null is passed through as null.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value!= null ? value.ToString(): null; }
                                /// <summary>
                                /// Returns the same accessor type that the Content group accessor
                                /// exposes for this item, created new on each call.
                                /// </summary>
                                public static Accessor<CurrentTimeCode, Bool> GetAccessor() { return new Accessor<CurrentTimeCode, Bool>(); }
                            }
                            /// <summary>
                            /// Bool setting with the same read, parse and write flow as
                            /// CurrentTimeCode, bound to its own Key.
                            /// </summary>
                            public class RemainTimeCode
                            {
                                public static global::System.String Key = "General/IOMode/IoTerminal_0in1outQL/OsdParameter/P1/Content/RemainTimeCode";
                                /// <summary>
                                /// Matches the level given to each sibling item.
                                /// </summary>
                                public static global::System.Int32 SettingLevel = 100;
                                
                                /// <summary>
                                /// Same two entries as the other Content items; editing one table
                                /// does not affect the others, because each class holds a private
                                /// copy.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" }
                                };
                            
                                /// <summary>
                                /// Goes to the store on each get, so two reads can differ if the
                                /// Item is changed in between.
                                /// </summary>
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                    
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Trace: "False" passes the containment check, the scan finds
                                /// Bool.False, and the method returns true.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Preset so the out value is defined even when the method
                                    // returns false.
                                    key = Bool.True;
                                    if(!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool tempValue;
                                        // Only text that matches a _table entry exactly gets past
                                        // this check.
                                        if (!TryParse(Value, out tempValue))
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return tempValue;
                                    }
                                }
                                    
                                /// <summary>
                                /// Typed write; the opposite direction from TypeValue.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Untyped write for text that is already in stored form.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value!= null ? value.ToString(): null; }
                                public static Accessor<RemainTimeCode, Bool> GetAccessor() { return new Accessor<RemainTimeCode, Bool>(); }
                            }
                            /// <summary>
                            /// Bool setting, handled exactly like the other Content switches apart
                            /// from its Key.
                            /// </summary>
                            public class AudioLevelMeter
                            {
                                /// <summary>
                                /// Last segment AudioLevelMeter under the Content path.
                                /// </summary>
                                public static global::System.String Key = "General/IOMode/IoTerminal_0in1outQL/OsdParameter/P1/Content/AudioLevelMeter";
                                public static global::System.Int32 SettingLevel = 100;
                                
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" }
                                };
                            
                                /// <summary>
                                /// Returns whatever text the store holds, even text outside the two
                                /// table entries.
                                /// </summary>
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                    
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                /// <summary>
                                /// Comes from the Item, so it can list strings that TryParse does
                                /// not accept.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Two linear scans over a two-entry table: ContainsValue first,
                                /// then FirstOrDefault to recover the key.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if(!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Throws on unknown text; call TryParse directly when a fallback
                                /// is wanted instead of an exception.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool tempValue;
                                        if (!TryParse(Value, out tempValue))
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return tempValue;
                                    }
                                }
                                    
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Writes text as-is; a following TypeValue read will throw if the
                                /// text is not "True" or "False".
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value!= null ? value.ToString(): null; }
                                public static Accessor<AudioLevelMeter, Bool> GetAccessor() { return new Accessor<AudioLevelMeter, Bool>(); }
                            }
                            /// <summary>
                            /// Bool setting following the shared item pattern, bound to the
                            /// UnderScan path.
                            /// </summary>
                            public class UnderScan
                            {
                                public static global::System.String Key = "General/IOMode/IoTerminal_0in1outQL/OsdParameter/P1/Content/UnderScan";
                                /// <summary>
                                /// Same level as every other item class here.
                                /// </summary>
                                public static global::System.Int32 SettingLevel = 100;
                                
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" }
                                };
                            
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                    
                                /// <summary>
                                /// Fetched through GetItem on each access, like Group in the group
                                /// classes.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// An empty string is treated like any other text outside the
                                /// table: the method returns false with key left at Bool.True.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if(!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Depends on Value, so each read here triggers a new GetValue
                                /// call.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool tempValue;
                                        if (!TryParse(Value, out tempValue))
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return tempValue;
                                    }
                                }
                                    
                                /// <summary>
                                /// After this write, Value returns whatever the store then holds
                                /// for this Key.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value!= null ? value.ToString(): null; }
                                public static Accessor<UnderScan, Bool> GetAccessor() { return new Accessor<UnderScan, Bool>(); }
                            }
                            /// <summary>
                            /// Bool setting following the shared pattern, bound to the Background
                            /// path.
                            /// </summary>
                            public class Background
                            {
                                public static global::System.String Key = "General/IOMode/IoTerminal_0in1outQL/OsdParameter/P1/Content/Background";
                                public static global::System.Int32 SettingLevel = 100;
                                
                                /// <summary>
                                /// Text values are spelled exactly as the Bool member names, with
                                /// leading capitals.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" }
                                };
                            
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                    
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Trace: input "True" passes the check, the scan picks Bool.True,
                                /// and key ends up Bool.True.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if(!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Succeeds only for the two table strings; any other stored text
                                /// makes this getter throw.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool tempValue;
                                        if (!TryParse(Value, out tempValue))
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return tempValue;
                                    }
                                }
                                    
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// The null check keeps a null argument from reaching the ToString
                                /// call; null is stored as null.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value!= null ? value.ToString(): null; }
                                public static Accessor<Background, Bool> GetAccessor() { return new Accessor<Background, Bool>(); }
                            }
                            /// <summary>
                            /// Bool setting under Content, bound to the ContentName path.
                            /// </summary>
                            public class ContentName
                            {
                                public static global::System.String Key = "General/IOMode/IoTerminal_0in1outQL/OsdParameter/P1/Content/ContentName";
                                public static global::System.Int32 SettingLevel = 100;
                                
                                /// <summary>
                                /// Not shared between classes; each item class has its own static
                                /// dictionary, built once for that class.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" }
                                };
                            
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                    
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Comparison is ordinal, so text with surrounding spaces, such as
                                /// " True", is rejected.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if(!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool tempValue;
                                        if (!TryParse(Value, out tempValue))
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return tempValue;
                                    }
                                }
                                    
                                /// <summary>
                                /// Typed counterpart of the string overload on the next line.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value!= null ? value.ToString(): null; }
                                public static Accessor<ContentName, Bool> GetAccessor() { return new Accessor<ContentName, Bool>(); }
                            }
                            /// <summary>
                            /// Bool setting under Content, bound to the ChannelIndicator path.
                            /// </summary>
                            public class ChannelIndicator
                            {
                                public static global::System.String Key = "General/IOMode/IoTerminal_0in1outQL/OsdParameter/P1/Content/ChannelIndicator";
                                public static global::System.Int32 SettingLevel = 100;
                                
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" }
                                };
                            
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                    
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Returns false without touching the Item or the store; it only
                                /// consults _table.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if(!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Parses Value with TryParse and wraps a failure in
                                /// InvalidOperationException.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool tempValue;
                                        if (!TryParse(Value, out tempValue))
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return tempValue;
                                    }
                                }
                                    
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value!= null ? value.ToString(): null; }
                                /// <summary>
                                /// Returns an accessor keyed by this class and Bool, matching the
                                /// Content accessor's ChannelIndicator property.
                                /// </summary>
                                public static Accessor<ChannelIndicator, Bool> GetAccessor() { return new Accessor<ChannelIndicator, Bool>(); }
                            }
                            /// <summary>
                            /// Last Bool setting in Content, with the same flow as its siblings.
                            /// </summary>
                            public class Preview
                            {
                                public static global::System.String Key = "General/IOMode/IoTerminal_0in1outQL/OsdParameter/P1/Content/Preview";
                                public static global::System.Int32 SettingLevel = 100;
                                
                                /// <summary>
                                /// The reverse lookup depends on these two strings staying
                                /// distinct.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" }
                                };
                            
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                    
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// On success key is the table entry; on failure it keeps the
                                /// preset Bool.True, so the return value is the only reliable
                                /// signal.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if(!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool tempValue;
                                        if (!TryParse(Value, out tempValue))
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return tempValue;
                                    }
                                }
                                    
                                /// <summary>
                                /// The stored text is whatever ToAlias returns for the given
                                /// member.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value!= null ? value.ToString(): null; }
                                public static Accessor<Preview, Bool> GetAccessor() { return new Accessor<Preview, Bool>(); }
                            }
                        }
                        /// <summary>
                        /// Enum-valued setting for P1 with nine allowed positions, read and written
                        /// through the same Key, Value, TryParse and SetValue flow as the Bool
                        /// items.
                        /// </summary>
                        public class OsdPosition
                        {
                            /// <summary>
                            /// Path sits directly under P1, beside the Content group rather than
                            /// inside it.
                            /// </summary>
                            public static global::System.String Key = "General/IOMode/IoTerminal_0in1outQL/OsdParameter/P1/OsdPosition";
                            public static global::System.Int32 SettingLevel = 100;
                            
                            /// <summary>
                            /// One entry per position, with text spelled exactly as the enum member
                            /// names; TryParse succeeds only for these nine strings.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition, string>
                            {
                                { Third.Config.OsdPosition.UpperLeft, "UpperLeft" },
                                { Third.Config.OsdPosition.UpperCenter, "UpperCenter" },
                                { Third.Config.OsdPosition.UpperRight, "UpperRight" },
                                { Third.Config.OsdPosition.MiddleLeft, "MiddleLeft" },
                                { Third.Config.OsdPosition.MiddleCenter, "MiddleCenter" },
                                { Third.Config.OsdPosition.MiddleRight, "MiddleRight" },
                                { Third.Config.OsdPosition.LowerLeft, "LowerLeft" },
                                { Third.Config.OsdPosition.LowerCenter, "LowerCenter" },
                                { Third.Config.OsdPosition.LowerRight, "LowerRight" }
                            };
                        
                            /// <summary>
                            /// Raw stored text; for example, "LowerCenter" is returned as-is, and
                            /// TypeValue turns it into the enum member.
                            /// </summary>
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                                
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// Taken from the Item, so it may differ from the nine strings in
                            /// _table.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get { return Item.Candidates; }
                            }

                            /// <summary>
                            /// Trace: "MiddleRight" is found by ContainsValue, the scan returns
                            /// OsdPosition.MiddleRight, and the method returns true; "middleright"
                            /// fails because the match is case-sensitive.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdPosition key)
                            {
                                // UpperLeft is the preset out value, so a failed parse reports
                                // UpperLeft in key.
                                key = Third.Config.OsdPosition.UpperLeft;
                                if(!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws InvalidOperationException when the stored text is not one of
                            /// the nine table strings.
                            /// </summary>
                            public static Third.Config.OsdPosition TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdPosition tempValue;
                                    if (!TryParse(Value, out tempValue))
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return tempValue;
                                }
                            }
                                
                            /// <summary>
                            /// Stores ToAlias of the position; reading it back through TypeValue
                            /// works only if that alias matches the _table text for the member.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdPosition value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Accepts any text, including positions outside the table, which
                            /// TypeValue would later reject.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value!= null ? value.ToString(): null; }
                            /// <summary>
                            /// Matches the property type the P1 accessor exposes for OsdPosition.
                            /// </summary>
                            public static Accessor<OsdPosition, Third.Config.OsdPosition> GetAccessor() { return new Accessor<OsdPosition, Third.Config.OsdPosition>(); }
                        }
                        public partial class OsdTarget
                        {
                            /// <summary>
                            /// Raw text for OsdTarget, read with GetValue under this class's Key on
                            /// each get; this block does no parsing.
                            /// </summary>
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                        }
                    }
                }
            }
            public partial class IoTerminal_1in0outQL
            {
                public partial class ChannelParameter
                {
                    public partial class P2
                    {
                        /// <summary>
                        /// Accessor for P2 under IoTerminal_1in0outQL/ChannelParameter; it adds no
                        /// navigation properties to what GroupAccessor&lt;P2&gt; provides.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<P2>
                        {
                        }
                    }
                    /// <summary>
                    /// Group node for P3; it is not partial, so the members below are all it has.
                    /// </summary>
                    public class P3
                    {
                        /// <summary>
                        /// Path under IoTerminal_1in0outQL, the sibling branch of
                        /// IoTerminal_0in1outQL.
                        /// </summary>
                        public static global::System.String Key = "General/IOMode/IoTerminal_1in0outQL/ChannelParameter/P3";
                        
                        /// <summary>
                        /// Looked up through GetGroup on each access, like the groups above.
                        /// </summary>
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        
                        /// <summary>
                        /// Returns a new accessor on each call, as every group in this tree does.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Declares no child properties, so this accessor offers no further steps
                        /// down from P3.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<P3>
                        {
                        }
                    }
                }
            }
        }
    }
}
