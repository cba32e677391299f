/*
 * Provides static, strongly typed access to configuration settings, each stored as a string under
 * a slash-separated key. Reads and writes go through Cytaria.Config.Config.Util, which resolves a
 * key to its Group or Item on every access, so nothing is cached here. Enumerated settings keep a
 * private table that maps each enum member to its display string. TryParse reverse-searches that
 * table, TypeValue turns a failed parse into an exception, and SetValue writes a setting back
 * either from an enum member or from a raw string. GroupAccessor and GetAccessor return new
 * Accessor objects that pair a setting class with its value type, so callers can reach a group's
 * settings through one object.
 */
namespace Third.Config
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Diagnostics;
  using global::System.Linq;
  using Third.Common;

  public partial class General
  {
    public partial class IOMode
    {
      public partial class IoTerminal_2in0outQL
      {
        public partial class OsdParameter
        {
          public partial class R2
          {


            #region OsdSize
            public partial class OsdSize
            {
              /// <summary>
              /// Every setting class in this file sets this public static field to 100. Because it
              /// is not readonly, any code can change it at run time.
              /// </summary>
              public static int SettingLevel = 100;

              /// <summary>
              /// Reverse table for TryParse. Each enum member maps to one display string, and no
              /// string appears twice, so a string leads back to exactly one member. If a duplicate
              /// string were added, the member returned would depend on dictionary enumeration
              /// order.
              /// </summary>
              private static Dictionary<Third.Config.OsdSize, string> _table = 
                new Dictionary<Third.Config.OsdSize, string>
                {
                  { Third.Config.OsdSize.Large, "Large" },
                  { Third.Config.OsdSize.Medium, "Medium" }, 
                  { Third.Config.OsdSize.Small, "Small" },
                };

              /// <summary>
              /// Large : Medium : Small
              /// The size of an OSD (on-screen graphics) to overlay on the output video is selected.
              /// </summary>
              public static bool TryParse(string value, out Third.Config.OsdSize key)
              {
                // An out parameter must be assigned on every path, so key starts as Large. On
                // failure the caller still receives Large, so the returned bool, not key, shows
                // whether parsing worked.
                key = Third.Config.OsdSize.Large;
                // ContainsValue scans every entry using default string equality, which is ordinal
                // and case-sensitive. For example, "Small" passes and "small" fails. A null input
                // also fails, because no table value is null.
                if (!_table.ContainsValue(value))
                {
                  // Unknown text stops here, and key keeps the Large default assigned above.
                  return false;
                }
                // A second scan finds the pair whose value matches. The check above guarantees a
                // match, so FirstOrDefault never falls back to a default pair. For example,
                // "Medium" yields OsdSize.Medium.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                // Reached only after a real match, so key holds the member that matches the input.
                return true;
              }
              /// <summary>
              /// Large : Medium : Small
              /// The size of an OSD (on-screen graphics) to overlay on the output video is selected.
              /// </summary>
              public static Third.Config.OsdSize TypeValue
              {
                // Parses the stored string on every read. This getter depends on the class's Value
                // and TryParse members.
                get
                {
                  Third.Config.OsdSize result;
                  // A stored string that is not one of the table's display strings, including
                  // null, makes TryParse return false.
                  if (!TryParse(Value, out result))
                  {
                    // The exception message includes the raw stored text. A null Value
                    // concatenates as empty, so the message ends right after "for ".
                    throw new InvalidOperationException("No typed value for " + Value);
                  }
                  // Reached only when the stored string matched a table entry.
                  return result;
                }
              }
              /// <summary>
              /// Writes the member's ToAlias string. A later TypeValue read succeeds only if that
              /// string equals one of the display strings in _table.
              /// </summary>
              public static void SetValue(Third.Config.OsdSize value)
              {
                // Item is looked up again on this call, and the value is assigned straight to the
                // stored setting.
                Item.Value = value.ToAlias();
              }

              /// <summary>
              /// Raw-string overload. Nothing here checks the text against _table, so storing text
              /// outside the table makes a later TypeValue read throw.
              /// </summary>
              public static void SetValue(string value)
              {
                // string.ToString returns the same instance, so the value is stored exactly as
                // given, and null stays null.
                Item.Value = value != null ? value.ToString() : null;
              }
              /// <summary>
              /// Creates a new accessor on each call. The second type argument ties the setting
              /// class to the enum type that TypeValue returns.
              /// </summary>
              public static Accessor<General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.OsdSize, Third.Config.OsdSize> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.OsdSize, Third.Config.OsdSize>(); }
              
            }
            #endregion


          }
        }

        public partial class MonitorOutputParameter
        {

          /// <summary>
          /// Root key for the monitor output groups. The child keys below repeat this path in full
          /// instead of building on it, so renaming it means editing each child key too.
          /// </summary>
          public static string Key =
            "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter";

          /// <summary>
          /// Resolved through Util.GetGroup on every read, so each access reflects the current
          /// configuration instead of a stored copy.
          /// </summary>
          public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

          /// <summary>
          /// Gathers per-monitor group accessors under one object. The generic base takes the
          /// enclosing settings class as its type argument.
          /// </summary>
          public class GroupAccessor : GroupAccessor<MonitorOutputParameter>
          {
            /// <summary>
            /// Each of the eight properties builds a new nested accessor on every read, so two
            /// reads return different instances.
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
          /// Entry point for callers who walk monitor settings through accessors instead of static
          /// members. It returns a new object on each call.
          /// </summary>
          public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

          public partial class M1
          {

            /// <summary>
            /// Extends the parent key with "/M1". Channel, Source and DisplayMode below each add
            /// one more segment to this path.
            /// </summary>
            public static string Key =
              "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M1";

            /// <summary>
            /// Looks up the M1 group by key each time it is read, the same way the parent's Group
            /// does.
            /// </summary>
            public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

            /// <summary>
            /// Exposes the three M1 settings as accessor properties. Each read constructs a new
            /// accessor.
            /// </summary>
            public class GroupAccessor : GroupAccessor<M1>
            {
              /// <summary>
              /// Channel's accessor carries only the setting class and no value type, because
              /// Channel has no enum table and stays a plain string.
              /// </summary>
              public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M1.Channel> Channel { get { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M1.Channel>(); } }
              public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M1.Source> Source { get { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M1.Source>(); } }
              /// <summary>
              /// Only DisplayMode gets a two-argument accessor, which pairs it with
              /// OutputDisplayMode for typed access.
              /// </summary>
              public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode>(); } }
            }
            /// <summary>
            /// Returns a new M1 accessor on every call.
            /// </summary>
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }


            #region Channel
            /// <summary>
            /// Free-text setting with no parse table and no TypeValue. Its value is read and
            /// written only as a string.
            /// </summary>
            public class Channel
            {
              /// <summary>
              /// Full key path that Util uses to find this item. It must stay equal to the M1 key
              /// plus "/Channel".
              /// </summary>
              public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M1/Channel";
              public static int SettingLevel = 100;

              /// <summary>
              /// Every read goes through Util.GetValue, so changes made to the item elsewhere show
              /// up on the next read.
              /// </summary>
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              /// <summary>
              /// Hides Item from debugger variable windows, so inspecting the class does not
              /// trigger a GetItem lookup.
              /// </summary>
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

              /// <summary>
              /// Stores any string, including null, with no check against allowed values.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value != null ? value.ToString() : null;
              }
              /// <summary>
              /// Single-type accessor that matches the untyped accessor exposed by M1's
              /// GroupAccessor.
              /// </summary>
              public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M1.Channel> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M1.Channel>(); }
              
            }
            #endregion
            
            #region Source
            /// <summary>
            /// Same shape as Channel, with its own key and no value table, so values pass through
            /// as raw strings.
            /// </summary>
            public class Source
            {
              public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M1/Source";
              public static int SettingLevel = 100;

              /// <summary>
              /// Fetches the current string through Util.GetValue on every read.
              /// </summary>
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

              /// <summary>
              /// Replaces the stored string as given, with no validation.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value != null ? value.ToString() : null;
              }
              public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M1.Source> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M1.Source>(); }
              
            }
            #endregion
            
            #region DisplayMode
            /// <summary>
            /// Enumerated setting. Its stored string must equal one of the two display strings in
            /// _table for TypeValue to succeed.
            /// </summary>
            public class DisplayMode
            {
              public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M1/DisplayMode";
              public static int SettingLevel = 100;

              /// <summary>
              /// Maps Program and Preview to their stored display strings. A stored string outside
              /// these two makes TypeValue throw.
              /// </summary>
              private static Dictionary<Third.Config.OutputDisplayMode, string> _table = 
                new Dictionary<Third.Config.OutputDisplayMode, string>
                {
                  { Third.Config.OutputDisplayMode.Program, "PGM: Current video" },
                  { Third.Config.OutputDisplayMode.Preview, "PVW: Next preview" }, 
                };

              /// <summary>
              /// Returns the raw stored text, which TryParse compares against the table values.
              /// </summary>
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

              /// <summary>
              /// The display form of the monitoring video is selected. 
              /// <para>
              /// When Program is selected, the program video is displayed.
              /// </para> 
              /// <para>
              /// When Preview is selected, the pre-cut video is displayed.
              /// </para> 
              /// </summary>
              public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
              /// <summary>
              /// Falls back to Program whenever parsing fails, so callers must check the returned
              /// bool.
              /// </summary>
              public static bool TryParse(string value, out Third.Config.OutputDisplayMode key)
              {
                key = Third.Config.OutputDisplayMode.Program;
                // Ordinal, case-sensitive scan. For example, "PGM: Current video" matches, but
                // "PGM: current video" or "Program" does not.
                if (!_table.ContainsValue(value))
                {
                  return false;
                }
                // Reverse lookup that runs only after the match is confirmed. For example, "PVW:
                // Next preview" yields Preview.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              /// <summary>
              /// The display form of the monitoring video is selected. 
              /// <para>
              /// When Program is selected, the program video is displayed.
              /// </para> 
              /// <para>
              /// When Preview is selected, the pre-cut video is displayed.
              /// </para> 
              /// </summary>
              public static Third.Config.OutputDisplayMode TypeValue
              {
                // Throws InvalidOperationException when the stored text is not one of the two
                // table strings. Use TryParse on Value to avoid the exception.
                get
                {
                  Third.Config.OutputDisplayMode result;
                  if (!TryParse(Value, out result))
                  {
                    throw new InvalidOperationException("No typed value for " + Value);
                  }
                  return result;
                }
              }
              /// <summary>
              /// Stores the member's ToAlias text. TypeValue reads it back only if that text equals
              /// the member's string in _table.
              /// </summary>
              public static void SetValue(Third.Config.OutputDisplayMode value)
              {
                Item.Value = value.ToAlias();
              }

              /// <summary>
              /// Stores text as given. An unlisted string is accepted here and fails only later,
              /// when TypeValue is read.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value != null ? value.ToString() : null;
              }
              /// <summary>
              /// Two-argument accessor that pairs this setting with OutputDisplayMode, matching the
              /// DisplayMode property of M1's GroupAccessor.
              /// </summary>
              public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M1.DisplayMode, Third.Config.OutputDisplayMode> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M1.DisplayMode, Third.Config.OutputDisplayMode>(); }
              
            }
            #endregion


          }

          public partial class M2
          {

            /// <summary>
            /// Second monitor's group key. It has the same structure as M1, so each member below
            /// uses "/M2" in place of "/M1".
            /// </summary>
            public static string Key =
              "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M2";

            /// <summary>
            /// Group lookup by the M2 key, performed on every read.
            /// </summary>
            public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

            /// <summary>
            /// Bundles M2's Channel, Source and DisplayMode accessors. It mirrors M1's
            /// GroupAccessor, with each type argument pointing at the M2 classes.
            /// </summary>
            public class GroupAccessor : GroupAccessor<M2>
            {
              public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M2.Channel> Channel { get { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M2.Channel>(); } }
              public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M2.Source> Source { get { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M2.Source>(); } }
              public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode>(); } }
            }
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }


            #region Channel
            /// <summary>
            /// Untyped string setting stored under the M2 Channel key.
            /// </summary>
            public class Channel
            {
              public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M2/Channel";
              public static int SettingLevel = 100;

              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

              /// <summary>
              /// Stores the string unchanged, and null stays null.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value != null ? value.ToString() : null;
              }
              public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M2.Channel> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M2.Channel>(); }
              
            }
            #endregion
            
            #region Source
            /// <summary>
            /// Untyped string setting stored under the M2 Source key.
            /// </summary>
            public class Source
            {
              public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M2/Source";
              public static int SettingLevel = 100;

              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

              public static void SetValue(string value)
              {
                Item.Value = value != null ? value.ToString() : null;
              }
              public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M2.Source> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M2.Source>(); }
              
            }
            #endregion
            
            #region DisplayMode
            /// <summary>
            /// M2's enumerated display setting. Its table is a separate copy of M1's, so changing
            /// one copy does not update the other.
            /// </summary>
            public class DisplayMode
            {
              public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M2/DisplayMode";
              public static int SettingLevel = 100;

              /// <summary>
              /// Must hold the same display strings as the other monitors' tables if every monitor
              /// is to parse the same stored text.
              /// </summary>
              private static Dictionary<Third.Config.OutputDisplayMode, string> _table = 
                new Dictionary<Third.Config.OutputDisplayMode, string>
                {
                  { Third.Config.OutputDisplayMode.Program, "PGM: Current video" },
                  { Third.Config.OutputDisplayMode.Preview, "PVW: Next preview" }, 
                };

              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

              /// <summary>
              /// The display form of the monitoring video is selected. 
              /// <para>
              /// When Program is selected, the program video is displayed.
              /// </para> 
              /// <para>
              /// When Preview is selected, the pre-cut video is displayed.
              /// </para> 
              /// </summary>
              public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
              /// <summary>
              /// Same reverse search as M1's TryParse, with Program as the failure default.
              /// </summary>
              public static bool TryParse(string value, out Third.Config.OutputDisplayMode key)
              {
                key = Third.Config.OutputDisplayMode.Program;
                if (!_table.ContainsValue(value))
                {
                  return false;
                }
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              /// <summary>
              /// The display form of the monitoring video is selected. 
              /// <para>
              /// When Program is selected, the program video is displayed.
              /// </para> 
              /// <para>
              /// When Preview is selected, the pre-cut video is displayed.
              /// </para> 
              /// </summary>
              public static Third.Config.OutputDisplayMode TypeValue
              {
                get
                {
                  Third.Config.OutputDisplayMode result;
                  // A failed parse of the M2 stored value throws instead of returning a default.
                  if (!TryParse(Value, out result))
                  {
                    throw new InvalidOperationException("No typed value for " + Value);
                  }
                  return result;
                }
              }
              /// <summary>
              /// Writes the ToAlias text for M2. TypeValue round-trips it only if the text matches
              /// an entry in _table.
              /// </summary>
              public static void SetValue(Third.Config.OutputDisplayMode value)
              {
                Item.Value = value.ToAlias();
              }

              public static void SetValue(string value)
              {
                Item.Value = value != null ? value.ToString() : null;
              }
              /// <summary>
              /// Accessor bound to the M2 DisplayMode class with OutputDisplayMode as its value
              /// type.
              /// </summary>
              public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M2.DisplayMode, Third.Config.OutputDisplayMode> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M2.DisplayMode, Third.Config.OutputDisplayMode>(); }
              
            }
            #endregion


          }

          public partial class M3
          {

            /// <summary>
            /// Third monitor's group key. Its children append "/Channel", "/Source" and
            /// "/DisplayMode".
            /// </summary>
            public static string Key =
              "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M3";

            /// <summary>
            /// Resolves the M3 group through Util on each read.
            /// </summary>
            public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

            public class GroupAccessor : GroupAccessor<M3>
            {
              public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M3.Channel> Channel { get { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M3.Channel>(); } }
              public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M3.Source> Source { get { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M3.Source>(); } }
              public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode>(); } }
            }
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }


            #region Channel
            /// <summary>
            /// Plain string setting for M3, with no parse table.
            /// </summary>
            public class Channel
            {
              public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M3/Channel";
              public static int SettingLevel = 100;

              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

              public static void SetValue(string value)
              {
                Item.Value = value != null ? value.ToString() : null;
              }
              public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M3.Channel> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M3.Channel>(); }
              
            }
            #endregion
            
            #region Source
            /// <summary>
            /// Plain string setting for M3's source, stored and returned as raw text.
            /// </summary>
            public class Source
            {
              public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M3/Source";
              public static int SettingLevel = 100;

              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

              public static void SetValue(string value)
              {
                Item.Value = value != null ? value.ToString() : null;
              }
              public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M3.Source> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M3.Source>(); }
              
            }
            #endregion
            
            #region DisplayMode
            /// <summary>
            /// Enumerated display setting for M3. It parses only the two strings in its table.
            /// </summary>
            public class DisplayMode
            {
              public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M3/DisplayMode";
              public static int SettingLevel = 100;

              private static Dictionary<Third.Config.OutputDisplayMode, string> _table = 
                new Dictionary<Third.Config.OutputDisplayMode, string>
                {
                  { Third.Config.OutputDisplayMode.Program, "PGM: Current video" },
                  { Third.Config.OutputDisplayMode.Preview, "PVW: Next preview" }, 
                };

              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

              /// <summary>
              /// The display form of the monitoring video is selected. 
              /// <para>
              /// When Program is selected, the program video is displayed.
              /// </para> 
              /// <para>
              /// When Preview is selected, the pre-cut video is displayed.
              /// </para> 
              /// </summary>
              public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
              /// <summary>
              /// Reverse lookup that leaves key at Program and returns false for null or unlisted
              /// text.
              /// </summary>
              public static bool TryParse(string value, out Third.Config.OutputDisplayMode key)
              {
                key = Third.Config.OutputDisplayMode.Program;
                if (!_table.ContainsValue(value))
                {
                  return false;
                }
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              /// <summary>
              /// The display form of the monitoring video is selected. 
              /// <para>
              /// When Program is selected, the program video is displayed.
              /// </para> 
              /// <para>
              /// When Preview is selected, the pre-cut video is displayed.
              /// </para> 
              /// </summary>
              public static Third.Config.OutputDisplayMode TypeValue
              {
                get
                {
                  Third.Config.OutputDisplayMode result;
                  // For example, a stored "PVW: Next preview" gives Preview, while a stored
                  // "Preview" makes the getter throw.
                  if (!TryParse(Value, out result))
                  {
                    throw new InvalidOperationException("No typed value for " + Value);
                  }
                  return result;
                }
              }
              /// <summary>
              /// Stores ToAlias text for the M3 DisplayMode item.
              /// </summary>
              public static void SetValue(Third.Config.OutputDisplayMode value)
              {
                Item.Value = value.ToAlias();
              }

              public static void SetValue(string value)
              {
                Item.Value = value != null ? value.ToString() : null;
              }
              public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M3.DisplayMode, Third.Config.OutputDisplayMode> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M3.DisplayMode, Third.Config.OutputDisplayMode>(); }
              
            }
            #endregion


          }

          public partial class M4
          {

            /// <summary>
            /// Fourth monitor's group key. The child keys below must start with this path.
            /// </summary>
            public static string Key =
              "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M4";

            /// <summary>
            /// Looks up the M4 group each time, with no caching.
            /// </summary>
            public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

            public class GroupAccessor : GroupAccessor<M4>
            {
              public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M4.Channel> Channel { get { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M4.Channel>(); } }
              public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M4.Source> Source { get { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M4.Source>(); } }
              public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode>(); } }
            }
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }


            #region Channel
            /// <summary>
            /// String setting for M4's channel, stored without validation.
            /// </summary>
            public class Channel
            {
              public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M4/Channel";
              public static int SettingLevel = 100;

              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

              public static void SetValue(string value)
              {
                Item.Value = value != null ? value.ToString() : null;
              }
              public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M4.Channel> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M4.Channel>(); }
              
            }
            #endregion
            
            #region Source
            /// <summary>
            /// String setting for M4's source, stored without validation.
            /// </summary>
            public class Source
            {
              public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M4/Source";
              public static int SettingLevel = 100;

              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

              public static void SetValue(string value)
              {
                Item.Value = value != null ? value.ToString() : null;
              }
              public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M4.Source> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M4.Source>(); }
              
            }
            #endregion
            
            #region DisplayMode
            /// <summary>
            /// M4's enumerated display setting, backed by its own two-entry table.
            /// </summary>
            public class DisplayMode
            {
              public static string Key = "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M4/DisplayMode";
              public static int SettingLevel = 100;

              private static Dictionary<Third.Config.OutputDisplayMode, string> _table = 
                new Dictionary<Third.Config.OutputDisplayMode, string>
                {
                  { Third.Config.OutputDisplayMode.Program, "PGM: Current video" },
                  { Third.Config.OutputDisplayMode.Preview, "PVW: Next preview" }, 
                };

              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

              /// <summary>
              /// The display form of the monitoring video is selected. 
              /// <para>
              /// When Program is selected, the program video is displayed.
              /// </para> 
              /// <para>
              /// When Preview is selected, the pre-cut video is displayed.
              /// </para> 
              /// </summary>
              public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
              /// <summary>
              /// Returns false and leaves Program in key for any text outside the table.
              /// </summary>
              public static bool TryParse(string value, out Third.Config.OutputDisplayMode key)
              {
                key = Third.Config.OutputDisplayMode.Program;
                if (!_table.ContainsValue(value))
                {
                  return false;
                }
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              /// <summary>
              /// The display form of the monitoring video is selected. 
              /// <para>
              /// When Program is selected, the program video is displayed.
              /// </para> 
              /// <para>
              /// When Preview is selected, the pre-cut video is displayed.
              /// </para> 
              /// </summary>
              public static Third.Config.OutputDisplayMode TypeValue
              {
                get
                {
                  Third.Config.OutputDisplayMode result;
                  // A parse failure here becomes an InvalidOperationException that names the
                  // stored text.
                  if (!TryParse(Value, out result))
                  {
                    throw new InvalidOperationException("No typed value for " + Value);
                  }
                  return result;
                }
              }
              public static void SetValue(Third.Config.OutputDisplayMode value)
              {
                // Writes the enum's ToAlias string into the M4 item.
                Item.Value = value.ToAlias();
              }

              public static void SetValue(string value)
              {
                Item.Value = value != null ? value.ToString() : null;
              }
              /// <summary>
              /// Typed accessor for M4 DisplayMode, paired with OutputDisplayMode.
              /// </summary>
              public static Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M4.DisplayMode, Third.Config.OutputDisplayMode> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M4.DisplayMode, Third.Config.OutputDisplayMode>(); }
              
            }
            #endregion


          }

          public partial class M5
          {

            /// <summary>
            /// Fifth monitor's group key, built as the parent key plus "/M5".
            /// </summary>
            public static string Key =
              "General/IOMode/IoTerminal_2in0outQL/MonitorOutputParameter/M5";

            /// <summary>
            /// Resolves the M5 group through Util.GetGroup on every read.
            /// </summary>
            public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

            /// <summary>
            /// Accessor for the M5 group, with M5 as the base type argument.
            /// </summary>
            public class GroupAccessor : GroupAccessor<M5>
            {
              public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M5.Channel> Channel { get { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M5.Channel>(); } }
              public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M5.Source> Source { get { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M5.Source>(); } }
              public Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode>(); } }
            }
            /// <summary>
            /// Returns a new M5 group accessor on each call, as M1 through M4 do.
            /// </summary>
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

          }

        }
      }
    }
  }
}
