/*
 * Maps configuration settings stored under slash-separated keys for the NDI outputs M2 through M6
 * onto static C# classes, so callers can read and write them by type instead of by string. Each
 * leaf class holds its key and sends every read and write through Cytaria.Config.Config.Util and
 * the Item it returns. Enable and Format leaves turn stored text into ToggleState or
 * IpOutputFormat through a private table, while SourceName keeps raw text. Group classes M3 to M6
 * expose the group object for their key and a GroupAccessor whose properties hand out one Accessor
 * per child setting. None of the shown properties keep a copy of a value: each access calls Util
 * again with the key.
 */
using Cytaria.Config;
using Third.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;


namespace Third.Config  {
  public partial class General  { 
    public partial class IOMode  { 
      public partial class IoTerminal_3in0outQL  { 
        public partial class Ip  { 
          public partial class Output  { 
            public partial class Ndi  { 
              public partial class M2  { 
                public partial class Format  { 
                  /// <summary>
                  /// The full path of the M2 format setting; TypeValue and SetValue reach the store
                  /// through Value and Item, which use this key.
                  /// </summary>
                  public static string Key = @"General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M2/Format";
                  public static int SettingLevel = 100;
                  /// <summary>
                  /// Candidates calls Item on each access and returns its Candidates list; nothing
                  /// here ties that list to the strings in _table, so the two can differ.
                  /// </summary>
                  public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                  /// <summary>
                  /// The only mapping this class uses between a typed format and its stored text.
                  /// It holds one pair, so TryParse accepts exactly "NDI". Each Format class in
                  /// this file keeps its own copy of the table.
                  /// </summary>
                  private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() { 
                    { IpOutputFormat.NDI ,@"NDI"} };
                  /// <summary>
                  /// Returns true only when value equals a table string under ordinal,
                  /// case-sensitive ==. For "NDI" it sets key to IpOutputFormat.NDI; for "ndi",
                  /// "NDI " or null it returns false.
                  /// </summary>
                  public static bool TryParse(string value, out IpOutputFormat key) {
                    // Set before any check so that the out parameter holds default(IpOutputFormat)
                    // on every false return, as C# requires of out parameters.
                    key = default(IpOutputFormat);

                    // The ContainsValue test comes first because FirstOrDefault on a miss returns
                    // a default pair whose Key is default(IpOutputFormat), and that could not be
                    // told apart from a real match. Both calls scan the table in order.
                    if(!_table.ContainsValue(value))
                      return false;

                    // A match is certain at this point, so FirstOrDefault returns the pair whose
                    // Value equals value. If two keys ever shared a string, the first one in
                    // enumeration order would win.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }
                  /// <summary>
                  /// Reads Value again on each access and converts it through TryParse. When the
                  /// stored text is not in _table it throws instead of returning a default: a
                  /// stored "NDI" gives IpOutputFormat.NDI, and anything else throws
                  /// InvalidOperationException.
                  /// </summary>
                  public static IpOutputFormat TypeValue { 
                    get { 
                      IpOutputFormat value;

                      // On failure the message reads Value a second time. A null value gives the
                      // bare message "No typed value for ".
                      if(!TryParse(Value, out value))
                        throw new InvalidOperationException("No typed value for " + Value);

                      return value;
                    }
                  }
                  /// <summary>
                  /// Converts the enum with ToAlias and assigns the result to Item.Value. TypeValue
                  /// can read it back only if that text equals a string in _table.
                  /// </summary>
                  public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                     // addon.string-overload
                  public static void SetValue(string value) { Item.Value = value; }
                  /// <summary>
                  /// Each call builds a new Accessor whose type arguments bind it to this Format
                  /// class and to IpOutputFormat.
                  /// </summary>
                  public static Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M2.Format, IpOutputFormat> GetAccessor() {
                    return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M2.Format,IpOutputFormat>(); 
                  }
                }
                /// <summary>
                /// Free-text setting: it has no table, TryParse, TypeValue or Candidates, so any
                /// string given to SetValue is stored as passed.
                /// </summary>
                public class SourceName  { 
                  public static string Key = @"General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M2/SourceName";
                  public static int SettingLevel = 100;
                  /// <summary>
                  /// Calls Util.GetValue with Key on every read; the class holds no copy of the
                  /// value.
                  /// </summary>
                  public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                  /// <summary>
                  /// Hides Item from debugger variable windows, so inspecting the class does not
                  /// call Util.GetItem.
                  /// </summary>
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                  /// <summary>
                  /// Fetches the Item for Key again on each call and then assigns the text. No
                  /// check is made here.
                  /// </summary>
                  public static void SetValue(string value) { Item.Value = value; }
                  /// <summary>
                  /// This accessor takes only the class as a type argument and has no typed value
                  /// parameter, because SourceName has no enum form.
                  /// </summary>
                  public static Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M2.SourceName> GetAccessor() {
                    return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M2.SourceName>(); 
                  }
                }
              }
              /// <summary>
              /// Group node: the keys of Enable, Format and SourceName below each extend this
              /// class's Key by one segment.
              /// </summary>
              public class M3  { 
                /// <summary>
                /// Group calls GetGroup with this key on every access, so the group object is
                /// fetched again each time.
                /// </summary>
                public static string Key = @"General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M3";
                //addon:Step3.Collect GroupObject
                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                //addon.Step5. Add  Class GroupAccessor
                //addon:Step5.Add  GroupAccessor Function
                public static GroupAccessor GetAccessor() {
                  // Creates a new GroupAccessor on every call; the accessor has no fields of its
                  // own.
                  return new GroupAccessor();
                }
                /// <summary>
                /// Bundles one Accessor per child setting of M3. Each property getter builds a new
                /// Accessor on every access, so two reads of the same property give distinct
                /// objects.
                /// </summary>
                public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M3>{
                  /// <summary>
                  /// Pairs the M3 Enable class with ToggleState, matching Enable.GetAccessor.
                  /// </summary>
                  public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M3.Enable, ToggleState> Enable{ get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M3.Enable, ToggleState>(); } }
                  public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M3.Format, IpOutputFormat> Format{ get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M3.Format, IpOutputFormat>(); } }
                  /// <summary>
                  /// Uses the single-argument Accessor form, matching SourceName.GetAccessor.
                  /// </summary>
                  public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M3.SourceName> SourceName{ get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M3.SourceName>(); } }
                }
                /// <summary>
                /// Maps stored text to ToggleState through a two-entry table: "On" parses to
                /// ToggleState.On and "Off" to ToggleState.Off. Any other text, including "on" or
                /// "", fails TryParse.
                /// </summary>
                public class Enable  { 
                  public static string Key = @"General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M3/Enable";
                  public static int SettingLevel = 100;
                  public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                  public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                  /// <summary>
                  /// The two strings differ, so the reverse lookup in TryParse finds exactly one
                  /// match for each accepted value.
                  /// </summary>
                  private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() { 
                    { ToggleState.On ,@"On"},
                    { ToggleState.Off ,@"Off"} };
                  /// <summary>
                  /// Trace for "Off": ContainsValue finds it, FirstOrDefault returns the pair (Off,
                  /// "Off"), key becomes ToggleState.Off, and the method returns true. For "Yes",
                  /// ContainsValue is false and key stays default(ToggleState).
                  /// </summary>
                  public static bool TryParse(string value, out ToggleState key) {
                    key = default(ToggleState);

                    if(!_table.ContainsValue(value))
                      return false;

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }
                  /// <summary>
                  /// Throws InvalidOperationException unless the stored text is "On" or "Off".
                  /// Where an unset or other value is possible, TryParse(Value, out ...) gives a
                  /// false result instead of an exception.
                  /// </summary>
                  public static ToggleState TypeValue { 
                    get { 
                      ToggleState value;

                      if(!TryParse(Value, out value))
                        throw new InvalidOperationException("No typed value for " + Value);

                      return value;
                    }
                  }
                  /// <summary>
                  /// Stores the ToAlias text of the value. The string overload below stores text
                  /// without checking it, so SetValue("true") would make a later TypeValue throw.
                  /// </summary>
                  public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                     // addon.string-overload
                  public static void SetValue(string value) { Item.Value = value; }
                  public static Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M3.Enable, ToggleState> GetAccessor() {
                    return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M3.Enable,ToggleState>(); 
                  }
                }
                /// <summary>
                /// Same logic as the M2 Format class, but with its own key and its own one-entry
                /// table; only "NDI" parses.
                /// </summary>
                public class Format  { 
                  public static string Key = @"General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M3/Format";
                  public static int SettingLevel = 100;
                  /// <summary>
                  /// Reads through Util with this class's key on each access, so TypeValue always
                  /// sees the current stored text.
                  /// </summary>
                  public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                  /// <summary>
                  /// Comes from the store's Item, not from _table; a candidate that is missing from
                  /// the table would fail TryParse.
                  /// </summary>
                  public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                  private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() { 
                    { IpOutputFormat.NDI ,@"NDI"} };
                  public static bool TryParse(string value, out IpOutputFormat key) {
                    key = default(IpOutputFormat);

                    if(!_table.ContainsValue(value))
                      return false;

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }
                  public static IpOutputFormat TypeValue { 
                    get { 
                      IpOutputFormat value;

                      if(!TryParse(Value, out value))
                        throw new InvalidOperationException("No typed value for " + Value);

                      return value;
                    }
                  }
                  public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                     // addon.string-overload
                  public static void SetValue(string value) { Item.Value = value; }
                  public static Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M3.Format, IpOutputFormat> GetAccessor() {
                    return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M3.Format,IpOutputFormat>(); 
                  }
                }
                /// <summary>
                /// Raw-text setting under the M3 key; it is read and written through Util with Key
                /// and has no typed form.
                /// </summary>
                public class SourceName  { 
                  public static string Key = @"General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M3/SourceName";
                  public static int SettingLevel = 100;
                  public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                  public static void SetValue(string value) { Item.Value = value; }
                  public static Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M3.SourceName> GetAccessor() {
                    return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M3.SourceName>(); 
                  }
                }
              }
              /// <summary>
              /// Mirrors M3 with keys under .../Ndi/M4. Its accessors are bound to the M4 child
              /// classes, so using an M3 type here would address the other group's settings.
              /// </summary>
              public class M4  { 
                public static string Key = @"General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M4";
                //addon:Step3.Collect GroupObject
                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                //addon.Step5. Add  Class GroupAccessor
                //addon:Step5.Add  GroupAccessor Function
                public static GroupAccessor GetAccessor() {
                  return new GroupAccessor();
                }
                /// <summary>
                /// Returns a new Accessor for Enable, Format and SourceName of M4 on each property
                /// read.
                /// </summary>
                public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M4>{
                  public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M4.Enable, ToggleState> Enable{ get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M4.Enable, ToggleState>(); } }
                  public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M4.Format, IpOutputFormat> Format{ get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M4.Format, IpOutputFormat>(); } }
                  public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M4.SourceName> SourceName{ get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M4.SourceName>(); } }
                }
                /// <summary>
                /// Same On/Off table as in M3; Candidates, Value and Item all resolve through the
                /// M4 Enable key.
                /// </summary>
                public class Enable  { 
                  public static string Key = @"General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M4/Enable";
                  public static int SettingLevel = 100;
                  public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                  public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                  private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() { 
                    { ToggleState.On ,@"On"},
                    { ToggleState.Off ,@"Off"} };
                  public static bool TryParse(string value, out ToggleState key) {
                    key = default(ToggleState);

                    if(!_table.ContainsValue(value))
                      return false;

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }
                  /// <summary>
                  /// A stored "On" gives ToggleState.On and "Off" gives ToggleState.Off; any other
                  /// text throws before a value is returned.
                  /// </summary>
                  public static ToggleState TypeValue { 
                    get { 
                      ToggleState value;

                      if(!TryParse(Value, out value))
                        throw new InvalidOperationException("No typed value for " + Value);

                      return value;
                    }
                  }
                  /// <summary>
                  /// The enum overload goes through ToAlias; the string overload below assigns the
                  /// text directly.
                  /// </summary>
                  public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                     // addon.string-overload
                  public static void SetValue(string value) { Item.Value = value; }
                  public static Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M4.Enable, ToggleState> GetAccessor() {
                    return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M4.Enable,ToggleState>(); 
                  }
                }
                /// <summary>
                /// One-entry table: "NDI" maps to IpOutputFormat.NDI, and any other stored text
                /// makes TypeValue throw.
                /// </summary>
                public class Format  { 
                  public static string Key = @"General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M4/Format";
                  public static int SettingLevel = 100;
                  public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                  public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                  private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() { 
                    { IpOutputFormat.NDI ,@"NDI"} };
                  public static bool TryParse(string value, out IpOutputFormat key) {
                    key = default(IpOutputFormat);

                    // Ordinal comparison, so "Ndi" is rejected here.
                    if(!_table.ContainsValue(value))
                      return false;

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }
                  public static IpOutputFormat TypeValue { 
                    get { 
                      IpOutputFormat value;

                      if(!TryParse(Value, out value))
                        throw new InvalidOperationException("No typed value for " + Value);

                      return value;
                    }
                  }
                  public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                     // addon.string-overload
                  public static void SetValue(string value) { Item.Value = value; }
                  public static Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M4.Format, IpOutputFormat> GetAccessor() {
                    return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M4.Format,IpOutputFormat>(); 
                  }
                }
                /// <summary>
                /// Free-text setting under the M4 key, with no parsing.
                /// </summary>
                public class SourceName  { 
                  public static string Key = @"General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M4/SourceName";
                  public static int SettingLevel = 100;
                  public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                  public static void SetValue(string value) { Item.Value = value; }
                  public static Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M4.SourceName> GetAccessor() {
                    return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M4.SourceName>(); 
                  }
                }
              }
              /// <summary>
              /// Group for .../Ndi/M5; its Key is the prefix of the three child keys below.
              /// </summary>
              public class M5  { 
                public static string Key = @"General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M5";
                //addon:Step3.Collect GroupObject
                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                //addon.Step5. Add  Class GroupAccessor
                //addon:Step5.Add  GroupAccessor Function
                public static GroupAccessor GetAccessor() {
                  return new GroupAccessor();
                }
                /// <summary>
                /// Each property builds a new Accessor bound to the M5 child classes.
                /// </summary>
                public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M5>{
                  public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M5.Enable, ToggleState> Enable{ get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M5.Enable, ToggleState>(); } }
                  public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M5.Format, IpOutputFormat> Format{ get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M5.Format, IpOutputFormat>(); } }
                  public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M5.SourceName> SourceName{ get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M5.SourceName>(); } }
                }
                /// <summary>
                /// On/Off setting for M5; only "On" and "Off" parse.
                /// </summary>
                public class Enable  { 
                  public static string Key = @"General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M5/Enable";
                  public static int SettingLevel = 100;
                  public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                  public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                  private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() { 
                    { ToggleState.On ,@"On"},
                    { ToggleState.Off ,@"Off"} };
                  public static bool TryParse(string value, out ToggleState key) {
                    key = default(ToggleState);

                    // A null stored value makes ContainsValue false, because the table holds no
                    // null strings, so TryParse returns false.
                    if(!_table.ContainsValue(value))
                      return false;

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }
                  /// <summary>
                  /// Parses on every read, with no cached ToggleState kept between calls.
                  /// </summary>
                  public static ToggleState TypeValue { 
                    get { 
                      ToggleState value;

                      if(!TryParse(Value, out value))
                        throw new InvalidOperationException("No typed value for " + Value);

                      return value;
                    }
                  }
                  public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                     // addon.string-overload
                  public static void SetValue(string value) { Item.Value = value; }
                  public static Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M5.Enable, ToggleState> GetAccessor() {
                    return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M5.Enable,ToggleState>(); 
                  }
                }
                /// <summary>
                /// Format setting for M5 with its own one-entry table.
                /// </summary>
                public class Format  { 
                  public static string Key = @"General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M5/Format";
                  public static int SettingLevel = 100;
                  public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                  public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                  private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() { 
                    { IpOutputFormat.NDI ,@"NDI"} };
                  public static bool TryParse(string value, out IpOutputFormat key) {
                    key = default(IpOutputFormat);

                    if(!_table.ContainsValue(value))
                      return false;

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }
                  public static IpOutputFormat TypeValue { 
                    get { 
                      IpOutputFormat value;

                      // Throws InvalidOperationException when the stored text is anything but
                      // "NDI".
                      if(!TryParse(Value, out value))
                        throw new InvalidOperationException("No typed value for " + Value);

                      return value;
                    }
                  }
                  public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                     // addon.string-overload
                  public static void SetValue(string value) { Item.Value = value; }
                  public static Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M5.Format, IpOutputFormat> GetAccessor() {
                    return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M5.Format,IpOutputFormat>(); 
                  }
                }
                /// <summary>
                /// Free-text setting under the M5 key; SetValue stores any string as given.
                /// </summary>
                public class SourceName  { 
                  public static string Key = @"General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M5/SourceName";
                  public static int SettingLevel = 100;
                  public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                  public static void SetValue(string value) { Item.Value = value; }
                  public static Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M5.SourceName> GetAccessor() {
                    return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M5.SourceName>(); 
                  }
                }
              }
              public partial class M6  { 
                /// <summary>
                /// Group key for .../Ndi/M6, used by Group through GetGroup.
                /// </summary>
                public static string Key = @"General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M6";
                //addon:Step3.Collect GroupObject
                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                //addon.Step5. Add  Class GroupAccessor
                //addon:Step5.Add  GroupAccessor Function
                public static GroupAccessor GetAccessor() {
                  return new GroupAccessor();
                }
                /// <summary>
                /// The Format property is bound to M6.Format, whose Value and Item are the members
                /// at the end of this file.
                /// </summary>
                public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M6>{
                  public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M6.Enable, ToggleState> Enable{ get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M6.Enable, ToggleState>(); } }
                  public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M6.Format, IpOutputFormat> Format{ get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M6.Format, IpOutputFormat>(); } }
                  public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M6.SourceName> SourceName{ get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M6.SourceName>(); } }
                }
                /// <summary>
                /// On/Off setting for M6, with the same two-entry table and parsing rules as in the
                /// other groups.
                /// </summary>
                public class Enable  { 
                  public static string Key = @"General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/M6/Enable";
                  public static int SettingLevel = 100;
                  public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                  public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                  private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() { 
                    { ToggleState.On ,@"On"},
                    { ToggleState.Off ,@"Off"} };
                  public static bool TryParse(string value, out ToggleState key) {
                    key = default(ToggleState);

                    // Any text outside "On" and "Off" stops here with key left at
                    // default(ToggleState).
                    if(!_table.ContainsValue(value))
                      return false;

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                  }
                  public static ToggleState TypeValue { 
                    get { 
                      ToggleState value;

                      if(!TryParse(Value, out value))
                        throw new InvalidOperationException("No typed value for " + Value);

                      return value;
                    }
                  }
                  /// <summary>
                  /// Stores the ToAlias text of the given state through Item.
                  /// </summary>
                  public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                     // addon.string-overload
                  public static void SetValue(string value) { Item.Value = value; }
                  public static Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M6.Enable, ToggleState> GetAccessor() {
                    return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M6.Enable,ToggleState>(); 
                  }
                }
                public partial class Format  { 
                  /// <summary>
                  /// Calls Util.GetValue with Key on every access; TypeValue and TryParse in this
                  /// class depend on this text.
                  /// </summary>
                  public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                  /// <summary>
                  /// Hides Item from debugger variable windows, so inspecting M6.Format does not
                  /// call Util.GetItem.
                  /// </summary>
                  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                  public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                }
              }
            }
          }
        }
      }
    }
  }
}
