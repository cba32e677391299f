/*
 * Gives typed, string-keyed access to the NDI output settings of a terminal's IP output, stored in
 * the Cytaria configuration store. Each nested class stands for one store entry or group, and its
 * Key is the slash-joined path of the enclosing classes. Value, Item, Candidates and Group hand
 * that Key to Cytaria.Config.Config.Util on every access, so nothing is cached here and each read
 * sees the store's current state. Entries backed by an enum turn stored text into ToggleState or
 * IpOutputFormat through a private reverse table: TryParse reports failure, and TypeValue throws
 * on it. Groups M1 to M4 each bundle Enable, Format and SourceName behind a GroupAccessor.
 */
using System;
using System.Linq;
using Third.Common;

namespace Third.Config
{
  public partial class General
  {
    public partial class IOMode
    {
      public partial class IoTerminal_0in1outQL
      {
        public partial class Ip
        {
          public partial class Output
          {
            public partial class Ndi
            {
              public partial class P3
              {
                public partial class Format
                {
                  /// <summary>
                  /// The path follows the class nesting. The sibling SourceName key differs only in
                  /// its last segment, and that segment is the class name.
                  /// </summary>
                  public static String Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P3/Format";
                  /// <summary>
                  /// Every entry in this file declares the same SettingLevel of 100.
                  /// </summary>
                  public static Int32 SettingLevel = 100;
                  /*
                   * Reverse table
                   */
                  private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>
                  {
                    {IpOutputFormat.NDI, "NDI"},
                  };
                }

                /// <summary>
                /// A free-text entry. It has no reverse table, TryParse, TypeValue or Candidates,
                /// so the raw stored string is all it offers.
                /// </summary>
                public class SourceName
                {
                  public static String Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P3/SourceName";
                  public static Int32 SettingLevel = 100;
                  /// <summary>
                  /// Goes back to the store on every access, so two reads in a row can return
                  /// different text if the entry changes between them.
                  /// </summary>
                  public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                  /// <summary>
                  /// The attribute hides Item from debugger variable windows. Code that calls the
                  /// getter still runs GetItem each time.
                  /// </summary>
                  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                  public static void SetValue(String value)
                  {
                    // A null argument stays null through the null-conditional call and is written
                    // as null. Any other string is written as the same text, because
                    // string.ToString returns its own text.
                    Item.Value = value?.ToString();
                  }
                  /// <summary>
                  /// Builds a new accessor on every call. The constructor takes no arguments, so
                  /// the type argument alone names the entry.
                  /// </summary>
                  public static Third.Config.Accessor<SourceName> GetAccessor()
                  {
                    return new Third.Config.Accessor<SourceName>();
                  }
                }
              }

              /// <summary>
              /// Group node. Its Key is the prefix of its three child keys: ".../Ndi/M1" plus
              /// "/Enable" gives the Enable key.
              /// </summary>
              public class M1
              {
                public static String Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M1";
                /// <summary>
                /// Looks up the group object by the group path, not by any child key, and does so
                /// on each access.
                /// </summary>
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                /// <summary>
                /// Returns a new GroupAccessor per call. The base type argument M1 ties it to this
                /// group.
                /// </summary>
                public static GroupAccessor GetAccessor()
                {
                  return new GroupAccessor();
                }

                public class GroupAccessor : Third.Config.GroupAccessor<M1>
                {
                  /// <summary>
                  /// Each property read builds a new accessor, so two reads give two distinct
                  /// instances.
                  /// </summary>
                  public Third.Config.Accessor<Enable, ToggleState> Enable => new Third.Config.Accessor<Enable, ToggleState>();
                  public Third.Config.Accessor<Format, IpOutputFormat> Format => new Third.Config.Accessor<Format, IpOutputFormat>();
                  /// <summary>
                  /// SourceName gets the single-argument Accessor because it has no enum to convert
                  /// to.
                  /// </summary>
                  public Third.Config.Accessor<SourceName> SourceName => new Third.Config.Accessor<SourceName>();
                }
                /// <summary>
                /// An on/off switch stored as text. Its reverse table accepts exactly "On" and
                /// "Off".
                /// </summary>
                public class Enable
                {
                  public static String Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M1/Enable";
                  public static Int32 SettingLevel = 100;
                  /// <summary>
                  /// The raw stored string. TypeValue parses this same property.
                  /// </summary>
                  public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                  /// <summary>
                  /// Candidates come from the store item and are kept apart from the reverse table
                  /// that TryParse checks.
                  /// </summary>
                  public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                  /*
                   * TryParse from value
                   */
                  public static bool TryParse(string value, out ToggleState key)
                  {
                    // The out parameter has to be set on every path, so it starts as On. After a
                    // failed parse the caller still sees On and must rely on the returned flag.
                    key = ToggleState.On;
                    // ContainsValue uses the default string comparer, so matching is ordinal and
                    // case-sensitive. "Off" passes, while "off" or " Off" fails. Null also fails,
                    // because no table entry holds null.
                    if (!_table.ContainsValue(value))
                      return false;
                    // The check above ensures a match exists, so FirstOrDefault never falls back
                    // to a default pair. For example, "Off" yields ToggleState.Off.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }

                  /*
                   * Typed value expression
                   */
                  public static ToggleState TypeValue
                  {
                    get
                    {
                      // When the stored text is not in the table, this throws
                      // InvalidOperationException. The message reads Value again, so it shows the
                      // text at that moment: a stored "Auto" gives "No typed value for Auto".
                      if (!TryParse(Value, out var result))
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                      return result;
                    }
                  }

                  /// <summary>
                  /// Writes the text that ToAlias returns. TypeValue can read it back only if that
                  /// text is "On" or "Off".
                  /// </summary>
                  public static void SetValue(ToggleState value)
                  {
                    Item.Value = value.ToAlias();
                  }
                  /// <summary>
                  /// Skips the table, so any text can be stored, including text TryParse rejects.
                  /// TypeValue then throws until a valid value is written.
                  /// </summary>
                  public static void SetValue(String value)
                  {
                    Item.Value = value?.ToString();
                  }
                  /// <summary>
                  /// Same pattern as GetAccessor in the group: a new accessor each call, with the
                  /// entry named only by the type argument Enable.
                  /// </summary>
                  public static Third.Config.Accessor<Enable, ToggleState> GetAccessor()
                  {
                    return new Third.Config.Accessor<Enable, ToggleState>();
                  }
                  /*
                   * Reverse table
                   */
                  private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>
                  {
                    {ToggleState.On, "On"},
                    {ToggleState.Off, "Off"},
                  };
                }

                /// <summary>
                /// The Format reverse table holds one pair, so only "NDI" parses.
                /// </summary>
                public class Format
                {
                  public static String Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M1/Format";
                  public static Int32 SettingLevel = 100;
                  public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                  /// <summary>
                  /// May list texts that the one-entry table does not accept, since both are read
                  /// independently.
                  /// </summary>
                  public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                  /*
                   * TryParse from value
                   */
                  public static bool TryParse(string value, out IpOutputFormat key)
                  {
                    // The fallback is also the only valid result. The returned bool is therefore
                    // the only way to tell "NDI" apart from "ndi", an empty string or null.
                    key = IpOutputFormat.NDI;
                    if (!_table.ContainsValue(value))
                      return false;
                    // With one entry, a passed check always yields IpOutputFormat.NDI.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }

                  /*
                   * Typed value expression
                   */
                  public static IpOutputFormat TypeValue
                  {
                    get
                    {
                      // Any stored text other than exactly "NDI" makes this getter throw.
                      if (!TryParse(Value, out var result))
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                      return result;
                    }
                  }

                  /// <summary>
                  /// TypeValue reads the result back only when ToAlias produces exactly "NDI".
                  /// </summary>
                  public static void SetValue(IpOutputFormat value)
                  {
                    Item.Value = value.ToAlias();
                  }
                  /// <summary>
                  /// Plain text is written as given, with no check against Candidates or the table.
                  /// </summary>
                  public static void SetValue(String value)
                  {
                    Item.Value = value?.ToString();
                  }
                  public static Third.Config.Accessor<Format, IpOutputFormat> GetAccessor()
                  {
                    return new Third.Config.Accessor<Format, IpOutputFormat>();
                  }
                  /*
                   * Reverse table
                   */
                  private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>
                  {
                    {IpOutputFormat.NDI, "NDI"},
                  };
                }

                /// <summary>
                /// M1's free-text entry. Its key is the M1 group path plus "/SourceName".
                /// </summary>
                public class SourceName
                {
                  public static String Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M1/SourceName";
                  public static Int32 SettingLevel = 100;
                  /// <summary>
                  /// Unvalidated text, returned as the store holds it.
                  /// </summary>
                  public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                  public static void SetValue(String value)
                  {
                    // Passing null stores null. Passing any string stores it unchanged.
                    Item.Value = value?.ToString();
                  }
                  /// <summary>
                  /// Uses the single-argument Accessor, matching the SourceName property of M1's
                  /// GroupAccessor.
                  /// </summary>
                  public static Third.Config.Accessor<SourceName> GetAccessor()
                  {
                    return new Third.Config.Accessor<SourceName>();
                  }
                }
              }

              /// <summary>
              /// Same layout as M1, with every key under ".../Ndi/M2".
              /// </summary>
              public class M2
              {
                public static String Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M2";
                /// <summary>
                /// Reads from the store by the M2 path on each access.
                /// </summary>
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                public static GroupAccessor GetAccessor()
                {
                  return new GroupAccessor();
                }

                /// <summary>
                /// The type argument M2 binds this accessor to the M2 group, not to M1.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<M2>
                {
                  public Third.Config.Accessor<Enable, ToggleState> Enable => new Third.Config.Accessor<Enable, ToggleState>();
                  public Third.Config.Accessor<Format, IpOutputFormat> Format => new Third.Config.Accessor<Format, IpOutputFormat>();
                  public Third.Config.Accessor<SourceName> SourceName => new Third.Config.Accessor<SourceName>();
                }
                public class Enable
                {
                  /// <summary>
                  /// The key ends in "M2/Enable", which keeps this switch separate from the other
                  /// groups' switches.
                  /// </summary>
                  public static String Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M2/Enable";
                  public static Int32 SettingLevel = 100;
                  public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                  public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                  /*
                   * TryParse from value
                   */
                  public static bool TryParse(string value, out ToggleState key)
                  {
                    // After a failed parse this still reports On, so test the returned flag before
                    // using the result.
                    key = ToggleState.On;
                    if (!_table.ContainsValue(value))
                      return false;
                    // Reached only after a match is confirmed. "On" yields ToggleState.On.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }

                  /*
                   * Typed value expression
                   */
                  public static ToggleState TypeValue
                  {
                    get
                    {
                      // Throws for anything other than exactly "On" or "Off", including null.
                      if (!TryParse(Value, out var result))
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                      return result;
                    }
                  }

                  public static void SetValue(ToggleState value)
                  {
                    // Stores ToAlias text, with the same read-back condition as M1's Enable.
                    Item.Value = value.ToAlias();
                  }
                  public static void SetValue(String value)
                  {
                    // Writes without validation. A later TypeValue call throws if the text is not
                    // in the table.
                    Item.Value = value?.ToString();
                  }
                  public static Third.Config.Accessor<Enable, ToggleState> GetAccessor()
                  {
                    return new Third.Config.Accessor<Enable, ToggleState>();
                  }
                  /*
                   * Reverse table
                   */
                  private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>
                  {
                    {ToggleState.On, "On"},
                    {ToggleState.Off, "Off"},
                  };
                }

                public class Format
                {
                  /// <summary>
                  /// Format key for group M2.
                  /// </summary>
                  public static String Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M2/Format";
                  public static Int32 SettingLevel = 100;
                  public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                  public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                  /*
                   * TryParse from value
                   */
                  public static bool TryParse(string value, out IpOutputFormat key)
                  {
                    key = IpOutputFormat.NDI;
                    // Only the ordinal string "NDI" is accepted.
                    if (!_table.ContainsValue(value))
                      return false;
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }

                  /*
                   * Typed value expression
                   */
                  public static IpOutputFormat TypeValue
                  {
                    get
                    {
                      // The exception message reads Value a second time and includes that text.
                      if (!TryParse(Value, out var result))
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                      return result;
                    }
                  }

                  public static void SetValue(IpOutputFormat value)
                  {
                    // Writes the ToAlias text of the given format.
                    Item.Value = value.ToAlias();
                  }
                  public static void SetValue(String value)
                  {
                    Item.Value = value?.ToString();
                  }
                  public static Third.Config.Accessor<Format, IpOutputFormat> GetAccessor()
                  {
                    return new Third.Config.Accessor<Format, IpOutputFormat>();
                  }
                  /*
                   * Reverse table
                   */
                  private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>
                  {
                    {IpOutputFormat.NDI, "NDI"},
                  };
                }

                public class SourceName
                {
                  /// <summary>
                  /// Free-text name entry for group M2.
                  /// </summary>
                  public static String Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M2/SourceName";
                  public static Int32 SettingLevel = 100;
                  public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                  public static void SetValue(String value)
                  {
                    // Null is passed through as null.
                    Item.Value = value?.ToString();
                  }
                  public static Third.Config.Accessor<SourceName> GetAccessor()
                  {
                    return new Third.Config.Accessor<SourceName>();
                  }
                }
              }

              /// <summary>
              /// Third group, built the same way, with keys under ".../Ndi/M3".
              /// </summary>
              public class M3
              {
                public static String Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M3";
                /// <summary>
                /// Fetched from the store by the M3 path on every access.
                /// </summary>
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                public static GroupAccessor GetAccessor()
                {
                  return new GroupAccessor();
                }

                public class GroupAccessor : Third.Config.GroupAccessor<M3>
                {
                  /// <summary>
                  /// Returns a new accessor on each read, like the other groups.
                  /// </summary>
                  public Third.Config.Accessor<Enable, ToggleState> Enable => new Third.Config.Accessor<Enable, ToggleState>();
                  public Third.Config.Accessor<Format, IpOutputFormat> Format => new Third.Config.Accessor<Format, IpOutputFormat>();
                  public Third.Config.Accessor<SourceName> SourceName => new Third.Config.Accessor<SourceName>();
                }
                public class Enable
                {
                  /// <summary>
                  /// Switch key for group M3.
                  /// </summary>
                  public static String Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M3/Enable";
                  public static Int32 SettingLevel = 100;
                  public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                  /// <summary>
                  /// Candidates are read from the store item on each access.
                  /// </summary>
                  public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                  /*
                   * TryParse from value
                   */
                  public static bool TryParse(string value, out ToggleState key)
                  {
                    key = ToggleState.On;
                    // Case-sensitive match against "On" and "Off".
                    if (!_table.ContainsValue(value))
                      return false;
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }

                  /*
                   * Typed value expression
                   */
                  public static ToggleState TypeValue
                  {
                    get
                    {
                      // A stored value outside the table makes this getter throw
                      // InvalidOperationException.
                      if (!TryParse(Value, out var result))
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                      return result;
                    }
                  }

                  public static void SetValue(ToggleState value)
                  {
                    // Writes the ToAlias form of the toggle.
                    Item.Value = value.ToAlias();
                  }
                  public static void SetValue(String value)
                  {
                    Item.Value = value?.ToString();
                  }
                  public static Third.Config.Accessor<Enable, ToggleState> GetAccessor()
                  {
                    return new Third.Config.Accessor<Enable, ToggleState>();
                  }
                  /*
                   * Reverse table
                   */
                  private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>
                  {
                    {ToggleState.On, "On"},
                    {ToggleState.Off, "Off"},
                  };
                }

                public class Format
                {
                  /// <summary>
                  /// Format key for group M3.
                  /// </summary>
                  public static String Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M3/Format";
                  public static Int32 SettingLevel = 100;
                  public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                  public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                  /*
                   * TryParse from value
                   */
                  public static bool TryParse(string value, out IpOutputFormat key)
                  {
                    // Starts as NDI so the out parameter is assigned even when the parse fails.
                    key = IpOutputFormat.NDI;
                    if (!_table.ContainsValue(value))
                      return false;
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }

                  /*
                   * Typed value expression
                   */
                  public static IpOutputFormat TypeValue
                  {
                    get
                    {
                      // Throws unless the stored text is exactly "NDI".
                      if (!TryParse(Value, out var result))
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                      return result;
                    }
                  }

                  public static void SetValue(IpOutputFormat value)
                  {
                    // Stores the ToAlias text for the chosen format.
                    Item.Value = value.ToAlias();
                  }
                  public static void SetValue(String value)
                  {
                    // Stores raw text unchecked.
                    Item.Value = value?.ToString();
                  }
                  public static Third.Config.Accessor<Format, IpOutputFormat> GetAccessor()
                  {
                    return new Third.Config.Accessor<Format, IpOutputFormat>();
                  }
                  /*
                   * Reverse table
                   */
                  private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>
                  {
                    {IpOutputFormat.NDI, "NDI"},
                  };
                }

                public class SourceName
                {
                  /// <summary>
                  /// Free-text name entry for group M3.
                  /// </summary>
                  public static String Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M3/SourceName";
                  public static Int32 SettingLevel = 100;
                  public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                  public static void SetValue(String value)
                  {
                    // Writes the given text, or null.
                    Item.Value = value?.ToString();
                  }
                  public static Third.Config.Accessor<SourceName> GetAccessor()
                  {
                    // A new single-argument accessor per call.
                    return new Third.Config.Accessor<SourceName>();
                  }
                }
              }

              public partial class M4
              {
                /// <summary>
                /// Fourth group, with keys under ".../Ndi/M4".
                /// </summary>
                public static String Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M4";
                /// <summary>
                /// Reads the group object by the M4 path on every access.
                /// </summary>
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                public static GroupAccessor GetAccessor()
                {
                  // A new GroupAccessor per call.
                  return new GroupAccessor();
                }

                public class GroupAccessor : Third.Config.GroupAccessor<M4>
                {
                  /// <summary>
                  /// Each property read builds a new typed accessor for M4's Enable.
                  /// </summary>
                  public Third.Config.Accessor<Enable, ToggleState> Enable => new Third.Config.Accessor<Enable, ToggleState>();
                  public Third.Config.Accessor<Format, IpOutputFormat> Format => new Third.Config.Accessor<Format, IpOutputFormat>();
                  /// <summary>
                  /// Untyped accessor for the free-text name.
                  /// </summary>
                  public Third.Config.Accessor<SourceName> SourceName => new Third.Config.Accessor<SourceName>();
                }
                public class Enable
                {
                  /// <summary>
                  /// Switch key for group M4.
                  /// </summary>
                  public static String Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M4/Enable";
                  public static Int32 SettingLevel = 100;
                  /// <summary>
                  /// Raw text as the store currently holds it.
                  /// </summary>
                  public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                  /// <summary>
                  /// Read from the item each time and not checked against the table.
                  /// </summary>
                  public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                  /*
                   * TryParse from value
                   */
                  public static bool TryParse(string value, out ToggleState key)
                  {
                    // On failure the caller still sees On, so the returned flag decides.
                    key = ToggleState.On;
                    // Null, empty or differently cased text fails this check.
                    if (!_table.ContainsValue(value))
                      return false;
                    // A match is certain here: "Off" maps to Off and "On" to On.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }

                  /*
                   * Typed value expression
                   */
                  public static ToggleState TypeValue
                  {
                    get
                    {
                      // Throws InvalidOperationException for text outside the table, and the
                      // message names that text.
                      if (!TryParse(Value, out var result))
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                      return result;
                    }
                  }

                  public static void SetValue(ToggleState value)
                  {
                    // Writes the ToAlias text, which reads back only if it is "On" or "Off".
                    Item.Value = value.ToAlias();
                  }
                  public static void SetValue(String value)
                  {
                    // Stores any text, including text TypeValue later rejects.
                    Item.Value = value?.ToString();
                  }
                  public static Third.Config.Accessor<Enable, ToggleState> GetAccessor()
                  {
                    return new Third.Config.Accessor<Enable, ToggleState>();
                  }
                  /*
                   * Reverse table
                   */
                  private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>
                  {
                    {ToggleState.On, "On"},
                    {ToggleState.Off, "Off"},
                  };
                }

                public partial class Format
                {
                  /// <summary>
                  /// Reads the text stored under this class's Key, fresh on every access.
                  /// </summary>
                  public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                  /// <summary>
                  /// Hidden from debugger windows, like the Item properties above.
                  /// </summary>
                  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                  public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                  /// <summary>
                  /// Candidates come from the store item on each read.
                  /// </summary>
                  public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                  /*
                   * TryParse from value
                   */
                  public static bool TryParse(string value, out IpOutputFormat key)
                  {
                    // Falls back to NDI, so a failed parse still leaves NDI in the out parameter.
                    key = IpOutputFormat.NDI;
                    // Only text that equals an entry of the reverse table passes, compared
                    // ordinally.
                    if (!_table.ContainsValue(value))
                      return false;
                    // The check above ensures FirstOrDefault finds a real pair.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }

                  /*
                   * Typed value expression
                   */
                  public static IpOutputFormat TypeValue
                  {
                    get
                    {
                      // Throws when TryParse fails. The message reads Value again, so it shows the
                      // stored text at that moment.
                      if (!TryParse(Value, out var result))
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                      return result;
                    }
                  }

                  public static void SetValue(IpOutputFormat value)
                  {
                    // Writes the ToAlias text, which TypeValue reads back only if it is in the
                    // table.
                    Item.Value = value.ToAlias();
                  }
                  public static void SetValue(String value)
                  {
                    // Writes the string unchanged, or null when null is passed.
                    Item.Value = value?.ToString();
                  }
                  public static Third.Config.Accessor<Format, IpOutputFormat> GetAccessor()
                  {
                    // A new typed accessor per call, tied to this Format entry by its type
                    // arguments.
                    return new Third.Config.Accessor<Format, IpOutputFormat>();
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
