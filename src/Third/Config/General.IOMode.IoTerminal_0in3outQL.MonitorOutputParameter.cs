/*
 * Exposes a tree of static settings, one nested class per setting, for the monitor outputs M1 to
 * M6 of one IO terminal mode. Each class carries a slash-separated Key path that extends its
 * parent group's path. Reads and writes go through the config utility by Key on every call: Value
 * returns the stored text, Item returns the underlying item, and SetValue assigns Item.Value.
 * Nothing is cached here, so a change made elsewhere shows up on the next read. The DisplayMode
 * classes add a two-entry table that maps OutputDisplayMode to display labels, which TryParse and
 * TypeValue use to turn the stored text back into the enum.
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
        public partial class MonitorOutputParameter
        {
          public partial class M1
          {
            /// <summary>
            /// Collects M1's three settings behind one object. Each property builds a new accessor
            /// whose type argument names the setting class, so two reads of the same property give
            /// two distinct instances.
            /// </summary>
            public class GroupAccessor : Third.Config.GroupAccessor<M1>
            {
              public Accessor<Channel> Channel
              {
                get
                {
                  return new Accessor<Channel>();
                }
              }
              /// <summary>
              /// Same pattern as Channel: the accessor is typed only by the setting class, because
              /// Source holds plain text.
              /// </summary>
              public Accessor<Source> Source
              {
                get
                {
                  return new Accessor<Source>();
                }
              }
              /// <summary>
              /// The two-argument accessor pairs the DisplayMode setting with its enum type, unlike
              /// Channel and Source, which carry only string values.
              /// </summary>
              public Accessor<DisplayMode, OutputDisplayMode> DisplayMode
              {
                get
                {
                  return new Accessor<DisplayMode, OutputDisplayMode>();
                }
              }
            }
            /// <summary>
            /// Channel setting of M1. It holds only text, with no parsing or candidate list, so any
            /// string passed to SetValue is stored as given.
            /// </summary>
            public class Channel
            {
              /// <summary>
              /// Monitor Channel 出力
              /// </summary>
              public static string Key = @"General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M1/Channel";
              
              /// <summary>
              /// Monitor Channel 出力
              /// </summary>
              public static int SettingLevel = 100;
              /// <summary>
              /// Looks the value up by Key on each access rather than caching it. Because Key is a
              /// public static field that can be reassigned, any new Key redirects all later reads
              /// and writes of this class.
              /// </summary>
              public static string Value
              {
                get
                {

                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              /// <summary>
              /// Hidden from debugger variable windows. Each access fetches the item for Key
              /// afresh, and SetValue depends on that to reach the current item.
              /// </summary>
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// Writes through a fresh Item lookup. A null argument stays null through the ?.
              /// operator, and ToString on a non-null string returns that same string, so the text
              /// is stored unchanged.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value?.ToString();
              }
              /// <summary>
              /// Returns a new accessor on each call, of the same type that GroupAccessor.Channel
              /// hands out.
              /// </summary>
              public static Accessor<Channel> GetAccessor()
              {
                return new Accessor<Channel>();
              }
            }
            /// <summary>
            /// Source setting of M1, built like Channel: a plain text value under its own Key, read
            /// and written by lookup every time.
            /// </summary>
            public class Source
            {
              /// <summary>
              /// Monitor Source 出力
              /// </summary>
              public static string Key = @"General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M1/Source";
              
              /// <summary>
              /// Monitor Source 出力
              /// </summary>
              public static int SettingLevel = 100;
              /// <summary>
              /// Same per-call lookup as Channel.Value, but keyed by this class's own Key, so the
              /// two settings never share a stored value.
              /// </summary>
              public static string Value
              {
                get
                {

                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// Like Channel.SetValue, this accepts any text, including null, with no check
              /// against allowed values.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value?.ToString();
              }
              public static Accessor<Source> GetAccessor()
              {
                return new Accessor<Source>();
              }
            }
            /// <summary>
            /// Display-mode setting of M1. Besides the raw text, it keeps a label table so the
            /// stored string can be read as an OutputDisplayMode through TryParse and TypeValue.
            /// </summary>
            public class DisplayMode
            {
              /// <summary>
              /// Monitor 出力の対象
              /// [Program, Preview]
              /// </summary>
              public static string Key = @"General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M1/DisplayMode";
              
              /// <summary>
              /// Monitor 出力の対象
              /// </summary>
              public static int SettingLevel = 100;
              public static string Value
              {
                get
                {

                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// Passes through the candidate strings of the item found by Key. This list comes
              /// from the config store, not from _table, and nothing here keeps the two in step.
              /// </summary>
              public static global::System.Collections.Generic.IEnumerable<string> Candidates
              {
                get
                {
                  return Item.Candidates;
                }
              }
              /// <summary>
              /// Maps each enum member to the exact label TryParse accepts. Only Program and
              /// Preview have entries, so TryParse can yield no other member. Matching uses
              /// whole-string ordinal equality, so case, spacing and the colon must all match.
              /// </summary>
              private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table
              = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>()
              {
                { OutputDisplayMode.Program, "PGM: Current video" },
                { OutputDisplayMode.Preview, "PVW: Next preview" },
              };
              /// <summary>
              /// Searches by value rather than by key: ContainsValue scans the table, then
              /// FirstOrDefault finds the matching pair. For example, "PVW: Next preview" yields
              /// Preview and true, while "Preview" or "pvw: next preview" yields false.
              /// </summary>
              public static bool TryParse(string value, out OutputDisplayMode key)
              {
                // The out parameter must be set on every path, so a failed parse still reports
                // Program. Callers must check the return value before using key.
                key = OutputDisplayMode.Program;
                // A null value finds no entry, since the table holds no null labels, so the method
                // returns false rather than throwing.
                if(!_table.ContainsValue(value))
                {
                  return false;
                }

                // FirstOrDefault cannot fall back to a default pair here, because the check above
                // proved a match exists. The two labels are distinct, so exactly one pair
                // qualifies.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              /// <summary>
              /// Typed view of Value: reads the stored text and parses it through _table. It throws
              /// instead of returning a default when the text is neither label.
              /// </summary>
              public static OutputDisplayMode TypeValue
              {
                get
                {
                  if (TryParse(Value, out var result))
                  {
                    return result;
                  }
                  else
                  {
                    // The message reads Value a second time, which is another lookup. If the
                    // stored value is null, the message ends right after "for ".
                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                  }
                }
              }
              /// <summary>
              /// Stores whatever ToAlias returns. TypeValue can read it back only if that alias
              /// equals one of the two labels in _table.
              /// </summary>
              public static void SetValue(OutputDisplayMode value)
              {
                Item.Value = value.ToAlias();
              }
              /// <summary>
              /// Stores raw text with no check against _table or Candidates, so a later TypeValue
              /// read throws if the text matches neither label.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value?.ToString();
              }
              /// <summary>
              /// The accessor carries both this class and OutputDisplayMode, matching the type of
              /// GroupAccessor.DisplayMode.
              /// </summary>
              public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor()
              {
                return new Accessor<DisplayMode, OutputDisplayMode>();
              }
            }
          }
          public partial class M2
          {
            /// <summary>
            /// Monitor Sub Memu
            /// </summary>
            public static string Key = @"General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M2";
            /// <summary>
            /// Same shape as M1's GroupAccessor: three properties, each building a new accessor for
            /// the matching nested class of M2, not of M1.
            /// </summary>
            public class GroupAccessor : Third.Config.GroupAccessor<M2>
            {
              public Accessor<Channel> Channel
              {
                get
                {
                  return new Accessor<Channel>();
                }
              }
              public Accessor<Source> Source
              {
                get
                {
                  return new Accessor<Source>();
                }
              }
              public Accessor<DisplayMode, OutputDisplayMode> DisplayMode
              {
                get
                {
                  return new Accessor<DisplayMode, OutputDisplayMode>();
                }
              }
            }
            /// <summary>
            /// Fetches the group for M2's Key on each access. Every setting Key nested below begins
            /// with this path followed by a slash.
            /// </summary>
            public static Cytaria.Config.Group Group
            {
              get
              {
                return Cytaria.Config.Config.Util.GetGroup(Key);
              }
            }
            /// <summary>
            /// Returns a new GroupAccessor per call rather than a shared instance.
            /// </summary>
            public static GroupAccessor GetAccessor()
            {
              return new GroupAccessor();
            }
            /// <summary>
            /// M2's Channel setting: plain text stored under M2's path, independent of M1's
            /// Channel.
            /// </summary>
            public class Channel
            {
              /// <summary>
              /// Monitor Channel 出力
              /// </summary>
              public static string Key = @"General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M2/Channel";
              
              /// <summary>
              /// Monitor Channel 出力
              /// </summary>
              public static int SettingLevel = 100;
              /// <summary>
              /// Lookup by Key on every read; no value is held in this class.
              /// </summary>
              public static string Value
              {
                get
                {

                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// The null-conditional call passes null through to Item.Value instead of throwing.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value?.ToString();
              }
              public static Accessor<Channel> GetAccessor()
              {
                return new Accessor<Channel>();
              }
            }
            /// <summary>
            /// M2's Source setting, the text counterpart of Channel under M2's path.
            /// </summary>
            public class Source
            {
              /// <summary>
              /// Monitor Source 出力
              /// </summary>
              public static string Key = @"General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M2/Source";
              
              /// <summary>
              /// Monitor Source 出力
              /// </summary>
              public static int SettingLevel = 100;
              public static string Value
              {
                get
                {

                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// Fetches the item again before writing, so the write lands on whatever item Key
              /// names at that moment.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value?.ToString();
              }
              public static Accessor<Source> GetAccessor()
              {
                return new Accessor<Source>();
              }
            }
            /// <summary>
            /// M2's display-mode setting. It has its own copy of the label table, with the same two
            /// labels as M1, so the same strings parse here.
            /// </summary>
            public class DisplayMode
            {
              /// <summary>
              /// Monitor 出力の対象
              /// [Program, Preview]
              /// </summary>
              public static string Key = @"General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M2/DisplayMode";
              
              /// <summary>
              /// Monitor 出力の対象
              /// </summary>
              public static int SettingLevel = 100;
              public static string Value
              {
                get
                {

                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// Candidate strings come from the stored item and may hold entries that TryParse
              /// rejects.
              /// </summary>
              public static global::System.Collections.Generic.IEnumerable<string> Candidates
              {
                get
                {
                  return Item.Candidates;
                }
              }
              /// <summary>
              /// Separate instance from the other groups' tables. Changing a label here affects
              /// parsing for M2 only.
              /// </summary>
              private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table
              = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>()
              {
                { OutputDisplayMode.Program, "PGM: Current video" },
                { OutputDisplayMode.Preview, "PVW: Next preview" },
              };
              /// <summary>
              /// Two-step lookup: membership test first, then a search for the pair. Input "PGM:
              /// Current video" gives Program and true.
              /// </summary>
              public static bool TryParse(string value, out OutputDisplayMode key)
              {
                // Pre-set so the out parameter is assigned even when the method returns false.
                key = OutputDisplayMode.Program;
                if(!_table.ContainsValue(value))
                {
                  return false;
                }

                // Reached only after ContainsValue succeeded, so the found pair's Key is a real
                // table entry.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              /// <summary>
              /// Throws InvalidOperationException when the stored text is empty, null or any string
              /// other than the two labels.
              /// </summary>
              public static OutputDisplayMode TypeValue
              {
                get
                {
                  if (TryParse(Value, out var result))
                  {
                    return result;
                  }
                  else
                  {
                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                  }
                }
              }
              /// <summary>
              /// Typed write. It bypasses _table and relies on ToAlias for the stored text.
              /// </summary>
              public static void SetValue(OutputDisplayMode value)
              {
                Item.Value = value.ToAlias();
              }
              /// <summary>
              /// Untyped write. It is useful for storing a Candidates entry, but it is not
              /// validated.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value?.ToString();
              }
              public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor()
              {
                return new Accessor<DisplayMode, OutputDisplayMode>();
              }
            }
          }
          public partial class M3
          {
            /// <summary>
            /// Monitor Sub Memu
            /// </summary>
            public static string Key = @"General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M3";
            /// <summary>
            /// M3's accessor group, with the same three accessor properties as the other groups,
            /// typed by M3's nested classes.
            /// </summary>
            public class GroupAccessor : Third.Config.GroupAccessor<M3>
            {
              public Accessor<Channel> Channel
              {
                get
                {
                  return new Accessor<Channel>();
                }
              }
              public Accessor<Source> Source
              {
                get
                {
                  return new Accessor<Source>();
                }
              }
              public Accessor<DisplayMode, OutputDisplayMode> DisplayMode
              {
                get
                {
                  return new Accessor<DisplayMode, OutputDisplayMode>();
                }
              }
            }
            /// <summary>
            /// Resolved through the config utility by M3's Key each time it is read.
            /// </summary>
            public static Cytaria.Config.Group Group
            {
              get
              {
                return Cytaria.Config.Config.Util.GetGroup(Key);
              }
            }
            /// <summary>
            /// A fresh GroupAccessor&lt;M3&gt; subtype instance per call.
            /// </summary>
            public static GroupAccessor GetAccessor()
            {
              return new GroupAccessor();
            }
            /// <summary>
            /// M3's Channel setting, stored as text under M3's path.
            /// </summary>
            public class Channel
            {
              /// <summary>
              /// Monitor Channel 出力
              /// </summary>
              public static string Key = @"General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M3/Channel";
              
              /// <summary>
              /// Monitor Channel 出力
              /// </summary>
              public static int SettingLevel = 100;
              /// <summary>
              /// Every access goes to the config utility. Repeated reads may differ if the value
              /// changes between them.
              /// </summary>
              public static string Value
              {
                get
                {

                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// Any string is accepted, and null is forwarded as null.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value?.ToString();
              }
              public static Accessor<Channel> GetAccessor()
              {
                return new Accessor<Channel>();
              }
            }
            /// <summary>
            /// M3's Source setting: plain text, no parsing.
            /// </summary>
            public class Source
            {
              /// <summary>
              /// Monitor Source 出力
              /// </summary>
              public static string Key = @"General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M3/Source";
              
              /// <summary>
              /// Monitor Source 出力
              /// </summary>
              public static int SettingLevel = 100;
              public static string Value
              {
                get
                {

                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// Writes via a newly fetched Item, like every SetValue in this tree.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value?.ToString();
              }
              public static Accessor<Source> GetAccessor()
              {
                return new Accessor<Source>();
              }
            }
            /// <summary>
            /// M3's display mode, with the same parsing rules and labels as M1 and M2.
            /// </summary>
            public class DisplayMode
            {
              /// <summary>
              /// Monitor 出力の対象
              /// [Program, Preview]
              /// </summary>
              public static string Key = @"General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M3/DisplayMode";
              
              /// <summary>
              /// Monitor 出力の対象
              /// </summary>
              public static int SettingLevel = 100;
              public static string Value
              {
                get
                {

                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// Exposes the item's own candidate list, fetched per access.
              /// </summary>
              public static global::System.Collections.Generic.IEnumerable<string> Candidates
              {
                get
                {
                  return Item.Candidates;
                }
              }
              /// <summary>
              /// Two fixed labels. Order does not matter, because lookups compare the value of each
              /// pair.
              /// </summary>
              private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table
              = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>()
              {
                { OutputDisplayMode.Program, "PGM: Current video" },
                { OutputDisplayMode.Preview, "PVW: Next preview" },
              };
              /// <summary>
              /// Returns false for any text outside the table. The out key is then Program, which
              /// must not be mistaken for a real match.
              /// </summary>
              public static bool TryParse(string value, out OutputDisplayMode key)
              {
                key = OutputDisplayMode.Program;
                if(!_table.ContainsValue(value))
                {
                  return false;
                }

                // The lambda compares with ==, which for strings is ordinal and case-sensitive,
                // the same test ContainsValue applied.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              /// <summary>
              /// Parses on every read, so a stored label edited elsewhere is reflected at once, or
              /// throws if it no longer matches.
              /// </summary>
              public static OutputDisplayMode TypeValue
              {
                get
                {
                  if (TryParse(Value, out var result))
                  {
                    return result;
                  }
                  else
                  {
                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                  }
                }
              }
              /// <summary>
              /// Enum-based write through ToAlias, the counterpart of TypeValue.
              /// </summary>
              public static void SetValue(OutputDisplayMode value)
              {
                Item.Value = value.ToAlias();
              }
              /// <summary>
              /// Raw-text write, accepting any string.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value?.ToString();
              }
              public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor()
              {
                return new Accessor<DisplayMode, OutputDisplayMode>();
              }
            }
          }
          public partial class M4
          {
            /// <summary>
            /// Monitor Sub Memu
            /// </summary>
            public static string Key = @"General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M4";
            /// <summary>
            /// M4's accessor group, one new accessor per property read.
            /// </summary>
            public class GroupAccessor : Third.Config.GroupAccessor<M4>
            {
              public Accessor<Channel> Channel
              {
                get
                {
                  return new Accessor<Channel>();
                }
              }
              public Accessor<Source> Source
              {
                get
                {
                  return new Accessor<Source>();
                }
              }
              public Accessor<DisplayMode, OutputDisplayMode> DisplayMode
              {
                get
                {
                  return new Accessor<DisplayMode, OutputDisplayMode>();
                }
              }
            }
            /// <summary>
            /// Group lookup by M4's Key, repeated on each access.
            /// </summary>
            public static Cytaria.Config.Group Group
            {
              get
              {
                return Cytaria.Config.Config.Util.GetGroup(Key);
              }
            }
            /// <summary>
            /// Each call yields a separate GroupAccessor for M4.
            /// </summary>
            public static GroupAccessor GetAccessor()
            {
              return new GroupAccessor();
            }
            /// <summary>
            /// M4's Channel setting under M4's path.
            /// </summary>
            public class Channel
            {
              /// <summary>
              /// Monitor Channel 出力
              /// </summary>
              public static string Key = @"General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M4/Channel";
              
              /// <summary>
              /// Monitor Channel 出力
              /// </summary>
              public static int SettingLevel = 100;
              /// <summary>
              /// Returns the text exactly as the config utility gives it for this Key.
              /// </summary>
              public static string Value
              {
                get
                {

                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// Passing null stores null; no trimming or validation takes place.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value?.ToString();
              }
              public static Accessor<Channel> GetAccessor()
              {
                return new Accessor<Channel>();
              }
            }
            /// <summary>
            /// M4's Source setting, a plain text value.
            /// </summary>
            public class Source
            {
              /// <summary>
              /// Monitor Source 出力
              /// </summary>
              public static string Key = @"General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M4/Source";
              
              /// <summary>
              /// Monitor Source 出力
              /// </summary>
              public static int SettingLevel = 100;
              public static string Value
              {
                get
                {

                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// Same write path as the other Source classes, but keyed by M4's Key.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value?.ToString();
              }
              public static Accessor<Source> GetAccessor()
              {
                return new Accessor<Source>();
              }
            }
            /// <summary>
            /// M4's display mode: text plus enum parsing through its own label table.
            /// </summary>
            public class DisplayMode
            {
              /// <summary>
              /// Monitor 出力の対象
              /// [Program, Preview]
              /// </summary>
              public static string Key = @"General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M4/DisplayMode";
              
              /// <summary>
              /// Monitor 出力の対象
              /// </summary>
              public static int SettingLevel = 100;
              public static string Value
              {
                get
                {

                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// Candidates are read from the item, not derived from _table.
              /// </summary>
              public static global::System.Collections.Generic.IEnumerable<string> Candidates
              {
                get
                {
                  return Item.Candidates;
                }
              }
              /// <summary>
              /// Labels must match stored text exactly for TryParse to succeed.
              /// </summary>
              private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table
              = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>()
              {
                { OutputDisplayMode.Program, "PGM: Current video" },
                { OutputDisplayMode.Preview, "PVW: Next preview" },
              };
              /// <summary>
              /// Example: "PVW: Next preview" yields Preview; an empty string yields false with key
              /// Program.
              /// </summary>
              public static bool TryParse(string value, out OutputDisplayMode key)
              {
                key = OutputDisplayMode.Program;
                if(!_table.ContainsValue(value))
                {
                  return false;
                }

                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              /// <summary>
              /// Either returns a parsed member or throws; it never falls back to a default.
              /// </summary>
              public static OutputDisplayMode TypeValue
              {
                get
                {
                  if (TryParse(Value, out var result))
                  {
                    return result;
                  }
                  else
                  {
                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                  }
                }
              }
              /// <summary>
              /// Writes the ToAlias form of the member; reading it back through TypeValue requires
              /// that form to be one of the table labels.
              /// </summary>
              public static void SetValue(OutputDisplayMode value)
              {
                Item.Value = value.ToAlias();
              }
              /// <summary>
              /// Stores any text, so TypeValue may throw afterwards.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value?.ToString();
              }
              public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor()
              {
                return new Accessor<DisplayMode, OutputDisplayMode>();
              }
            }
          }
          public partial class M5
          {
            /// <summary>
            /// Monitor Sub Memu
            /// </summary>
            public static string Key = @"General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M5";
            /// <summary>
            /// M5's accessor group, with properties parallel to the other groups.
            /// </summary>
            public class GroupAccessor : Third.Config.GroupAccessor<M5>
            {
              public Accessor<Channel> Channel
              {
                get
                {
                  return new Accessor<Channel>();
                }
              }
              public Accessor<Source> Source
              {
                get
                {
                  return new Accessor<Source>();
                }
              }
              public Accessor<DisplayMode, OutputDisplayMode> DisplayMode
              {
                get
                {
                  return new Accessor<DisplayMode, OutputDisplayMode>();
                }
              }
            }
            /// <summary>
            /// Fresh group lookup by M5's Key on each access.
            /// </summary>
            public static Cytaria.Config.Group Group
            {
              get
              {
                return Cytaria.Config.Config.Util.GetGroup(Key);
              }
            }
            /// <summary>
            /// New GroupAccessor per call for M5.
            /// </summary>
            public static GroupAccessor GetAccessor()
            {
              return new GroupAccessor();
            }
            /// <summary>
            /// M5's Channel setting, stored as text.
            /// </summary>
            public class Channel
            {
              /// <summary>
              /// Monitor Channel 出力
              /// </summary>
              public static string Key = @"General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M5/Channel";
              
              /// <summary>
              /// Monitor Channel 出力
              /// </summary>
              public static int SettingLevel = 100;
              /// <summary>
              /// Reads through the config utility each time by M5's Channel Key.
              /// </summary>
              public static string Value
              {
                get
                {

                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// Null-conditional write: null in, null stored.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value?.ToString();
              }
              public static Accessor<Channel> GetAccessor()
              {
                return new Accessor<Channel>();
              }
            }
            /// <summary>
            /// M5's Source setting, plain text under M5's path.
            /// </summary>
            public class Source
            {
              /// <summary>
              /// Monitor Source 出力
              /// </summary>
              public static string Key = @"General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M5/Source";
              
              /// <summary>
              /// Monitor Source 出力
              /// </summary>
              public static int SettingLevel = 100;
              public static string Value
              {
                get
                {

                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// Writes through a new Item lookup, keyed by M5's Source Key.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value?.ToString();
              }
              public static Accessor<Source> GetAccessor()
              {
                return new Accessor<Source>();
              }
            }
            /// <summary>
            /// M5's display mode, parsed with the same two labels as the other groups.
            /// </summary>
            public class DisplayMode
            {
              /// <summary>
              /// Monitor 出力の対象
              /// [Program, Preview]
              /// </summary>
              public static string Key = @"General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M5/DisplayMode";
              
              /// <summary>
              /// Monitor 出力の対象
              /// </summary>
              public static int SettingLevel = 100;
              public static string Value
              {
                get
                {

                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// Candidate strings of the stored item, fetched per access.
              /// </summary>
              public static global::System.Collections.Generic.IEnumerable<string> Candidates
              {
                get
                {
                  return Item.Candidates;
                }
              }
              /// <summary>
              /// Per-class label table used only by this class's TryParse.
              /// </summary>
              private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table
              = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>()
              {
                { OutputDisplayMode.Program, "PGM: Current video" },
                { OutputDisplayMode.Preview, "PVW: Next preview" },
              };
              /// <summary>
              /// A value-side search over two entries: ContainsValue first, then FirstOrDefault to
              /// recover the key.
              /// </summary>
              public static bool TryParse(string value, out OutputDisplayMode key)
              {
                key = OutputDisplayMode.Program;
                if(!_table.ContainsValue(value))
                {
                  return false;
                }

                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              public static OutputDisplayMode TypeValue
              {
                get
                {
                  // TryParse receives Value, which is another lookup through the config utility.
                  if (TryParse(Value, out var result))
                  {
                    return result;
                  }
                  else
                  {
                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                  }
                }
              }
              /// <summary>
              /// Stores the alias of the given member; the table is not consulted on write.
              /// </summary>
              public static void SetValue(OutputDisplayMode value)
              {
                Item.Value = value.ToAlias();
              }
              /// <summary>
              /// Accepts any text without checking it against Candidates.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value?.ToString();
              }
              public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor()
              {
                return new Accessor<DisplayMode, OutputDisplayMode>();
              }
            }
          }
          public partial class M6
          {
            /// <summary>
            /// Monitor Sub Memu
            /// </summary>
            public static string Key = @"General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M6";
            public partial class GroupAccessor : Third.Config.GroupAccessor<M6>
            {
              /// <summary>
              /// M6's group exposes only a Channel accessor here, so Source and DisplayMode
              /// properties are not reachable through this GroupAccessor in this file.
              /// </summary>
              public Accessor<Channel> Channel
              {
                get
                {
                  return new Accessor<Channel>();
                }
              }
            }
            /// <summary>
            /// Looks up M6's group by its Key on each access, as the other groups do.
            /// </summary>
            public static Cytaria.Config.Group Group
            {
              get
              {
                return Cytaria.Config.Config.Util.GetGroup(Key);
              }
            }
            /// <summary>
            /// Returns a new GroupAccessor for M6 whose only property in this file is Channel.
            /// </summary>
            public static GroupAccessor GetAccessor()
            {
              return new GroupAccessor();
            }
          }
        }
      }
    }
  }
}
