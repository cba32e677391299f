/*
 * Typed wrappers over string settings held in a keyed configuration store. Each setting class
 * holds a path key and reads the current string through Cytaria.Config.Config.Util. It converts
 * that string to an enum or Bool with a private two-way table, and writes back by assigning
 * Item.Value. Nothing is cached: every Value, Item, Candidates or TypeValue access goes back to
 * Util with the key. GroupAccessor classes mirror the key hierarchy, building a fresh Accessor for
 * each child setting or nested group each time a property is read.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;

using Cytaria.Config;
using Third.Common;
#pragma warning disable 1591
namespace Third.Config
{
public partial class General {
  public partial class IOMode {
    public partial class IoTerminal_2in1outQL {
      public partial class OsdParameter {
        public partial class R2 {
          public partial class OsdTarget {
            /// <summary>
            /// Reverse lookup from stored string to enum. ContainsValue runs first because
            /// FirstOrDefault on a miss returns a default pair whose Key is the enum's zero value,
            /// which could not be told apart from a real match. Matching uses string ==, which is
            /// ordinal and case-sensitive: "Preview" gives OsdTarget.Preview and true, while
            /// "preview" gives false. A null input also gives false, since no table value is null.
            /// </summary>
            public static bool TryParse(string value, out Third.Config.OsdTarget key) {
              // The out parameter is assigned before any return, so a failed parse still yields
              // None; callers must check the bool rather than the key.
              key = Third.Config.OsdTarget.None;
              
              // ContainsValue scans every entry, and FirstOrDefault scans again, so a hit costs
              // two linear passes over the six entries.
              if (!_table.ContainsValue(value)) return false;
              key = _table.FirstOrDefault(s => s.Value == value).Key;
              return true;
            }
            
            /// <summary>
            /// Reads the raw string from the store on every access and parses it. If the stored
            /// text is not in _table, for example "Off", this throws InvalidOperationException with
            /// the message "No typed value for Off" instead of returning a default.
            /// </summary>
            public static Third.Config.OsdTarget TypeValue {
              get {
                Third.Config.OsdTarget __value;
                // Value is fetched twice on the failure path, once to parse and once for the
                // message, so both reads hit the store.
                if (!TryParse(Value, out __value)) throw new InvalidOperationException("No typed value for " + Value);
                return __value;
              }
            }
            
            /// <summary>
            /// Stores the enum's alias text through Item. Item is looked up by Key on each call, so
            /// no reference to the store's item is kept here.
            /// </summary>
            public static void SetValue(Third.Config.OsdTarget value) {
              Item.Value = value.ToAlias();
            }
            
            /// <summary>
            /// On a string, ?.ToString() passes the same string through or gives null. The text is
            /// not checked against _table, so storing something outside the table makes a later
            /// TypeValue read throw.
            /// </summary>
            public static void SetValue(string value) {
              Item.Value = value?.ToString();
            }
            
            /// <summary>
            /// Path under which Value, Item and Candidates look the setting up. It is read at each
            /// call, not captured once.
            /// </summary>
            public static string Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/R2/OsdTarget";
            public static int SettingLevel = 100;
            /// <summary>
            /// Six pairs, one string per enum member. Values must stay unique, because TryParse
            /// takes the first pair whose value matches. A duplicate string would always resolve to
            /// whichever pair the dictionary enumerates first.
            /// </summary>
            private static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string>{{Third.Config.OsdTarget.None, "None"}, {Third.Config.OsdTarget.Preview, "Preview"}, {Third.Config.OsdTarget.MonitorOutput, "MonitorOutput"}, {Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview"}, {Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview"}, {Third.Config.OsdTarget.All, "All"}};
            /// <summary>
            /// Each call builds a new Accessor typed by this setting class and its enum.
            /// </summary>
            public static Accessor<R2.OsdTarget, Third.Config.OsdTarget> GetAccessor() { return new Accessor<R2.OsdTarget, Third.Config.OsdTarget>(); }
          }
          /// <summary>
          /// Same read, parse and write pattern as OsdTarget, over the three OsdSize members.
          /// </summary>
          public class OsdSize {
            public static bool TryParse(string value, out Third.Config.OsdSize key) {
              // A failed parse leaves Large, the same key a genuine "Large" produces, so only the
              // return value tells them apart.
              key = Third.Config.OsdSize.Large;
              
              if (!_table.ContainsValue(value)) return false;
              key = _table.FirstOrDefault(s => s.Value == value).Key;
              return true;
            }
            
            /// <summary>
            /// Throws when the stored string is not one of "Large", "Medium" or "Small". For
            /// example, a stored "Tiny" raises "No typed value for Tiny".
            /// </summary>
            public static Third.Config.OsdSize TypeValue {
              get {
                Third.Config.OsdSize __value;
                if (!TryParse(Value, out __value)) throw new InvalidOperationException("No typed value for " + Value);
                return __value;
              }
            }
            
            /// <summary>
            /// Writes the alias of the enum value through the item fetched by Key.
            /// </summary>
            public static void SetValue(Third.Config.OsdSize value) {
              Item.Value = value.ToAlias();
            }
            
            /// <summary>
            /// Stores the string as given, including null, with no check against _table.
            /// </summary>
            public static void SetValue(string value) {
              Item.Value = value?.ToString();
            }
            
            public static string Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/R2/OsdSize";
            public static int SettingLevel = 100;
            /// <summary>
            /// Reverse lookups rely on these three strings being distinct.
            /// </summary>
            private static Dictionary<Third.Config.OsdSize, string> _table = new Dictionary<Third.Config.OsdSize, string>{{Third.Config.OsdSize.Large, "Large"}, {Third.Config.OsdSize.Medium, "Medium"}, {Third.Config.OsdSize.Small, "Small"}};
            /// <summary>
            /// Fetched from the store on every read, so two reads can differ if the store changes
            /// between them.
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            /// <summary>
            /// Comes from the store's item, not from _table, so the offered candidates and the
            /// strings TryParse accepts are kept in two separate places.
            /// </summary>
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Returns a new Accessor per call; instances are not shared.
            /// </summary>
            public static Accessor<R2.OsdSize, Third.Config.OsdSize> GetAccessor() { return new Accessor<R2.OsdSize, Third.Config.OsdSize>(); }
          }
        }
        public partial class P1 {
          /// <summary>
          /// Group-level accessor for P1. Every property getter constructs a new object, so
          /// repeated reads do not return the same instance. Content leads to the nested group of
          /// eight Bool flags.
          /// </summary>
          public class GroupAccessor : GroupAccessor<P1> {
            public P1.Content.GroupAccessor Content { get { return new P1.Content.GroupAccessor(); } }
            public Accessor<P1.OsdPosition, Third.Config.OsdPosition> OsdPosition { get { return new Accessor<P1.OsdPosition, Third.Config.OsdPosition>(); } }
            public Accessor<P1.OsdTarget, Third.Config.OsdTarget> OsdTarget { get { return new Accessor<P1.OsdTarget, Third.Config.OsdTarget>(); } }
            public Accessor<P1.OsdSize, Third.Config.OsdSize> OsdSize { get { return new Accessor<P1.OsdSize, Third.Config.OsdSize>(); } }
          }
          
          /// <summary>
          /// Group path; each child key below extends it with "/" and the child name.
          /// </summary>
          public static string Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/P1";
          /// <summary>
          /// Group lookup by the P1 path, performed on each access.
          /// </summary>
          public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
          public static P1.GroupAccessor GetAccessor() { return new P1.GroupAccessor(); }
          /// <summary>
          /// Nested group of on/off display flags. Each flag class parses its stored text against
          /// the literal strings "True" and "False".
          /// </summary>
          public class Content {
            /// <summary>
            /// Bundles one Accessor per flag below; each getter allocates a new one.
            /// </summary>
            public class GroupAccessor : GroupAccessor<P1.Content> {
              public Accessor<P1.Content.CurrentTimeCode, Bool> CurrentTimeCode { get { return new Accessor<P1.Content.CurrentTimeCode, Bool>(); } }
              public Accessor<P1.Content.RemainTimeCode, Bool> RemainTimeCode { get { return new Accessor<P1.Content.RemainTimeCode, Bool>(); } }
              public Accessor<P1.Content.AudioLevelMeter, Bool> AudioLevelMeter { get { return new Accessor<P1.Content.AudioLevelMeter, Bool>(); } }
              public Accessor<P1.Content.UnderScan, Bool> UnderScan { get { return new Accessor<P1.Content.UnderScan, Bool>(); } }
              public Accessor<P1.Content.Background, Bool> Background { get { return new Accessor<P1.Content.Background, Bool>(); } }
              public Accessor<P1.Content.ContentName, Bool> ContentName { get { return new Accessor<P1.Content.ContentName, Bool>(); } }
              public Accessor<P1.Content.ChannelIndicator, Bool> ChannelIndicator { get { return new Accessor<P1.Content.ChannelIndicator, Bool>(); } }
              public Accessor<P1.Content.Preview, Bool> Preview { get { return new Accessor<P1.Content.Preview, Bool>(); } }
            }
            
            /// <summary>
            /// Flag wrapper. Note that its TryParse defaults the out value to Bool.True, not False.
            /// </summary>
            public class CurrentTimeCode {
              public static bool TryParse(string value, out Bool key) {
                // On failure key stays True, so an unparsed value looks like an enabled flag
                // unless the return value is checked.
                key = Bool.True;
                
                // Only the exact strings "True" and "False" pass; "true" or "1" return false.
                if (!_table.ContainsValue(value)) return false;
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              
              /// <summary>
              /// Throws for anything but "True" or "False"; a stored "yes" raises "No typed value
              /// for yes".
              /// </summary>
              public static Bool TypeValue {
                get {
                  Bool __value;
                  if (!TryParse(Value, out __value)) throw new InvalidOperationException("No typed value for " + Value);
                  return __value;
                }
              }
              
              public static void SetValue(Bool value) {
                Item.Value = value.ToAlias();
              }
              
              public static void SetValue(string value) {
                Item.Value = value?.ToString();
              }
              
              public static string Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/P1/Content/CurrentTimeCode";
              public static int SettingLevel = 100;
              /// <summary>
              /// Two entries; reverse lookup depends on their strings differing.
              /// </summary>
              private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>{{Bool.True, "True"}, {Bool.False, "False"}};
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
              public static Accessor<P1.Content.CurrentTimeCode, Bool> GetAccessor() { return new Accessor<P1.Content.CurrentTimeCode, Bool>(); }
            }
            /// <summary>
            /// Same flag pattern as CurrentTimeCode under its own key.
            /// </summary>
            public class RemainTimeCode {
              public static bool TryParse(string value, out Bool key) {
                // A failed parse reports True through the out value.
                key = Bool.True;
                
                if (!_table.ContainsValue(value)) return false;
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              
              public static Bool TypeValue {
                get {
                  Bool __value;
                  // Throws rather than falling back when the stored text is not in the two-entry
                  // table.
                  if (!TryParse(Value, out __value)) throw new InvalidOperationException("No typed value for " + Value);
                  return __value;
                }
              }
              
              public static void SetValue(Bool value) {
                Item.Value = value.ToAlias();
              }
              
              public static void SetValue(string value) {
                Item.Value = value?.ToString();
              }
              
              public static string Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/P1/Content/RemainTimeCode";
              public static int SettingLevel = 100;
              private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>{{Bool.True, "True"}, {Bool.False, "False"}};
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
              public static Accessor<P1.Content.RemainTimeCode, Bool> GetAccessor() { return new Accessor<P1.Content.RemainTimeCode, Bool>(); }
            }
            /// <summary>
            /// Same flag pattern, keyed under Content/AudioLevelMeter.
            /// </summary>
            public class AudioLevelMeter {
              public static bool TryParse(string value, out Bool key) {
                // Failure leaves True, like the other flags in this group.
                key = Bool.True;
                
                if (!_table.ContainsValue(value)) return false;
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              
              public static Bool TypeValue {
                get {
                  Bool __value;
                  if (!TryParse(Value, out __value)) throw new InvalidOperationException("No typed value for " + Value);
                  return __value;
                }
              }
              
              public static void SetValue(Bool value) {
                Item.Value = value.ToAlias();
              }
              
              public static void SetValue(string value) {
                Item.Value = value?.ToString();
              }
              
              public static string Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/P1/Content/AudioLevelMeter";
              public static int SettingLevel = 100;
              private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>{{Bool.True, "True"}, {Bool.False, "False"}};
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
              public static Accessor<P1.Content.AudioLevelMeter, Bool> GetAccessor() { return new Accessor<P1.Content.AudioLevelMeter, Bool>(); }
            }
            /// <summary>
            /// Same flag pattern under Content/UnderScan.
            /// </summary>
            public class UnderScan {
              public static bool TryParse(string value, out Bool key) {
                key = Bool.True;
                
                if (!_table.ContainsValue(value)) return false;
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              
              public static Bool TypeValue {
                get {
                  Bool __value;
                  // Reads and parses on each access; an unknown string throws.
                  if (!TryParse(Value, out __value)) throw new InvalidOperationException("No typed value for " + Value);
                  return __value;
                }
              }
              
              public static void SetValue(Bool value) {
                Item.Value = value.ToAlias();
              }
              
              public static void SetValue(string value) {
                Item.Value = value?.ToString();
              }
              
              public static string Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/P1/Content/UnderScan";
              public static int SettingLevel = 100;
              private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>{{Bool.True, "True"}, {Bool.False, "False"}};
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
              public static Accessor<P1.Content.UnderScan, Bool> GetAccessor() { return new Accessor<P1.Content.UnderScan, Bool>(); }
            }
            /// <summary>
            /// Same flag pattern under Content/Background.
            /// </summary>
            public class Background {
              public static bool TryParse(string value, out Bool key) {
                key = Bool.True;
                
                if (!_table.ContainsValue(value)) return false;
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              
              public static Bool TypeValue {
                get {
                  Bool __value;
                  if (!TryParse(Value, out __value)) throw new InvalidOperationException("No typed value for " + Value);
                  return __value;
                }
              }
              
              public static void SetValue(Bool value) {
                Item.Value = value.ToAlias();
              }
              
              /// <summary>
              /// Accepts any string or null without validation; only TypeValue later rejects values
              /// outside the table.
              /// </summary>
              public static void SetValue(string value) {
                Item.Value = value?.ToString();
              }
              
              public static string Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/P1/Content/Background";
              public static int SettingLevel = 100;
              private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>{{Bool.True, "True"}, {Bool.False, "False"}};
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
              public static Accessor<P1.Content.Background, Bool> GetAccessor() { return new Accessor<P1.Content.Background, Bool>(); }
            }
            /// <summary>
            /// Same flag pattern under Content/ContentName.
            /// </summary>
            public class ContentName {
              public static bool TryParse(string value, out Bool key) {
                key = Bool.True;
                
                if (!_table.ContainsValue(value)) return false;
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              
              public static Bool TypeValue {
                get {
                  Bool __value;
                  if (!TryParse(Value, out __value)) throw new InvalidOperationException("No typed value for " + Value);
                  return __value;
                }
              }
              
              public static void SetValue(Bool value) {
                Item.Value = value.ToAlias();
              }
              
              public static void SetValue(string value) {
                Item.Value = value?.ToString();
              }
              
              public static string Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/P1/Content/ContentName";
              public static int SettingLevel = 100;
              private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>{{Bool.True, "True"}, {Bool.False, "False"}};
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
              public static Accessor<P1.Content.ContentName, Bool> GetAccessor() { return new Accessor<P1.Content.ContentName, Bool>(); }
            }
            /// <summary>
            /// Same flag pattern under Content/ChannelIndicator.
            /// </summary>
            public class ChannelIndicator {
              public static bool TryParse(string value, out Bool key) {
                key = Bool.True;
                
                if (!_table.ContainsValue(value)) return false;
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              
              public static Bool TypeValue {
                get {
                  Bool __value;
                  if (!TryParse(Value, out __value)) throw new InvalidOperationException("No typed value for " + Value);
                  return __value;
                }
              }
              
              public static void SetValue(Bool value) {
                Item.Value = value.ToAlias();
              }
              
              public static void SetValue(string value) {
                Item.Value = value?.ToString();
              }
              
              public static string Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/P1/Content/ChannelIndicator";
              public static int SettingLevel = 100;
              private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>{{Bool.True, "True"}, {Bool.False, "False"}};
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
              public static Accessor<P1.Content.ChannelIndicator, Bool> GetAccessor() { return new Accessor<P1.Content.ChannelIndicator, Bool>(); }
            }
            /// <summary>
            /// Same flag pattern under Content/Preview.
            /// </summary>
            public class Preview {
              public static bool TryParse(string value, out Bool key) {
                key = Bool.True;
                
                if (!_table.ContainsValue(value)) return false;
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
              }
              
              public static Bool TypeValue {
                get {
                  Bool __value;
                  if (!TryParse(Value, out __value)) throw new InvalidOperationException("No typed value for " + Value);
                  return __value;
                }
              }
              
              public static void SetValue(Bool value) {
                Item.Value = value.ToAlias();
              }
              
              /// <summary>
              /// A null here is assigned as null to Item.Value.
              /// </summary>
              public static void SetValue(string value) {
                Item.Value = value?.ToString();
              }
              
              public static string Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/P1/Content/Preview";
              public static int SettingLevel = 100;
              private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>{{Bool.True, "True"}, {Bool.False, "False"}};
              public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
              public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
              public static Accessor<P1.Content.Preview, Bool> GetAccessor() { return new Accessor<P1.Content.Preview, Bool>(); }
            }
            
            /// <summary>
            /// Content's own group path; the eight flag keys extend it.
            /// </summary>
            public static string Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/P1/Content";
            /// <summary>
            /// Group looked up by the Content path on each access.
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            /// <summary>
            /// Returns a new Content accessor each call, the same type P1.GroupAccessor.Content
            /// builds.
            /// </summary>
            public static P1.Content.GroupAccessor GetAccessor() { return new P1.Content.GroupAccessor(); }
          }
          public partial class OsdPosition {
            /// <summary>
            /// Raw stored string for OsdPosition, re-read on every access.
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            /// <summary>
            /// Candidates come from the store's item, apart from the parse table.
            /// </summary>
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Reverse lookup like the others. A miss leaves UpperLeft and returns false, so
            /// UpperLeft alone does not prove a successful parse.
            /// </summary>
            public static bool TryParse(string value, out Third.Config.OsdPosition key) {
              key = Third.Config.OsdPosition.UpperLeft;
              
              if (!_table.ContainsValue(value)) return false;
              key = _table.FirstOrDefault(s => s.Value == value).Key;
              return true;
            }
            
            /// <summary>
            /// Throws InvalidOperationException naming the raw text when the stored string has no
            /// matching enum.
            /// </summary>
            public static Third.Config.OsdPosition TypeValue {
              get {
                Third.Config.OsdPosition __value;
                if (!TryParse(Value, out __value)) throw new InvalidOperationException("No typed value for " + Value);
                return __value;
              }
            }
            
            /// <summary>
            /// Writes the enum's alias text through the item fetched by Key.
            /// </summary>
            public static void SetValue(Third.Config.OsdPosition value) {
              Item.Value = value.ToAlias();
            }
          }
        }
      }
    }
}
}
}
#pragma warning restore 1591
