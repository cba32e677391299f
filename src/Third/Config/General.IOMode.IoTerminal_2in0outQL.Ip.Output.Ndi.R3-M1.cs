/*
 * Exposes static classes, one per configuration entry in the NDI IP-output branch, each mapping a
 * slash-separated Key onto reads and writes in the store reached through Util. Classes such as P1,
 * P2, P3 and M1 group one nested class per setting. Enable and Format hold a private
 * enum-to-string table for typed parsing, while SourceName holds free text. Reads look the entry
 * up by Key on each access through Util.GetValue or Util.GetItem, so no values are cached here.
 * Writes go through SetValue into the item's Value, and TypeValue parses the stored string back
 * through TryParse, throwing when it is not in the table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;
using Third.Common;
using Cytaria.Config;
using Util = Cytaria.Config.Config.Util;

namespace Third.Config
{
  using Enum = global::System.Enum;

  #region config AP
  public partial class General
  {
    public partial class IOMode
    {
      public partial class IoTerminal_2in0outQL
      {
        public partial class Ip
        {
          public partial class Output
          {
            public partial class Ndi
            {
              public partial class R3
              {
                public partial class Enable
                {
                  /// <summary>
                  /// Path of this entry in the store. It extends the R3 branch with the setting
                  /// name, the same pattern that every Key below follows.
                  /// </summary>
                  public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/R3/Enable";
                  /// <summary>
                  /// Every setting in this tree carries the same level of 100.
                  /// </summary>
                  public static int SettingLevel = 100;
                  /// <summary>
                  /// The allowed strings come from the store's item, not from _table, so the two
                  /// lists can differ; TryParse accepts only what _table holds.
                  /// </summary>
                  public static IEnumerable<string> Candidates => Item.Candidates;

                  /// <summary>
                  /// Maps each enum member to its exact stored spelling. Lookups run from string
                  /// back to enum, so the strings must stay unique: with two equal strings,
                  /// FirstOrDefault would return whichever pair the dictionary enumerates first.
                  /// </summary>
                  private static Dictionary<ToggleState, string> _table =
                      new Dictionary<ToggleState, string>
                      {
                        { ToggleState.On, "On" },
                        { ToggleState.Off, "Off" },
                      };

                  /// <summary>
                  /// Case-sensitive reverse lookup: "Off" yields Off and true, while "off", "" or
                  /// null yield false. ContainsValue scans the values, so a null input is only a
                  /// miss, not an exception.
                  /// </summary>
                  public static bool TryParse(string value, out ToggleState key)
                  {
                    // The out value is On even when parsing fails, so callers must check the
                    // returned bool, not the key.
                    key = ToggleState.On;
                    if (!_table.ContainsValue(value)) {
                      return false;
                    }
                    // ContainsValue has already proved that a matching pair exists, so
                    // FirstOrDefault never falls back to a default pair here.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }

                  /// <summary>
                  /// Typed view of the stored string, parsed through TryParse. For example, a
                  /// stored "On" returns ToggleState.On.
                  /// </summary>
                  public static ToggleState TypeValue
                  {
                    get
                    {
                      // A stored string outside _table, such as "ON" or null, throws instead of
                      // falling back to On. With null, the message ends in "for ".
                      if (!TryParse(Value, out var value))
                      {
                        throw new InvalidOperationException("No typed value for " + Value);
                      }
                      return value;
                    }
                  }

                  /// <summary>
                  /// Writes value.ToAlias() to the item. TypeValue can read it back only if that
                  /// alias matches the spelling in _table.
                  /// </summary>
                  public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                  /// <summary>
                  /// Stores the string as given, with no check against _table or Candidates, so a
                  /// later TypeValue read can throw. A null argument stays null through the
                  /// conditional access.
                  /// </summary>
                  public static void SetValue(string value) { Item.Value = value?.ToString(); }

                  /// <summary>
                  /// Creates a new accessor typed on this class and ToggleState on each call.
                  /// </summary>
                  public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
                }

                /// <summary>
                /// Same shape as Enable, but typed on IpOutputFormat and bound to the R3 Format
                /// key.
                /// </summary>
                public class Format
                {
                  public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/R3/Format";
                  public static int SettingLevel = 100;
                  /// <summary>
                  /// Fetched from the store by Key on every read; this class keeps no copy.
                  /// </summary>
                  public static string Value => Util.GetValue(Key);
                  /// <summary>
                  /// Keeps the debugger from listing Item, so browsing this class in a watch window
                  /// does not run Util.GetItem.
                  /// </summary>
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item => Util.GetItem(Key);
                  public static IEnumerable<string> Candidates => Item.Candidates;

                  /// <summary>
                  /// Has only one pair, so every successful parse returns NDI.
                  /// </summary>
                  private static Dictionary<IpOutputFormat, string> _table =
                      new Dictionary<IpOutputFormat, string>
                      {
                        { IpOutputFormat.NDI, "NDI" },
                      };

                  /// <summary>
                  /// The failure default and the single table entry are both NDI, so the out value
                  /// is NDI in every case. Only the bool tells "NDI" apart from "ndi" or an unknown
                  /// string.
                  /// </summary>
                  public static bool TryParse(string value, out IpOutputFormat key)
                  {
                    key = IpOutputFormat.NDI;
                    if (!_table.ContainsValue(value)) {
                      return false;
                    }
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }

                  public static IpOutputFormat TypeValue
                  {
                    get
                    {
                      // Any stored string other than the exact "NDI" throws here.
                      if (!TryParse(Value, out var value))
                      {
                        throw new InvalidOperationException("No typed value for " + Value);
                      }
                      return value;
                    }
                  }

                  /// <summary>
                  /// Writes the alias of the enum member. With one member, this is the only typed
                  /// value the setter can produce.
                  /// </summary>
                  public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                  public static void SetValue(string value) { Item.Value = value?.ToString(); }

                  public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
                }

                /// <summary>
                /// Free-text setting with no table, TryParse, TypeValue or Candidates. Any string,
                /// including empty or null, is passed to the store without a check here.
                /// </summary>
                public class SourceName
                {
                  public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/R3/SourceName";
                  public static int SettingLevel = 100;
                  public static string Value => Util.GetValue(Key);
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item => Util.GetItem(Key);

                  /// <summary>
                  /// A null argument passes through the conditional access unchanged. Nothing here
                  /// limits length or characters.
                  /// </summary>
                  public static void SetValue(string value) { Item.Value = value?.ToString(); }

                  /// <summary>
                  /// Takes a single type parameter because this setting has no enum type.
                  /// </summary>
                  public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                }
              }

              /// <summary>
              /// Group for P1. Its Key is the parent path of its three settings: appending
              /// "/Enable" gives P1.Enable.Key.
              /// </summary>
              public class P1
              {
                public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/P1";
                /// <summary>
                /// Resolves the group from the store through Util.GetGroup on every access.
                /// </summary>
                public static Group Group => Util.GetGroup(Key);
                /// <summary>
                /// Inside this class, the type names Enable, Format and SourceName resolve to P1's
                /// nested classes. Each property therefore binds to P1's settings, even though the
                /// property names match the type names.
                /// </summary>
                public class GroupAccessor : GroupAccessor<P1>
                {
                  /// <summary>
                  /// Each read of the property creates a new accessor.
                  /// </summary>
                  public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                  public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                  public Accessor<SourceName> SourceName => new Accessor<SourceName>();
                }

                /// <summary>
                /// Entry point for typed access to P1 as a whole; each call returns a new
                /// GroupAccessor.
                /// </summary>
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                public class Enable
                {
                  public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/P1/Enable";
                  public static int SettingLevel = 100;
                  public static string Value => Util.GetValue(Key);
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item => Util.GetItem(Key);
                  public static IEnumerable<string> Candidates => Item.Candidates;

                  private static Dictionary<ToggleState, string> _table =
                      new Dictionary<ToggleState, string>
                      {
                        { ToggleState.On, "On" },
                        { ToggleState.Off, "Off" },
                      };

                  /// <summary>
                  /// Same lookup as the R3 Enable parse, but against P1's own table. Each nested
                  /// class owns a separate static dictionary, so editing one table leaves the
                  /// others unchanged.
                  /// </summary>
                  public static bool TryParse(string value, out ToggleState key)
                  {
                    key = ToggleState.On;
                    if (!_table.ContainsValue(value)) {
                      return false;
                    }
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }

                  public static ToggleState TypeValue
                  {
                    get
                    {
                      // Value is read again for the message, so the exception text shows what the
                      // store held at that second read.
                      if (!TryParse(Value, out var value))
                      {
                        throw new InvalidOperationException("No typed value for " + Value);
                      }
                      return value;
                    }
                  }

                  public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                  public static void SetValue(string value) { Item.Value = value?.ToString(); }

                  public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
                }

                public class Format
                {
                  public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/P1/Format";
                  public static int SettingLevel = 100;
                  public static string Value => Util.GetValue(Key);
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item => Util.GetItem(Key);
                  public static IEnumerable<string> Candidates => Item.Candidates;

                  private static Dictionary<IpOutputFormat, string> _table =
                      new Dictionary<IpOutputFormat, string>
                      {
                        { IpOutputFormat.NDI, "NDI" },
                      };

                  /// <summary>
                  /// Example: TryParse("NDI", out f) gives true with f = NDI; TryParse("Ndi", out
                  /// f) gives false, and f is still NDI.
                  /// </summary>
                  public static bool TryParse(string value, out IpOutputFormat key)
                  {
                    key = IpOutputFormat.NDI;
                    if (!_table.ContainsValue(value)) {
                      return false;
                    }
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }

                  public static IpOutputFormat TypeValue
                  {
                    get
                    {
                      if (!TryParse(Value, out var value))
                      {
                        throw new InvalidOperationException("No typed value for " + Value);
                      }
                      return value;
                    }
                  }

                  public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                  public static void SetValue(string value) { Item.Value = value?.ToString(); }

                  public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
                }

                public class SourceName
                {
                  /// <summary>
                  /// Only this Key ties the class to P1. The class body is otherwise the same as
                  /// the R3 and P2 versions.
                  /// </summary>
                  public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/P1/SourceName";
                  public static int SettingLevel = 100;
                  public static string Value => Util.GetValue(Key);
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item => Util.GetItem(Key);

                  public static void SetValue(string value) { Item.Value = value?.ToString(); }

                  public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                }
              }

              /// <summary>
              /// Group for P2, with the same three settings as P1.
              /// </summary>
              public class P2
              {
                /// <summary>
                /// Each setting below repeats the P1 layout with P2 in its key. A copied class that
                /// kept a P1 path would read and write P1's entries instead.
                /// </summary>
                public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/P2";
                public static Group Group => Util.GetGroup(Key);
                /// <summary>
                /// As in P1, the nested type names here resolve to P2's own Enable, Format and
                /// SourceName.
                /// </summary>
                public class GroupAccessor : GroupAccessor<P2>
                {
                  public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                  public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                  public Accessor<SourceName> SourceName => new Accessor<SourceName>();
                }

                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                public class Enable
                {
                  public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/P2/Enable";
                  public static int SettingLevel = 100;
                  public static string Value => Util.GetValue(Key);
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item => Util.GetItem(Key);
                  public static IEnumerable<string> Candidates => Item.Candidates;

                  private static Dictionary<ToggleState, string> _table =
                      new Dictionary<ToggleState, string>
                      {
                        { ToggleState.On, "On" },
                        { ToggleState.Off, "Off" },
                      };

                  public static bool TryParse(string value, out ToggleState key)
                  {
                    key = ToggleState.On;
                    if (!_table.ContainsValue(value)) {
                      return false;
                    }
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }

                  public static ToggleState TypeValue
                  {
                    get
                    {
                      // Throws InvalidOperationException rather than returning a default. A caller
                      // that wants a fallback should call TryParse on Value itself.
                      if (!TryParse(Value, out var value))
                      {
                        throw new InvalidOperationException("No typed value for " + Value);
                      }
                      return value;
                    }
                  }

                  public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                  public static void SetValue(string value) { Item.Value = value?.ToString(); }

                  public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
                }

                public class Format
                {
                  /// <summary>
                  /// Path of P2's Format entry. Util reads and writes go to this string only, so it
                  /// must match the store's layout exactly.
                  /// </summary>
                  public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/P2/Format";
                  public static int SettingLevel = 100;
                  public static string Value => Util.GetValue(Key);
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item => Util.GetItem(Key);
                  public static IEnumerable<string> Candidates => Item.Candidates;

                  private static Dictionary<IpOutputFormat, string> _table =
                      new Dictionary<IpOutputFormat, string>
                      {
                        { IpOutputFormat.NDI, "NDI" },
                      };

                  public static bool TryParse(string value, out IpOutputFormat key)
                  {
                    key = IpOutputFormat.NDI;
                    if (!_table.ContainsValue(value)) {
                      return false;
                    }
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }

                  public static IpOutputFormat TypeValue
                  {
                    get
                    {
                      if (!TryParse(Value, out var value))
                      {
                        throw new InvalidOperationException("No typed value for " + Value);
                      }
                      return value;
                    }
                  }

                  public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                  /// <summary>
                  /// Unlike the typed overload, accepts any text, including "ndi". TypeValue then
                  /// throws until a valid value is written.
                  /// </summary>
                  public static void SetValue(string value) { Item.Value = value?.ToString(); }

                  public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
                }

                /// <summary>
                /// Free-text setting for P2, handled in the same way as P1's SourceName.
                /// </summary>
                public class SourceName
                {
                  public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/P2/SourceName";
                  public static int SettingLevel = 100;
                  public static string Value => Util.GetValue(Key);
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item => Util.GetItem(Key);

                  public static void SetValue(string value) { Item.Value = value?.ToString(); }

                  public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                }
              }

              /// <summary>
              /// Group for P3, following the P1 and P2 pattern.
              /// </summary>
              public class P3
              {
                /// <summary>
                /// Parent path of the three P3 setting keys below.
                /// </summary>
                public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/P3";
                public static Group Group => Util.GetGroup(Key);
                public class GroupAccessor : GroupAccessor<P3>
                {
                  public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                  public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                  public Accessor<SourceName> SourceName => new Accessor<SourceName>();
                }

                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                public class Enable
                {
                  public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/P3/Enable";
                  public static int SettingLevel = 100;
                  public static string Value => Util.GetValue(Key);
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item => Util.GetItem(Key);
                  public static IEnumerable<string> Candidates => Item.Candidates;

                  private static Dictionary<ToggleState, string> _table =
                      new Dictionary<ToggleState, string>
                      {
                        { ToggleState.On, "On" },
                        { ToggleState.Off, "Off" },
                      };

                  /// <summary>
                  /// Matching uses string equality, an ordinal comparison, so padded input such as
                  /// " On" also fails.
                  /// </summary>
                  public static bool TryParse(string value, out ToggleState key)
                  {
                    key = ToggleState.On;
                    if (!_table.ContainsValue(value)) {
                      return false;
                    }
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }

                  public static ToggleState TypeValue
                  {
                    get
                    {
                      if (!TryParse(Value, out var value))
                      {
                        throw new InvalidOperationException("No typed value for " + Value);
                      }
                      return value;
                    }
                  }

                  public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                  public static void SetValue(string value) { Item.Value = value?.ToString(); }

                  public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
                }

                public class Format
                {
                  public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/P3/Format";
                  public static int SettingLevel = 100;
                  public static string Value => Util.GetValue(Key);
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item => Util.GetItem(Key);
                  public static IEnumerable<string> Candidates => Item.Candidates;

                  private static Dictionary<IpOutputFormat, string> _table =
                      new Dictionary<IpOutputFormat, string>
                      {
                        { IpOutputFormat.NDI, "NDI" },
                      };

                  public static bool TryParse(string value, out IpOutputFormat key)
                  {
                    key = IpOutputFormat.NDI;
                    if (!_table.ContainsValue(value)) {
                      return false;
                    }
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }

                  /// <summary>
                  /// Parses the current stored value each time it is read, so a string written
                  /// meanwhile by SetValue(string) can make a later read throw.
                  /// </summary>
                  public static IpOutputFormat TypeValue
                  {
                    get
                    {
                      if (!TryParse(Value, out var value))
                      {
                        throw new InvalidOperationException("No typed value for " + Value);
                      }
                      return value;
                    }
                  }

                  public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                  public static void SetValue(string value) { Item.Value = value?.ToString(); }

                  public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
                }

                /// <summary>
                /// Has no Candidates property, unlike Enable and Format, so there is no list of
                /// allowed values to check against.
                /// </summary>
                public class SourceName
                {
                  public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/P3/SourceName";
                  public static int SettingLevel = 100;
                  public static string Value => Util.GetValue(Key);
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item => Util.GetItem(Key);

                  public static void SetValue(string value) { Item.Value = value?.ToString(); }

                  /// <summary>
                  /// Returns an accessor typed only on this class, like the other SourceName
                  /// accessors.
                  /// </summary>
                  public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                }
              }

              public partial class M1
              {
                /// <summary>
                /// Group path for M1, built the same way as the P1, P2 and P3 paths.
                /// </summary>
                public static string Key = "General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M1";
                public static Group Group => Util.GetGroup(Key);
                /// <summary>
                /// Exposes accessors named Enable, Format and SourceName, matching the P1, P2 and
                /// P3 group accessors, so callers can treat all four groups alike.
                /// </summary>
                public class GroupAccessor : GroupAccessor<M1>
                {
                  public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                  public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                  public Accessor<SourceName> SourceName => new Accessor<SourceName>();
                }

                /// <summary>
                /// Returns a new GroupAccessor for M1 on each call.
                /// </summary>
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                public partial class Enable
                {
                  /// <summary>
                  /// Reads the stored string for Key through Util on each access, the same way the
                  /// P1, P2 and P3 settings do.
                  /// </summary>
                  public static string Value => Util.GetValue(Key);
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item => Util.GetItem(Key);
                }
              }
            }
          }
        }
      }
    }
  }
  #endregion
}
