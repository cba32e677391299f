/*
 * Wraps NDI output settings for an IO terminal as static classes over a keyed store reached
 * through Config.Util. Each leaf class holds a slash-separated Key and fetches Value, Item or
 * Group through Config.Util on every access, so nothing is cached here and a change in the store
 * shows on the next read. Toggle and format leaves map enum members to fixed strings through a
 * private table: TryParse turns stored text into an enum, TypeValue throws when that fails, and
 * SetValue writes back either a raw string or the enum's ToAlias text. Groups P1, P2, P3 and M1
 * bundle their leaves behind a GroupAccessor.
 */
namespace Third.Config
{
    using Cytaria.Config;
    using Third.Common;

    /// <summary>
    /// batsystup.xml
    /// </summary>
    public partial class General
    {
        /// <summary>
        /// 50 = Operator, 100 = Service, 150 = Factory
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// IO端子台の各QLコネクタの機能種別
            /// </summary>
            public partial class IoTerminal_1in0outQL
            {
                /// <summary>
                /// IP信号入出力機能
                /// </summary>
                public partial class Ip
                {
                    /// <summary>
                    /// OutputIPAddress[－]
                    ///XML値：YYY.YYY.YYY.YYY 
                    ///判定値:YYY=000-255
                    ///
                    /// </summary>
                    public partial class Output
                    {
                        /// <summary>
                        /// NDI
                        /// </summary>
                        public partial class Ndi
                        {
                            /// <summary>
                            /// NDI R3
                            /// </summary>
                            public partial class R3
                            {
                                /// <summary>
                                /// Ndi Source Name※1
                                /// 
                                ///判定値:1～32
                                ///
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Calls Config.Util.GetValue with Key on every read, so the
                                    /// result always reflects the store. This class has no table,
                                    /// TryParse or TypeValue, so callers get the raw string, and
                                    /// nothing in this class enforces the 1 to 32 limit noted
                                    /// above.
                                    /// </summary>
                                    public static string Value { get { return Config.Util.GetValue(Key); } }
                                    /// <summary>
                                    /// Keeps debugger variable windows from evaluating this getter,
                                    /// so inspecting the class does not trigger a
                                    /// Config.Util.GetItem lookup.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Writes straight to the Item found by Key. value?.ToString()
                                    /// passes null through as null and returns any other string
                                    /// unchanged, so no trimming or range check happens on the way
                                    /// in.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                    /// <summary>
                                    /// Builds a new Accessor whose type argument is this class;
                                    /// every call allocates a fresh instance.
                                    /// </summary>
                                    public static Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.R3.SourceName> GetAccessor() { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.R3.SourceName>(); }
                                    /// <summary>
                                    /// Public, mutable and static rather than const. Value, Item
                                    /// and SetValue read it on each call, so reassigning it sends
                                    /// all three to another entry. Its path segments repeat the
                                    /// class nesting down to R3 and SourceName.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/R3/SourceName";
                                    /// <summary>
                                    /// Stays at 100, like every other leaf in this file, and no
                                    /// code here reads it. On the scale given on IOMode, 100 is the
                                    /// Service tier.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                }
                            }
                            /// <summary>
                            /// NDI Preview Image
                            /// </summary>
                            public class P1
                            {
                                /// <summary>
                                /// Fetches the group node by the group Key on each read. P1 itself
                                /// exposes no Value; the settings live in the nested leaf classes.
                                /// </summary>
                                public static Group Group { get { return Config.Util.GetGroup(Key); } }
                                /// <summary>
                                /// Returns a new GroupAccessor on every call. The type has no
                                /// fields of its own here, so any two instances behave the same.
                                /// </summary>
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                /// <summary>
                                /// This is the prefix of every P1 leaf key: adding "/Enable",
                                /// "/Format" or "/SourceName" gives the three Key fields below. If
                                /// this path is renamed, the leaf keys must be renamed with it,
                                /// because they are separate literals and not built from this one.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/P1";

                                /// <summary>
                                /// Gathers typed accessors for P1's three leaves, with the base
                                /// GroupAccessor closed over P1.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P1>
                                {
                                    /// <summary>
                                    /// Each property get constructs a new Accessor rather than
                                    /// returning a stored one. Enable and Format are paired with
                                    /// their enums, ToggleState and IpOutputFormat, so the accessor
                                    /// carries the typed side as well.
                                    /// </summary>
                                    public Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P1.Enable, ToggleState> Enable { get { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P1.Enable, ToggleState>(); } }
                                    public Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P1.Format, IpOutputFormat> Format { get { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P1.Format, IpOutputFormat>(); } }
                                    /// <summary>
                                    /// Takes only the leaf class as its type argument, matching
                                    /// SourceName's lack of an enum and TypeValue.
                                    /// </summary>
                                    public Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P1.SourceName> SourceName { get { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P1.SourceName>(); } }
                                }

                                /// <summary>
                                /// IP Output Enable※1
                                /// Enable/Disable of the IP Output
                                /// </summary>
                                public class Enable
                                {

                                    /// <summary>
                                    /// Raw text stored under the Enable key. TypeValue below turns
                                    /// it into a ToggleState.
                                    /// </summary>
                                    public static string Value { get { return Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Comes from the stored Item, not from _table. The choices
                                    /// offered to callers and the strings TryParse accepts are
                                    /// therefore kept in two separate places.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Holds the two accepted spellings, "On" and "Off", keyed by
                                    /// ToggleState. A duplicate enum key added here would make the
                                    /// collection initializer throw ArgumentException during static
                                    /// initialization, so the whole class would fail to load.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>
                                    {
                                        {ToggleState.On, "On" },
        {ToggleState.Off, "Off" }
                                    };
                                    /// <summary>
                                    /// Reverse lookup from stored text to ToggleState. It returns
                                    /// false for any text not in _table.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // An out parameter must be set on every path, so On is
                                        // assigned first. A failed parse therefore still reports
                                        // On, and callers must test the returned bool rather than
                                        // the key.
                                        key = ToggleState.On;
                                        // ContainsValue uses default string equality, which is
                                        // exact and case-sensitive. "on", " On" and "ON" all fail,
                                        // and null fails too because the table holds no null
                                        // values.
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        // A second linear scan locates the matching pair. The
                                        // check above guarantees that a pair exists, so
                                        // FirstOrDefault never falls back to a default pair.
                                        // Example: "Off" matches {Off, "Off"} and key becomes
                                        // ToggleState.Off.
                                        key = global::System.Linq.Enumerable.FirstOrDefault(_table, s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Typed view of Value that throws instead of handing back the
                                    /// On default from TryParse.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState d;
                                            // Stored "On" gives On and "Off" gives Off; anything
                                            // else, such as "1" or null, throws
                                            // InvalidOperationException. Building the message
                                            // reads Value again, which makes a second
                                            // Config.Util.GetValue call.
                                            if (!TryParse(Value, out d))
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return d;
                                        }
                                    }
                                    /// <summary>
                                    /// Stores the text that the enum's ToAlias extension returns.
                                    /// TypeValue can only read it back if that text is one of the
                                    /// _table strings.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// This raw overload bypasses _table entirely. A string like
                                    /// "on" is stored without complaint and only surfaces as an
                                    /// exception when TypeValue is next read.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                    /// <summary>
                                    /// Fresh Accessor typed by Enable and ToggleState; it is the
                                    /// same construction GroupAccessor.Enable performs.
                                    /// </summary>
                                    public static Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P1.Enable, ToggleState> GetAccessor() { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P1.Enable, ToggleState>(); }
                                    /// <summary>
                                    /// Equal to the P1 group key plus "/Enable".
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/P1/Enable";
                                    public static int SettingLevel = 100;
                                }
                                /// <summary>
                                /// IP Output Format※2
                                /// Output Format to IP
                                /// </summary>
                                public class Format
                                {

                                    /// <summary>
                                    /// Raw text under the Format key; only "NDI" will parse.
                                    /// </summary>
                                    public static string Value { get { return Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Candidates are read from the Item and may list entries that
                                    /// TryParse, limited to _table, rejects.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Single entry: IpOutputFormat.NDI maps to "NDI", so exactly
                                    /// one stored string is accepted.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>
                                    {
                                        {IpOutputFormat.NDI, "NDI" }
                                    };
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // The fallback NDI is also the only member in _table.
                                        // Success and failure therefore leave the same value in
                                        // key, and the returned bool is the only signal that tells
                                        // them apart.
                                        key = IpOutputFormat.NDI;
                                        // Exact, case-sensitive match: "ndi" or "NDI " returns
                                        // false.
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        // Stored "NDI" always resolves to IpOutputFormat.NDI here,
                                        // because the table has a single pair.
                                        key = global::System.Linq.Enumerable.FirstOrDefault(_table, s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat d;
                                            // Any stored text other than "NDI" throws, including
                                            // null or an empty string. The message appends Value
                                            // read a second time.
                                            if (!TryParse(Value, out d))
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return d;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes the ToAlias text for the format; reading back through
                                    /// TypeValue needs that text to equal "NDI".
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// No check against _table: writing "ndi" succeeds here but
                                    /// makes TypeValue throw afterwards.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                    public static Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P1.Format, IpOutputFormat> GetAccessor() { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P1.Format, IpOutputFormat>(); }
                                    /// <summary>
                                    /// P1 group key plus "/Format".
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/P1/Format";
                                    public static int SettingLevel = 100;
                                }
                                /// <summary>
                                /// Ndi Source Name※1
                                /// 
                                ///判定値:1～32
                                ///
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Untyped text: the class has no parser, so whatever
                                    /// Config.Util.GetValue returns is passed on as is.
                                    /// </summary>
                                    public static string Value { get { return Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Stores the given string unchanged, or null, with no range
                                    /// check.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                    public static Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P1.SourceName> GetAccessor() { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P1.SourceName>(); }
                                    /// <summary>
                                    /// P1 group key plus "/SourceName". It differs from
                                    /// R3.SourceName's key only in the group segment.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/P1/SourceName";
                                    /// <summary>
                                    /// Same level, 100, as the R3 source name and the other P1
                                    /// leaves.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                }
                            }
                            /// <summary>
                            /// NDI Preview Image
                            /// </summary>
                            public class P2
                            {
                                /// <summary>
                                /// P2 mirrors P1 member for member; only the path segment "P2" in
                                /// each key differs.
                                /// </summary>
                                public static Group Group { get { return Config.Util.GetGroup(Key); } }
                                /// <summary>
                                /// New GroupAccessor per call, typed to P2 through its base class.
                                /// </summary>
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                /// <summary>
                                /// Prefix of the three P2 leaf keys, which repeat it as separate
                                /// literals.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/P2";

                                /// <summary>
                                /// Same three accessors as P1's GroupAccessor, each closed over the
                                /// P2 leaf types, so P1 and P2 accessors are distinct types.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P2>
                                {
                                    /// <summary>
                                    /// New Accessor per property read, pairing P2.Enable with
                                    /// ToggleState.
                                    /// </summary>
                                    public Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P2.Enable, ToggleState> Enable { get { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P2.Enable, ToggleState>(); } }
                                    public Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P2.Format, IpOutputFormat> Format { get { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P2.Format, IpOutputFormat>(); } }
                                    public Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P2.SourceName> SourceName { get { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P2.SourceName>(); } }
                                }

                                /// <summary>
                                /// IP Output Enable※1
                                /// Enable/Disable of the IP Output
                                /// </summary>
                                public class Enable
                                {

                                    /// <summary>
                                    /// Looked up under the P2 Enable key, so it is independent of
                                    /// P1.Enable even though the logic is identical.
                                    /// </summary>
                                    public static string Value { get { return Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Offered choices come from the store, not from the two-entry
                                    /// table below.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Same On/Off mapping as P1; the two tables are separate
                                    /// static instances, so a change to one does not reach the
                                    /// other.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>
                                    {
                                        {ToggleState.On, "On" },
        {ToggleState.Off, "Off" }
                                    };
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Failure leaves key at On; for example, stored "Disabled"
                                        // returns false with key On.
                                        key = ToggleState.On;
                                        // Case-sensitive exact match against "On" and "Off".
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        // Safe to read .Key: the ContainsValue check has already
                                        // proved that a matching pair exists.
                                        key = global::System.Linq.Enumerable.FirstOrDefault(_table, s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState d;
                                            // Converts or throws; a stored "off" in lower case
                                            // throws InvalidOperationException.
                                            if (!TryParse(Value, out d))
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return d;
                                        }
                                    }
                                    /// <summary>
                                    /// Enum overload writes ToAlias text; TypeValue round-trips
                                    /// only when that text is "On" or "Off".
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Raw overload with no validation; null is stored as null.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                    public static Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P2.Enable, ToggleState> GetAccessor() { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P2.Enable, ToggleState>(); }
                                    /// <summary>
                                    /// P2 group key plus "/Enable".
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/P2/Enable";
                                    public static int SettingLevel = 100;
                                }
                                /// <summary>
                                /// IP Output Format※2
                                /// Output Format to IP
                                /// </summary>
                                public class Format
                                {

                                    /// <summary>
                                    /// Raw text under the P2 Format key.
                                    /// </summary>
                                    public static string Value { get { return Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Config.Util.GetItem(Key); } }
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// One pair, NDI to "NDI", identical to P1's but held in a
                                    /// separate static dictionary.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>
                                    {
                                        {IpOutputFormat.NDI, "NDI" }
                                    };
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // As with P1, the default equals the only valid result, so
                                        // only the bool shows whether the parse succeeded.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        key = global::System.Linq.Enumerable.FirstOrDefault(_table, s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat d;
                                            // Throws for anything except the exact string "NDI".
                                            if (!TryParse(Value, out d))
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return d;
                                        }
                                    }
                                    /// <summary>
                                    /// Stores ToAlias text for the chosen format.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Unchecked string write; errors show up only on the next
                                    /// TypeValue read.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                    public static Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P2.Format, IpOutputFormat> GetAccessor() { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P2.Format, IpOutputFormat>(); }
                                    /// <summary>
                                    /// P2 group key plus "/Format".
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/P2/Format";
                                    public static int SettingLevel = 100;
                                }
                                /// <summary>
                                /// Ndi Source Name※1
                                /// 
                                ///判定値:1～32
                                ///
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Plain stored text for the P2 source name; no conversion
                                    /// happens.
                                    /// </summary>
                                    public static string Value { get { return Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Passes the string through unchanged; null stays null.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                    public static Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P2.SourceName> GetAccessor() { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P2.SourceName>(); }
                                    /// <summary>
                                    /// P2 group key plus "/SourceName".
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/P2/SourceName";
                                    public static int SettingLevel = 100;
                                }
                            }
                            /// <summary>
                            /// NDI Preview Image
                            /// </summary>
                            public class P3
                            {
                                /// <summary>
                                /// Group node for P3, looked up fresh on each read.
                                /// </summary>
                                public static Group Group { get { return Config.Util.GetGroup(Key); } }
                                /// <summary>
                                /// Allocates a new P3 GroupAccessor on each call.
                                /// </summary>
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                /// <summary>
                                /// The P3 leaf keys below extend this path with "/Enable",
                                /// "/Format" and "/SourceName".
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/P3";

                                /// <summary>
                                /// Typed to P3 through its base; its three properties mirror P1's.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P3>
                                {
                                    /// <summary>
                                    /// Enable accessor paired with ToggleState, built anew on every
                                    /// get.
                                    /// </summary>
                                    public Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P3.Enable, ToggleState> Enable { get { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P3.Enable, ToggleState>(); } }
                                    public Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P3.Format, IpOutputFormat> Format { get { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P3.Format, IpOutputFormat>(); } }
                                    public Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P3.SourceName> SourceName { get { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P3.SourceName>(); } }
                                }

                                /// <summary>
                                /// IP Output Enable※1
                                /// Enable/Disable of the IP Output
                                /// </summary>
                                public class Enable
                                {

                                    /// <summary>
                                    /// Reads the P3 Enable text; TypeValue interprets it.
                                    /// </summary>
                                    public static string Value { get { return Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Taken from the Item; the accepted strings are fixed
                                    /// separately in _table.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Two entries; the stored text must match one exactly for
                                    /// TypeValue to succeed.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>
                                    {
                                        {ToggleState.On, "On" },
        {ToggleState.Off, "Off" }
                                    };
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // On is the fallback reported on failure, so a caller that
                                        // ignores the bool reads a disabled or garbled setting as
                                        // On.
                                        key = ToggleState.On;
                                        // Rejects null and any spelling not exactly "On" or "Off".
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        // A match is guaranteed here; for example, "On" gives
                                        // ToggleState.On.
                                        key = global::System.Linq.Enumerable.FirstOrDefault(_table, s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState d;
                                            // Throws InvalidOperationException for text outside
                                            // the table, calling GetValue again to build the
                                            // message.
                                            if (!TryParse(Value, out d))
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return d;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes the enum's ToAlias text to the P3 Enable item.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Raw write without a table check.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                    public static Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P3.Enable, ToggleState> GetAccessor() { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P3.Enable, ToggleState>(); }
                                    /// <summary>
                                    /// P3 group key plus "/Enable".
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/P3/Enable";
                                    public static int SettingLevel = 100;
                                }
                                /// <summary>
                                /// IP Output Format※2
                                /// Output Format to IP
                                /// </summary>
                                public class Format
                                {

                                    /// <summary>
                                    /// Raw P3 format text.
                                    /// </summary>
                                    public static string Value { get { return Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Config.Util.GetItem(Key); } }
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Only "NDI" is mapped, so it is the only string TypeValue
                                    /// accepts.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>
                                    {
                                        {IpOutputFormat.NDI, "NDI" }
                                    };
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Same value on failure as on success; rely on the return
                                        // value.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        key = global::System.Linq.Enumerable.FirstOrDefault(_table, s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat d;
                                            // Stored "NDI" gives NDI; anything else throws.
                                            if (!TryParse(Value, out d))
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return d;
                                        }
                                    }
                                    /// <summary>
                                    /// Stores ToAlias text for the P3 format.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Accepts any string; validation happens only later, through
                                    /// TypeValue.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                    public static Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P3.Format, IpOutputFormat> GetAccessor() { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P3.Format, IpOutputFormat>(); }
                                    /// <summary>
                                    /// P3 group key plus "/Format".
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/P3/Format";
                                    public static int SettingLevel = 100;
                                }
                                /// <summary>
                                /// Ndi Source Name※1
                                /// 
                                ///判定値:1～32
                                ///
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// P3 source name as raw stored text.
                                    /// </summary>
                                    public static string Value { get { return Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Unvalidated write of the given string or null.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                    public static Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P3.SourceName> GetAccessor() { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.P3.SourceName>(); }
                                    /// <summary>
                                    /// P3 group key plus "/SourceName".
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/P3/SourceName";
                                    public static int SettingLevel = 100;
                                }
                            }
                            /// <summary>
                            /// NDI Main Image
                            /// </summary>
                            public partial class M1
                            {
                                /// <summary>
                                /// Group node for M1, looked up by the M1 key on each read; the
                                /// other M1 members follow the same pattern as P1 to P3.
                                /// </summary>
                                public static Group Group { get { return Config.Util.GetGroup(Key); } }
                                /// <summary>
                                /// Returns a fresh M1 GroupAccessor.
                                /// </summary>
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                /// <summary>
                                /// Prefix for the M1 leaf keys, which are stored as separate
                                /// literals.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M1";

                                /// <summary>
                                /// Three typed accessors closed over the M1 leaf types, built the
                                /// same way as for the P groups.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M1>
                                {
                                    /// <summary>
                                    /// New Accessor pairing M1.Enable with ToggleState on every
                                    /// get.
                                    /// </summary>
                                    public Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M1.Enable, ToggleState> Enable { get { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M1.Enable, ToggleState>(); } }
                                    public Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M1.Format, IpOutputFormat> Format { get { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M1.Format, IpOutputFormat>(); } }
                                    /// <summary>
                                    /// Refers to M1.SourceName, which is declared outside this file
                                    /// and is therefore not among the leaves that follow.
                                    /// </summary>
                                    public Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M1.SourceName> SourceName { get { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M1.SourceName>(); } }
                                }

                                /// <summary>
                                /// IP Output Enable※1
                                /// Enable/Disable of the IP Output
                                /// </summary>
                                public class Enable
                                {

                                    /// <summary>
                                    /// Raw M1 Enable text, fetched through Config.Util each time.
                                    /// </summary>
                                    public static string Value { get { return Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Candidate strings come from the store, not from _table.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// On/Off table for M1, a separate instance from the P-group
                                    /// tables.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>
                                    {
                                        {ToggleState.On, "On" },
        {ToggleState.Off, "Off" }
                                    };
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Falls back to On when the parse fails; check the bool.
                                        key = ToggleState.On;
                                        // Exact, case-sensitive membership test; null is rejected.
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        // Recovers the enum for text already confirmed present;
                                        // "Off" gives Off.
                                        key = global::System.Linq.Enumerable.FirstOrDefault(_table, s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState d;
                                            // Throws for unmatched text; the message reads Value a
                                            // second time.
                                            if (!TryParse(Value, out d))
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return d;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes ToAlias text for the M1 toggle.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Stores any string unchecked.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                    public static Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M1.Enable, ToggleState> GetAccessor() { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M1.Enable, ToggleState>(); }
                                    /// <summary>
                                    /// M1 group key plus "/Enable".
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M1/Enable";
                                    /// <summary>
                                    /// Level 100, like all the leaves in this file.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                }
                                /// <summary>
                                /// IP Output Format※2
                                /// Output Format to IP
                                /// </summary>
                                public class Format
                                {

                                    /// <summary>
                                    /// Raw M1 format text; only "NDI" parses.
                                    /// </summary>
                                    public static string Value { get { return Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Config.Util.GetItem(Key); } }
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Single NDI mapping, so this table admits one string.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>
                                    {
                                        {IpOutputFormat.NDI, "NDI" }
                                    };
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // The default NDI is also the only success result, so a
                                        // false return is the only mark of failure.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                            return false;
                                        key = global::System.Linq.Enumerable.FirstOrDefault(_table, s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat d;
                                            // Throws InvalidOperationException unless the stored
                                            // text is exactly "NDI".
                                            if (!TryParse(Value, out d))
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return d;
                                        }
                                    }
                                    /// <summary>
                                    /// Stores ToAlias text for the M1 format.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Unchecked raw write; a bad value surfaces when TypeValue is
                                    /// next read.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                    public static Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M1.Format, IpOutputFormat> GetAccessor() { return new Accessor<global::Third.Config.General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M1.Format, IpOutputFormat>(); }
                                    /// <summary>
                                    /// M1 group key plus "/Format".
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M1/Format";
                                    /// <summary>
                                    /// Stays at 100, the same as every other leaf here.
                                    /// </summary>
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
