/*
 * Gives typed static handles for a tree of configuration settings, each addressed by the
 * slash-separated path string in its Key field. Every read and write goes through
 * Cytaria.Config.Config.Util: Value fetches the stored text, Item fetches the item object that
 * SetValue assigns into, and the groups M2 to M5 fetch a Group for their own path. Enable and
 * Format settings map stored text to ToggleState or IpOutputFormat through a private table, with
 * TryParse as the lenient path and TypeValue as the throwing one. GetAccessor methods and
 * GroupAccessor properties return new generic Accessor objects whose type arguments name the
 * setting, so callers can pass a setting around as a type rather than as a key string.
 */
using System.Linq;
using Third.Common;

namespace Third.Config {
  public partial class General {
    public partial class IOMode {
      public partial class IoTerminal_1in0outQL {
        public partial class Ip {
          public partial class Output {
            public partial class Ndi {
              public partial class M1 {
                /// <summary>
                /// Free-text setting. Unlike the Enable and Format classes it has no lookup table,
                /// TryParse or TypeValue, so no code in this class checks or converts the text.
                /// </summary>
                public class SourceName {
                  public static string Value {
                    // Each read does a new lookup by Key and nothing is cached in this class, so
                    // the result is whatever GetValue returns at that moment.
                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                  }

                  /// <summary>
                  /// Hidden from debugger variable windows, so inspecting this class in a debugger
                  /// shows Value but not this property. The getter still runs a lookup whenever
                  /// code calls it.
                  /// </summary>
                  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item {
                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                  }

                  public static void SetValue(
                      string value) {
                    // Fetches the item again and assigns its Value. The string is not validated
                    // here, so null or empty text is passed straight through.
                    Item.Value = value;
                  }

                  /// <summary>
                  /// Returns a new Accessor on each call, built with no arguments. The setting is
                  /// identified only by the type parameter, so two calls give distinct objects that
                  /// name the same setting.
                  /// </summary>
                  public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M1.SourceName> GetAccessor() {
                    return new
                        Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M1.SourceName>();
                  }

                  /// <summary>
                  /// Key is a public static field that is not readonly, so assigning it redirects
                  /// Value, Item and SetValue of this class to another path. The path repeats the
                  /// nesting of the enclosing classes.
                  /// </summary>
                  public static string Key =
                      "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M1/SourceName";
                  /// <summary>
                  /// Public and not readonly, like Key. Every setting class in this file sets it to
                  /// 100.
                  /// </summary>
                  public static int SettingLevel = 100;
                }
              }

              /// <summary>
              /// Groups three settings whose keys are this class's Key with "/Enable", "/Format" or
              /// "/SourceName" appended. It offers both a raw Group lookup and a typed
              /// GroupAccessor over those children.
              /// </summary>
              public class M2 {
                public static Cytaria.Config.Group Group {
                  // Looks the group up by its own path on every access rather than holding a
                  // reference.
                  get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }

                public static GroupAccessor GetAccessor() {
                  // Builds a new GroupAccessor. The second semicolon is an empty statement and
                  // changes nothing.
                  return new GroupAccessor(); ;
                }

                /// <summary>
                /// Parent path of the three child keys below. Each child writes its key out in full
                /// rather than building it from this field, so changing this Key alone does not
                /// move the children.
                /// </summary>
                public static string Key =
                    "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M2";

                /// <summary>
                /// Typed view of the group's children. Each property builds a new Accessor whose
                /// type arguments name the child class and, for Enable and Format, the enum it
                /// parses into, so callers get compile-time typing without handling key strings.
                /// </summary>
                public class GroupAccessor : global::Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M2> {
                  /// <summary>
                  /// Pairs M2.Enable with ToggleState, the same enum used by that class's _table
                  /// and TypeValue.
                  /// </summary>
                  public Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M2.Enable, ToggleState> Enable {
                    get {
                      return new
                          Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M2.Enable, ToggleState>();
                    }
                  }

                  /// <summary>
                  /// Pairs M2.Format with IpOutputFormat. The getter allocates on every access, so
                  /// a caller that wants to reuse the result must keep it.
                  /// </summary>
                  public Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M2.Format, IpOutputFormat> Format {
                    get {
                      return new
                          Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M2.Format, IpOutputFormat>();
                    }
                  }

                  /// <summary>
                  /// SourceName has no enum, so this accessor takes only the setting type, the same
                  /// single-parameter form that SourceName.GetAccessor returns.
                  /// </summary>
                  public Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M2.SourceName> SourceName {
                    get {
                      return new
                          Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M2.SourceName>();
                    }
                  }
                }



                /// <summary>
                /// On/Off setting stored as text. _table is the only place in this class that ties
                /// the two enum members to the strings "On" and "Off". TryParse and TypeValue
                /// depend on it, while the typed SetValue goes through ToAlias instead.
                /// </summary>
                public class Enable {
                  public static string Value {
                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                  }

                  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item {
                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                  }

                  /// <summary>
                  /// Candidates come from the stored item rather than from _table, and this class
                  /// never compares the two.
                  /// </summary>
                  public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                    get { return Item.Candidates; }
                  }

                  /// <summary>
                  /// Reverse lookup over the table. ContainsValue scans the values, FirstOrDefault
                  /// scans again to find the matching pair, and the return line repeats the first
                  /// check. Matching uses ordinal, case-sensitive string equality. So "Off" gives
                  /// key Off and true, while "off", empty or null gives key On and false. Callers
                  /// must test the return value, because On is also what a failed parse leaves in
                  /// key.
                  /// </summary>
                  public static bool TryParse(string value, out ToggleState key) {
                    key = _table.ContainsValue(value) ? _table.FirstOrDefault(s => s.Value == value).Key : ToggleState.On;
                    return _table.ContainsValue(value);
                  }

                  public static ToggleState TypeValue {
                    get {
                      ToggleState d;
                      // Strict counterpart of TryParse: if the text is not in _table it throws
                      // InvalidOperationException rather than return the On fallback. The message
                      // reads Value a second time, which is a separate lookup by Key.
                      if (!TryParse(Value, out d)) {
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                      }
                      return d;
                    }
                  }

                  /// <summary>
                  /// One entry per enum member used here. Lookups go from string to enum by
                  /// scanning values, so each string must appear only once; otherwise
                  /// FirstOrDefault would return whichever matching pair it met first.
                  /// </summary>
                  private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>
                  {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                  };

                  /// <summary>
                  /// Typed write. It converts the enum with ToAlias and stores the result, so the
                  /// text written comes from ToAlias, not from _table.
                  /// </summary>
                  public static void SetValue(
                      ToggleState value) {
                    Item.Value = value.ToAlias();
                  }

                  /// <summary>
                  /// Raw write with no check against _table or Candidates. If Value later returns
                  /// text outside _table, such as "on", TypeValue throws and TryParse reports
                  /// false.
                  /// </summary>
                  public static void SetValue(
                      string value) {
                    Item.Value = value;
                  }

                  /// <summary>
                  /// Two-parameter Accessor form naming both the setting class and ToggleState.
                  /// GroupAccessor.Enable builds the same type.
                  /// </summary>
                  public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M2.Enable, ToggleState> GetAccessor() {
                    return new
                        Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M2.Enable, ToggleState>();
                  }

                  /// <summary>
                  /// M2.Key with "/Enable" appended, written out in full.
                  /// </summary>
                  public static string Key =
                      "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M2/Enable";
                  public static int SettingLevel = 100;
                }

                /// <summary>
                /// Same shape as Enable, but it parses into IpOutputFormat. Its table holds a
                /// single entry, so the only text TypeValue accepts is exactly "NDI".
                /// </summary>
                public class Format {
                  public static string Value {
                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                  }

                  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item {
                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                  }

                  /// <summary>
                  /// Lists the stored item's candidates. The one-entry _table below does not filter
                  /// them.
                  /// </summary>
                  public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                    get { return Item.Candidates; }
                  }

                  /// <summary>
                  /// With only one table entry, key is NDI whatever the input: "NDI" gives NDI and
                  /// true, while "ndi" gives NDI and false. Only the return value tells a match
                  /// from the fallback.
                  /// </summary>
                  public static bool TryParse(string value, out IpOutputFormat key) {
                    key = _table.ContainsValue(value) ? _table.FirstOrDefault(s => s.Value == value).Key : IpOutputFormat.NDI;
                    return _table.ContainsValue(value);
                  }

                  public static IpOutputFormat TypeValue {
                    get {
                      IpOutputFormat d;
                      // Throws for any Value other than "NDI", because TryParse fails for every
                      // other string, including empty and null.
                      if (!TryParse(Value, out d)) {
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                      }
                      return d;
                    }
                  }

                  /// <summary>
                  /// Adding an IpOutputFormat member here is what makes its text accepted by
                  /// TryParse and TypeValue for this setting. The Format classes of M3, M4 and M5
                  /// each keep their own copy of this table.
                  /// </summary>
                  private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>
                  {
                    { IpOutputFormat.NDI, "NDI" },
                  };

                  /// <summary>
                  /// Writes ToAlias of the enum. For TypeValue to read the value back, that text
                  /// must equal the table string for the same member.
                  /// </summary>
                  public static void SetValue(
                      IpOutputFormat value) {
                    Item.Value = value.ToAlias();
                  }

                  /// <summary>
                  /// Stores any string without a check. Text outside the table is detected only
                  /// when TypeValue or TryParse next reads it.
                  /// </summary>
                  public static void SetValue(
                      string value) {
                    Item.Value = value;
                  }

                  /// <summary>
                  /// Returns a new two-parameter accessor of the same type that
                  /// M2.GroupAccessor.Format returns.
                  /// </summary>
                  public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M2.Format, IpOutputFormat> GetAccessor() {
                    return new
                        Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M2.Format, IpOutputFormat>();
                  }

                  /// <summary>
                  /// Full path under M2, spelled out, so editing M2.Key does not update it.
                  /// </summary>
                  public static string Key =
                      "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M2/Format";
                  public static int SettingLevel = 100;
                }

                /// <summary>
                /// Free-text setting under M2, the same shape as M1.SourceName but with its own Key
                /// path ending in M2/SourceName.
                /// </summary>
                public class SourceName {
                  public static string Value {
                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                  }

                  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item {
                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                  }

                  public static void SetValue(
                      string value) {
                    // This class has no enum overload, so this string write is its only setter.
                    Item.Value = value;
                  }

                  public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M2.SourceName> GetAccessor() {
                    return new
                        Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M2.SourceName>();
                  }

                  /// <summary>
                  /// Path spelled out rather than derived from M2.Key.
                  /// </summary>
                  public static string Key =
                      "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M2/SourceName";
                  public static int SettingLevel = 100;
                }
              }

              /// <summary>
              /// Third group, the same structure as M2 with every path using M3. Each group keeps
              /// its own copy of tables and accessors, so a change to one does not reach the
              /// others.
              /// </summary>
              public class M3 {
                public static Cytaria.Config.Group Group {
                  // Group lookup by M3.Key, repeated on each read.
                  get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }

                public static GroupAccessor GetAccessor() {
                  // New GroupAccessor per call. It holds no state, only typed properties.
                  return new GroupAccessor(); ;
                }

                /// <summary>
                /// Key of the M3 group. Its children spell out their full paths rather than reading
                /// this field.
                /// </summary>
                public static string Key =
                    "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M3";

                /// <summary>
                /// Each property returns a new Accessor typed to an M3 child, so the compiler keeps
                /// these apart from M2's children.
                /// </summary>
                public class GroupAccessor : global::Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M3> {
                  public Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M3.Enable, ToggleState> Enable {
                    get {
                      return new
                          Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M3.Enable, ToggleState>();
                    }
                  }

                  public Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M3.Format, IpOutputFormat> Format {
                    get {
                      return new
                          Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M3.Format, IpOutputFormat>();
                    }
                  }

                  public Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M3.SourceName> SourceName {
                    get {
                      return new
                          Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M3.SourceName>();
                    }
                  }
                }



                /// <summary>
                /// Enable setting for M3. Its parsing rules match M2.Enable, but every lookup uses
                /// this class's own Key.
                /// </summary>
                public class Enable {
                  public static string Value {
                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                  }

                  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item {
                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                  }

                  public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                    get { return Item.Candidates; }
                  }

                  /// <summary>
                  /// Example: stored text "On" sets key to On and returns true. "Yes" also leaves
                  /// key at On but returns false.
                  /// </summary>
                  public static bool TryParse(string value, out ToggleState key) {
                    key = _table.ContainsValue(value) ? _table.FirstOrDefault(s => s.Value == value).Key : ToggleState.On;
                    return _table.ContainsValue(value);
                  }

                  public static ToggleState TypeValue {
                    get {
                      ToggleState d;
                      // Any text other than exactly "On" or "Off" raises InvalidOperationException
                      // here.
                      if (!TryParse(Value, out d)) {
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                      }
                      return d;
                    }
                  }

                  /// <summary>
                  /// Private table for this class only. A change to the accepted strings must be
                  /// made in every Enable class of this file.
                  /// </summary>
                  private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>
                  {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                  };

                  /// <summary>
                  /// Converts through ToAlias. The value reads back through TypeValue only if
                  /// ToAlias yields "On" or "Off" for these members.
                  /// </summary>
                  public static void SetValue(
                      ToggleState value) {
                    Item.Value = value.ToAlias();
                  }

                  public static void SetValue(
                      string value) {
                    // Unchecked text write through a newly fetched item.
                    Item.Value = value;
                  }

                  public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M3.Enable, ToggleState> GetAccessor() {
                    return new
                        Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M3.Enable, ToggleState>();
                  }

                  /// <summary>
                  /// Path under M3 ending in Enable.
                  /// </summary>
                  public static string Key =
                      "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M3/Enable";
                  public static int SettingLevel = 100;
                }

                /// <summary>
                /// Format setting for M3. Its single-entry table accepts only "NDI" as typed text.
                /// </summary>
                public class Format {
                  public static string Value {
                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                  }

                  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item {
                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                  }

                  public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                    get { return Item.Candidates; }
                  }

                  /// <summary>
                  /// The fallback and the success value are both NDI, so key carries no information
                  /// unless the result is true.
                  /// </summary>
                  public static bool TryParse(string value, out IpOutputFormat key) {
                    key = _table.ContainsValue(value) ? _table.FirstOrDefault(s => s.Value == value).Key : IpOutputFormat.NDI;
                    return _table.ContainsValue(value);
                  }

                  public static IpOutputFormat TypeValue {
                    get {
                      IpOutputFormat d;
                      // Throws when the stored text is anything other than "NDI".
                      if (!TryParse(Value, out d)) {
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                      }
                      return d;
                    }
                  }

                  /// <summary>
                  /// One-entry table, separate from the M2, M4 and M5 copies.
                  /// </summary>
                  private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>
                  {
                    { IpOutputFormat.NDI, "NDI" },
                  };

                  public static void SetValue(
                      IpOutputFormat value) {
                    Item.Value = value.ToAlias();
                  }

                  public static void SetValue(
                      string value) {
                    // Raw write that skips the table check.
                    Item.Value = value;
                  }

                  public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M3.Format, IpOutputFormat> GetAccessor() {
                    return new
                        Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M3.Format, IpOutputFormat>();
                  }

                  /// <summary>
                  /// Path under M3 ending in Format.
                  /// </summary>
                  public static string Key =
                      "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M3/Format";
                  public static int SettingLevel = 100;
                }

                /// <summary>
                /// Free-text name under M3. This class offers no parsing or candidate list for it.
                /// </summary>
                public class SourceName {
                  public static string Value {
                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                  }

                  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item {
                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                  }

                  public static void SetValue(
                      string value) {
                    // Writes through an item fetched again on each call.
                    Item.Value = value;
                  }

                  public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M3.SourceName> GetAccessor() {
                    return new
                        Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M3.SourceName>();
                  }

                  public static string Key =
                      "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M3/SourceName";
                  public static int SettingLevel = 100;
                }
              }

              /// <summary>
              /// Fourth group, the same structure as M2 and M3 with paths based on M4.
              /// </summary>
              public class M4 {
                public static Cytaria.Config.Group Group {
                  get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }

                /// <summary>
                /// Returns a new, stateless accessor on each call.
                /// </summary>
                public static GroupAccessor GetAccessor() {
                  return new GroupAccessor(); ;
                }

                /// <summary>
                /// Parent path for the M4 children, none of which derive their keys from it.
                /// </summary>
                public static string Key =
                    "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M4";

                /// <summary>
                /// Typed access to M4's Enable, Format and SourceName, each property returning a
                /// new Accessor.
                /// </summary>
                public class GroupAccessor : global::Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M4> {
                  public Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M4.Enable, ToggleState> Enable {
                    get {
                      return new
                          Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M4.Enable, ToggleState>();
                    }
                  }

                  public Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M4.Format, IpOutputFormat> Format {
                    get {
                      return new
                          Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M4.Format, IpOutputFormat>();
                    }
                  }

                  public Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M4.SourceName> SourceName {
                    get {
                      return new
                          Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M4.SourceName>();
                    }
                  }
                }



                /// <summary>
                /// Enable setting for M4, mapping "On" and "Off" through its own table.
                /// </summary>
                public class Enable {
                  public static string Value {
                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                  }

                  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item {
                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                  }

                  public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                    get { return Item.Candidates; }
                  }

                  /// <summary>
                  /// ContainsValue runs twice, once to choose key and once for the result. Each
                  /// call is a linear scan over the two entries.
                  /// </summary>
                  public static bool TryParse(string value, out ToggleState key) {
                    key = _table.ContainsValue(value) ? _table.FirstOrDefault(s => s.Value == value).Key : ToggleState.On;
                    return _table.ContainsValue(value);
                  }

                  public static ToggleState TypeValue {
                    get {
                      ToggleState d;
                      // Turns a failed parse into an exception instead of returning the On
                      // fallback.
                      if (!TryParse(Value, out d)) {
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                      }
                      return d;
                    }
                  }

                  /// <summary>
                  /// Both strings here must stay distinct, because the reverse lookup takes the
                  /// first matching pair.
                  /// </summary>
                  private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>
                  {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                  };

                  public static void SetValue(
                      ToggleState value) {
                    // Stores ToAlias of the enum rather than the table string.
                    Item.Value = value.ToAlias();
                  }

                  public static void SetValue(
                      string value) {
                    // Text write with no table check. Invalid text surfaces later as a TypeValue
                    // exception.
                    Item.Value = value;
                  }

                  public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M4.Enable, ToggleState> GetAccessor() {
                    return new
                        Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M4.Enable, ToggleState>();
                  }

                  /// <summary>
                  /// Path under M4 ending in Enable.
                  /// </summary>
                  public static string Key =
                      "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M4/Enable";
                  public static int SettingLevel = 100;
                }

                /// <summary>
                /// Format setting for M4, accepting only "NDI".
                /// </summary>
                public class Format {
                  public static string Value {
                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                  }

                  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item {
                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                  }

                  public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                    get { return Item.Candidates; }
                  }

                  /// <summary>
                  /// Returns false for anything but exact "NDI", and key is NDI in both cases.
                  /// </summary>
                  public static bool TryParse(string value, out IpOutputFormat key) {
                    key = _table.ContainsValue(value) ? _table.FirstOrDefault(s => s.Value == value).Key : IpOutputFormat.NDI;
                    return _table.ContainsValue(value);
                  }

                  public static IpOutputFormat TypeValue {
                    get {
                      IpOutputFormat d;
                      // Throws on unrecognised stored text, including empty or null.
                      if (!TryParse(Value, out d)) {
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                      }
                      return d;
                    }
                  }

                  /// <summary>
                  /// Single entry. Adding a member here widens what this M4 setting accepts.
                  /// </summary>
                  private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>
                  {
                    { IpOutputFormat.NDI, "NDI" },
                  };

                  public static void SetValue(
                      IpOutputFormat value) {
                    // Typed write through ToAlias. For a value to read back, the alias must match
                    // the table string.
                    Item.Value = value.ToAlias();
                  }

                  public static void SetValue(
                      string value) {
                    // Writes arbitrary text with no validation.
                    Item.Value = value;
                  }

                  public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M4.Format, IpOutputFormat> GetAccessor() {
                    return new
                        Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M4.Format, IpOutputFormat>();
                  }

                  /// <summary>
                  /// Path under M4 ending in Format.
                  /// </summary>
                  public static string Key =
                      "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M4/Format";
                  public static int SettingLevel = 100;
                }

                /// <summary>
                /// Free-text name under M4, stored and read with no conversion in this class.
                /// </summary>
                public class SourceName {
                  public static string Value {
                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                  }

                  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item {
                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                  }

                  public static void SetValue(
                      string value) {
                    // Only setter in this class. It takes a string and does no check.
                    Item.Value = value;
                  }

                  public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M4.SourceName> GetAccessor() {
                    return new
                        Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M4.SourceName>();
                  }

                  /// <summary>
                  /// Path under M4 ending in SourceName.
                  /// </summary>
                  public static string Key =
                      "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M4/SourceName";
                  public static int SettingLevel = 100;
                }
              }

              public partial class M5 {
                /// <summary>
                /// Group lookup by M5.Key, repeated on every access.
                /// </summary>
                public static Cytaria.Config.Group Group {
                  get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }

                public static GroupAccessor GetAccessor() {
                  // Each call returns a new GroupAccessor for M5.
                  return new GroupAccessor(); ;
                }

                /// <summary>
                /// Parent path of the M5 children. Their keys are written out in full, not built
                /// from this field.
                /// </summary>
                public static string Key =
                    "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M5";

                /// <summary>
                /// Typed view of M5's children. Every property returns a newly built Accessor.
                /// </summary>
                public class GroupAccessor : global::Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M5> {
                  /// <summary>
                  /// Pairs M5.Enable with ToggleState.
                  /// </summary>
                  public Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M5.Enable, ToggleState> Enable {
                    get {
                      return new
                          Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M5.Enable, ToggleState>();
                    }
                  }

                  /// <summary>
                  /// Pairs M5.Format with IpOutputFormat.
                  /// </summary>
                  public Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M5.Format, IpOutputFormat> Format {
                    get {
                      return new
                          Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M5.Format, IpOutputFormat>();
                    }
                  }

                  public Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M5.SourceName> SourceName {
                    get {
                      return new
                          Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M5.SourceName>();
                    }
                  }
                }



                /// <summary>
                /// Enable setting for M5, following the same On/Off mapping as the other groups
                /// through its own table.
                /// </summary>
                public class Enable {
                  public static string Value {
                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                  }

                  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item {
                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                  }

                  public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                    get { return Item.Candidates; }
                  }

                  /// <summary>
                  /// Example: "Off" yields Off and true, while "OFF" yields On and false, because
                  /// the match is case-sensitive.
                  /// </summary>
                  public static bool TryParse(string value, out ToggleState key) {
                    key = _table.ContainsValue(value) ? _table.FirstOrDefault(s => s.Value == value).Key : ToggleState.On;
                    return _table.ContainsValue(value);
                  }

                  public static ToggleState TypeValue {
                    get {
                      ToggleState d;
                      // Throws InvalidOperationException when the stored text is outside the
                      // table. The message repeats the lookup to include that text.
                      if (!TryParse(Value, out d)) {
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                      }
                      return d;
                    }
                  }

                  /// <summary>
                  /// Private two-entry table for M5 only.
                  /// </summary>
                  private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>
                  {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                  };

                  public static void SetValue(
                      ToggleState value) {
                    // Stores the alias produced by ToAlias for the given member.
                    Item.Value = value.ToAlias();
                  }

                  public static void SetValue(
                      string value) {
                    // Stores text unchecked, so TypeValue can later throw on it.
                    Item.Value = value;
                  }

                  public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M5.Enable, ToggleState> GetAccessor() {
                    return new
                        Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M5.Enable, ToggleState>();
                  }

                  /// <summary>
                  /// Path under M5 ending in Enable.
                  /// </summary>
                  public static string Key =
                      "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M5/Enable";
                  public static int SettingLevel = 100;
                }

                /// <summary>
                /// Format setting for M5, whose table accepts only "NDI".
                /// </summary>
                public class Format {
                  public static string Value {
                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                  }

                  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item {
                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                  }

                  public static global::System.Collections.Generic.IEnumerable<string> Candidates {
                    get { return Item.Candidates; }
                  }

                  /// <summary>
                  /// Key is NDI on both success and failure. Rely on the return value.
                  /// </summary>
                  public static bool TryParse(string value, out IpOutputFormat key) {
                    key = _table.ContainsValue(value) ? _table.FirstOrDefault(s => s.Value == value).Key : IpOutputFormat.NDI;
                    return _table.ContainsValue(value);
                  }

                  public static IpOutputFormat TypeValue {
                    get {
                      IpOutputFormat d;
                      // Fails for every stored string except exactly "NDI".
                      if (!TryParse(Value, out d)) {
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                      }
                      return d;
                    }
                  }

                  /// <summary>
                  /// One-entry table, separate from the other groups' copies.
                  /// </summary>
                  private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>
                  {
                    { IpOutputFormat.NDI, "NDI" },
                  };

                  public static void SetValue(
                      IpOutputFormat value) {
                    // Writes ToAlias of the member. It reads back only if the alias is "NDI".
                    Item.Value = value.ToAlias();
                  }

                  public static void SetValue(
                      string value) {
                    // Raw text write with no table check.
                    Item.Value = value;
                  }

                  /// <summary>
                  /// New two-parameter accessor, the same type as M5.GroupAccessor.Format returns.
                  /// </summary>
                  public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M5.Format, IpOutputFormat> GetAccessor() {
                    return new
                        Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M5.Format, IpOutputFormat>();
                  }

                  /// <summary>
                  /// Path under M5 ending in Format, spelled out in full.
                  /// </summary>
                  public static string Key =
                      "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M5/Format";
                  /// <summary>
                  /// Set to 100, like every SettingLevel in this file.
                  /// </summary>
                  public static int SettingLevel = 100;
                }
              }
            }
          }
        }
      }
    }
  }
}
