/*
 * Maps a tree of configuration settings onto nested static classes, so callers reach each setting
 * through a fixed path string instead of typing it. Every setting class keeps that path in Key and
 * passes it to Config.Util on each read or write. A read returns either the raw string value or an
 * Item, and a write assigns the Item's Value. Group classes M3 to M7 bundle the settings below
 * them and hand out a GroupAccessor whose properties wrap each child setting in an Accessor.
 * DisplayMode settings add a two-entry table that converts between OutputDisplayMode members and
 * the stored display strings. No call order is required, and no class here keeps a copy of a
 * stored value.
 */
namespace Third.Config {
  using Cytaria.Config;
  using Collections = global::System.Collections.Generic;
  using global::System.Linq;
  using Third.Common;

public partial class General {
  public partial class IOMode {
    public partial class IoTerminal_1in1outQL {
      public partial class MonitorOutputParameter {
        public partial class M2 {
          public partial class Source {
            /// <summary>
            /// Returns a new Accessor on every call, parameterised only by this class, so nothing
            /// from one call carries over to the next.
            /// </summary>
            public static Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M2.Source> GetAccessor () {
              return new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M2.Source> ();
            }
            /// <summary>
            /// The constructor does nothing and every other member is static, so an instance
            /// carries no state of its own.
            /// </summary>
            public Source () { }
            /// <summary>
            /// The full setting path is the enclosing class names joined by slashes, ending in this
            /// class's name. It is a public mutable static field rather than a constant, so
            /// assigning it elsewhere would redirect every later lookup that reads it.
            /// </summary>
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M2/Source";
            /// <summary>
            /// Every setting in this file uses the same value, 100; as a public static field it can
            /// be changed at run time, and the change affects only this one class.
            /// </summary>
            public static int SettingLevel = 100;
          }
          public class DisplayMode {
            /// <summary>
            /// Looks up the value through Config.Util on every access, using whatever Key holds at
            /// that moment; nothing is stored here, so two reads can differ if the stored value
            /// changes between them.
            /// </summary>
            public static string Value { get { return Config.Util.GetValue (Key); } }
            /// <summary>
            /// Hidden from debugger variable windows, so inspecting the class while paused does not
            /// run this getter and its lookup; evaluating it explicitly in a watch still runs it.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Item Item { get { return Config.Util.GetItem (Key); } }
            /// <summary>
            /// Fetches the Item afresh on each read and returns its Candidates sequence as is; it
            /// is not filtered against the table below.
            /// </summary>
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Reverse lookup from a stored display string to its enum member; string equality here
            /// is ordinal and case-sensitive.
            /// </summary>
            public static bool TryParse (string value, out OutputDisplayMode key) {
              // Program is assigned before the check so that a failed parse still leaves a defined
              // out value; only the return value tells a real Program apart from a failure.
              key = OutputDisplayMode.Program;
              // Null, or any text missing from the table such as "pvw: next preview" in lower
              // case, returns false here with key still Program. ContainsValue scans the values
              // one by one, which costs little with two entries.
              if (!_table.ContainsValue (value)) { return false; }
              // The table's values are distinct, so the first matching pair is the only one. For
              // "PVW: Next preview" this yields Preview and the method returns true.
              key = _table.FirstOrDefault (s => s.Value == value).Key;
              return true;
            }
            /// <summary>
            /// Converts the stored string to the enum and throws InvalidOperationException when the
            /// string is not one of the table's values, with the stored text in the message. If the
            /// stored value is null, the message ends right after "for ". Call TryParse instead
            /// when a bad value must not throw.
            /// </summary>
            public static OutputDisplayMode TypeValue { get { OutputDisplayMode result; if (!TryParse (Value, out result)) { throw new global::System.InvalidOperationException ("No typed value for " + Value); } return result;} }
            /// <summary>
            /// Stores whatever ToAlias returns for the member; TypeValue can read it back only if
            /// that text equals one of the table's strings exactly.
            /// </summary>
            public static void SetValue (OutputDisplayMode value) { Item.Value = value.ToAlias (); }
            /// <summary>
            /// A null argument is stored as null. Otherwise ToString on a string returns that same
            /// string, so the text is stored unchanged and is not checked against the table; a
            /// value written this way may later make TypeValue throw.
            /// </summary>
            public static void SetValue (string value) { Item.Value = value == null ? (string)null : value.ToString (); }
            /// <summary>
            /// Unlike the Source accessor, this one also takes OutputDisplayMode as a second type
            /// argument, the same pairing that the group accessors' DisplayMode properties use.
            /// </summary>
            public static Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode> GetAccessor () {
              return new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode> ();
            }
            public DisplayMode () { }
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M2/DisplayMode";
            public static int SettingLevel = 100;
            /// <summary>
            /// Each DisplayMode class owns a separate table holding the same two entries, so
            /// editing the text here leaves the other groups' tables unchanged. Its values are
            /// exactly the strings that TryParse accepts.
            /// </summary>
            static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> {
              { OutputDisplayMode.Program, "PGM: Current video" },
              { OutputDisplayMode.Preview, "PVW: Next preview" }
            };
          }
        }
        /// <summary>
        /// Groups one monitor output's three settings; its Key is the prefix shared by the Channel,
        /// Source and DisplayMode keys nested inside it.
        /// </summary>
        public class M3 {
          /// <summary>
          /// Resolves the group through the fully qualified Cytaria.Config.Config.Util on every
          /// read, using this group's own Key rather than any child's.
          /// </summary>
          public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup (Key); } }
          /// <summary>
          /// Returns a fresh GroupAccessor on each call; the accessor holds no fields, so instances
          /// are interchangeable.
          /// </summary>
          public static GroupAccessor GetAccessor () { return new GroupAccessor (); }
          public M3 () { }
          public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M3";
          /// <summary>
          /// Each property builds a new Accessor on every get. Each property shares its name with
          /// its type argument, and in a type position that name resolves to the nested setting
          /// class of M3, not to the property.
          /// </summary>
          public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M3> {
            public Third.Config.Accessor<Channel> Channel { get { return new Third.Config.Accessor<Channel> (); } }
            public Third.Config.Accessor<Source> Source { get { return new Third.Config.Accessor<Source> (); } }
            public Third.Config.Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Third.Config.Accessor<DisplayMode, OutputDisplayMode> (); } }
          }
          /// <summary>
          /// An untyped setting: it stores and returns plain strings, with no parsing, table or
          /// candidate list.
          /// </summary>
          public class Channel {
            public static string Value { get { return Config.Util.GetValue (Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Item Item { get { return Config.Util.GetItem (Key); } }
            /// <summary>
            /// Passes null through as null and stores any other string unchanged, without
            /// validation.
            /// </summary>
            public static void SetValue (string value) { Item.Value = value == null ? (string)null : value.ToString (); }
            public static Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M3.Channel> GetAccessor () {
              return new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M3.Channel> ();
            }
            public Channel () { }
            /// <summary>
            /// An example of the path rule: M3's Key followed by "/Channel".
            /// </summary>
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M3/Channel";
            public static int SettingLevel = 100;
          }
          public class Source {
            public static string Value { get { return Config.Util.GetValue (Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Item Item { get { return Config.Util.GetItem (Key); } }
            /// <summary>
            /// Writes through a freshly fetched Item, so the new value goes wherever the current
            /// Key points.
            /// </summary>
            public static void SetValue (string value) { Item.Value = value == null ? (string)null : value.ToString (); }
            public static Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M3.Source> GetAccessor () {
              return new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M3.Source> ();
            }
            public Source () { }
            /// <summary>
            /// Differs from M3's Channel key only in its last segment.
            /// </summary>
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M3/Source";
            public static int SettingLevel = 100;
          }
          public class DisplayMode {
            public static string Value { get { return Config.Util.GetValue (Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Item Item { get { return Config.Util.GetItem (Key); } }
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// The same reverse lookup as in M2's DisplayMode, but against the table declared in
            /// this class.
            /// </summary>
            public static bool TryParse (string value, out OutputDisplayMode key) {
              key = OutputDisplayMode.Program;
              if (!_table.ContainsValue (value)) { return false; }
              key = _table.FirstOrDefault (s => s.Value == value).Key;
              return true;
            }
            /// <summary>
            /// Reads Value once for the parse and again for the exception message when the parse
            /// fails.
            /// </summary>
            public static OutputDisplayMode TypeValue { get { OutputDisplayMode result; if (!TryParse (Value, out result)) { throw new global::System.InvalidOperationException ("No typed value for " + Value); } return result;} }
            public static void SetValue (OutputDisplayMode value) { Item.Value = value.ToAlias (); }
            public static void SetValue (string value) { Item.Value = value == null ? (string)null : value.ToString (); }
            public static Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode> GetAccessor () {
              return new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode> ();
            }
            public DisplayMode () { }
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M3/DisplayMode";
            public static int SettingLevel = 100;
            /// <summary>
            /// This class's own copy of the two display strings; TryParse and TypeValue in M3 read
            /// only this table.
            /// </summary>
            static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> {
              { OutputDisplayMode.Program, "PGM: Current video" },
              { OutputDisplayMode.Preview, "PVW: Next preview" }
            };
          }
        }
        /// <summary>
        /// The same shape as M3: a group key plus Channel, Source and DisplayMode settings whose
        /// keys extend it with "/M4/...".
        /// </summary>
        public class M4 {
          public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup (Key); } }
          public static GroupAccessor GetAccessor () { return new GroupAccessor (); }
          public M4 () { }
          public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M4";
          /// <summary>
          /// Binds the base GroupAccessor to M4, so this accessor relates to M4's group while its
          /// properties point at M4's own nested settings.
          /// </summary>
          public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M4> {
            public Third.Config.Accessor<Channel> Channel { get { return new Third.Config.Accessor<Channel> (); } }
            public Third.Config.Accessor<Source> Source { get { return new Third.Config.Accessor<Source> (); } }
            public Third.Config.Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Third.Config.Accessor<DisplayMode, OutputDisplayMode> (); } }
          }
          public class Channel {
            public static string Value { get { return Config.Util.GetValue (Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Item Item { get { return Config.Util.GetItem (Key); } }
            public static void SetValue (string value) { Item.Value = value == null ? (string)null : value.ToString (); }
            public static Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M4.Channel> GetAccessor () {
              return new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M4.Channel> ();
            }
            public Channel () { }
            /// <summary>
            /// M4's Key with "/Channel" appended.
            /// </summary>
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M4/Channel";
            public static int SettingLevel = 100;
          }
          public class Source {
            public static string Value { get { return Config.Util.GetValue (Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Item Item { get { return Config.Util.GetItem (Key); } }
            public static void SetValue (string value) { Item.Value = value == null ? (string)null : value.ToString (); }
            public static Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M4.Source> GetAccessor () {
              return new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M4.Source> ();
            }
            public Source () { }
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M4/Source";
            public static int SettingLevel = 100;
          }
          public class DisplayMode {
            public static string Value { get { return Config.Util.GetValue (Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Item Item { get { return Config.Util.GetItem (Key); } }
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Accepts only the two exact strings in M4's table; any other text, including null,
            /// returns false.
            /// </summary>
            public static bool TryParse (string value, out OutputDisplayMode key) {
              key = OutputDisplayMode.Program;
              if (!_table.ContainsValue (value)) { return false; }
              key = _table.FirstOrDefault (s => s.Value == value).Key;
              return true;
            }
            /// <summary>
            /// With a stored value of "PGM: Current video" this returns Program; any text outside
            /// the table throws.
            /// </summary>
            public static OutputDisplayMode TypeValue { get { OutputDisplayMode result; if (!TryParse (Value, out result)) { throw new global::System.InvalidOperationException ("No typed value for " + Value); } return result;} }
            /// <summary>
            /// Pairs with TypeValue: writing Preview succeeds there only if ToAlias yields "PVW:
            /// Next preview".
            /// </summary>
            public static void SetValue (OutputDisplayMode value) { Item.Value = value.ToAlias (); }
            public static void SetValue (string value) { Item.Value = value == null ? (string)null : value.ToString (); }
            public static Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode> GetAccessor () {
              return new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode> ();
            }
            public DisplayMode () { }
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M4/DisplayMode";
            public static int SettingLevel = 100;
            static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> {
              { OutputDisplayMode.Program, "PGM: Current video" },
              { OutputDisplayMode.Preview, "PVW: Next preview" }
            };
          }
        }
        /// <summary>
        /// Another output group, following the M3 pattern under the "/M5" path segment.
        /// </summary>
        public class M5 {
          public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup (Key); } }
          public static GroupAccessor GetAccessor () { return new GroupAccessor (); }
          public M5 () { }
          public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M5";
          /// <summary>
          /// Each property creates a new Accessor per get, so callers that hold one should not
          /// expect it to be shared with other gets.
          /// </summary>
          public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M5> {
            public Third.Config.Accessor<Channel> Channel { get { return new Third.Config.Accessor<Channel> (); } }
            public Third.Config.Accessor<Source> Source { get { return new Third.Config.Accessor<Source> (); } }
            public Third.Config.Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Third.Config.Accessor<DisplayMode, OutputDisplayMode> (); } }
          }
          public class Channel {
            public static string Value { get { return Config.Util.GetValue (Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Item Item { get { return Config.Util.GetItem (Key); } }
            public static void SetValue (string value) { Item.Value = value == null ? (string)null : value.ToString (); }
            public static Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M5.Channel> GetAccessor () {
              return new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M5.Channel> ();
            }
            public Channel () { }
            /// <summary>
            /// M5's Key with "/Channel" appended.
            /// </summary>
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M5/Channel";
            public static int SettingLevel = 100;
          }
          public class Source {
            public static string Value { get { return Config.Util.GetValue (Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Item Item { get { return Config.Util.GetItem (Key); } }
            public static void SetValue (string value) { Item.Value = value == null ? (string)null : value.ToString (); }
            public static Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M5.Source> GetAccessor () {
              return new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M5.Source> ();
            }
            public Source () { }
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M5/Source";
            public static int SettingLevel = 100;
          }
          public class DisplayMode {
            public static string Value { get { return Config.Util.GetValue (Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Item Item { get { return Config.Util.GetItem (Key); } }
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// The same lookup rules as the other DisplayMode classes, checked against M5's table.
            /// </summary>
            public static bool TryParse (string value, out OutputDisplayMode key) {
              key = OutputDisplayMode.Program;
              if (!_table.ContainsValue (value)) { return false; }
              key = _table.FirstOrDefault (s => s.Value == value).Key;
              return true;
            }
            /// <summary>
            /// Throws InvalidOperationException for any stored text outside M5's table.
            /// </summary>
            public static OutputDisplayMode TypeValue { get { OutputDisplayMode result; if (!TryParse (Value, out result)) { throw new global::System.InvalidOperationException ("No typed value for " + Value); } return result;} }
            public static void SetValue (OutputDisplayMode value) { Item.Value = value.ToAlias (); }
            public static void SetValue (string value) { Item.Value = value == null ? (string)null : value.ToString (); }
            public static Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode> GetAccessor () {
              return new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode> ();
            }
            public DisplayMode () { }
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M5/DisplayMode";
            public static int SettingLevel = 100;
            /// <summary>
            /// A separate table; its entries match the other groups' but live in a distinct
            /// dictionary.
            /// </summary>
            static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> {
              { OutputDisplayMode.Program, "PGM: Current video" },
              { OutputDisplayMode.Preview, "PVW: Next preview" }
            };
          }
        }
        /// <summary>
        /// The M6 output group, with the same members and key layout as M3 to M5.
        /// </summary>
        public class M6 {
          public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup (Key); } }
          public static GroupAccessor GetAccessor () { return new GroupAccessor (); }
          public M6 () { }
          public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M6";
          /// <summary>
          /// Binds the base GroupAccessor to M6 and exposes M6's nested settings.
          /// </summary>
          public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M6> {
            public Third.Config.Accessor<Channel> Channel { get { return new Third.Config.Accessor<Channel> (); } }
            public Third.Config.Accessor<Source> Source { get { return new Third.Config.Accessor<Source> (); } }
            public Third.Config.Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Third.Config.Accessor<DisplayMode, OutputDisplayMode> (); } }
          }
          public class Channel {
            public static string Value { get { return Config.Util.GetValue (Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Item Item { get { return Config.Util.GetItem (Key); } }
            public static void SetValue (string value) { Item.Value = value == null ? (string)null : value.ToString (); }
            public static Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M6.Channel> GetAccessor () {
              return new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M6.Channel> ();
            }
            public Channel () { }
            /// <summary>
            /// M6's Key with "/Channel" appended.
            /// </summary>
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M6/Channel";
            public static int SettingLevel = 100;
          }
          public class Source {
            public static string Value { get { return Config.Util.GetValue (Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Item Item { get { return Config.Util.GetItem (Key); } }
            public static void SetValue (string value) { Item.Value = value == null ? (string)null : value.ToString (); }
            public static Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M6.Source> GetAccessor () {
              return new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M6.Source> ();
            }
            public Source () { }
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M6/Source";
            public static int SettingLevel = 100;
          }
          public class DisplayMode {
            public static string Value { get { return Config.Util.GetValue (Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Item Item { get { return Config.Util.GetItem (Key); } }
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Returns true with key set to Preview for "PVW: Next preview", and true with Program
            /// for "PGM: Current video".
            /// </summary>
            public static bool TryParse (string value, out OutputDisplayMode key) {
              key = OutputDisplayMode.Program;
              if (!_table.ContainsValue (value)) { return false; }
              key = _table.FirstOrDefault (s => s.Value == value).Key;
              return true;
            }
            /// <summary>
            /// Fails on null or unknown stored text, exactly as in the other groups.
            /// </summary>
            public static OutputDisplayMode TypeValue { get { OutputDisplayMode result; if (!TryParse (Value, out result)) { throw new global::System.InvalidOperationException ("No typed value for " + Value); } return result;} }
            public static void SetValue (OutputDisplayMode value) { Item.Value = value.ToAlias (); }
            public static void SetValue (string value) { Item.Value = value == null ? (string)null : value.ToString (); }
            public static Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode> GetAccessor () {
              return new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode> ();
            }
            public DisplayMode () { }
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M6/DisplayMode";
            public static int SettingLevel = 100;
            /// <summary>
            /// Changing an entry here affects only M6's parsing.
            /// </summary>
            static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> {
              { OutputDisplayMode.Program, "PGM: Current video" },
              { OutputDisplayMode.Preview, "PVW: Next preview" }
            };
          }
        }
        public partial class M7 {
          /// <summary>
          /// The M7 group resolves through Cytaria.Config.Config.Util with the M7 path, like the
          /// other groups.
          /// </summary>
          public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup (Key); } }
          public static GroupAccessor GetAccessor () { return new GroupAccessor (); }
          public M7 () { }
          public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M7";
          /// <summary>
          /// The accessor properties follow the M3 pattern and create a new Accessor on each get.
          /// </summary>
          public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M7> {
            public Third.Config.Accessor<Channel> Channel { get { return new Third.Config.Accessor<Channel> (); } }
            public Third.Config.Accessor<Source> Source { get { return new Third.Config.Accessor<Source> (); } }
            public Third.Config.Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Third.Config.Accessor<DisplayMode, OutputDisplayMode> (); } }
          }
          /// <summary>
          /// A plain string setting keyed by the M7 path plus "/Channel"; it reads and writes
          /// through Config.Util the same way as the other Channel classes.
          /// </summary>
          public class Channel {
            public static string Value { get { return Config.Util.GetValue (Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Item Item { get { return Config.Util.GetItem (Key); } }
            public static void SetValue (string value) { Item.Value = value == null ? (string)null : value.ToString (); }
            public static Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M7.Channel> GetAccessor () {
              return new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M7.Channel> ();
            }
            public Channel () { }
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M7/Channel";
            public static int SettingLevel = 100;
          }
          public class Source {
            public static string Value { get { return Config.Util.GetValue (Key); } }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] public static Item Item { get { return Config.Util.GetItem (Key); } }
            /// <summary>
            /// Stores null as null and any other string unchanged, with no check.
            /// </summary>
            public static void SetValue (string value) { Item.Value = value == null ? (string)null : value.ToString (); }
            public static Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M7.Source> GetAccessor () {
              return new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M7.Source> ();
            }
            public Source () { }
            /// <summary>
            /// The last setting path in this file, ending in "/M7/Source".
            /// </summary>
            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M7/Source";
            /// <summary>
            /// The same SettingLevel of 100 as every other setting here.
            /// </summary>
            public static int SettingLevel = 100;
          }
        }
      }
    }
  }
}

}
