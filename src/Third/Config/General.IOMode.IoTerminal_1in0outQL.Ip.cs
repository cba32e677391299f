/*
 * Exposes a tree of configuration settings as nested static classes. Each leaf class holds a
 * slash-separated Key and reads or writes its entry through Cytaria.Config.Config.Util, and each
 * group class fetches its Group the same way. Leaf settings backed by an enumeration keep a
 * private table from enum member to stored text: TryParse searches that table by text, TypeValue
 * reads Value and parses it, and the typed SetValue writes the enum back as text. Group classes
 * also hand out GroupAccessor objects whose properties build one accessor per child, so callers
 * can walk the tree as objects instead of static class paths. Apart from the tables, the Key
 * strings and SettingLevel, these classes keep no state of their own, and every lookup goes back
 * to the configuration store.
 */
using Cytaria.Config;
using System;
using System.Collections.Generic;
using System.Linq;
using Third.Common;
using Third.Config;
namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_1in0outQL
            {
                public partial class Ip
                {
                    public partial class Input
                    {
                        public partial class Ndi
                        {
                            public partial class R3
                            {
                                public partial class Enable
                                {
                                    /// <summary>
                                    /// Maps each enum member to the exact text stored in the
                                    /// configuration. With two entries, a lookup by text scans at
                                    /// most two values. TryParse depends on the text values being
                                    /// distinct, because it returns the key of the first pair whose
                                    /// text matches.
                                    /// </summary>
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };
                                    /// <summary>
                                    /// Reverse lookup from stored text to enum member. Matching
                                    /// uses string ==, which is ordinal and case-sensitive, so "on"
                                    /// or " On" fail. A null value also fails, because no table
                                    /// value is null. Example: "Off" passes ContainsValue, then
                                    /// FirstOrDefault finds the Off pair, and the method returns
                                    /// true with key Off.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Assigns the out parameter before the early return, as C#
                                        // requires. A failed parse therefore leaves key at On, so
                                        // callers must check the return value and not the out
                                        // value.
                                        key = ToggleState.On;
                                        // Guards the FirstOrDefault below. Without this check,
                                        // unknown text would yield the default KeyValuePair and
                                        // its default key, which could not be told apart from a
                                        // real match.
                                        if (!_table.ContainsValue(value)) { return false; }
                                        // A second scan of the same table. The guard above ensures
                                        // a match exists, so the Key is never taken from an empty
                                        // default pair.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Typed view of the stored text. It reads Value and converts
                                    /// it through TryParse on each access, and caches nothing.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            // TryParse overwrites this default on every path, so
                                            // the initializer only satisfies definite assignment.
                                            ToggleState result = default;
                                            // Any text that is not in the table, including text
                                            // written through SetValue(string), ends here with an
                                            // InvalidOperationException naming the stored text.
                                            // With a null Value, the message ends right after "for
                                            // ".
                                            if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); }
                                            return result;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes the enum as text through the ToAlias extension.
                                    /// TypeValue can read the result back only when that text is
                                    /// one of the table strings.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Stores the text exactly as given, with no check against the
                                    /// table. A value outside the table is accepted here and only
                                    /// fails later, when TypeValue is read.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value; }
                                    /// <summary>
                                    /// Returns a new accessor on every call, typed on this class
                                    /// and ToggleState. Nothing is cached.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
                                    /// <summary>
                                    /// Path of this setting in the configuration. Its segments
                                    /// mirror the class nesting above, Input/Ndi/R3/Enable, so a
                                    /// renamed class and its Key have to be kept in step by hand.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Input/Ndi/R3/Enable";
                                    /// <summary>
                                    /// Every setting in this file carries the same level, 100.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                }
                            }
                        }
                        public partial class AvailableCount
                        {
                            /// <summary>
                            /// Reads the raw stored text for Key from the shared store on every
                            /// access, with no caching. Two reads can therefore differ if the entry
                            /// is written in between.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            /// <summary>
                            /// Hides the Item property from debugger variable windows, so
                            /// inspecting the class in a debugger does not trigger a store lookup
                            /// through the getter.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// Stores the number through int.ToString(), which formats with the
                            /// current culture. No range check is made, so zero or negative counts
                            /// are written as given.
                            /// </summary>
                            public static void SetValue(int value) { Item.Value = value.ToString(); }
                            /// <summary>
                            /// Writes the text verbatim, so a non-numeric string is accepted. This
                            /// class has no typed reader that would later reject it.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value; }
                            /// <summary>
                            /// Uses the single-argument accessor, since this setting has no parse
                            /// table or enum type.
                            /// </summary>
                            public static Accessor<AvailableCount> GetAccessor() { return new Accessor<AvailableCount>(); }
                            /// <summary>
                            /// Key is a mutable static field that Value and Item read on every
                            /// access, so reassigning it redirects this class to a different entry.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Input/AvailableCount";
                            public static int SettingLevel = 100;
                        }
                    }
                    public partial class Output
                    {
                        /// <summary>
                        /// Group lookup for the Output node. Like the leaf lookups, it resolves Key
                        /// on every access.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// Starting point for object-style navigation under Output. Each call
                        /// returns a separate GroupAccessor instance.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output";
                        /// <summary>
                        /// Each property of this accessor builds a new object when read. Walking a
                        /// deep path such as Ndi.R1.Enable creates one object per level.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Output>
                        {
                            /// <summary>
                            /// Returns a fresh Ndi.GroupAccessor on each read, so two reads are
                            /// never the same reference.
                            /// </summary>
                            public Ndi.GroupAccessor Ndi { get { return new Ndi.GroupAccessor(); } }
                            /// <summary>
                            /// Builds a single-argument accessor for AvailableCount, the plain-text
                            /// form used for settings without an enum table.
                            /// </summary>
                            public Accessor<AvailableCount> AvailableCount { get { return new Accessor<AvailableCount>(); } }
                        }
                        public partial class Ndi
                        {
                            /// <summary>
                            /// Group node for Output/Ndi. It is fetched from the store each time,
                            /// keyed by the Key below.
                            /// </summary>
                            public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                            public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi";
                            /// <summary>
                            /// Exposes one property per child group of Output/Ndi, and each
                            /// property constructs that child's GroupAccessor anew.
                            /// </summary>
                            public class GroupAccessor : GroupAccessor<Ndi>
                            {
                                public R1.GroupAccessor R1 { get { return new R1.GroupAccessor(); } }
                                public R2.GroupAccessor R2 { get { return new R2.GroupAccessor(); } }
                                /// <summary>
                                /// R3 here names the Output.Ndi.R3 class below. That class is
                                /// separate from Input.Ndi.R3 and shares only its name.
                                /// </summary>
                                public R3.GroupAccessor R3 { get { return new R3.GroupAccessor(); } }
                                /// <summary>
                                /// The following child accessors use the same pattern: one new
                                /// object per property read, with no caching.
                                /// </summary>
                                public P1.GroupAccessor P1 { get { return new P1.GroupAccessor(); } }
                                public P2.GroupAccessor P2 { get { return new P2.GroupAccessor(); } }
                                public P3.GroupAccessor P3 { get { return new P3.GroupAccessor(); } }
                                public M1.GroupAccessor M1 { get { return new M1.GroupAccessor(); } }
                                public M2.GroupAccessor M2 { get { return new M2.GroupAccessor(); } }
                                public M3.GroupAccessor M3 { get { return new M3.GroupAccessor(); } }
                                public M4.GroupAccessor M4 { get { return new M4.GroupAccessor(); } }
                                public M5.GroupAccessor M5 { get { return new M5.GroupAccessor(); } }
                                public M6.GroupAccessor M6 { get { return new M6.GroupAccessor(); } }
                                public M7.GroupAccessor M7 { get { return new M7.GroupAccessor(); } }
                                public M8.GroupAccessor M8 { get { return new M8.GroupAccessor(); } }
                            }
                            public partial class R1
                            {
                                /// <summary>
                                /// Group node for R1, looked up by its own Key on each access.
                                /// </summary>
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/R1";
                                /// <summary>
                                /// Groups the three settings of R1, and each property returns a new
                                /// accessor for one of them.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<R1>
                                {
                                    /// <summary>
                                    /// The second type argument is the enum that Enable.TryParse
                                    /// produces, which ties this accessor to the On/Off table
                                    /// below.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
                                    /// <summary>
                                    /// Typed on IpOutputFormat, the enum of the Format table
                                    /// further down.
                                    /// </summary>
                                    public Accessor<Format, IpOutputFormat> Format { get { return new Accessor<Format, IpOutputFormat>(); } }
                                    /// <summary>
                                    /// SourceName has no enum table, so its accessor takes only the
                                    /// class type.
                                    /// </summary>
                                    public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }
                                }
                                public partial class Enable
                                {
                                    /// <summary>
                                    /// Raw stored text. TypeValue below parses this same property,
                                    /// so a bad value shows up here as text before it causes a
                                    /// throw there.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// The candidate texts come from the configuration item itself,
                                    /// not from _table, so the two lists can differ. TryParse
                                    /// accepts only the table strings.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// The same On/Off pairs as the Input setting above. Each
                                    /// setting class owns a separate copy, so editing one table
                                    /// does not change the others.
                                    /// </summary>
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };
                                    /// <summary>
                                    /// Follows the same rules as the Input Enable parser:
                                    /// case-sensitive matching, and on failure key is left at On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) { return false; }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState result = default;
                                            // Throws instead of falling back, so callers that must
                                            // tolerate bad text should call TryParse(Value, out
                                            // ...) themselves and handle false.
                                            if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); }
                                            return result;
                                        }
                                    }

                                    /// <summary>
                                    /// The typed writer. Pairing it with TypeValue round-trips only
                                    /// when ToAlias yields "On" or "Off".
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// The untyped writer, which has no check against _table.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value; }
                                    public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
                                    /// <summary>
                                    /// Enable entry for output R1. Its Key ends in
                                    /// /Output/Ndi/R1/Enable, unlike the Input setting's path.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/R1/Enable";
                                    public static int SettingLevel = 100;
                                }
                                public partial class Format
                                {
                                    /// <summary>
                                    /// Raw text of the R1 format setting, read fresh from the
                                    /// store.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Candidates from the item can list texts that the one-entry
                                    /// table below cannot parse.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// A single entry, so "NDI" is the only text for which
                                    /// TypeValue succeeds. Any other stored text, even one offered
                                    /// in Candidates, makes TypeValue throw.
                                    /// </summary>
                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> {
                                        { IpOutputFormat.NDI, "NDI" },
                                    };
                                    /// <summary>
                                    /// With one entry, the preset NDI is also the only success
                                    /// result, so the out value alone cannot distinguish success
                                    /// from failure. Only the return value can.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = IpOutputFormat.NDI;
                                        // Besides rejecting unknown text, this guard makes a null
                                        // argument return false instead of matching anything.
                                        if (!_table.ContainsValue(value)) { return false; }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat result = default;
                                            // Reached whenever the stored text is anything but the
                                            // exact string "NDI".
                                            if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); }
                                            return result;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes the enum through ToAlias. TypeValue reads it back
                                    /// only if the result is "NDI".
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value; }
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
                                    /// <summary>
                                    /// Path of the R1 output format. Value, Item and Candidates all
                                    /// resolve through it.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/R1/Format";
                                    public static int SettingLevel = 100;
                                }
                                public partial class SourceName
                                {
                                    /// <summary>
                                    /// A free-text setting with no table, no TypeValue and no
                                    /// Candidates, so this raw Value is its only reader.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    /// <summary>
                                    /// Passes any string, including empty or null, straight to the
                                    /// item's Value.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value; }
                                    public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                                    /// <summary>
                                    /// Path of the R1 source name. It ends in /R1/SourceName,
                                    /// alongside the Enable and Format entries of R1.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/R1/SourceName";
                                    public static int SettingLevel = 100;
                                }
                            }
                            public partial class R2
                            {
                                /// <summary>
                                /// R2 has the same shape as R1. Only the R2 segment in each Key
                                /// differs, so a change to one group's members usually has to be
                                /// repeated in the others.
                                /// </summary>
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/R2";
                                /// <summary>
                                /// Builds new accessors for R2's Enable, Format and SourceName. The
                                /// names resolve to the classes nested in R2, not to those in R1.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<R2>
                                {
                                    public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
                                    public Accessor<Format, IpOutputFormat> Format { get { return new Accessor<Format, IpOutputFormat>(); } }
                                    public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }
                                }
                                public partial class Enable
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// R2's own copy of the On/Off table, separate from R1's.
                                    /// </summary>
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };
                                    /// <summary>
                                    /// Same matching as R1: exact ordinal text, and key left at On
                                    /// when the text is not found.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) { return false; }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState result = default;
                                            // Throws InvalidOperationException when R2's stored
                                            // text is not "On" or "Off".
                                            if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); }
                                            return result;
                                        }
                                    }

                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Writes R2's Enable text unchecked. A mistyped value is
                                    /// noticed only through TypeValue.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value; }
                                    public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
                                    /// <summary>
                                    /// R2's Enable path, which differs from R1's only in the R2
                                    /// segment.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/R2/Enable";
                                    public static int SettingLevel = 100;
                                }
                                public partial class Format
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// R2's format table, which also has only one entry, so NDI is
                                    /// the only parseable format.
                                    /// </summary>
                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> {
                                        { IpOutputFormat.NDI, "NDI" },
                                    };
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // The preset equals the sole success value, so the bool
                                        // result is the only reliable outcome.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) { return false; }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat result = default;
                                            // Any stored text except "NDI" causes this throw.
                                            if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); }
                                            return result;
                                        }
                                    }

                                    public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value; }
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
                                    /// <summary>
                                    /// R2's Format path. A typo here would make every R2 format
                                    /// lookup hit a different entry.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/R2/Format";
                                    public static int SettingLevel = 100;
                                }
                                public partial class SourceName
                                {
                                    /// <summary>
                                    /// R2's source name read as raw text, with no parsing step.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    /// <summary>
                                    /// Writes the source name without validation.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value; }
                                    public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                                    /// <summary>
                                    /// R2's SourceName path, the last setting of the R2 group.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/R2/SourceName";
                                    public static int SettingLevel = 100;
                                }
                            }
                            public partial class R3
                            {
                                /// <summary>
                                /// Group node for R3 under Output, fetched through its Key on each
                                /// access.
                                /// </summary>
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/R3";
                                /// <summary>
                                /// Builds new accessors for R3's Enable, Format and SourceName,
                                /// which resolve to the classes nested in R3.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<R3>
                                {
                                    public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
                                    public Accessor<Format, IpOutputFormat> Format { get { return new Accessor<Format, IpOutputFormat>(); } }
                                    public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }
                                }
                                public partial class Enable
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// R3's own On/Off table, used by TryParse and TypeValue in
                                    /// this class.
                                    /// </summary>
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };
                                    /// <summary>
                                    /// Same rules as the other Enable parsers: case-sensitive and
                                    /// ordinal, with key at On on failure.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) { return false; }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState result = default;
                                            // Fails with InvalidOperationException when R3's
                                            // stored Enable text is not in the table.
                                            if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); }
                                            return result;
                                        }
                                    }

                                    /// <summary>
                                    /// Typed write for R3 Enable through ToAlias.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value; }
                                    public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
                                    /// <summary>
                                    /// R3's Enable path under Output. It differs from the
                                    /// Input.Ndi.R3.Enable Key only in the Output segment.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/R3/Enable";
                                    public static int SettingLevel = 100;
                                }
                                public partial class Format
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// One-entry format table for R3, so NDI is again the only
                                    /// value TypeValue returns.
                                    /// </summary>
                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> {
                                        { IpOutputFormat.NDI, "NDI" },
                                    };
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // A failed parse leaves NDI here, the same value a
                                        // successful parse of "NDI" produces.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) { return false; }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat result = default;
                                            // Any R3 format text other than "NDI", including null,
                                            // raises this exception.
                                            if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); }
                                            return result;
                                        }
                                    }

                                    /// <summary>
                                    /// Typed write for R3 Format. Reading it back works only if
                                    /// ToAlias gives "NDI".
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value; }
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
                                    /// <summary>
                                    /// The last setting in this group, following the same path
                                    /// scheme and ending in /R3/Format.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/R3/Format";
                                    public static int SettingLevel = 100;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
