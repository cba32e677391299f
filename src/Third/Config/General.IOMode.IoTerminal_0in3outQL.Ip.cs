/*
 * Typed static wrappers over a slash-keyed configuration store, for the IP inputs and outputs of
 * one IO-terminal mode. Each leaf class holds a Key path, reads its raw string through
 * Util.GetValue and its item through Util.GetItem on every access, and writes by assigning
 * Item.Value. Enumerated leaves convert between stored text and an enum through a private _table:
 * TryParse does a reverse lookup, TypeValue throws when the stored text is not in the table, and
 * the enum SetValue stores the ToAlias form. Group classes expose their store Group and a
 * GroupAccessor whose properties build fresh accessors for child groups and leaves, so a caller
 * can walk from Output down to a single item. None of these classes caches a value, so every read
 * reflects the store at that moment.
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
            public partial class IoTerminal_0in3outQL
            {
                public partial class Ip
                {
                    public partial class Input
                    {
                        public partial class Ndi
                        {
                            public partial class R3
                            {
                                public partial class Enable
                                {
                                    /// <summary>
                                    /// Converts the current stored text through this class's
                                    /// TryParse and throws InvalidOperationException, with the raw
                                    /// text appended, when the conversion fails. A missing or
                                    /// unexpected stored value therefore surfaces as an exception
                                    /// rather than a default. Callers that must tolerate bad data
                                    /// should call TryParse on Value themselves.
                                    /// </summary>
                                    public static ToggleState TypeValue { get { if (!TryParse(Value, out var returnValue)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return returnValue; } }
                                    /// <summary>
                                    /// Stores the ToAlias form of the enum. Item is looked up again
                                    /// by Key on each call, so the write goes to whatever item the
                                    /// store currently holds under that key.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
                                    /// <summary>
                                    /// Raw overload: no table check, so text that TypeValue would
                                    /// later reject can be stored. Null passes through the ?.
                                    /// unchanged, and ToString on a string returns that same
                                    /// string.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    /// <summary>
                                    /// Builds a new accessor on every call, typed with this leaf
                                    /// class and its enum.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R3.Enable, ToggleState> GetAccessor() => new Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.R3.Enable, ToggleState>();
                                    /// <summary>
                                    /// Path segments match the class nesting. The field is public
                                    /// and not readonly, so reassigning it redirects every later
                                    /// Value, Item and SetValue call of this class.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Input/Ndi/R3/Enable";
                                    /// <summary>
                                    /// Public, mutable and set to 100 on every leaf in this file;
                                    /// nothing here reads it.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Two entries with distinct strings, so the reverse lookup by
                                    /// text finds at most one member. A new enum member needs its
                                    /// own unique string here, or TryParse would return whichever
                                    /// pair comes first.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {{ToggleState.On, "On"},{ToggleState.Off, "Off"},};
                                }
                            }
                        }
                        
                        /// <summary>
                        /// Integer-valued leaf with no TypeValue or TryParse. Reading gives the raw
                        /// string, so callers must parse it themselves.
                        /// </summary>
                        public class AvailableCount
                        {
                            /// <summary>
                            /// Goes to the store on each read; two reads can differ if the store
                            /// changes in between.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            /// <summary>
                            /// The attribute hides Item from debugger variable windows, so
                            /// inspecting the type there does not show this store lookup.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>
                            /// Formats with int.ToString, for example 3 becomes "3", then writes
                            /// the text into the item.
                            /// </summary>
                            public static void SetValue(int value) => Item.Value = value.ToString();
                            /// <summary>
                            /// No numeric check: "abc" is stored as-is and only fails once some
                            /// caller tries to parse Value.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            /// <summary>
                            /// Single-argument Accessor, matching the fact that this leaf has no
                            /// enum type.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Input.AvailableCount> GetAccessor() => new Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Input.AvailableCount>();
                            /// <summary>
                            /// Same key layout and level field as the other leaves. It is kept
                            /// distinct from the Output leaf of the same short name by the Input
                            /// segment in the path.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Input/AvailableCount";
                            public static int SettingLevel = 100;
                        }
                    }
                    
                    public partial class Output
                    {
                        /// <summary>
                        /// Fetched from the store by Key on each read, not held.
                        /// </summary>
                        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                        /// <summary>
                        /// Entry point for walking the Output subtree; each call returns a new
                        /// GroupAccessor.
                        /// </summary>
                        public static GroupAccessor GetAccessor() => new GroupAccessor();
                        /// <summary>
                        /// Prefix of every Output descendant key below; the child keys embed this
                        /// text literally rather than building it from this field.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output";
                        
                        /// <summary>
                        /// Two children: the Ndi subgroup and the AvailableCount leaf. Each
                        /// property constructs a new object on every get, so two reads give
                        /// distinct instances.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output>
                        {
                            public General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.GroupAccessor Ndi { get { return new General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.GroupAccessor(); } }
                            /// <summary>
                            /// Typed by Output.AvailableCount, not by the Input class of the same
                            /// short name declared above.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.AvailableCount> AvailableCount { get { return new Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.AvailableCount>(); } }
                        }

                        public partial class Ndi
                        {
                            /// <summary>
                            /// Same Group, GetAccessor and Key pattern as Output, one path segment
                            /// deeper.
                            /// </summary>
                            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                            public static GroupAccessor GetAccessor() => new GroupAccessor();
                            public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi";
                            
                            /// <summary>
                            /// Fourteen child properties, each returning a newly built
                            /// GroupAccessor of the nested class with the same name. Nothing is
                            /// cached, so holding a reference is the way to reuse one.
                            /// </summary>
                            public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi>
                            {
                                /// <summary>
                                /// The first three point at R1, R2 and R3 below, which share one
                                /// layout of Enable, Format and SourceName leaves.
                                /// </summary>
                                public General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R1.GroupAccessor R1 { get { return new General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R1.GroupAccessor(); } }
                                public General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R2.GroupAccessor R2 { get { return new General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R2.GroupAccessor(); } }
                                public General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R3.GroupAccessor R3 { get { return new General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R3.GroupAccessor(); } }
                                public General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.P1.GroupAccessor P1 { get { return new General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.P1.GroupAccessor(); } }
                                public General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.P2.GroupAccessor P2 { get { return new General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.P2.GroupAccessor(); } }
                                public General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.P3.GroupAccessor P3 { get { return new General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.P3.GroupAccessor(); } }
                                public General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.M1.GroupAccessor M1 { get { return new General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.M1.GroupAccessor(); } }
                                public General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.M2.GroupAccessor M2 { get { return new General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.M2.GroupAccessor(); } }
                                public General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.M3.GroupAccessor M3 { get { return new General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.M3.GroupAccessor(); } }
                                public General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.M4.GroupAccessor M4 { get { return new General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.M4.GroupAccessor(); } }
                                public General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.M5.GroupAccessor M5 { get { return new General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.M5.GroupAccessor(); } }
                                public General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.M6.GroupAccessor M6 { get { return new General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.M6.GroupAccessor(); } }
                                public General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.M7.GroupAccessor M7 { get { return new General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.M7.GroupAccessor(); } }
                                public General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.M8.GroupAccessor M8 { get { return new General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.M8.GroupAccessor(); } }
                            }
                            
                            /// <summary>
                            /// Group node with three leaves. Its members repeat the Ndi pattern
                            /// with a key one segment longer.
                            /// </summary>
                            public class R1
                            {
                                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                                /// <summary>
                                /// The parent Ndi key plus "/R1"; each leaf key below extends it by
                                /// one more segment.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/R1";
                                
                                /// <summary>
                                /// Pairs each leaf with its value type: Enable with ToggleState,
                                /// Format with IpOutputFormat, and SourceName with a plain string.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R1>
                                {
                                    public Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R1.Enable, ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R1.Enable, ToggleState>(); } }
                                    public Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R1.Format, IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R1.Format, IpOutputFormat>(); } }
                                    public Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R1.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R1.SourceName>(); } }
                                }
                                
                                /// <summary>
                                /// Full enumerated leaf: raw Value, Item, Candidates, typed read,
                                /// parse and both write overloads.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// Forwards the item's candidate list, fetching the item again
                                    /// on each read.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Trace: stored "Off" gives Off. Stored "off" or null fails
                                    /// TryParse and throws "No typed value for off" or "No typed
                                    /// value for ", because matching is case-sensitive.
                                    /// </summary>
                                    public static ToggleState TypeValue { get { if (!TryParse(Value, out var returnValue)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return returnValue; } }
                                    /// <summary>
                                    /// key is set to On first so the out parameter is assigned
                                    /// before the early return; on failure it stays On, so only the
                                    /// bool tells success. ContainsValue scans the values, then
                                    /// FirstOrDefault picks the pair whose text is equal under
                                    /// ordinal ==. Example: "Off" gives Off and true, while null
                                    /// gives false because no entry holds null.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key) { key = ToggleState.On; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                                    /// <summary>
                                    /// Enum write goes through ToAlias, not through _table, so the
                                    /// stored text depends on that extension.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
                                    /// <summary>
                                    /// Raw write with no check against _table or Candidates.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R1.Enable, ToggleState> GetAccessor() => new Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R1.Enable, ToggleState>();
                                    /// <summary>
                                    /// One segment longer than the R1 group key.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/R1/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Same two-entry table as every other Enable leaf in this
                                    /// file.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {{ToggleState.On, "On"},{ToggleState.Off, "Off"},};
                                }
                                
                                /// <summary>
                                /// Enumerated leaf like Enable, but over IpOutputFormat with a
                                /// one-entry table.
                                /// </summary>
                                public class Format
                                {
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Only the exact text "NDI" converts; any other stored text,
                                    /// including "ndi", throws.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue { get { if (!TryParse(Value, out var returnValue)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return returnValue; } }
                                    /// <summary>
                                    /// Defaults key to NDI, which is also the only valid member, so
                                    /// on failure the out value looks exactly like a success. Only
                                    /// the returned bool can be trusted.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key) { key = IpOutputFormat.NDI; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                                    /// <summary>
                                    /// Same ToAlias-based write as Enable, here for IpOutputFormat.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) => Item.Value = value.ToAlias();
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R1.Format, IpOutputFormat> GetAccessor() => new Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R1.Format, IpOutputFormat>();
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/R1/Format";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Single entry, so Format can hold only one typed value.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() {{IpOutputFormat.NDI, "NDI"},};
                                }
                                
                                /// <summary>
                                /// Free-text leaf with no table, TypeValue or Candidates; any
                                /// string, including empty or null, can be stored.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// Null stays null through the ?.; any other string is written
                                    /// unchanged.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R1.SourceName> GetAccessor() => new Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R1.SourceName>();
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/R1/SourceName";
                                    public static int SettingLevel = 100;
                                }
                            }
                            
                            /// <summary>
                            /// Same layout as R1 with keys ending in R2; any change to one of these
                            /// three groups has to be repeated in the others.
                            /// </summary>
                            public class R2
                            {
                                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                                /// <summary>
                                /// Only the last segment differs from the R1 key.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/R2";
                                
                                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R2>
                                {
                                    public Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R2.Enable, ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R2.Enable, ToggleState>(); } }
                                    public Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R2.Format, IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R2.Format, IpOutputFormat>(); } }
                                    public Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R2.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R2.SourceName>(); } }
                                }
                                
                                public class Enable
                                {
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                                    public static ToggleState TypeValue { get { if (!TryParse(Value, out var returnValue)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return returnValue; } }
                                    /// <summary>
                                    /// Same reverse lookup as R1.Enable: it defaults to On and
                                    /// succeeds only for exact "On" or "Off".
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key) { key = ToggleState.On; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R2.Enable, ToggleState> GetAccessor() => new Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R2.Enable, ToggleState>();
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/R2/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Same two-entry table as the other Enable leaves.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {{ToggleState.On, "On"},{ToggleState.Off, "Off"},};
                                }
                                
                                public class Format
                                {
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                                    public static IpOutputFormat TypeValue { get { if (!TryParse(Value, out var returnValue)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return returnValue; } }
                                    /// <summary>
                                    /// Same one-entry lookup as R1.Format; a failure still leaves
                                    /// NDI in key.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key) { key = IpOutputFormat.NDI; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                                    public static void SetValue(IpOutputFormat value) => Item.Value = value.ToAlias();
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R2.Format, IpOutputFormat> GetAccessor() => new Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R2.Format, IpOutputFormat>();
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/R2/Format";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Single NDI entry, matching the other Format tables.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() {{IpOutputFormat.NDI, "NDI"},};
                                }
                                
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Raw string read with no conversion, as in R1.SourceName.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// Unchecked write of any text or null.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R2.SourceName> GetAccessor() => new Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R2.SourceName>();
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/R2/SourceName";
                                    public static int SettingLevel = 100;
                                }
                            }
                            
                            public partial class R3
                            {
                                /// <summary>
                                /// R3 is partial; its members follow the R1 and R2 pattern.
                                /// </summary>
                                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                                public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/R3";
                                
                                /// <summary>
                                /// Same three typed leaf accessors as R1 and R2, bound to the R3
                                /// classes.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R3>
                                {
                                    public Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R3.Enable, ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R3.Enable, ToggleState>(); } }
                                    public Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R3.Format, IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R3.Format, IpOutputFormat>(); } }
                                    public Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R3.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R3.SourceName>(); } }
                                }
                                
                                public class Enable
                                {
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                                    public static ToggleState TypeValue { get { if (!TryParse(Value, out var returnValue)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return returnValue; } }
                                    /// <summary>
                                    /// Case-sensitive lookup as before: "On" gives On and true,
                                    /// anything else gives false with key left at On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key) { key = ToggleState.On; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R3.Enable, ToggleState> GetAccessor() => new Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R3.Enable, ToggleState>();
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/R3/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Same two-entry table as the other Enable leaves.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {{ToggleState.On, "On"},{ToggleState.Off, "Off"},};
                                }
                                
                                public class Format
                                {
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                                    public static IpOutputFormat TypeValue { get { if (!TryParse(Value, out var returnValue)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return returnValue; } }
                                    /// <summary>
                                    /// Success or failure is known only from the bool, since key
                                    /// starts at NDI.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key) { key = IpOutputFormat.NDI; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                                    public static void SetValue(IpOutputFormat value) => Item.Value = value.ToAlias();
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R3.Format, IpOutputFormat> GetAccessor() => new Accessor<General.IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.R3.Format, IpOutputFormat>();
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/R3/Format";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Single NDI entry again.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() {{IpOutputFormat.NDI, "NDI"},};
                                }
                                
                                public partial class SourceName
                                {
                                    /// <summary>
                                    /// Block-bodied form with the same behaviour as the
                                    /// arrow-bodied SourceName reads: a fresh store lookup by Key
                                    /// on every read.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    /// <summary>
                                    /// Hidden from debugger windows like the other Item properties.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Writes the string unchanged, or null, into the item fetched
                                    /// by Key.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
