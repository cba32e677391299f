/*
 * Gives typed, static access to settings kept in the Cytaria.Config store under slash-separated
 * keys, for the NDI outputs M3 to M7 of this IP output branch, with one nested class per setting.
 * Each setting class reads its raw string through Util.GetValue and its item through Util.GetItem,
 * both keyed by its own Key field. Enable and Format also translate between stored strings and
 * ToggleState or IpOutputFormat through a private table. GroupAccessor classes bundle one Accessor
 * per setting of an output, and the group classes M4 to M7 resolve their store group by key.
 * Nothing is cached here: every read and write goes back to Util on each call.
 */
using System.Linq;
using Third.Common;

namespace Third.Config
{
   public partial class General
   {
      public partial class IOMode
      {
         public partial class IoTerminal_1in2outQL
         {
            public partial class Ip
            {
               public partial class Output
               {
                  public partial class Ndi
                  {
                     public partial class M3
                     {
                        /// <summary>
                        /// Bundles M3's three settings behind instance properties, on top of the
                        /// generic Third.Config.GroupAccessor base. Each getter builds a new
                        /// Accessor, so two reads of the same property give two distinct objects
                        /// and reference comparison says nothing about whether they address the
                        /// same setting.
                        /// </summary>
                        public class GroupAccessor
                           : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M3>
                        {
                           /// <summary>
                           /// Pairs the Enable setting class with ToggleState, so a caller holding
                           /// this accessor works with the enum and not the stored string.
                           /// </summary>
                           public Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M3.Enable, ToggleState> Enable
                           {
                              get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M3.Enable, ToggleState>(); }
                           }
                           /// <summary>
                           /// Pairs the Format setting class with IpOutputFormat, the enum that
                           /// Format's table and TryParse translate to and from.
                           /// </summary>
                           public Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M3.Format, IpOutputFormat> Format
                           {
                              get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M3.Format, IpOutputFormat>(); }
                           }
                           /// <summary>
                           /// Only the setting class is passed as a type argument here, with no
                           /// value type, which matches SourceName having no parse table and
                           /// holding plain text.
                           /// </summary>
                           public Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M3.SourceName> SourceName
                           {
                              get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M3.SourceName>(); }
                           }
                        }
                        /// <summary>
                        /// On/off setting for output M3, built only from static members; the state
                        /// lives in the store, so this class holds no value of its own beyond the
                        /// key and table.
                        /// </summary>
                        public class Enable
                        {
                           /// <summary>
                           /// Public static and not readonly: Value and Item read this field on
                           /// every call, so assigning it redirects both to a different store
                           /// entry. The path repeats the class nesting, ending in the setting's
                           /// own name.
                           /// </summary>
                           public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M3/Enable";
                           /// <summary>
                           /// Goes to the store on each read with no caching here, so a value
                           /// written through Item.Value or SetValue shows up on the next read.
                           /// </summary>
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           /// <summary>
                           /// Keeps debugger variable windows from evaluating this property, so
                           /// inspecting the class does not trigger a GetItem lookup. Item is the
                           /// handle that both SetValue overloads write through and that Candidates
                           /// reads from.
                           /// </summary>
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                           public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           /// <summary>
                           /// Every setting class in this file sets this to 100; it is a plain
                           /// mutable static field and nothing here reads it.
                           /// </summary>
                           public static int SettingLevel = 100;
                           /// <summary>
                           /// The only strings TryParse accepts, compared ordinally and
                           /// case-sensitively: "On" and "Off" parse, while "on", "ON" or " On" do
                           /// not. The two strings are distinct, so the reverse lookup from string
                           /// to enum has exactly one answer.
                           /// </summary>
                           static global::System.Collections.Generic.Dictionary<ToggleState, string> _table =
                              new global::System.Collections.Generic.Dictionary<ToggleState, string>()
                           {
                              { ToggleState.On, "On" },
                              { ToggleState.Off, "Off" }
                           };
                           /// <summary>
                           /// Taken from the store's item, not from _table, so the list offered
                           /// here and the strings TryParse accepts are not tied together by this
                           /// code.
                           /// </summary>
                           public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                           /// <summary>
                           /// Reverse lookup from stored string to enum: a ContainsValue scan
                           /// decides success, then a second scan with FirstOrDefault picks out the
                           /// matching key.
                           /// </summary>
                           public static bool TryParse(string value, out ToggleState key)
                           {
                              // An out parameter must be set on every path, so key gets On before
                              // any check; on failure it still holds On, and callers must test the
                              // returned bool rather than key. For example TryParse("Maybe", out
                              // k) returns false with k equal to On.
                              key = ToggleState.On;
                              // A null value also fails here, since the table holds no null
                              // strings and ContainsValue(null) returns false.
                              if (!_table.ContainsValue(value))
                              {
                                 return false;
                              }
                              // Reached only after ContainsValue found the string, so
                              // FirstOrDefault always hits a real entry; without that check a miss
                              // would return the default pair, whose Key is default(ToggleState).
                              key = _table.FirstOrDefault(s => s.Value == value).Key;
                              return true;
                           }
                           /// <summary>
                           /// Reads the stored string and parses it, throwing when it is not one of
                           /// the table's strings. A stored "Off" yields ToggleState.Off, while a
                           /// stored "1" or null throws InvalidOperationException.
                           /// </summary>
                           public static ToggleState TypeValue
                           {
                              get
                              {
                                 ToggleState d;
                                 if (!TryParse(Value, out d))
                                 {
                                    // The raw value is appended to the message; a null Value makes
                                    // the message end right after "for ".
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                 }
                                 return d;
                              }
                           }
                           /// <summary>
                           /// Stores whatever string EnumExtensions.ToAlias returns for the enum;
                           /// TypeValue only reads it back if that string is one of _table's
                           /// entries.
                           /// </summary>
                           public static void SetValue(ToggleState value)
                           {
                              Item.Value = EnumExtensions.ToAlias(value);
                           }
                           public static void SetValue(string value)
                           {
                              // Writes the string unchecked, so a value TryParse would reject can
                              // be stored and later make TypeValue throw. Null is kept as null,
                              // and ToString on a string returns that same string.
                              Item.Value = value != null ? value.ToString() : null;
                           }
                           /// <summary>
                           /// Static route to the same kind of Accessor that
                           /// M3.GroupAccessor.Enable builds, for callers without a group accessor.
                           /// </summary>
                           public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M3.Enable, ToggleState> GetAccessor()
                           {
                              return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M3.Enable, ToggleState>();
                           }
                        }
                        /// <summary>
                        /// Output-format setting for M3, following the Enable pattern but typed as
                        /// IpOutputFormat.
                        /// </summary>
                        public class Format
                        {
                           public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M3/Format";
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                           public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           public static int SettingLevel = 100;
                           /// <summary>
                           /// A single entry, so "NDI" is the one string that parses, with case and
                           /// spacing exact.
                           /// </summary>
                           static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table =
                              new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>()
                           {
                              { IpOutputFormat.NDI, "NDI" }
                           };
                           public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                           /// <summary>
                           /// The default and the only table entry are both NDI, so key ends up NDI
                           /// whether parsing succeeds or fails; only the returned bool tells them
                           /// apart. TryParse("ndi", out k) returns false with k equal to NDI.
                           /// </summary>
                           public static bool TryParse(string value, out IpOutputFormat key)
                           {
                              key = IpOutputFormat.NDI;
                              if (!_table.ContainsValue(value))
                              {
                                 return false;
                              }
                              key = _table.FirstOrDefault(s => s.Value == value).Key;
                              return true;
                           }
                           /// <summary>
                           /// Any stored string other than exactly "NDI", null included, makes this
                           /// getter throw.
                           /// </summary>
                           public static IpOutputFormat TypeValue
                           {
                              get
                              {
                                 IpOutputFormat d;
                                 if (!TryParse(Value, out d))
                                 {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                 }
                                 return d;
                              }
                           }
                           /// <summary>
                           /// The alias written comes from EnumExtensions.ToAlias; TypeValue
                           /// accepts it only if it equals "NDI".
                           /// </summary>
                           public static void SetValue(IpOutputFormat value)
                           {
                              Item.Value = EnumExtensions.ToAlias(value);
                           }
                           /// <summary>
                           /// No check against _table or Candidates; null stays null.
                           /// </summary>
                           public static void SetValue(string value)
                           {
                              Item.Value = value != null ? value.ToString() : null;
                           }
                           /// <summary>
                           /// Builds a new Format accessor on each call, as the
                           /// M3.GroupAccessor.Format property does.
                           /// </summary>
                           public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M3.Format, IpOutputFormat> GetAccessor()
                           {
                              return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M3.Format, IpOutputFormat>();
                           }
                        }
                        /// <summary>
                        /// Free-text name setting for M3: it has no table, TryParse, TypeValue or
                        /// Candidates, so Value returns the stored string as is.
                        /// </summary>
                        public class SourceName
                        {
                           public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M3/SourceName";
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                           public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           public static int SettingLevel = 100;
                           /// <summary>
                           /// Any string is stored unchanged, null as null, since there is nothing
                           /// to validate against.
                           /// </summary>
                           public static void SetValue(string value)
                           {
                              Item.Value = value != null ? value.ToString() : null;
                           }
                           /// <summary>
                           /// Single type argument, matching the string-only SourceName accessor on
                           /// M3.GroupAccessor.
                           /// </summary>
                           public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M3.SourceName> GetAccessor()
                           {
                              return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M3.SourceName>();
                           }
                        }
                     }
                     /// <summary>
                     /// Output M4: the same three settings as M3, with keys under the M4 path, plus
                     /// its own group key and Group lookup.
                     /// </summary>
                     public class M4
                     {
                        /// <summary>
                        /// Each property getter returns a new accessor for one M4 setting; no
                        /// instance is reused between reads.
                        /// </summary>
                        public class GroupAccessor
                           : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M4>
                        {
                           public Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M4.Enable, ToggleState> Enable
                           {
                              get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M4.Enable, ToggleState>(); }
                           }
                           public Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M4.Format, IpOutputFormat> Format
                           {
                              get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M4.Format, IpOutputFormat>(); }
                           }
                           public Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M4.SourceName> SourceName
                           {
                              get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M4.SourceName>(); }
                           }
                        }
                        /// <summary>
                        /// Prefix of each child key below, but the children hold full literal
                        /// paths, so changing this field moves only Group, not Enable, Format or
                        /// SourceName.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M4";
                        /// <summary>
                        /// Resolved through Util.GetGroup on each read, using whatever Key holds at
                        /// that moment.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// Returns a new GroupAccessor per call; callers that need one instance
                        /// must keep it themselves.
                        /// </summary>
                        public static GroupAccessor GetAccessor()
                        {
                           return new GroupAccessor();
                        }
                        /// <summary>
                        /// On/off setting for M4, parsed through the same On/Off table as the other
                        /// outputs.
                        /// </summary>
                        public class Enable
                        {
                           /// <summary>
                           /// Full path to M4's Enable entry; it is not built from M4.Key.
                           /// </summary>
                           public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M4/Enable";
                           /// <summary>
                           /// Fresh read from the store on each access.
                           /// </summary>
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                           public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           public static int SettingLevel = 100;
                           /// <summary>
                           /// Exact ordinal match on "On" or "Off"; any other spelling fails
                           /// TryParse.
                           /// </summary>
                           static global::System.Collections.Generic.Dictionary<ToggleState, string> _table =
                              new global::System.Collections.Generic.Dictionary<ToggleState, string>()
                           {
                              { ToggleState.On, "On" },
                              { ToggleState.Off, "Off" }
                           };
                           public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                           /// <summary>
                           /// Succeeds only for a table string; on failure the out value is On, not
                           /// a marker of failure.
                           /// </summary>
                           public static bool TryParse(string value, out ToggleState key)
                           {
                              key = ToggleState.On;
                              if (!_table.ContainsValue(value))
                              {
                                 return false;
                              }
                              // The preceding ContainsValue check guarantees a match, so the
                              // default pair is never returned here.
                              key = _table.FirstOrDefault(s => s.Value == value).Key;
                              return true;
                           }
                           /// <summary>
                           /// Throws InvalidOperationException carrying the raw stored string when
                           /// it is not "On" or "Off".
                           /// </summary>
                           public static ToggleState TypeValue
                           {
                              get
                              {
                                 ToggleState d;
                                 if (!TryParse(Value, out d))
                                 {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                 }
                                 return d;
                              }
                           }
                           /// <summary>
                           /// Writes the ToAlias form of the enum through Item.
                           /// </summary>
                           public static void SetValue(ToggleState value)
                           {
                              Item.Value = EnumExtensions.ToAlias(value);
                           }
                           /// <summary>
                           /// Stores the string unvalidated; a bad value surfaces only when
                           /// TypeValue is read later.
                           /// </summary>
                           public static void SetValue(string value)
                           {
                              Item.Value = value != null ? value.ToString() : null;
                           }
                           public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M4.Enable, ToggleState> GetAccessor()
                           {
                              return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M4.Enable, ToggleState>();
                           }
                        }
                        /// <summary>
                        /// Format setting for M4; "NDI" is the only string that parses.
                        /// </summary>
                        public class Format
                        {
                           public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M4/Format";
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                           public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           public static int SettingLevel = 100;
                           static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table =
                              new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>()
                           {
                              { IpOutputFormat.NDI, "NDI" }
                           };
                           /// <summary>
                           /// Offered values come from the store item and may differ from the
                           /// single table entry.
                           /// </summary>
                           public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                           /// <summary>
                           /// Whether it succeeds or fails, key is NDI; check the returned bool.
                           /// </summary>
                           public static bool TryParse(string value, out IpOutputFormat key)
                           {
                              key = IpOutputFormat.NDI;
                              if (!_table.ContainsValue(value))
                              {
                                 return false;
                              }
                              key = _table.FirstOrDefault(s => s.Value == value).Key;
                              return true;
                           }
                           /// <summary>
                           /// A stored "NDI" returns IpOutputFormat.NDI, and anything else throws.
                           /// </summary>
                           public static IpOutputFormat TypeValue
                           {
                              get
                              {
                                 IpOutputFormat d;
                                 if (!TryParse(Value, out d))
                                 {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                 }
                                 return d;
                              }
                           }
                           public static void SetValue(IpOutputFormat value)
                           {
                              Item.Value = EnumExtensions.ToAlias(value);
                           }
                           /// <summary>
                           /// Null or any text is written as given.
                           /// </summary>
                           public static void SetValue(string value)
                           {
                              Item.Value = value != null ? value.ToString() : null;
                           }
                           public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M4.Format, IpOutputFormat> GetAccessor()
                           {
                              return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M4.Format, IpOutputFormat>();
                           }
                        }
                        /// <summary>
                        /// Plain-text name for M4 with no parsing or candidate list.
                        /// </summary>
                        public class SourceName
                        {
                           public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M4/SourceName";
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                           public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           public static int SettingLevel = 100;
                           /// <summary>
                           /// Writes the text unchanged into M4's SourceName entry.
                           /// </summary>
                           public static void SetValue(string value)
                           {
                              Item.Value = value != null ? value.ToString() : null;
                           }
                           public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M4.SourceName> GetAccessor()
                           {
                              return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M4.SourceName>();
                           }
                        }
                     }
                     /// <summary>
                     /// Output M5: the same setting layout as M4 under the M5 path.
                     /// </summary>
                     public class M5
                     {
                        /// <summary>
                        /// Accessors for M5's settings, each created fresh on every property read.
                        /// </summary>
                        public class GroupAccessor
                           : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M5>
                        {
                           public Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M5.Enable, ToggleState> Enable
                           {
                              get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M5.Enable, ToggleState>(); }
                           }
                           public Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M5.Format, IpOutputFormat> Format
                           {
                              get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M5.Format, IpOutputFormat>(); }
                           }
                           public Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M5.SourceName> SourceName
                           {
                              get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M5.SourceName>(); }
                           }
                        }
                        /// <summary>
                        /// Group path for M5, used only by Group; the child setting keys are
                        /// separate literals.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M5";
                        /// <summary>
                        /// Looked up through Util.GetGroup every time it is read.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// New group accessor per call, with nothing cached.
                        /// </summary>
                        public static GroupAccessor GetAccessor()
                        {
                           return new GroupAccessor();
                        }
                        /// <summary>
                        /// M5's on/off setting, typed through ToggleState.
                        /// </summary>
                        public class Enable
                        {
                           /// <summary>
                           /// Reassigning this field redirects Value, Item and Candidates for this
                           /// setting alone.
                           /// </summary>
                           public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M5/Enable";
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                           public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           public static int SettingLevel = 100;
                           /// <summary>
                           /// Reverse lookup source for TryParse; both strings are distinct, so
                           /// each maps to exactly one enum member.
                           /// </summary>
                           static global::System.Collections.Generic.Dictionary<ToggleState, string> _table =
                              new global::System.Collections.Generic.Dictionary<ToggleState, string>()
                           {
                              { ToggleState.On, "On" },
                              { ToggleState.Off, "Off" }
                           };
                           public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                           /// <summary>
                           /// Two linear passes over a two-entry table: the presence test, then the
                           /// key lookup.
                           /// </summary>
                           public static bool TryParse(string value, out ToggleState key)
                           {
                              // Preset so the out parameter is assigned even when the method
                              // returns false.
                              key = ToggleState.On;
                              if (!_table.ContainsValue(value))
                              {
                                 return false;
                              }
                              key = _table.FirstOrDefault(s => s.Value == value).Key;
                              return true;
                           }
                           /// <summary>
                           /// Parses the current stored value; a value stored through the unchecked
                           /// string SetValue may throw here.
                           /// </summary>
                           public static ToggleState TypeValue
                           {
                              get
                              {
                                 ToggleState d;
                                 if (!TryParse(Value, out d))
                                 {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                 }
                                 return d;
                              }
                           }
                           /// <summary>
                           /// Enum overload; the stored form is the alias EnumExtensions.ToAlias
                           /// returns.
                           /// </summary>
                           public static void SetValue(ToggleState value)
                           {
                              Item.Value = EnumExtensions.ToAlias(value);
                           }
                           public static void SetValue(string value)
                           {
                              Item.Value = value != null ? value.ToString() : null;
                           }
                           public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M5.Enable, ToggleState> GetAccessor()
                           {
                              return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M5.Enable, ToggleState>();
                           }
                        }
                        /// <summary>
                        /// M5's format setting, with a single accepted string, "NDI".
                        /// </summary>
                        public class Format
                        {
                           public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M5/Format";
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                           public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           public static int SettingLevel = 100;
                           static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table =
                              new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>()
                           {
                              { IpOutputFormat.NDI, "NDI" }
                           };
                           public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                           /// <summary>
                           /// Case-sensitive: "NDI" succeeds, while "Ndi" fails and leaves key at
                           /// NDI.
                           /// </summary>
                           public static bool TryParse(string value, out IpOutputFormat key)
                           {
                              key = IpOutputFormat.NDI;
                              if (!_table.ContainsValue(value))
                              {
                                 return false;
                              }
                              key = _table.FirstOrDefault(s => s.Value == value).Key;
                              return true;
                           }
                           /// <summary>
                           /// Throws when the store holds anything but "NDI", including null.
                           /// </summary>
                           public static IpOutputFormat TypeValue
                           {
                              get
                              {
                                 IpOutputFormat d;
                                 if (!TryParse(Value, out d))
                                 {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                 }
                                 return d;
                              }
                           }
                           public static void SetValue(IpOutputFormat value)
                           {
                              Item.Value = EnumExtensions.ToAlias(value);
                           }
                           /// <summary>
                           /// Unvalidated write; TryParse is not applied here.
                           /// </summary>
                           public static void SetValue(string value)
                           {
                              Item.Value = value != null ? value.ToString() : null;
                           }
                           public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M5.Format, IpOutputFormat> GetAccessor()
                           {
                              return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M5.Format, IpOutputFormat>();
                           }
                        }
                        /// <summary>
                        /// Free-text name for M5; Value is returned without parsing.
                        /// </summary>
                        public class SourceName
                        {
                           public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M5/SourceName";
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                           public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           public static int SettingLevel = 100;
                           /// <summary>
                           /// The string is stored as passed, with null kept as null.
                           /// </summary>
                           public static void SetValue(string value)
                           {
                              Item.Value = value != null ? value.ToString() : null;
                           }
                           public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M5.SourceName> GetAccessor()
                           {
                              return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M5.SourceName>();
                           }
                        }
                     }
                     /// <summary>
                     /// Output M6, laid out like M4 and M5 under the M6 path.
                     /// </summary>
                     public class M6
                     {
                        /// <summary>
                        /// Builds a new accessor for each M6 setting on every property read.
                        /// </summary>
                        public class GroupAccessor
                           : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M6>
                        {
                           public Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M6.Enable, ToggleState> Enable
                           {
                              get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M6.Enable, ToggleState>(); }
                           }
                           public Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M6.Format, IpOutputFormat> Format
                           {
                              get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M6.Format, IpOutputFormat>(); }
                           }
                           public Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M6.SourceName> SourceName
                           {
                              get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M6.SourceName>(); }
                           }
                        }
                        /// <summary>
                        /// Group key for M6; the child keys do not derive from it.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M6";
                        /// <summary>
                        /// A fresh Util.GetGroup lookup on each access.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// A new GroupAccessor each time it is called.
                        /// </summary>
                        public static GroupAccessor GetAccessor()
                        {
                           return new GroupAccessor();
                        }
                        /// <summary>
                        /// On/off setting for output M6.
                        /// </summary>
                        public class Enable
                        {
                           public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M6/Enable";
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                           public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           public static int SettingLevel = 100;
                           /// <summary>
                           /// Only "On" and "Off" parse, matched exactly.
                           /// </summary>
                           static global::System.Collections.Generic.Dictionary<ToggleState, string> _table =
                              new global::System.Collections.Generic.Dictionary<ToggleState, string>()
                           {
                              { ToggleState.On, "On" },
                              { ToggleState.Off, "Off" }
                           };
                           public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                           /// <summary>
                           /// Returns false for null or unknown text, with key left at On.
                           /// </summary>
                           public static bool TryParse(string value, out ToggleState key)
                           {
                              key = ToggleState.On;
                              if (!_table.ContainsValue(value))
                              {
                                 return false;
                              }
                              key = _table.FirstOrDefault(s => s.Value == value).Key;
                              return true;
                           }
                           /// <summary>
                           /// Reads Value and throws if TryParse rejects it; otherwise returns the
                           /// matching ToggleState.
                           /// </summary>
                           public static ToggleState TypeValue
                           {
                              get
                              {
                                 ToggleState d;
                                 if (!TryParse(Value, out d))
                                 {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                 }
                                 return d;
                              }
                           }
                           /// <summary>
                           /// Stores the alias that EnumExtensions.ToAlias produces for the enum.
                           /// </summary>
                           public static void SetValue(ToggleState value)
                           {
                              Item.Value = EnumExtensions.ToAlias(value);
                           }
                           /// <summary>
                           /// Any string, null included, is written without a check.
                           /// </summary>
                           public static void SetValue(string value)
                           {
                              Item.Value = value != null ? value.ToString() : null;
                           }
                           public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M6.Enable, ToggleState> GetAccessor()
                           {
                              return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M6.Enable, ToggleState>();
                           }
                        }
                        /// <summary>
                        /// Format setting for M6, limited to the single "NDI" entry.
                        /// </summary>
                        public class Format
                        {
                           public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M6/Format";
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                           public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           public static int SettingLevel = 100;
                           static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table =
                              new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>()
                           {
                              { IpOutputFormat.NDI, "NDI" }
                           };
                           public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                           /// <summary>
                           /// key is NDI on both outcomes; only the bool shows whether the text
                           /// matched.
                           /// </summary>
                           public static bool TryParse(string value, out IpOutputFormat key)
                           {
                              key = IpOutputFormat.NDI;
                              if (!_table.ContainsValue(value))
                              {
                                 return false;
                              }
                              key = _table.FirstOrDefault(s => s.Value == value).Key;
                              return true;
                           }
                           /// <summary>
                           /// A stored "NDI" gives NDI, and anything else raises
                           /// InvalidOperationException.
                           /// </summary>
                           public static IpOutputFormat TypeValue
                           {
                              get
                              {
                                 IpOutputFormat d;
                                 if (!TryParse(Value, out d))
                                 {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                 }
                                 return d;
                              }
                           }
                           public static void SetValue(IpOutputFormat value)
                           {
                              Item.Value = EnumExtensions.ToAlias(value);
                           }
                           public static void SetValue(string value)
                           {
                              Item.Value = value != null ? value.ToString() : null;
                           }
                           public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M6.Format, IpOutputFormat> GetAccessor()
                           {
                              return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M6.Format, IpOutputFormat>();
                           }
                        }
                        /// <summary>
                        /// Free-text source name for M6, with no table or typed accessor.
                        /// </summary>
                        public class SourceName
                        {
                           public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M6/SourceName";
                           public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                           [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                           public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                           public static int SettingLevel = 100;
                           /// <summary>
                           /// Writes the text as given into M6's SourceName entry.
                           /// </summary>
                           public static void SetValue(string value)
                           {
                              Item.Value = value != null ? value.ToString() : null;
                           }
                           public static Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M6.SourceName> GetAccessor()
                           {
                              return new Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.M6.SourceName>();
                           }
                        }
                     }
                     public partial class M7
                     {
                        /// <summary>
                        /// Group path for output M7, read by Group on each access.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/M7";
                        /// <summary>
                        /// Resolved through Util.GetGroup on every read, so reassigning Key changes
                        /// which group comes back.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// Returns a new GroupAccessor on each call, as the other group classes do.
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
   }
}
