/*
 * Typed static accessors over a string-keyed configuration store for the five Ndi output slots M1
 * to M5. Each nested class carries a slash-separated path in Key, and every read or write goes
 * straight to Cytaria.Config.Config.Util through GetValue, GetItem or GetGroup, so nothing read is
 * cached here. For the Enable and Format items, a private table maps enum members to the exact
 * strings the store holds; TryParse and TypeValue use it to turn stored text into an enum. A group
 * class (M2 to M5) bundles its three items behind a GroupAccessor, and its Group property resolves
 * the same path prefix as a whole. The only shared state is the static Key strings and lookup
 * tables, and no call order is required.
 */
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Third.Config;
using Third.Common;
using Cytaria.Config;

namespace Third.Config {
    public partial class General {
        public partial class IOMode {
            public partial class IoTerminal_0in3outQL {
                public partial class Ip {
                    public partial class Output {
                        public partial class Ndi {
                            public partial class M1 {
                                public partial class SourceName {
                                    /// <summary>
                                    /// Full path of this item in the store; each class's Key is its
                                    /// own literal, so renaming any path segment means editing
                                    /// every literal that contains it.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M1/SourceName";
                                    /// <summary>
                                    /// The same level, 100, is given to every item here, so
                                    /// changing one leaves it out of step with its siblings.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Returns a new accessor bound to this class through its type
                                    /// argument on each call; no instance is kept.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                                }
                            }
                            /// <summary>
                            /// Slot M2 groups three settings (Enable, Format, SourceName), each
                            /// reachable either through its static members or through the
                            /// GroupAccessor below.
                            /// </summary>
                            public class M2 {
                                /// <summary>
                                /// The group's path is the common prefix of its three children's
                                /// Keys (for example, Enable is this path plus "/Enable").
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M2";
                                /// <summary>
                                /// Looked up by path on every access, so callers always get
                                /// whatever the store returns now, not a snapshot.
                                /// </summary>
                                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                /// <summary>
                                /// Lets a caller reach all three items of M2 from one object; each
                                /// property builds a fresh accessor typed by the item class and,
                                /// for Enable and Format, by its enum.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M2> {
                                    public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
                                    public Accessor<Format, IpOutputFormat> Format { get { return new Accessor<Format, IpOutputFormat>(); } }
                                    public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }
                                }
                                /// <summary>
                                /// Hands out a new GroupAccessor each time; two calls give distinct
                                /// objects that refer to the same stored settings.
                                /// </summary>
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                /// <summary>
                                /// On/Off switch for slot M2, stored as text and converted to
                                /// ToggleState through the table at the end of the class.
                                /// </summary>
                                public class Enable {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M2/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Raw stored string, fetched from the store on every read; it
                                    /// may be text that TryParse rejects if it was written with the
                                    /// string overload of SetValue.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    /// <summary>
                                    /// Hides the property from debugger variable views, so
                                    /// inspecting the class does not trigger a store lookup.
                                    /// </summary>
                                    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// The item's allowed strings as reported by the store's Item,
                                    /// not by _table below; the two lists are kept separately.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Converts stored text to a ToggleState, returning false when
                                    /// the text is not one of the table's strings.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key) {
                                        // The out parameter must be assigned on every path, so On
                                        // is set first; on failure the caller still sees On, which
                                        // is not a parsed result and should be ignored.
                                        key = ToggleState.On;
                                        // Membership is tested against the table's values with
                                        // ordinary case-sensitive string equality, so "on" or "
                                        // On" fail; null also fails because no value in the table
                                        // is null.
                                        if(!_table.ContainsValue(value)) return false;
                                        // Reverse lookup from string to enum; this is safe after
                                        // the check above. For example, "Off" matches the pair
                                        // {Off, "Off"} and yields ToggleState.Off.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Strict typed read: returns the parsed enum or throws
                                    /// InvalidOperationException whose message carries the stored
                                    /// text, so callers that must not throw should use
                                    /// TryParse(Value, out x) instead.
                                    /// </summary>
                                    public static ToggleState TypeValue {
                                        get { ToggleState value; if(TryParse(Value, out value)) return value; throw new global::System.InvalidOperationException("No typed value for " + Value); }
                                    }
                                    /// <summary>
                                    /// Writes whatever string ToAlias produces for the enum;
                                    /// TypeValue can read it back only if that string is one of the
                                    /// values in _table.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Writes the text as given, with no check against _table or
                                    /// Candidates, so a later TypeValue throws if the text is not
                                    /// "On" or "Off".
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value; }
                                    /// <summary>
                                    /// Static lookup table, built once with the class, mapping each
                                    /// supported enum member to its stored text; TryParse searches
                                    /// it by value.
                                    /// </summary>
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {{ToggleState.On, "On"}, {ToggleState.Off, "Off"}};
                                    /// <summary>
                                    /// Typed accessor over this item, new on each call, using
                                    /// ToggleState as its value type.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
                                }
                                /// <summary>
                                /// Output format for slot M2, stored as text and parsed into
                                /// IpOutputFormat.
                                /// </summary>
                                public class Format {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M2/Format";
                                    public static int SettingLevel = 100;
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Same parsing pattern as Enable, but the table has a single
                                    /// entry, so "NDI" is the only text that parses.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key) {
                                        // Pre-set to NDI because the out parameter must be
                                        // assigned even when parsing fails below.
                                        key = IpOutputFormat.NDI;
                                        if(!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// If the store holds, say, "SRT", TryParse returns false and
                                    /// this getter throws with the message "No typed value for
                                    /// SRT".
                                    /// </summary>
                                    public static IpOutputFormat TypeValue {
                                        get { IpOutputFormat value; if(TryParse(Value, out value)) return value; throw new global::System.InvalidOperationException("No typed value for " + Value); }
                                    }
                                    public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value; }
                                    /// <summary>
                                    /// Only one pair is listed; any other IpOutputFormat member
                                    /// given to SetValue is stored through ToAlias but cannot be
                                    /// read back by TypeValue unless its alias is "NDI".
                                    /// </summary>
                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() {{IpOutputFormat.NDI, "NDI"}};
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
                                }
                                /// <summary>
                                /// Free-text item: it has no table, Candidates, TryParse or
                                /// TypeValue, so the stored string is the only value.
                                /// </summary>
                                public class SourceName {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M2/SourceName";
                                    public static int SettingLevel = 100;
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Stores the name unchanged; no length, empty-string or null
                                    /// check is done here.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value; }
                                    public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                                }
                            }
                            /// <summary>
                            /// Slot M3 has the same shape as M2; only the path segment in each Key
                            /// differs, so lookups go to separate stored items.
                            /// </summary>
                            public class M3 {
                                /// <summary>
                                /// Prefix for M3's children; it must stay consistent with the three
                                /// child Keys below for Group and the items to refer to the same
                                /// branch.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M3";
                                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                public class GroupAccessor : GroupAccessor<M3> {
                                    public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
                                    public Accessor<Format, IpOutputFormat> Format { get { return new Accessor<Format, IpOutputFormat>(); } }
                                    public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }
                                }
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                public class Enable {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M3/Enable";
                                    public static int SettingLevel = 100;
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    public static bool TryParse(string value, out ToggleState key) {
                                        // Fallback value for a failed parse; for example,
                                        // TryParse("Off ", out k) returns false with k left as On
                                        // because of the trailing space.
                                        key = ToggleState.On;
                                        if(!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Calls Value through TryParse and then, only on failure,
                                    /// reads Value again to build the message.
                                    /// </summary>
                                    public static ToggleState TypeValue {
                                        get { ToggleState value; if(TryParse(Value, out value)) return value; throw new global::System.InvalidOperationException("No typed value for " + Value); }
                                    }
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value; }
                                    /// <summary>
                                    /// Two entries, so On and Off are the only members that
                                    /// round-trip through the store via TypeValue.
                                    /// </summary>
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {{ToggleState.On, "On"}, {ToggleState.Off, "Off"}};
                                    public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
                                }
                                public class Format {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M3/Format";
                                    public static int SettingLevel = 100;
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// For example, TryParse("NDI", out f) returns true with f =
                                    /// NDI; TryParse("ndi", out f) returns false because the
                                    /// comparison is case-sensitive.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key) {
                                        key = IpOutputFormat.NDI;
                                        if(!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static IpOutputFormat TypeValue {
                                        get { IpOutputFormat value; if(TryParse(Value, out value)) return value; throw new global::System.InvalidOperationException("No typed value for " + Value); }
                                    }
                                    public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value; }
                                    /// <summary>
                                    /// Single-entry table for M3, separate from the M2 table
                                    /// although their contents are the same.
                                    /// </summary>
                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() {{IpOutputFormat.NDI, "NDI"}};
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
                                }
                                /// <summary>
                                /// Plain string item for M3; reading Value and then calling
                                /// SetValue(Value) writes back exactly what was read.
                                /// </summary>
                                public class SourceName {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M3/SourceName";
                                    public static int SettingLevel = 100;
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static void SetValue(string value) { Item.Value = value; }
                                    public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                                }
                            }
                            /// <summary>
                            /// Slot M4, the same three-item layout as M2 and M3, rooted at its own
                            /// path.
                            /// </summary>
                            public class M4 {
                                public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M4";
                                /// <summary>
                                /// Resolves the M4 branch in the store on every access.
                                /// </summary>
                                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                public class GroupAccessor : GroupAccessor<M4> {
                                    public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
                                    public Accessor<Format, IpOutputFormat> Format { get { return new Accessor<Format, IpOutputFormat>(); } }
                                    public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }
                                }
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                public class Enable {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M4/Enable";
                                    public static int SettingLevel = 100;
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Works on any string, not only the stored one, so callers can
                                    /// check user input with TryParse before passing it to
                                    /// SetValue(string).
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key) {
                                        key = ToggleState.On;
                                        if(!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static ToggleState TypeValue {
                                        // Throws instead of falling back to a default, so an item
                                        // whose stored text is not "On" or "Off" surfaces as an
                                        // exception at the first typed read.
                                        get { ToggleState value; if(TryParse(Value, out value)) return value; throw new global::System.InvalidOperationException("No typed value for " + Value); }
                                    }
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value; }
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {{ToggleState.On, "On"}, {ToggleState.Off, "Off"}};
                                    public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
                                }
                                public class Format {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M4/Format";
                                    public static int SettingLevel = 100;
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Uses Dictionary.ContainsValue, a linear scan over the
                                    /// table's values; with one entry this is a single comparison.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key) {
                                        key = IpOutputFormat.NDI;
                                        if(!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static IpOutputFormat TypeValue {
                                        get { IpOutputFormat value; if(TryParse(Value, out value)) return value; throw new global::System.InvalidOperationException("No typed value for " + Value); }
                                    }
                                    public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value; }
                                    /// <summary>
                                    /// Changing the stored text here, say to "Ndi", would make
                                    /// previously stored "NDI" values fail TypeValue for M4.
                                    /// </summary>
                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() {{IpOutputFormat.NDI, "NDI"}};
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
                                }
                                /// <summary>
                                /// Text item for M4 with only raw get and set; there is no typed
                                /// form.
                                /// </summary>
                                public class SourceName {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M4/SourceName";
                                    public static int SettingLevel = 100;
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static void SetValue(string value) { Item.Value = value; }
                                    public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                                }
                            }
                            public partial class M5 {
                                /// <summary>
                                /// Prefix for slot M5; its Enable and Format Keys below extend it
                                /// with one more segment.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M5";
                                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                /// <summary>
                                /// Same grouping as the other slots; the Accessor type arguments
                                /// name the nested M5 item classes, so each accessor reaches M5's
                                /// items rather than another slot's.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M5> {
                                    public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
                                    public Accessor<Format, IpOutputFormat> Format { get { return new Accessor<Format, IpOutputFormat>(); } }
                                    public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }
                                }
                                /// <summary>
                                /// New GroupAccessor per call, giving access to the three M5 items
                                /// as one unit.
                                /// </summary>
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                public class Enable {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M5/Enable";
                                    public static int SettingLevel = 100;
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Returns true only for "On" or "Off" exactly; for "On" the
                                    /// search finds the pair {On, "On"} and sets the key to
                                    /// ToggleState.On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key) {
                                        key = ToggleState.On;
                                        if(!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static ToggleState TypeValue {
                                        // On failure the text is joined into the message as-is, so
                                        // a stored empty string gives a message that ends right
                                        // after "for ".
                                        get { ToggleState value; if(TryParse(Value, out value)) return value; throw new global::System.InvalidOperationException("No typed value for " + Value); }
                                    }
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value; }
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {{ToggleState.On, "On"}, {ToggleState.Off, "Off"}};
                                    public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
                                }
                                public class Format {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M5/Format";
                                    public static int SettingLevel = 100;
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Any text other than exactly "NDI" returns false with the key
                                    /// left as NDI.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key) {
                                        key = IpOutputFormat.NDI;
                                        if(!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static IpOutputFormat TypeValue {
                                        get { IpOutputFormat value; if(TryParse(Value, out value)) return value; throw new global::System.InvalidOperationException("No typed value for " + Value); }
                                    }
                                    public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value; }
                                    /// <summary>
                                    /// Single accepted text for M5's format, matched
                                    /// case-sensitively by TryParse.
                                    /// </summary>
                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>() {{IpOutputFormat.NDI, "NDI"}};
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
                                }
                                public partial class SourceName {
                                    /// <summary>
                                    /// Reads the M5 source name from the store through the class's
                                    /// Key each time it is accessed.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Writes the given name without validation, overwriting
                                    /// whatever was stored under this item's Key.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value; }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
