/*
 * Exposes settings held in a Cytaria configuration store through static nested classes whose
 * nesting mirrors each setting's slash-separated Key: OsdTarget and OsdSize under P2, and Channel,
 * Source and DisplayMode items under MonitorOutputParameter groups M1 to M4. Each Value, Item and
 * Group getter asks Cytaria.Config.Config.Util for the entry by Key on every access, so nothing is
 * cached here. Enum-backed items keep a private table from enum member to stored string. TryParse
 * and TypeValue turn stored text back into a member by exact match, while SetValue writes raw text
 * or the member's ToAlias() text. Group classes hand out GroupAccessor objects whose properties
 * build a new Accessor on every read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;
using Third.Common;
using Third.Config;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_1in2outSDI
            {
                public partial class OsdParameter
                {
                    public partial class P2
                    {
                        /// <summary> OSD出力先 </summary>
                        public class OsdTarget
                        {
                            /// <summary>
                            /// Store path of this item, spelled to match the class nesting. Value,
                            /// Item, Candidates, TypeValue and both SetValue overloads resolve
                            /// through it at call time. It is public and not readonly, so assigning
                            /// it elsewhere redirects every later read and write made through this
                            /// class.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P2/OsdTarget";
                            
                            /// <summary>
                            /// Public, non-readonly static; every item in this file starts it at
                            /// 100, and any code can change it for all readers.
                            /// </summary>
                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// Maps each OsdTarget member to the exact string kept in the store.
                            /// TryParse matches against these strings, not against enum names, so
                            /// stored text missing from this table makes TypeValue throw. A new
                            /// OsdTarget member becomes readable through TypeValue only once it has
                            /// an entry here. The strings must stay distinct, because TryParse
                            /// returns the first pair it meets whose string matches.
                            /// </summary>
                            static Dictionary<Third.Config.OsdTarget,string> _table = new Dictionary<Third.Config.OsdTarget,string>(){
                                {Third.Config.OsdTarget.None,"None"},
                                {Third.Config.OsdTarget.Preview,"Preview"},
                                {Third.Config.OsdTarget.MonitorOutput,"MonitorOutput"},
                                {Third.Config.OsdTarget.SdiOutputAndPreview,"SdiOutputAndPreview"},
                                {Third.Config.OsdTarget.MonitorOutputAndPreview,"MonitorOutputAndPreview"},
                                {Third.Config.OsdTarget.All,"All"},
                            };
                            
                            /// <summary>
                            /// Raw stored text, fetched by Key on each access with no check against
                            /// _table; use TypeValue for the enum form.
                            /// </summary>
                            public static string Value{get{return Cytaria.Config.Config.Util.GetValue(Key);}}
                            
                            /// <summary>
                            /// Keeps the Item getter out of debugger variable views, so inspecting
                            /// the class doesn't run a store lookup. In code, each access fetches
                            /// the item by Key again.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item{get{return Cytaria.Config.Config.Util.GetItem(Key);}}
                            
                            /// <summary>
                            /// These options come from the store's item, not from _table. A
                            /// candidate that _table lacks can be saved through SetValue(string)
                            /// and then make TypeValue throw, so the two lists must be kept in step
                            /// when options change.
                            /// </summary>
                            public static IEnumerable<string> Candidates {
                                get {
                                    return Item.Candidates;
                                }
                            }
                            
                            /// <summary>
                            /// Maps stored text to an OsdTarget by exact, case-sensitive comparison
                            /// with _table's strings. For example, "MonitorOutputAndPreview" yields
                            /// OsdTarget.MonitorOutputAndPreview and true, while "preview" yields
                            /// false with key left at None.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdTarget key) {
                                // Assigns the out value before any return, as C# requires. On
                                // failure the caller gets None, the same key that stored "None"
                                // produces, so only the returned bool tells the two apart.
                                key = Third.Config.OsdTarget.None;
                                // ContainsValue compares with ordinal string equality. A null
                                // value finds no match and returns false rather than throwing.
                                if(!_table.ContainsValue(value)) return false;
                                // The guard above ensures that a matching pair exists, so
                                // FirstOrDefault never falls back to the default pair here. This
                                // scan repeats the search over the six entries to recover the key.
                                key = _table.Where(s=>s.Value==value).FirstOrDefault().Key;
                                return true;
                            }
                            
                            /// <summary>
                            /// Reads Value and converts it through TryParse. Unlike TryParse it has
                            /// no fallback: any stored text outside _table raises
                            /// InvalidOperationException instead of returning None.
                            /// </summary>
                            public static Third.Config.OsdTarget TypeValue {
                                get {
                                    Third.Config.OsdTarget o;
                                    // Value is read from the store a second time to build the
                                    // message, so the message shows the text present at the moment
                                    // of the throw.
                                    if(!TryParse(Value,out o)) throw new InvalidOperationException("No typed value for " + Value);
                                    return o;
                                }
                            }
                            
                            /// <summary>
                            /// Stores value.ToAlias(), not value.ToString(). TypeValue can read the
                            /// value back only if that alias equals the member's string in _table,
                            /// so a change on either side must keep them matching.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdTarget value) {
                                Item.Value = value.ToAlias();
                            }
                            
                            /// <summary>
                            /// Writes the text unchanged, without checking it against _table or
                            /// Candidates. For example, "preview" is stored as given: Value returns
                            /// it, but TypeValue then throws.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }
                            
                            /// <summary>
                            /// Creates a new Accessor typed with this class and OsdTarget on each
                            /// call; the static class keeps no instance of its own.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.OsdTarget,Third.Config.OsdTarget> GetAccessor() {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.OsdTarget,Third.Config.OsdTarget>();}
                        }
                        
                        /// <summary>
                        /// Same pattern as OsdTarget, applied to OsdSize: the store holds raw text
                        /// and _table gives the typed view.
                        /// </summary>
                        public class OsdSize
                        {
                            /// <summary>
                            /// Store path beside OsdTarget under P2. It resolves at call time, so
                            /// reassigning it points this class at another entry.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P2/OsdSize";
                            
                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// Only these three strings parse. A stored "Medium" gives
                            /// OsdSize.Medium, while "medium" or "M" fails.
                            /// </summary>
                            static Dictionary<Third.Config.OsdSize,string> _table = new Dictionary<Third.Config.OsdSize,string>(){
                                {Third.Config.OsdSize.Large,"Large"},
                                {Third.Config.OsdSize.Medium,"Medium"},
                                {Third.Config.OsdSize.Small,"Small"},
                            };
                            
                            /// <summary>
                            /// Unparsed text from the store. It can hold text that TypeValue
                            /// rejects.
                            /// </summary>
                            public static string Value{get{return Cytaria.Config.Config.Util.GetValue(Key);}}
                            
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item{get{return Cytaria.Config.Config.Util.GetItem(Key);}}
                            
                            /// <summary>
                            /// Options reported by the store's item for this key. They are not
                            /// derived from _table.
                            /// </summary>
                            public static IEnumerable<string> Candidates {
                                get {
                                    return Item.Candidates;
                                }
                            }
                            
                            /// <summary>
                            /// On failure key stays Large, the first table entry, so a false result
                            /// and stored "Large" give the same key. Only the return value
                            /// separates them.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdSize key) {
                                key = Third.Config.OsdSize.Large;
                                if(!_table.ContainsValue(value)) return false;
                                // Reached only after ContainsValue succeeded, so a matching entry
                                // exists. For example, "Small" returns OsdSize.Small.
                                key = _table.Where(s=>s.Value==value).FirstOrDefault().Key;
                                return true;
                            }
                            
                            /// <summary>
                            /// Throws InvalidOperationException when the stored text isn't one of
                            /// the three table strings. Callers that want Large as a fallback can
                            /// call TryParse(Value, out ...) and ignore its result instead.
                            /// </summary>
                            public static Third.Config.OsdSize TypeValue {
                                get {
                                    Third.Config.OsdSize o;
                                    if(!TryParse(Value,out o)) throw new InvalidOperationException("No typed value for " + Value);
                                    return o;
                                }
                            }
                            
                            /// <summary>
                            /// Writes the member's ToAlias() text. This round-trips through
                            /// TypeValue only while ToAlias for OsdSize produces the strings in
                            /// _table.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdSize value) {
                                Item.Value = value.ToAlias();
                            }
                            
                            /// <summary>
                            /// Writes the text unchanged. TypeValue throws afterwards unless the
                            /// text is exactly "Large", "Medium" or "Small".
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }
                            
                            /// <summary>
                            /// Returns a new Accessor bound to this class and OsdSize on every
                            /// call.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.OsdSize,Third.Config.OsdSize> GetAccessor() {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.OsdSize,Third.Config.OsdSize>();}
                        }
                    }
                }
                
                public partial class MonitorOutputParameter
                {
                    /// <summary>
                    /// Store path of the group above M1 to M8. Unlike the item classes it has no
                    /// Value or SetValue, only the Group lookup.
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter";
                    
                    
                    /// <summary>
                    /// Looks up the group by Key on each access; no result is kept between calls.
                    /// </summary>
                    public static Cytaria.Config.Group Group{get{return Cytaria.Config.Config.Util.GetGroup(Key);}}
                    
                    /// <summary>
                    /// Typed group accessor whose eight properties, M1 to M8, each build a new
                    /// child GroupAccessor on every read. Two reads of M1 therefore return two
                    /// distinct objects, so compare what they read rather than the references.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter> {
                        
                        public General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M1.GroupAccessor M1{ get {return new General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M1.GroupAccessor();} }
                        
                        public General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M2.GroupAccessor M2{ get {return new General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M2.GroupAccessor();} }
                        
                        public General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M3.GroupAccessor M3{ get {return new General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M3.GroupAccessor();} }
                        
                        public General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M4.GroupAccessor M4{ get {return new General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M4.GroupAccessor();} }
                        
                        public General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M5.GroupAccessor M5{ get {return new General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M5.GroupAccessor();} }
                        
                        public General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M6.GroupAccessor M6{ get {return new General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M6.GroupAccessor();} }
                        
                        public General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M7.GroupAccessor M7{ get {return new General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M7.GroupAccessor();} }
                        
                        public General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M8.GroupAccessor M8{ get {return new General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M8.GroupAccessor();} }
                    }
                    
                    /// <summary>
                    /// Entry point for typed access to the whole group; each call allocates a new
                    /// GroupAccessor.
                    /// </summary>
                    public static GroupAccessor GetAccessor() {return new GroupAccessor();}
                    
                    /// <summary>
                    /// Child group with three items. Channel and Source are plain text, and
                    /// DisplayMode maps to OutputDisplayMode through its own table.
                    /// </summary>
                    public class M1
                    {
                        /// <summary>
                        /// Group path. The item Keys below extend it with /Channel, /Source and
                        /// /DisplayMode. None of these strings is built from another, so they have
                        /// to be kept in step by hand.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M1";
                        
                        
                        /// <summary>
                        /// Store lookup of this group by Key, repeated on every access.
                        /// </summary>
                        public static Cytaria.Config.Group Group{get{return Cytaria.Config.Config.Util.GetGroup(Key);}}
                        
                        /// <summary>
                        /// Gathers typed accessors for M1's items. Channel and Source use the
                        /// single-argument Accessor because they have no enum type, while
                        /// DisplayMode also passes OutputDisplayMode.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M1> {
                            
                            /// <summary> 出力チャンネル </summary>
                            public Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M1.Channel> Channel{ get {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M1.Channel>();} }
                            
                            /// <summary> 出力ソース </summary>
                            public Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M1.Source> Source{ get {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M1.Source>();} }
                            
                            /// <summary> 表示モード </summary>
                            public Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M1.DisplayMode,OutputDisplayMode> DisplayMode{ get {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M1.DisplayMode,OutputDisplayMode>();} }
                        }
                        
                        /// <summary>
                        /// Returns a new M1 GroupAccessor on each call.
                        /// </summary>
                        public static GroupAccessor GetAccessor() {return new GroupAccessor();}
                        
                        /// <summary> 出力チャンネル </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Store path of M1's Channel item. The item has no enum table, so it
                            /// is read and written only as text.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M1/Channel";
                            
                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// Returns whatever text the store holds for this key. There is no
                            /// TryParse or TypeValue, so any interpretation is left to the caller.
                            /// </summary>
                            public static string Value{get{return Cytaria.Config.Config.Util.GetValue(Key);}}
                            
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item{get{return Cytaria.Config.Config.Util.GetItem(Key);}}
                            

                            /// <summary>
                            /// Stores the given text as is. Nothing in this class checks it first.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }
                            
                            /// <summary>
                            /// New Accessor for this item on each call, with no enum type argument.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M1.Channel> GetAccessor() {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M1.Channel>();}
                        }
                        
                        /// <summary> 出力ソース </summary>
                        public class Source
                        {
                            /// <summary>
                            /// Store path of M1's Source item, a text-only setting shaped like
                            /// Channel.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M1/Source";
                            
                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// Text read by Key on every access, not cached.
                            /// </summary>
                            public static string Value{get{return Cytaria.Config.Config.Util.GetValue(Key);}}
                            
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item{get{return Cytaria.Config.Config.Util.GetItem(Key);}}
                            

                            /// <summary>
                            /// Fetches Item by Key afresh for this write and assigns the text
                            /// unchanged.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }
                            
                            /// <summary>
                            /// Returns a new single-type Accessor for M1's Source.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M1.Source> GetAccessor() {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M1.Source>();}
                        }
                        
                        /// <summary> 表示モード </summary>
                        public class DisplayMode
                        {
                            /// <summary>
                            /// Store path of M1's DisplayMode. M2 and M3 repeat the same table
                            /// under their own paths, so each group's mode is stored separately.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M1/DisplayMode";
                            
                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// The stored strings are readable labels rather than enum names, and
                            /// matching is exact. "PGM: Current video" parses to Program, but
                            /// "Program" or "PGM" does not parse at all.
                            /// </summary>
                            static Dictionary<OutputDisplayMode,string> _table = new Dictionary<OutputDisplayMode,string>(){
                                {OutputDisplayMode.Program,"PGM: Current video"},
                                {OutputDisplayMode.Preview,"PVW: Next preview"},
                            };
                            
                            /// <summary>
                            /// Returns the stored label, such as "PVW: Next preview", not an
                            /// OutputDisplayMode.
                            /// </summary>
                            public static string Value{get{return Cytaria.Config.Config.Util.GetValue(Key);}}
                            
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item{get{return Cytaria.Config.Config.Util.GetItem(Key);}}
                            
                            /// <summary>
                            /// Options listed by the store for this key. An option saved through
                            /// SetValue(string) parses later only if its text equals a _table
                            /// label.
                            /// </summary>
                            public static IEnumerable<string> Candidates {
                                get {
                                    return Item.Candidates;
                                }
                            }
                            
                            /// <summary>
                            /// Exact, case-sensitive lookup of a label in _table. "PVW: Next
                            /// preview" gives Preview and true, while "PVW:Next preview", missing
                            /// its space, gives false.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) {
                                // Program is both the failure value and a real result, so check
                                // the returned bool before trusting key.
                                key = OutputDisplayMode.Program;
                                if(!_table.ContainsValue(value)) return false;
                                // Runs only after the label was found, so a matching pair exists.
                                // The two labels differ, so there is no tie to resolve.
                                key = _table.Where(s=>s.Value==value).FirstOrDefault().Key;
                                return true;
                            }
                            
                            /// <summary>
                            /// Typed read that throws InvalidOperationException, naming the stored
                            /// text, when the label isn't in _table. This path has no default to
                            /// Program.
                            /// </summary>
                            public static OutputDisplayMode TypeValue {
                                get {
                                    OutputDisplayMode o;
                                    if(!TryParse(Value,out o)) throw new InvalidOperationException("No typed value for " + Value);
                                    return o;
                                }
                            }
                            
                            /// <summary>
                            /// Writes value.ToAlias(). Reading it back as the same member works
                            /// only while ToAlias yields the _table label for each member.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) {
                                Item.Value = value.ToAlias();
                            }
                            
                            /// <summary>
                            /// Stores any text as is. An enum name such as "Preview" passed here is
                            /// returned by Value but rejected by TypeValue.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }
                            
                            /// <summary>
                            /// New Accessor typed with M1's DisplayMode and OutputDisplayMode on
                            /// each call.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M1.DisplayMode,OutputDisplayMode> GetAccessor() {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M1.DisplayMode,OutputDisplayMode>();}
                        }
                    }
                    
                    /// <summary>
                    /// Second output group with the same three items as M1; only the Key paths
                    /// differ. A change to one group's item classes has to be repeated in the
                    /// others.
                    /// </summary>
                    public class M2
                    {
                        /// <summary>
                        /// Prefix shared by the three M2 item Keys below.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M2";
                        
                        
                        /// <summary>
                        /// Fetched from the store by Key on each access.
                        /// </summary>
                        public static Cytaria.Config.Group Group{get{return Cytaria.Config.Config.Util.GetGroup(Key);}}
                        
                        /// <summary>
                        /// Same shape as M1's accessor, but typed to M2's item classes so that
                        /// reads and writes reach M2's paths.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M2> {
                            
                            /// <summary> 出力チャンネル </summary>
                            public Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M2.Channel> Channel{ get {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M2.Channel>();} }
                            
                            /// <summary> 出力ソース </summary>
                            public Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M2.Source> Source{ get {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M2.Source>();} }
                            
                            /// <summary> 表示モード </summary>
                            public Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M2.DisplayMode,OutputDisplayMode> DisplayMode{ get {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M2.DisplayMode,OutputDisplayMode>();} }
                        }
                        
                        /// <summary>
                        /// Allocates a new M2 GroupAccessor per call.
                        /// </summary>
                        public static GroupAccessor GetAccessor() {return new GroupAccessor();}
                        
                        /// <summary> 出力チャンネル </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Text-only item at M2's Channel path. Writing it leaves M1's Channel
                            /// untouched.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M2/Channel";
                            
                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// Current stored text for M2's Channel, looked up anew on each read.
                            /// </summary>
                            public static string Value{get{return Cytaria.Config.Config.Util.GetValue(Key);}}
                            
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item{get{return Cytaria.Config.Config.Util.GetItem(Key);}}
                            

                            /// <summary>
                            /// Assigns the text directly to the item found by Key, with no
                            /// validation.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }
                            
                            public static Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M2.Channel> GetAccessor() {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M2.Channel>();}
                        }
                        
                        /// <summary> 出力ソース </summary>
                        public class Source
                        {
                            /// <summary>
                            /// Store path of M2's Source; text-only like M1's.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M2/Source";
                            
                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// Reads the current text by Key on every call.
                            /// </summary>
                            public static string Value{get{return Cytaria.Config.Config.Util.GetValue(Key);}}
                            
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item{get{return Cytaria.Config.Config.Util.GetItem(Key);}}
                            

                            /// <summary>
                            /// Writes the text unchanged; nothing in this class restricts its form.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }
                            
                            public static Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M2.Source> GetAccessor() {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M2.Source>();}
                        }
                        
                        /// <summary> 表示モード </summary>
                        public class DisplayMode
                        {
                            /// <summary>
                            /// Store path of M2's DisplayMode. It is parsed with the same two
                            /// labels as M1.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M2/DisplayMode";
                            
                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// Same labels as M1. Editing one group's labels without the others
                            /// would make the same stored text parse in one group and throw in
                            /// another.
                            /// </summary>
                            static Dictionary<OutputDisplayMode,string> _table = new Dictionary<OutputDisplayMode,string>(){
                                {OutputDisplayMode.Program,"PGM: Current video"},
                                {OutputDisplayMode.Preview,"PVW: Next preview"},
                            };
                            
                            public static string Value{get{return Cytaria.Config.Config.Util.GetValue(Key);}}
                            
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item{get{return Cytaria.Config.Config.Util.GetItem(Key);}}
                            
                            /// <summary>
                            /// The store's option list for M2's DisplayMode, independent of _table.
                            /// </summary>
                            public static IEnumerable<string> Candidates {
                                get {
                                    return Item.Candidates;
                                }
                            }
                            
                            /// <summary>
                            /// Exact lookup: "PGM: Current video" gives Program and true, while
                            /// "pgm: current video" gives false.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) {
                                // The fallback Program matches a genuine result, so the bool is
                                // the only failure signal.
                                key = OutputDisplayMode.Program;
                                if(!_table.ContainsValue(value)) return false;
                                // The entry is known to exist at this point, so its Key is
                                // returned directly.
                                key = _table.Where(s=>s.Value==value).FirstOrDefault().Key;
                                return true;
                            }
                            
                            /// <summary>
                            /// Throws InvalidOperationException when M2's stored label isn't one of
                            /// the two in _table.
                            /// </summary>
                            public static OutputDisplayMode TypeValue {
                                get {
                                    OutputDisplayMode o;
                                    if(!TryParse(Value,out o)) throw new InvalidOperationException("No typed value for " + Value);
                                    return o;
                                }
                            }
                            
                            /// <summary>
                            /// Stores ToAlias() text, which TypeValue reads back only when it
                            /// equals a _table label.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) {
                                Item.Value = value.ToAlias();
                            }
                            
                            /// <summary>
                            /// Raw write; text such as "PVW" is accepted here but later fails
                            /// TypeValue.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }
                            
                            /// <summary>
                            /// Returns a new Accessor typed with M2's DisplayMode and
                            /// OutputDisplayMode.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M2.DisplayMode,OutputDisplayMode> GetAccessor() {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M2.DisplayMode,OutputDisplayMode>();}
                        }
                    }
                    
                    /// <summary>
                    /// Third output group, again holding Channel, Source and DisplayMode under its
                    /// own path prefix.
                    /// </summary>
                    public class M3
                    {
                        /// <summary>
                        /// Prefix for the M3 item Keys below; a change here does not update those
                        /// strings.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M3";
                        
                        
                        /// <summary>
                        /// Fetched from the store by Key on every access.
                        /// </summary>
                        public static Cytaria.Config.Group Group{get{return Cytaria.Config.Config.Util.GetGroup(Key);}}
                        
                        /// <summary>
                        /// Typed accessors for M3's three items, each property building a new
                        /// Accessor per read.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M3> {
                            
                            /// <summary> 出力チャンネル </summary>
                            public Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M3.Channel> Channel{ get {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M3.Channel>();} }
                            
                            /// <summary> 出力ソース </summary>
                            public Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M3.Source> Source{ get {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M3.Source>();} }
                            
                            /// <summary> 表示モード </summary>
                            public Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M3.DisplayMode,OutputDisplayMode> DisplayMode{ get {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M3.DisplayMode,OutputDisplayMode>();} }
                        }
                        
                        /// <summary>
                        /// New M3 GroupAccessor on each call.
                        /// </summary>
                        public static GroupAccessor GetAccessor() {return new GroupAccessor();}
                        
                        /// <summary> 出力チャンネル </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Store path of M3's Channel, read and written only as text.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M3/Channel";
                            
                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// Text for M3's Channel, fetched fresh on each access.
                            /// </summary>
                            public static string Value{get{return Cytaria.Config.Config.Util.GetValue(Key);}}
                            
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item{get{return Cytaria.Config.Config.Util.GetItem(Key);}}
                            

                            /// <summary>
                            /// Writes the given text as is through a freshly fetched Item.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }
                            
                            public static Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M3.Channel> GetAccessor() {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M3.Channel>();}
                        }
                        
                        /// <summary> 出力ソース </summary>
                        public class Source
                        {
                            /// <summary>
                            /// Store path of M3's Source, another text-only item.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M3/Source";
                            
                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// Current stored text, with no parsing step.
                            /// </summary>
                            public static string Value{get{return Cytaria.Config.Config.Util.GetValue(Key);}}
                            
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item{get{return Cytaria.Config.Config.Util.GetItem(Key);}}
                            

                            /// <summary>
                            /// Stores the text unchanged.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }
                            
                            public static Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M3.Source> GetAccessor() {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M3.Source>();}
                        }
                        
                        /// <summary> 表示モード </summary>
                        public class DisplayMode
                        {
                            /// <summary>
                            /// Store path of M3's DisplayMode, using the same labels as M1 and M2.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M3/DisplayMode";
                            
                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// Exact labels; for example, stored "PVW: Next preview" parses to
                            /// Preview, while "Preview" throws in TypeValue.
                            /// </summary>
                            static Dictionary<OutputDisplayMode,string> _table = new Dictionary<OutputDisplayMode,string>(){
                                {OutputDisplayMode.Program,"PGM: Current video"},
                                {OutputDisplayMode.Preview,"PVW: Next preview"},
                            };
                            
                            /// <summary>
                            /// Raw label from the store for M3.
                            /// </summary>
                            public static string Value{get{return Cytaria.Config.Config.Util.GetValue(Key);}}
                            
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item{get{return Cytaria.Config.Config.Util.GetItem(Key);}}
                            
                            /// <summary>
                            /// Options reported by the store's item, not by _table.
                            /// </summary>
                            public static IEnumerable<string> Candidates {
                                get {
                                    return Item.Candidates;
                                }
                            }
                            
                            /// <summary>
                            /// Ordinal match of the label against _table; a null value returns
                            /// false with key set to Program.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) {
                                key = OutputDisplayMode.Program;
                                // Fails fast when no table label equals the text, leaving key at
                                // Program.
                                if(!_table.ContainsValue(value)) return false;
                                // A match is guaranteed here, so the first matching entry's Key is
                                // the result.
                                key = _table.Where(s=>s.Value==value).FirstOrDefault().Key;
                                return true;
                            }
                            
                            /// <summary>
                            /// Throws InvalidOperationException for any stored label outside
                            /// _table.
                            /// </summary>
                            public static OutputDisplayMode TypeValue {
                                get {
                                    OutputDisplayMode o;
                                    if(!TryParse(Value,out o)) throw new InvalidOperationException("No typed value for " + Value);
                                    return o;
                                }
                            }
                            
                            /// <summary>
                            /// Writes the ToAlias() text; a round trip needs it to equal the
                            /// member's _table label.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) {
                                Item.Value = value.ToAlias();
                            }
                            
                            /// <summary>
                            /// Stores any text without checks.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }
                            
                            /// <summary>
                            /// Returns a new Accessor for M3's DisplayMode and OutputDisplayMode.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M3.DisplayMode,OutputDisplayMode> GetAccessor() {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M3.DisplayMode,OutputDisplayMode>();}
                        }
                    }
                    
                    public partial class M4
                    {
                        /// <summary>
                        /// Path prefix for M4's items, matching the M4 segment in the Keys below.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M4";
                        
                        
                        /// <summary>
                        /// Looks up the M4 group by Key on each access.
                        /// </summary>
                        public static Cytaria.Config.Group Group{get{return Cytaria.Config.Config.Util.GetGroup(Key);}}
                        
                        /// <summary>
                        /// M4's accessor types DisplayMode with OutputDisplayMode, as in M1 to M3,
                        /// while Channel and Source stay text-only.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M4> {
                            
                            /// <summary> 出力チャンネル </summary>
                            public Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M4.Channel> Channel{ get {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M4.Channel>();} }
                            
                            /// <summary> 出力ソース </summary>
                            public Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M4.Source> Source{ get {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M4.Source>();} }
                            
                            /// <summary> 表示モード </summary>
                            public Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M4.DisplayMode,OutputDisplayMode> DisplayMode{ get {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M4.DisplayMode,OutputDisplayMode>();} }
                        }
                        
                        /// <summary>
                        /// Each call returns a new M4 GroupAccessor.
                        /// </summary>
                        public static GroupAccessor GetAccessor() {return new GroupAccessor();}
                        
                        /// <summary> 出力チャンネル </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Store path of M4's Channel, handled as plain text.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M4/Channel";
                            
                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// Reads M4's Channel text by Key on every access.
                            /// </summary>
                            public static string Value{get{return Cytaria.Config.Config.Util.GetValue(Key);}}
                            
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item{get{return Cytaria.Config.Config.Util.GetItem(Key);}}
                            

                            /// <summary>
                            /// Writes the given text unchanged to M4's Channel.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }
                            
                            public static Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M4.Channel> GetAccessor() {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M4.Channel>();}
                        }
                        
                        /// <summary> 出力ソース </summary>
                        public class Source
                        {
                            /// <summary>
                            /// Store path of M4's Source, handled as plain text.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/MonitorOutputParameter/M4/Source";
                            
                            public static int SettingLevel = 100;
                            
                            /// <summary>
                            /// Current text for M4's Source, not cached.
                            /// </summary>
                            public static string Value{get{return Cytaria.Config.Config.Util.GetValue(Key);}}
                            
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item{get{return Cytaria.Config.Config.Util.GetItem(Key);}}
                            

                            /// <summary>
                            /// Assigns the text as given to the item fetched by Key.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }
                            
                            public static Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M4.Source> GetAccessor() {return new Accessor<General.IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.M4.Source>();}
                        }
                        
                        /// <summary> 表示モード </summary>
                        public partial class DisplayMode
                        {
                            /// <summary>
                            /// Reads M4's DisplayMode text through Key on each access, just as the
                            /// other DisplayMode items do.
                            /// </summary>
                            public static string Value{get{return Cytaria.Config.Config.Util.GetValue(Key);}}
                            
                            /// <summary>
                            /// Hidden from debugger views; each access fetches the item by Key
                            /// again.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item{get{return Cytaria.Config.Config.Util.GetItem(Key);}}
                        }
                    }
                }
            }
        }
    }
}
