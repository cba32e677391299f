/*
 * Exposes configuration settings for what the code names NDI IP outputs as nested static classes,
 * one per setting, each bound to a fixed slash-separated Key string. Reads and writes go through
 * Cytaria.Config.Config.Util using that Key; nothing is cached, so each call fetches the current
 * value, item or group again. Enumerated settings keep a private table from enum member to stored
 * string; TryParse and TypeValue use it to turn the stored text back into the enum. The groups P1,
 * P2, P3 and M1 have the same shape, and each adds a Group lookup and a GroupAccessor with one
 * accessor per child setting.
 */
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
               public partial class Output
               {
                  public partial class Ndi
                  {
                     public partial class R3
                     {
                        public partial class SourceName
                        {
                           /// <summary>
                           /// Builds a new untyped Accessor on every call. Only the class is a type
                           /// argument because this setting is a free string with no enum form.
                           /// </summary>
                           public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                           /// <summary>
                           /// The full path is written out rather than built from a parent Key, so
                           /// a path change must be made here and at every caller that relies on
                           /// it.
                           /// </summary>
                           public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/R3/SourceName";
                           /// <summary>
                           /// Every setting in this file carries the same level, 100; what the
                           /// level controls is decided by the code that reads it.
                           /// </summary>
                           public static int SettingLevel = 100;
                        }
                     }
                     /// <summary>
                     /// Groups three settings whose keys all start with this class's Key. Its
                     /// members are static, so the class is used as a namespace and a type
                     /// argument, not as an instance.
                     /// </summary>
                     public class P1
                     {
                        public class Enable
                        {
                           /// <summary>
                           /// Calls GetValue with Key on every read and returns the raw stored
                           /// string, which may lie outside _table; TypeValue is the checked form.
                           /// </summary>
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           /// <summary>
                           /// Handle used by Candidates and both SetValue overloads. It is hidden
                           /// from debugger variable views, and each access performs a fresh
                           /// GetItem lookup.
                           /// </summary>
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           /// <summary>
                           /// Forwarded from the item on each read; this class does not compare it
                           /// with _table.
                           /// </summary>
                           public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                           /// <summary>
                           /// The only two spellings TryParse accepts. Matching uses string
                           /// equality, which is ordinal and case-sensitive, so "on" or " On" are
                           /// rejected.
                           /// </summary>
                           static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                           /// <summary>
                           /// TryParse sets key to On before checking, so a failed parse also
                           /// leaves On and only the bool tells success. Traces: "Off" is found in
                           /// the table values, FirstOrDefault returns the Off pair and the result
                           /// is true; "off" or null fails ContainsValue and returns false.
                           /// TypeValue turns failure into InvalidOperationException whose message
                           /// ends with the raw text, which is empty for null. The enum overload of
                           /// SetValue writes ToAlias() rather than a _table entry, while the
                           /// string overload stores any text unchecked, including null.
                           /// </summary>
                           public static bool TryParse(string value, out ToggleState key) { key = ToggleState.On; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; } public static ToggleState TypeValue { get { ToggleState ret; if (!TryParse(Value, out ret)) throw new global::System.InvalidOperationException("No typed value for " + Value); return ret; } } public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); } public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                           /// <summary>
                           /// Typed accessor pairing this class with ToggleState; a new instance is
                           /// built on each call.
                           /// </summary>
                           public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
                           /// <summary>
                           /// Lookup path used by Value and Item for P1's enable flag.
                           /// </summary>
                           public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/P1/Enable";
                           public static int SettingLevel = 100;
                        }
                        /// <summary>
                        /// Same pattern as Enable, but over IpOutputFormat.
                        /// </summary>
                        public class Format
                        {
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                           /// <summary>
                           /// A single entry, so "NDI" is the only stored text that parses.
                           /// </summary>
                           static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, "NDI" } };
                           /// <summary>
                           /// The fallback key is NDI, the same as the only successful result, so
                           /// after a call the out value is always NDI and the bool is the only
                           /// signal. Example: "NDI" returns true; "ndi" returns false with key
                           /// still NDI, and TypeValue then throws.
                           /// </summary>
                           public static bool TryParse(string value, out IpOutputFormat key) { key = IpOutputFormat.NDI; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; } public static IpOutputFormat TypeValue { get { IpOutputFormat ret; if (!TryParse(Value, out ret)) throw new global::System.InvalidOperationException("No typed value for " + Value); return ret; } } public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); } public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                           public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
                           /// <summary>
                           /// Path used for P1's format.
                           /// </summary>
                           public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/P1/Format";
                           public static int SettingLevel = 100;
                        }
                        /// <summary>
                        /// Free-text setting: no table, TryParse, TypeValue or Candidates, so the
                        /// stored string is returned and written as is.
                        /// </summary>
                        public class SourceName
                        {
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           /// <summary>
                           /// Writes the argument unchanged; calling ToString on a string returns
                           /// the same text, and null is stored as null.
                           /// </summary>
                           public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                           public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                           /// <summary>
                           /// Path used for P1's source name.
                           /// </summary>
                           public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/P1/SourceName";
                           public static int SettingLevel = 100;
                        }
                        /// <summary>
                        /// Resolves the group by the group-level Key, not by any child's Key,
                        /// through a fresh GetGroup call on each read.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// Returns a new GroupAccessor on each call; it holds no state of its own.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Bundles typed accessors for P1's three children under the base
                        /// GroupAccessor&lt;P1&gt;.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<P1>
                        {
                           /// <summary>
                           /// Each read constructs a new accessor, so comparing two reads by
                           /// reference will not find them the same.
                           /// </summary>
                           public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
                           /// <summary>
                           /// Typed by IpOutputFormat to match Format's table and TypeValue.
                           /// </summary>
                           public Accessor<Format, IpOutputFormat> Format { get { return new Accessor<Format, IpOutputFormat>(); } }
                           /// <summary>
                           /// Untyped, matching SourceName, which has no enum form.
                           /// </summary>
                           public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }
                        }
                        /// <summary>
                        /// Prefix of the three child keys above; the children repeat the prefix in
                        /// their own strings and do not read this field.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/P1";
                     }
                     /// <summary>
                     /// Same members and behaviour as P1; only the key segment P2 differs.
                     /// </summary>
                     public class P2
                     {
                        public class Enable
                        {
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                           /// <summary>
                           /// Same two case-sensitive spellings as P1's enable table.
                           /// </summary>
                           static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                           /// <summary>
                           /// Same parse rules as in P1: failure leaves On in the out value,
                           /// TypeValue throws, and the string SetValue stores text unchecked.
                           /// </summary>
                           public static bool TryParse(string value, out ToggleState key) { key = ToggleState.On; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; } public static ToggleState TypeValue { get { ToggleState ret; if (!TryParse(Value, out ret)) throw new global::System.InvalidOperationException("No typed value for " + Value); return ret; } } public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); } public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                           public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
                           /// <summary>
                           /// Path used for P2's enable flag.
                           /// </summary>
                           public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/P2/Enable";
                           public static int SettingLevel = 100;
                        }
                        public class Format
                        {
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                           /// <summary>
                           /// Only "NDI" parses here as well.
                           /// </summary>
                           static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, "NDI" } };
                           /// <summary>
                           /// As in P1, the out value is NDI on both success and failure.
                           /// </summary>
                           public static bool TryParse(string value, out IpOutputFormat key) { key = IpOutputFormat.NDI; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; } public static IpOutputFormat TypeValue { get { IpOutputFormat ret; if (!TryParse(Value, out ret)) throw new global::System.InvalidOperationException("No typed value for " + Value); return ret; } } public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); } public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                           public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
                           public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/P2/Format";
                           public static int SettingLevel = 100;
                        }
                        public class SourceName
                        {
                           /// <summary>
                           /// Raw string read through P2's SourceName key on every access.
                           /// </summary>
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                           public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                           public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/P2/SourceName";
                           public static int SettingLevel = 100;
                        }
                        /// <summary>
                        /// Group lookup under P2's own Key.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Exposes P2's children; the property types are resolved against P2's
                        /// nested classes, not P1's.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<P2>
                        {
                           public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
                           public Accessor<Format, IpOutputFormat> Format { get { return new Accessor<Format, IpOutputFormat>(); } }
                           public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }
                        }
                        /// <summary>
                        /// Prefix repeated literally in each P2 child key.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/P2";
                     }
                     /// <summary>
                     /// Third copy of the group shape, under the P3 key segment.
                     /// </summary>
                     public class P3
                     {
                        public class Enable
                        {
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                           /// <summary>
                           /// Accepts exactly "On" and "Off", as in the other groups.
                           /// </summary>
                           static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                           /// <summary>
                           /// Unknown or null text gives false with On in the out value; TypeValue
                           /// raises InvalidOperationException for it.
                           /// </summary>
                           public static bool TryParse(string value, out ToggleState key) { key = ToggleState.On; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; } public static ToggleState TypeValue { get { ToggleState ret; if (!TryParse(Value, out ret)) throw new global::System.InvalidOperationException("No typed value for " + Value); return ret; } } public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); } public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                           public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
                           public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/P3/Enable";
                           public static int SettingLevel = 100;
                        }
                        public class Format
                        {
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                           /// <summary>
                           /// Single "NDI" entry, as for P1 and P2.
                           /// </summary>
                           static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, "NDI" } };
                           /// <summary>
                           /// Success and failure both leave NDI in the out value, so callers must
                           /// check the result.
                           /// </summary>
                           public static bool TryParse(string value, out IpOutputFormat key) { key = IpOutputFormat.NDI; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; } public static IpOutputFormat TypeValue { get { IpOutputFormat ret; if (!TryParse(Value, out ret)) throw new global::System.InvalidOperationException("No typed value for " + Value); return ret; } } public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); } public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                           public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
                           public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/P3/Format";
                           public static int SettingLevel = 100;
                        }
                        public class SourceName
                        {
                           /// <summary>
                           /// Reads the current string for P3's source name on every call.
                           /// </summary>
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                           public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                           public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/P3/SourceName";
                           public static int SettingLevel = 100;
                        }
                        /// <summary>
                        /// Group handle for the P3 prefix, fetched on every read.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Accessor bundle bound to P3's nested setting classes.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<P3>
                        {
                           public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
                           public Accessor<Format, IpOutputFormat> Format { get { return new Accessor<Format, IpOutputFormat>(); } }
                           public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }
                        }
                        /// <summary>
                        /// Prefix that P3's child keys repeat in full.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/P3";
                     }
                     public partial class M1
                     {
                        public class Enable
                        {
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                           /// <summary>
                           /// Same On/Off table as in the P groups.
                           /// </summary>
                           static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                           /// <summary>
                           /// Parsing, throwing and writing behave as in P1's Enable, against M1's
                           /// enable key.
                           /// </summary>
                           public static bool TryParse(string value, out ToggleState key) { key = ToggleState.On; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; } public static ToggleState TypeValue { get { ToggleState ret; if (!TryParse(Value, out ret)) throw new global::System.InvalidOperationException("No typed value for " + Value); return ret; } } public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); } public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                           public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
                           /// <summary>
                           /// Path used for M1's enable flag.
                           /// </summary>
                           public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M1/Enable";
                           public static int SettingLevel = 100;
                        }
                        public class Format
                        {
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                           /// <summary>
                           /// Only "NDI" is accepted for M1's format.
                           /// </summary>
                           static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, "NDI" } };
                           /// <summary>
                           /// Out value is NDI whether or not the parse succeeds.
                           /// </summary>
                           public static bool TryParse(string value, out IpOutputFormat key) { key = IpOutputFormat.NDI; if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; } public static IpOutputFormat TypeValue { get { IpOutputFormat ret; if (!TryParse(Value, out ret)) throw new global::System.InvalidOperationException("No typed value for " + Value); return ret; } } public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); } public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                           public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
                           public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M1/Format";
                           public static int SettingLevel = 100;
                        }
                        public partial class SourceName
                        {
                           /// <summary>
                           /// Fetches the stored string with GetValue on each read.
                           /// </summary>
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           /// <summary>
                           /// Stores any text as is, and stores null as null.
                           /// </summary>
                           public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                        }
                        /// <summary>
                        /// Group lookup under M1's Key.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Accessor bundle for M1; the SourceName property refers to M1's partial
                        /// SourceName class.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<M1>
                        {
                           public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
                           public Accessor<Format, IpOutputFormat> Format { get { return new Accessor<Format, IpOutputFormat>(); } }
                           public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }
                        }
                        /// <summary>
                        /// Group-level prefix for M1, not read by its child settings.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M1";
                     }
                  }
               }
            }
         }
      }
   }
}
