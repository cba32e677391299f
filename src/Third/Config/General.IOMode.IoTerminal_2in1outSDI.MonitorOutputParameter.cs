/*
 * Exposes the settings of monitor outputs M2 through M7 under the IoTerminal_2in1outSDI I/O mode
 * as static, typed wrappers over a string-keyed configuration store. Each setting class holds a
 * slash-separated Key, and reads or writes its value through Cytaria.Config.Config.Util on every
 * access, with nothing cached here. The DisplayMode settings add a two-entry table that pairs
 * OutputDisplayMode members with display strings, so the stored string can be parsed back into the
 * enum. Each group class hands out a GroupAccessor whose properties build fresh Accessor objects
 * for its settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Diagnostics;
using Cytaria.Config;
using Third.Config;
using Third.Common;
using static Cytaria.Config.Config;

namespace Third.Config {
  public partial class General {
    public partial class IOMode {
      public partial class IoTerminal_2in1outSDI {
        public partial class MonitorOutputParameter {
          public partial class M2 {
            // <summary>
            // Property accessor class for Group
            // </summary>
            public partial class GroupAccessor: Third.Config.GroupAccessor<M2> {
              /// <summary>
              /// Each get builds a new Accessor typed on DisplayMode and OutputDisplayMode and
              /// keeps no instance, so two reads return two distinct objects.
              /// </summary>
              public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get
                  { return new Accessor<DisplayMode, OutputDisplayMode>(); } }
            }
            /// <summary>
            /// A plain string setting with no candidate list or parse table, so SetValue accepts
            /// any string, including null.
            /// </summary>
            public class Channel {
              /// <summary>
              /// Full store path of the setting. Value, Item and SetValue all pass this field to
              /// Util, so reassigning it at run time redirects all three at once.
              /// </summary>
              public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M2/Channel";
              /// <summary>
              /// Every setting in these classes carries the same value, and nothing in these
              /// classes reads it.
              /// </summary>
              public static int SettingLevel = 100;
              /// <summary>
              /// Read from the store on each access, so a SetValue made elsewhere shows up on the
              /// next read without any cache to clear.
              /// </summary>
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              /// <summary>
              /// Hidden from debugger variable windows, so inspecting the class does not evaluate
              /// this property or run its store lookup.
              /// </summary>
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              /// <summary>
              /// Writes through Item, so each call fetches the item from the store before assigning
              /// to it.
              /// </summary>
              public static void SetValue(string value)
              {
                // A null argument is stored as null rather than converted. A non-null string is
                // stored exactly as given.
                Item.Value = value != null ? value.ToString() : null;
              }
              /// <summary>
              /// Builds a new single-parameter Accessor bound to Channel on every call. It is the
              /// same kind of object that a group accessor's Channel property returns.
              /// </summary>
              public static Accessor<Channel> GetAccessor()
              {
                return new Accessor<Channel>();
              }
            }
            /// <summary>
            /// Same shape as Channel but bound to the Source key. It has no parse table, so values
            /// are free-form strings.
            /// </summary>
            public class Source {
              public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M2/Source";
              public static int SettingLevel = 100;
              /// <summary>
              /// Fetched anew from the store on each read, like Channel.Value.
              /// </summary>
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              /// <summary>
              /// Stores the string unchecked, with null kept as null.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value != null ? value.ToString() : null;
              }
              /// <summary>
              /// Each call returns a new Accessor typed on Source.
              /// </summary>
              public static Accessor<Source> GetAccessor()
              {
                return new Accessor<Source>();
              }
            }
            /// <summary>
            /// An enum-backed setting. The store keeps a string, and _table fixes the exact strings
            /// that map back to OutputDisplayMode members.
            /// </summary>
            public class DisplayMode {
              public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M2/DisplayMode";
              public static int SettingLevel = 100;
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              /// <summary>
              /// Comes from the store's item and not from _table, so it can list strings that
              /// TryParse rejects.
              /// </summary>
              public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
              /// <summary>
              /// Holds two entries, one per member handled here. TryParse searches by value, so
              /// each string must stay unique for the reverse lookup to give one answer.
              /// </summary>
              private static Dictionary<OutputDisplayMode, string> _table =
                new Dictionary<OutputDisplayMode, string>() {
                  { OutputDisplayMode.Program, "PGM: Current video" },
                  { OutputDisplayMode.Preview, "PVW: Next preview" }
                };
              /// <summary>
              /// Reverse lookup from stored text to enum. For example, "PVW: Next preview" passes
              /// the value check, the scan finds its pair, key becomes Preview, and the method
              /// returns true. "pvw: next preview" fails, leaving key as Program and returning
              /// false.
              /// </summary>
              public static bool TryParse(string value, out OutputDisplayMode key)
              {
                // Assigned before the check so the out parameter still holds Program when the
                // method returns false.
                key = OutputDisplayMode.Program;
                // ContainsValue compares with case-sensitive ordinal string equality. Null, empty
                // or differently spaced text all return false here.
                if (!_table.ContainsValue(value)) return false;
                // This second scan cannot fall through to the default pair, because the line above
                // already confirmed that the value exists.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              /// <summary>
              /// A strict read, unlike TryParse: any stored string outside _table throws instead of
              /// yielding Program.
              /// </summary>
              public static OutputDisplayMode TypeValue
              {
                get {
                  OutputDisplayMode value;
                  // Value is fetched from the store here and parsed against _table.
                  if (!TryParse(Value, out value))
                  {
                    // The message reads Value again, so it carries the raw stored text that failed
                    // to parse.
                    throw new InvalidOperationException("No typed value for " + Value);
                  }
                  return value; }
              }
              /// <summary>
              /// Stores whatever the ToAlias extension returns. TypeValue can read that back only
              /// if the string matches one of the _table entries.
              /// </summary>
              public static void SetValue(OutputDisplayMode value)
              {
                // Goes through Item, which is fetched from the store on each call.
                Item.Value = value.ToAlias();
              }
              /// <summary>
              /// Skips the table, so a string written here that is not a _table value makes a later
              /// TypeValue read throw.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value != null ? value.ToString() : null;
              }
              /// <summary>
              /// Builds a new Accessor that carries both the setting class and its enum type,
              /// matching what GroupAccessor.DisplayMode returns.
              /// </summary>
              public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor()
              {
                return new Accessor<DisplayMode, OutputDisplayMode>();
              }
            }
          }
          /// <summary>
          /// A settings group. Its Key names the group, and each nested setting's Key extends it
          /// with the setting's own name, such as ".../M3/Channel".
          /// </summary>
          public class M3 {
            /// <summary>
            /// Group path in the store, passed to Util.GetGroup by the Group property.
            /// </summary>
            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M3";
            /// <summary>
            /// Looked up from the store on each access rather than held in a field.
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            // <summary>
            // Property accessor class for Group
            // </summary>
            public class GroupAccessor: Third.Config.GroupAccessor<M3> {
              /// <summary>
              /// Each property get constructs a new Accessor, so callers should not rely on
              /// reference equality between reads.
              /// </summary>
              public Accessor<Channel> Channel { get
                  { return new Accessor<Channel>(); } }
              public Accessor<Source> Source { get
                  { return new Accessor<Source>(); } }
              /// <summary>
              /// DisplayMode is the only entry here that carries the enum type as a second type
              /// argument, since it is the only setting of the three with a parse table.
              /// </summary>
              public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get
                  { return new Accessor<DisplayMode, OutputDisplayMode>(); } }
            }
            /// <summary>
            /// Returns a new GroupAccessor each time; the object holds no state of its own here.
            /// </summary>
            public static GroupAccessor GetAccessor()
            {
              return new GroupAccessor();
            }
            /// <summary>
            /// A free-form string setting under M3, with the same read and write path as M2's
            /// Channel.
            /// </summary>
            public class Channel {
              public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M3/Channel";
              public static int SettingLevel = 100;
              /// <summary>
              /// Fetched from the store on each read.
              /// </summary>
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              public static void SetValue(string value)
              {
                // Null passes through as null; other strings are stored unchanged.
                Item.Value = value != null ? value.ToString() : null;
              }
              public static Accessor<Channel> GetAccessor()
              {
                return new Accessor<Channel>();
              }
            }
            /// <summary>
            /// A free-form string setting for M3's source, read and written by key like Channel.
            /// </summary>
            public class Source {
              public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M3/Source";
              public static int SettingLevel = 100;
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              public static void SetValue(string value)
              {
                // Unchecked string write through the store item.
                Item.Value = value != null ? value.ToString() : null;
              }
              public static Accessor<Source> GetAccessor()
              {
                return new Accessor<Source>();
              }
            }
            /// <summary>
            /// Works like M2's DisplayMode: parsing depends only on the two _table strings, while
            /// Candidates comes from the store.
            /// </summary>
            public class DisplayMode {
              public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M3/DisplayMode";
              public static int SettingLevel = 100;
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              /// <summary>
              /// Can differ from _table, so picking a candidate does not guarantee that TypeValue
              /// will parse it.
              /// </summary>
              public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
              /// <summary>
              /// Each DisplayMode class keeps its own copy of this table. Changing one copy leaves
              /// the other outputs parsing the old strings.
              /// </summary>
              private static Dictionary<OutputDisplayMode, string> _table =
                new Dictionary<OutputDisplayMode, string>() {
                  { OutputDisplayMode.Program, "PGM: Current video" },
                  { OutputDisplayMode.Preview, "PVW: Next preview" }
                };
              /// <summary>
              /// For example, "PGM: Current video" yields Program and true, while "PGM:Current
              /// video" (missing space) yields Program but false, because matching is exact.
              /// </summary>
              public static bool TryParse(string value, out OutputDisplayMode key)
              {
                key = OutputDisplayMode.Program;
                if (!_table.ContainsValue(value)) return false;
                // Returns the key of the first matching pair, which is unambiguous while the table
                // strings stay distinct.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              /// <summary>
              /// Throws InvalidOperationException when the stored text is not an exact _table
              /// value, including when it is null.
              /// </summary>
              public static OutputDisplayMode TypeValue
              {
                get {
                  OutputDisplayMode value;
                  if (!TryParse(Value, out value))
                  {
                    throw new InvalidOperationException("No typed value for " + Value);
                  }
                  return value; }
              }
              /// <summary>
              /// Typed write; round-trips through TypeValue only when ToAlias output equals a
              /// _table string.
              /// </summary>
              public static void SetValue(OutputDisplayMode value)
              {
                Item.Value = value.ToAlias();
              }
              /// <summary>
              /// Raw write, with no check against _table or Candidates.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value != null ? value.ToString() : null;
              }
              public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor()
              {
                return new Accessor<DisplayMode, OutputDisplayMode>();
              }
            }
          }
          /// <summary>
          /// Same layout as M3, with its own group key and three settings under it.
          /// </summary>
          public class M4 {
            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M4";
            /// <summary>
            /// Resolved through Util on every access.
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            // <summary>
            // Property accessor class for Group
            // </summary>
            public class GroupAccessor: Third.Config.GroupAccessor<M4> {
              /// <summary>
              /// Each get yields a new Accessor over M4's Channel setting.
              /// </summary>
              public Accessor<Channel> Channel { get
                  { return new Accessor<Channel>(); } }
              public Accessor<Source> Source { get
                  { return new Accessor<Source>(); } }
              /// <summary>
              /// A new two-type Accessor over M4's DisplayMode.
              /// </summary>
              public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get
                  { return new Accessor<DisplayMode, OutputDisplayMode>(); } }
            }
            /// <summary>
            /// A new GroupAccessor on each call.
            /// </summary>
            public static GroupAccessor GetAccessor()
            {
              return new GroupAccessor();
            }
            /// <summary>
            /// String setting stored under M4's key path.
            /// </summary>
            public class Channel {
              public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M4/Channel";
              public static int SettingLevel = 100;
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              public static void SetValue(string value)
              {
                // Null stays null; any other string is stored as is.
                Item.Value = value != null ? value.ToString() : null;
              }
              public static Accessor<Channel> GetAccessor()
              {
                return new Accessor<Channel>();
              }
            }
            /// <summary>
            /// String setting for M4's source, with no validation.
            /// </summary>
            public class Source {
              public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M4/Source";
              public static int SettingLevel = 100;
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              public static void SetValue(string value)
              {
                // Writes through the item fetched from the store.
                Item.Value = value != null ? value.ToString() : null;
              }
              public static Accessor<Source> GetAccessor()
              {
                return new Accessor<Source>();
              }
            }
            /// <summary>
            /// Enum-backed setting for M4, with its own table and strict TypeValue.
            /// </summary>
            public class DisplayMode {
              public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M4/DisplayMode";
              public static int SettingLevel = 100;
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
              /// <summary>
              /// Maps the same two members to the same two strings as the other outputs' tables.
              /// </summary>
              private static Dictionary<OutputDisplayMode, string> _table =
                new Dictionary<OutputDisplayMode, string>() {
                  { OutputDisplayMode.Program, "PGM: Current video" },
                  { OutputDisplayMode.Preview, "PVW: Next preview" }
                };
              /// <summary>
              /// Returns false with key set to Program for anything not exactly in _table.
              /// </summary>
              public static bool TryParse(string value, out OutputDisplayMode key)
              {
                key = OutputDisplayMode.Program;
                if (!_table.ContainsValue(value)) return false;
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              /// <summary>
              /// Throws rather than returning a default, so callers that can tolerate odd stored
              /// text should use TryParse(Value, out ...) instead.
              /// </summary>
              public static OutputDisplayMode TypeValue
              {
                get {
                  OutputDisplayMode value;
                  if (!TryParse(Value, out value))
                  {
                    throw new InvalidOperationException("No typed value for " + Value);
                  }
                  return value; }
              }
              public static void SetValue(OutputDisplayMode value)
              {
                // Stores the ToAlias result of the enum member.
                Item.Value = value.ToAlias();
              }
              public static void SetValue(string value)
              {
                // Stores unchecked text, which may later make TypeValue throw.
                Item.Value = value != null ? value.ToString() : null;
              }
              public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor()
              {
                return new Accessor<DisplayMode, OutputDisplayMode>();
              }
            }
          }
          /// <summary>
          /// Same layout as M3 and M4, keyed under M5.
          /// </summary>
          public class M5 {
            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M5";
            /// <summary>
            /// Looked up in the store on each access.
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            // <summary>
            // Property accessor class for Group
            // </summary>
            public class GroupAccessor: Third.Config.GroupAccessor<M5> {
              public Accessor<Channel> Channel { get
                  { return new Accessor<Channel>(); } }
              public Accessor<Source> Source { get
                  { return new Accessor<Source>(); } }
              /// <summary>
              /// Typed on OutputDisplayMode so callers get the enum form of M5's display mode.
              /// </summary>
              public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get
                  { return new Accessor<DisplayMode, OutputDisplayMode>(); } }
            }
            /// <summary>
            /// Each call allocates a new GroupAccessor.
            /// </summary>
            public static GroupAccessor GetAccessor()
            {
              return new GroupAccessor();
            }
            /// <summary>
            /// Free-form string setting under M5.
            /// </summary>
            public class Channel {
              public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M5/Channel";
              public static int SettingLevel = 100;
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              public static void SetValue(string value)
              {
                // Null is kept as null.
                Item.Value = value != null ? value.ToString() : null;
              }
              public static Accessor<Channel> GetAccessor()
              {
                return new Accessor<Channel>();
              }
            }
            /// <summary>
            /// Free-form source setting under M5.
            /// </summary>
            public class Source {
              public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M5/Source";
              public static int SettingLevel = 100;
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              public static void SetValue(string value)
              {
                // Unchecked write of the given string.
                Item.Value = value != null ? value.ToString() : null;
              }
              public static Accessor<Source> GetAccessor()
              {
                return new Accessor<Source>();
              }
            }
            /// <summary>
            /// Enum-backed display-mode setting for M5, parsed only against its own _table.
            /// </summary>
            public class DisplayMode {
              public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M5/DisplayMode";
              public static int SettingLevel = 100;
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
              /// <summary>
              /// Two fixed pairs; adding an enum member requires a new entry here before TryParse
              /// can return it.
              /// </summary>
              private static Dictionary<OutputDisplayMode, string> _table =
                new Dictionary<OutputDisplayMode, string>() {
                  { OutputDisplayMode.Program, "PGM: Current video" },
                  { OutputDisplayMode.Preview, "PVW: Next preview" }
                };
              /// <summary>
              /// Exact string match only; on failure key is left at Program.
              /// </summary>
              public static bool TryParse(string value, out OutputDisplayMode key)
              {
                key = OutputDisplayMode.Program;
                if (!_table.ContainsValue(value)) return false;
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              /// <summary>
              /// Throws InvalidOperationException with the raw stored text in the message when
              /// parsing fails.
              /// </summary>
              public static OutputDisplayMode TypeValue
              {
                get {
                  OutputDisplayMode value;
                  if (!TryParse(Value, out value))
                  {
                    throw new InvalidOperationException("No typed value for " + Value);
                  }
                  return value; }
              }
              public static void SetValue(OutputDisplayMode value)
              {
                // Typed write via ToAlias.
                Item.Value = value.ToAlias();
              }
              public static void SetValue(string value)
              {
                // Raw string write that bypasses the table.
                Item.Value = value != null ? value.ToString() : null;
              }
              public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor()
              {
                return new Accessor<DisplayMode, OutputDisplayMode>();
              }
            }
          }
          /// <summary>
          /// Same layout as the groups above, keyed under M6.
          /// </summary>
          public class M6 {
            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M6";
            /// <summary>
            /// Fetched through Util on each access.
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            // <summary>
            // Property accessor class for Group
            // </summary>
            public class GroupAccessor: Third.Config.GroupAccessor<M6> {
              public Accessor<Channel> Channel { get
                  { return new Accessor<Channel>(); } }
              public Accessor<Source> Source { get
                  { return new Accessor<Source>(); } }
              /// <summary>
              /// New two-type Accessor for M6's display mode on every get.
              /// </summary>
              public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get
                  { return new Accessor<DisplayMode, OutputDisplayMode>(); } }
            }
            /// <summary>
            /// Returns a fresh GroupAccessor each call.
            /// </summary>
            public static GroupAccessor GetAccessor()
            {
              return new GroupAccessor();
            }
            /// <summary>
            /// Free-form string setting under M6.
            /// </summary>
            public class Channel {
              public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M6/Channel";
              public static int SettingLevel = 100;
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              public static void SetValue(string value)
              {
                // Null passes through unchanged.
                Item.Value = value != null ? value.ToString() : null;
              }
              public static Accessor<Channel> GetAccessor()
              {
                return new Accessor<Channel>();
              }
            }
            /// <summary>
            /// Free-form source setting under M6.
            /// </summary>
            public class Source {
              public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M6/Source";
              public static int SettingLevel = 100;
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              public static void SetValue(string value)
              {
                // Unchecked string write.
                Item.Value = value != null ? value.ToString() : null;
              }
              public static Accessor<Source> GetAccessor()
              {
                return new Accessor<Source>();
              }
            }
            /// <summary>
            /// Enum-backed display-mode setting for M6, with the same parse rules as the other
            /// outputs.
            /// </summary>
            public class DisplayMode {
              public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M6/DisplayMode";
              public static int SettingLevel = 100;
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
              /// <summary>
              /// A separate copy of the same two pairs used by the other DisplayMode classes.
              /// </summary>
              private static Dictionary<OutputDisplayMode, string> _table =
                new Dictionary<OutputDisplayMode, string>() {
                  { OutputDisplayMode.Program, "PGM: Current video" },
                  { OutputDisplayMode.Preview, "PVW: Next preview" }
                };
              /// <summary>
              /// Only the two exact table strings succeed; anything else returns false with key set
              /// to Program.
              /// </summary>
              public static bool TryParse(string value, out OutputDisplayMode key)
              {
                key = OutputDisplayMode.Program;
                if (!_table.ContainsValue(value)) return false;
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              /// <summary>
              /// A strict typed read that throws when the stored text is not a _table value.
              /// </summary>
              public static OutputDisplayMode TypeValue
              {
                get {
                  OutputDisplayMode value;
                  if (!TryParse(Value, out value))
                  {
                    throw new InvalidOperationException("No typed value for " + Value);
                  }
                  return value; }
              }
              public static void SetValue(OutputDisplayMode value)
              {
                // Stores the ToAlias form of the enum member.
                Item.Value = value.ToAlias();
              }
              public static void SetValue(string value)
              {
                // Stores text without validation, which can break a later TypeValue read.
                Item.Value = value != null ? value.ToString() : null;
              }
              public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor()
              {
                return new Accessor<DisplayMode, OutputDisplayMode>();
              }
            }
          }
          public partial class M7 {
            /// <summary>
            /// Group path for M7. Its settings' keys would extend this path in the same way as the
            /// other groups.
            /// </summary>
            public static string Key = "General/IOMode/IoTerminal_2in1outSDI/MonitorOutputParameter/M7";
            /// <summary>
            /// Resolved from the store on each access.
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            // <summary>
            // Property accessor class for Group
            // </summary>
            public partial class GroupAccessor: Third.Config.GroupAccessor<M7> {
              /// <summary>
              /// Unlike the M3 to M6 accessors, this one declares only Channel and Source, with no
              /// DisplayMode property.
              /// </summary>
              public Accessor<Channel> Channel { get
                  { return new Accessor<Channel>(); } }
              public Accessor<Source> Source { get
                  { return new Accessor<Source>(); } }
            }
            /// <summary>
            /// Returns a new GroupAccessor with the Channel and Source properties declared above.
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
