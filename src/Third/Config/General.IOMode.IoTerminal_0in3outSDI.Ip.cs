/*
 * Maps slash-separated configuration paths onto a tree of nested static classes, so each leaf
 * class reads and writes one stored setting and each group class stands for one branch. Every
 * getter passes its class's Key string to Cytaria.Config.Config.Util when called, so nothing is
 * cached here and each read reflects the store at that moment. Enumerated settings keep a private
 * table from enum member to stored text. TryParse looks text up in that table in reverse, and
 * TypeValue applies it to the current value, throwing when the text has no entry. GroupAccessor
 * types let callers walk the same tree through instances, and each property builds a fresh
 * accessor for a child group or setting.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;
using Third.Common;

namespace Third.Config {
public partial class General {
public partial class IOMode {
public partial class IoTerminal_0in3outSDI {
public partial class Ip {
public partial class Input {
public partial class Ndi {
public partial class R3 {
public partial class Enable {
                /// <summary>
                /// Looks up stored text in reverse to get a ToggleState. The out value is preset to
                /// ToggleState.On so it is always assigned, which means a failed parse still hands
                /// back On; only the return value tells success. The dictionary's default string
                /// comparison is case-sensitive: "Off" yields Off and true, while "off", "" or null
                /// yields false with On.
                /// </summary>
                public static global::System.Boolean TryParse(global::System.String value, out ToggleState key) {
                    key = ToggleState.On;

                    // ContainsValue scans the values linearly. Checking it first guarantees that
                    // the FirstOrDefault below finds a real pair rather than the default one.
                    if (!_table.ContainsValue(value)) {
                        return false;
                    }

                    // If two members shared one text, the first pair in enumeration order would
                    // win. Here "On" and "Off" each map to exactly one member.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                /// <summary>
                /// Parses the current stored Value on every read. Unknown text throws
                /// InvalidOperationException instead of returning the On that TryParse leaves
                /// behind, so a caller that must tolerate odd text should call TryParse on Value
                /// itself.
                /// </summary>
                public static ToggleState TypeValue {
                    get {
                        ToggleState d;

                        if (!TryParse(Value, out d)) {
                            // Value is read a second time to build the message, so the text shown
                            // comes from a fresh lookup, not the one that failed.
                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                        }

                        return d;
                    }
                }

                /// <summary>
                /// Stores the text produced by ToAlias. TypeValue can read it back only if that
                /// text is one of the strings in _table.
                /// </summary>
                public static void SetValue(ToggleState value) {
                    Item.Value = value.ToAlias();
                }

                /// <summary>
                /// Writes the string as given, since string.ToString returns the same instance, and
                /// null is stored as null. Nothing is checked against _table, so text absent from
                /// it makes the next TypeValue read throw.
                /// </summary>
                public static void SetValue(global::System.String value) {
                    Item.Value = value != null ? value.ToString() : null;
                }

                /// <summary>
                /// Returns a new accessor pairing this class with ToggleState on each call; no
                /// instance is shared between calls.
                /// </summary>
                public static Accessor<Enable, ToggleState> GetAccessor() {
                    return new Accessor<Enable, ToggleState>();
                }

                /// <summary>
                /// The full path of this setting. Value and Item hand it to the store on every
                /// access, so this string alone decides which stored entry the class touches.
                /// </summary>
                public static global::System.String Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Input/Ndi/R3/Enable";

                public static global::System.Int32 SettingLevel = 100;

                /// <summary>
                /// Table read in reverse by TryParse. It lists both On and Off, so these two
                /// strings are the complete set that TypeValue accepts.
                /// </summary>
                private static Dictionary<ToggleState, global::System.String> _table = new Dictionary<ToggleState, global::System.String>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" }};

}
}
}
/// <summary>
/// A setting under the Input branch with no table or TypeValue. Callers get the raw stored string
/// and must parse any number out of it themselves.
/// </summary>
public class AvailableCount {
    public static global::System.String Value {
                    // Fetched from the store on each read, never held locally.
                    get {return Cytaria.Config.Config.Util.GetValue(Key);}
                }
                /// <summary>
                /// The attribute hides this property from debugger variable views. Each access asks
                /// the store for the item by Key.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
public static Cytaria.Config.Item Item {
                    get {return Cytaria.Config.Config.Util.GetItem(Key);}
                }

                /// <summary>
                /// Int32.ToString formats with the current culture. For example, 3 is stored as
                /// "3", and a negative number takes the culture's negative sign.
                /// </summary>
                public static void SetValue(global::System.Int32 value) {
                    Item.Value = value.ToString();
                }

                /// <summary>
                /// Raw string write: null stays null and the text is not checked for being numeric.
                /// </summary>
                public static void SetValue(global::System.String value) {
                    Item.Value = value != null ? value.ToString() : null;
                }

                public static Accessor<AvailableCount> GetAccessor() {
                    return new Accessor<AvailableCount>();
                }

                public static global::System.String Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Input/AvailableCount";

                public static global::System.Int32 SettingLevel = 100;

}
}
public partial class Output {
/// <summary>
/// Looks up the Output branch group by Key on every access.
/// </summary>
public static Cytaria.Config.Group Group {
                get {return Cytaria.Config.Config.Util.GetGroup(Key);}
            }

            public static GroupAccessor GetAccessor() {
                return new GroupAccessor();
            }

            public static global::System.String Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output";

            /// <summary>
            /// Navigation root for Output. Each property creates a new child accessor, so an
            /// instance carries no state beyond its type.
            /// </summary>
            public class GroupAccessor : GroupAccessor<Output> {
                public Output.Ndi.GroupAccessor Ndi {
                    get { return new Output.Ndi.GroupAccessor(); }
                }

                public Accessor<AvailableCount> AvailableCount {
                    get { return new Accessor<AvailableCount>(); }
                }
            }
public partial class Ndi {
    public static Cytaria.Config.Group Group {
                    get {return Cytaria.Config.Config.Util.GetGroup(Key);}
                }

                public static Ndi.GroupAccessor GetAccessor() {
                    return new Ndi.GroupAccessor();
                }

                public static global::System.String Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi";

                /// <summary>
                /// Exposes the fourteen child groups of Output/Ndi: R1 to R3, P1 to P3 and M1 to
                /// M8. Each property read builds that child's GroupAccessor anew.
                /// </summary>
                public class GroupAccessor : GroupAccessor<Ndi> {
                    public Ndi.R1.GroupAccessor R1 {
                        get { return new Ndi.R1.GroupAccessor(); }
                    }

                    public Ndi.R2.GroupAccessor R2 {
                        get { return new Ndi.R2.GroupAccessor(); }
                    }

                    public Ndi.R3.GroupAccessor R3 {
                        get { return new Ndi.R3.GroupAccessor(); }
                    }

                    public Ndi.P1.GroupAccessor P1 {
                        get { return new Ndi.P1.GroupAccessor(); }
                    }

                    public Ndi.P2.GroupAccessor P2 {
                        get { return new Ndi.P2.GroupAccessor(); }
                    }

                    public Ndi.P3.GroupAccessor P3 {
                        get { return new Ndi.P3.GroupAccessor(); }
                    }

                    public Ndi.M1.GroupAccessor M1 {
                        get { return new Ndi.M1.GroupAccessor(); }
                    }

                    public Ndi.M2.GroupAccessor M2 {
                        get { return new Ndi.M2.GroupAccessor(); }
                    }

                    public Ndi.M3.GroupAccessor M3 {
                        get { return new Ndi.M3.GroupAccessor(); }
                    }

                    public Ndi.M4.GroupAccessor M4 {
                        get { return new Ndi.M4.GroupAccessor(); }
                    }

                    public Ndi.M5.GroupAccessor M5 {
                        get { return new Ndi.M5.GroupAccessor(); }
                    }

                    public Ndi.M6.GroupAccessor M6 {
                        get { return new Ndi.M6.GroupAccessor(); }
                    }

                    public Ndi.M7.GroupAccessor M7 {
                        get { return new Ndi.M7.GroupAccessor(); }
                    }

                    public Ndi.M8.GroupAccessor M8 {
                        get { return new Ndi.M8.GroupAccessor(); }
                    }
                }
/// <summary>
/// R1 branch holding three settings: Enable (ToggleState), Format (IpOutputFormat) and SourceName
/// (free text).
/// </summary>
public class R1 {
    public static Cytaria.Config.Group Group {
                    get {return Cytaria.Config.Config.Util.GetGroup(Key);}
                }

                public static R1.GroupAccessor GetAccessor() {
                    return new R1.GroupAccessor();
                }

                /// <summary>
                /// Child keys extend this path by one segment, for example this path plus "/Enable"
                /// for R1.Enable.
                /// </summary>
                public static global::System.String Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/R1";

                /// <summary>
                /// Typed navigation for R1. Enable and Format accessors carry their enum type,
                /// while SourceName has none because it stores plain text.
                /// </summary>
                public class GroupAccessor : GroupAccessor<R1> {
                    public Accessor<R1.Enable, ToggleState> Enable {
                        get { return new Accessor<R1.Enable, ToggleState>(); }
                    }

                    public Accessor<R1.Format, IpOutputFormat> Format {
                        get { return new Accessor<R1.Format, IpOutputFormat>(); }
                    }

                    public Accessor<R1.SourceName> SourceName {
                        get { return new Accessor<R1.SourceName>(); }
                    }
                }

public class Enable {
    public static global::System.String Value {
                    get {return Cytaria.Config.Config.Util.GetValue(Key);}
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
public static Cytaria.Config.Item Item {
                    get {return Cytaria.Config.Config.Util.GetItem(Key);}
                }
/// <summary>
/// Candidates come straight from the stored item, not from _table, so they are whatever the store
/// offers for this key.
/// </summary>
public static IEnumerable<global::System.String> Candidates {
                    get {return Item.Candidates;}
                }
                /// <summary>
                /// Trace for "On": ContainsValue finds it, FirstOrDefault stops at the pair (On,
                /// "On"), and the method sets On and returns true. For "ON", the case differs, so
                /// it returns false and the key keeps its On preset.
                /// </summary>
                public static global::System.Boolean TryParse(global::System.String value, out ToggleState key) {
                    key = ToggleState.On;

                    if (!_table.ContainsValue(value)) {
                        return false;
                    }

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                /// <summary>
                /// Throws for any stored text other than exactly "On" or "Off", including a null
                /// Value.
                /// </summary>
                public static ToggleState TypeValue {
                    get {
                        ToggleState d;

                        if (!TryParse(Value, out d)) {
                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                        }

                        return d;
                    }
                }

                /// <summary>
                /// Writes ToAlias text for R1's switch; reading it back depends on that text
                /// matching an entry in _table.
                /// </summary>
                public static void SetValue(ToggleState value) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue(global::System.String value) {
                    Item.Value = value != null ? value.ToString() : null;
                }

                public static Accessor<Enable, ToggleState> GetAccessor() {
                    return new Accessor<Enable, ToggleState>();
                }

                public static global::System.String Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/R1/Enable";

                public static global::System.Int32 SettingLevel = 100;

                /// <summary>
                /// Two entries, so TryParse succeeds for exactly two strings.
                /// </summary>
                private static Dictionary<ToggleState, global::System.String> _table = new Dictionary<ToggleState, global::System.String>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" }};

}
/// <summary>
/// Format setting for R1. Its table holds a single member, so parsing accepts one string only.
/// </summary>
public class Format {
    public static global::System.String Value {
                    get {return Cytaria.Config.Config.Util.GetValue(Key);}
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
public static Cytaria.Config.Item Item {
                    get {return Cytaria.Config.Config.Util.GetItem(Key);}
                }
public static IEnumerable<global::System.String> Candidates {
                    get {return Item.Candidates;}
                }
                /// <summary>
                /// The preset NDI equals the only value a successful parse can return. The key is
                /// therefore NDI whether parsing succeeds or fails, and only the boolean result
                /// distinguishes the cases.
                /// </summary>
                public static global::System.Boolean TryParse(global::System.String value, out IpOutputFormat key) {
                    key = IpOutputFormat.NDI;

                    if (!_table.ContainsValue(value)) {
                        return false;
                    }

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                /// <summary>
                /// Returns NDI when the stored text is exactly "NDI" and throws for anything else,
                /// including different casing such as "ndi".
                /// </summary>
                public static IpOutputFormat TypeValue {
                    get {
                        IpOutputFormat d;

                        if (!TryParse(Value, out d)) {
                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                        }

                        return d;
                    }
                }

                /// <summary>
                /// Stores the ToAlias text of the format. A later TypeValue succeeds only if that
                /// text is "NDI".
                /// </summary>
                public static void SetValue(IpOutputFormat value) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue(global::System.String value) {
                    Item.Value = value != null ? value.ToString() : null;
                }

                public static Accessor<Format, IpOutputFormat> GetAccessor() {
                    return new Accessor<Format, IpOutputFormat>();
                }

                public static global::System.String Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/R1/Format";

                public static global::System.Int32 SettingLevel = 100;

                /// <summary>
                /// One-entry table, making "NDI" the sole text TryParse accepts.
                /// </summary>
                private static Dictionary<IpOutputFormat, global::System.String> _table = new Dictionary<IpOutputFormat, global::System.String>() { { IpOutputFormat.NDI, "NDI" }};

}
/// <summary>
/// Free-text setting: there is no table, TypeValue or Candidates, so any string, including null or
/// empty, can be stored and read back as is.
/// </summary>
public class SourceName {
    public static global::System.String Value {
                    get {return Cytaria.Config.Config.Util.GetValue(Key);}
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
public static Cytaria.Config.Item Item {
                    get {return Cytaria.Config.Config.Util.GetItem(Key);}
                }

                /// <summary>
                /// Writes the name unchanged; null is passed through as null.
                /// </summary>
                public static void SetValue(global::System.String value) {
                    Item.Value = value != null ? value.ToString() : null;
                }

                public static Accessor<SourceName> GetAccessor() {
                    return new Accessor<SourceName>();
                }

                public static global::System.String Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/R1/SourceName";

                public static global::System.Int32 SettingLevel = 100;

}
}
/// <summary>
/// R2 branch, built the same way as R1 with its own key path, so it reads and writes separate
/// stored entries.
/// </summary>
public class R2 {
    public static Cytaria.Config.Group Group {
                    get {return Cytaria.Config.Config.Util.GetGroup(Key);}
                }

                public static R2.GroupAccessor GetAccessor() {
                    return new R2.GroupAccessor();
                }

                public static global::System.String Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/R2";

                /// <summary>
                /// Navigation for R2's three settings, each accessor made new on each property
                /// read.
                /// </summary>
                public class GroupAccessor : GroupAccessor<R2> {
                    public Accessor<R2.Enable, ToggleState> Enable {
                        get { return new Accessor<R2.Enable, ToggleState>(); }
                    }

                    public Accessor<R2.Format, IpOutputFormat> Format {
                        get { return new Accessor<R2.Format, IpOutputFormat>(); }
                    }

                    public Accessor<R2.SourceName> SourceName {
                        get { return new Accessor<R2.SourceName>(); }
                    }
                }

/// <summary>
/// R2's switch; its Key ends in "R2/Enable", keeping it apart from R1's.
/// </summary>
public class Enable {
    public static global::System.String Value {
                    get {return Cytaria.Config.Config.Util.GetValue(Key);}
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
public static Cytaria.Config.Item Item {
                    get {return Cytaria.Config.Config.Util.GetItem(Key);}
                }
public static IEnumerable<global::System.String> Candidates {
                    get {return Item.Candidates;}
                }
                /// <summary>
                /// Same reverse lookup: any text outside "On" and "Off" returns false and leaves On
                /// in the key.
                /// </summary>
                public static global::System.Boolean TryParse(global::System.String value, out ToggleState key) {
                    key = ToggleState.On;

                    if (!_table.ContainsValue(value)) {
                        return false;
                    }

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                /// <summary>
                /// Reads Value through the store on each access, so two reads can differ if the
                /// store changes in between.
                /// </summary>
                public static ToggleState TypeValue {
                    get {
                        ToggleState d;

                        if (!TryParse(Value, out d)) {
                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                        }

                        return d;
                    }
                }

                public static void SetValue(ToggleState value) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue(global::System.String value) {
                    Item.Value = value != null ? value.ToString() : null;
                }

                public static Accessor<Enable, ToggleState> GetAccessor() {
                    return new Accessor<Enable, ToggleState>();
                }

                public static global::System.String Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/R2/Enable";

                public static global::System.Int32 SettingLevel = 100;

                /// <summary>
                /// Maps On and Off to their stored text for R2.
                /// </summary>
                private static Dictionary<ToggleState, global::System.String> _table = new Dictionary<ToggleState, global::System.String>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" }};

}
/// <summary>
/// R2's format, limited by its table to NDI.
/// </summary>
public class Format {
    public static global::System.String Value {
                    get {return Cytaria.Config.Config.Util.GetValue(Key);}
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
public static Cytaria.Config.Item Item {
                    get {return Cytaria.Config.Config.Util.GetItem(Key);}
                }
public static IEnumerable<global::System.String> Candidates {
                    get {return Item.Candidates;}
                }
                /// <summary>
                /// Succeeds only for "NDI"; the out value is NDI in every case.
                /// </summary>
                public static global::System.Boolean TryParse(global::System.String value, out IpOutputFormat key) {
                    key = IpOutputFormat.NDI;

                    if (!_table.ContainsValue(value)) {
                        return false;
                    }

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                public static IpOutputFormat TypeValue {
                    get {
                        IpOutputFormat d;

                        if (!TryParse(Value, out d)) {
                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                        }

                        return d;
                    }
                }

                /// <summary>
                /// Writes the enum through ToAlias to R2's format item.
                /// </summary>
                public static void SetValue(IpOutputFormat value) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue(global::System.String value) {
                    Item.Value = value != null ? value.ToString() : null;
                }

                public static Accessor<Format, IpOutputFormat> GetAccessor() {
                    return new Accessor<Format, IpOutputFormat>();
                }

                public static global::System.String Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/R2/Format";

                public static global::System.Int32 SettingLevel = 100;

                /// <summary>
                /// NDI is the single entry, so "NDI" is the only text that parses.
                /// </summary>
                private static Dictionary<IpOutputFormat, global::System.String> _table = new Dictionary<IpOutputFormat, global::System.String>() { { IpOutputFormat.NDI, "NDI" }};

}
/// <summary>
/// R2's free-text name, stored and returned without parsing.
/// </summary>
public class SourceName {
    public static global::System.String Value {
                    get {return Cytaria.Config.Config.Util.GetValue(Key);}
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
public static Cytaria.Config.Item Item {
                    get {return Cytaria.Config.Config.Util.GetItem(Key);}
                }

                /// <summary>
                /// Null is kept as null rather than being turned into an empty string.
                /// </summary>
                public static void SetValue(global::System.String value) {
                    Item.Value = value != null ? value.ToString() : null;
                }

                public static Accessor<SourceName> GetAccessor() {
                    return new Accessor<SourceName>();
                }

                public static global::System.String Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/R2/SourceName";

                public static global::System.Int32 SettingLevel = 100;

}
}
public partial class R3 {
    /// <summary>
    /// R3 branch group, found through its own Key whenever it is accessed.
    /// </summary>
    public static Cytaria.Config.Group Group {
                    get {return Cytaria.Config.Config.Util.GetGroup(Key);}
                }

                public static R3.GroupAccessor GetAccessor() {
                    return new R3.GroupAccessor();
                }

                public static global::System.String Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/R3";

                /// <summary>
                /// Accessors for R3's Enable, Format and SourceName. The member names are qualified
                /// with R3, so they resolve to R3's nested classes and not to other branches.
                /// </summary>
                public class GroupAccessor : GroupAccessor<R3> {
                    public Accessor<R3.Enable, ToggleState> Enable {
                        get { return new Accessor<R3.Enable, ToggleState>(); }
                    }

                    public Accessor<R3.Format, IpOutputFormat> Format {
                        get { return new Accessor<R3.Format, IpOutputFormat>(); }
                    }

                    public Accessor<R3.SourceName> SourceName {
                        get { return new Accessor<R3.SourceName>(); }
                    }
                }

/// <summary>
/// R3's switch, parsed and written in the same way as R1 and R2 but against its own stored item.
/// </summary>
public class Enable {
    public static global::System.String Value {
                    get {return Cytaria.Config.Config.Util.GetValue(Key);}
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
public static Cytaria.Config.Item Item {
                    get {return Cytaria.Config.Config.Util.GetItem(Key);}
                }
public static IEnumerable<global::System.String> Candidates {
                    get {return Item.Candidates;}
                }
                /// <summary>
                /// Example: "Off" passes ContainsValue, the scan stops at the pair (Off, "Off"),
                /// and the method returns true with Off. For null, it returns false with On.
                /// </summary>
                public static global::System.Boolean TryParse(global::System.String value, out ToggleState key) {
                    key = ToggleState.On;

                    if (!_table.ContainsValue(value)) {
                        return false;
                    }

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                /// <summary>
                /// Read-through property: it throws rather than guessing when the stored text is
                /// unknown.
                /// </summary>
                public static ToggleState TypeValue {
                    get {
                        ToggleState d;

                        if (!TryParse(Value, out d)) {
                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                        }

                        return d;
                    }
                }

                public static void SetValue(ToggleState value) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue(global::System.String value) {
                    Item.Value = value != null ? value.ToString() : null;
                }

                public static Accessor<Enable, ToggleState> GetAccessor() {
                    return new Accessor<Enable, ToggleState>();
                }

                public static global::System.String Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/R3/Enable";

                public static global::System.Int32 SettingLevel = 100;

                /// <summary>
                /// The On/Off table consulted by TryParse for R3.
                /// </summary>
                private static Dictionary<ToggleState, global::System.String> _table = new Dictionary<ToggleState, global::System.String>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" }};

}
public partial class Format {
/// <summary>
/// R3's format text, fetched through the store every time.
/// </summary>
public static global::System.String Value {
                    get {return Cytaria.Config.Config.Util.GetValue(Key);}
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
public static Cytaria.Config.Item Item {
                    get {return Cytaria.Config.Config.Util.GetItem(Key);}
                }
public static IEnumerable<global::System.String> Candidates {
                    get {return Item.Candidates;}
                }
                /// <summary>
                /// Accepts only the exact string "NDI"; the preset NDI remains when parsing fails.
                /// </summary>
                public static global::System.Boolean TryParse(global::System.String value, out IpOutputFormat key) {
                    key = IpOutputFormat.NDI;

                    if (!_table.ContainsValue(value)) {
                        return false;
                    }

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                /// <summary>
                /// Converts R3's stored format to IpOutputFormat, throwing
                /// InvalidOperationException for text outside the table.
                /// </summary>
                public static IpOutputFormat TypeValue {
                    get {
                        IpOutputFormat d;

                        if (!TryParse(Value, out d)) {
                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                        }

                        return d;
                    }
                }

                /// <summary>
                /// Writes the ToAlias text of the chosen format to R3's format item.
                /// </summary>
                public static void SetValue(IpOutputFormat value) {
                    Item.Value = value.ToAlias();
                }

                /// <summary>
                /// Writes raw text without checking it against the table. Text other than "NDI"
                /// makes TypeValue throw afterwards.
                /// </summary>
                public static void SetValue(global::System.String value) {
                    Item.Value = value != null ? value.ToString() : null;
                }

                public static Accessor<Format, IpOutputFormat> GetAccessor() {
                    return new Accessor<Format, IpOutputFormat>();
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
