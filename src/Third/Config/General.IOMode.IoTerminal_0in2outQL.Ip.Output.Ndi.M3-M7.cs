/*
 * Exposes configuration settings for the NDI output groups M3 to M7 as static classes. Each class
 * forwards reads and writes to Cytaria.Config.Config.Util, using a slash-separated path string
 * held in its Key field. A group class such as M4 fetches its whole Group by its own key. It also
 * hands out a GroupAccessor whose properties build one Accessor per setting in that group. Enable
 * and Format translate between the stored string and an enum (ToggleState or IpOutputFormat)
 * through a private lookup table, while SourceName stays a plain string. Nothing is cached: every
 * Value, Item or Group read calls the config utility again with whatever Key holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config {
    /// <summary>
    /// General
    /// </summary>
    public partial class General {
        /// <summary>
        /// IOMode
        /// </summary>
        public partial class IOMode {
            /// <summary>
            /// IoTerminal_0in2outQL
            /// </summary>
            public partial class IoTerminal_0in2outQL {
                /// <summary>
                /// Ip
                /// </summary>
                public partial class Ip {
                    /// <summary>
                    /// Output
                    /// </summary>
                    public partial class Output {
                        /// <summary>
                        /// Ndi
                        /// </summary>
                        public partial class Ndi {
                            /// <summary>
                            /// M3
                            /// </summary>
                            public partial class M3 {
                                /// <summary>
                                /// Format
                                /// </summary>
                                public partial class Format {
                                    /// <summary>
                                    /// Format
                                    /// </summary>
                                    /// <remarks>
                                    /// Encoding format.
                                    /// </remarks>
                            		 public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M3/Format";
                                    /// <summary>
                                    /// Set to 100, as is every SettingLevel declared in this file;
                                    /// nothing in this file reads it or gives it a meaning.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Private lookup from IpOutputFormat to stored text, holding
                                    /// the single pair NDI to "NDI". The Format tables in M4 to M7
                                    /// hold the same pair.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> { { IpOutputFormat.NDI, "NDI" } };
                                }
                                /// <summary>
                                /// SourceName
                                /// </summary>
                                /// <remarks>
                                /// Source name (string) of NDI sender.
                                /// </remarks>
                                public class SourceName {
                                    /// <summary>
                                    /// Returns the raw stored string for this key by calling
                                    /// GetValue on every read, so two reads can differ if the
                                    /// setting changes between them. There is no parse step because
                                    /// this setting is free text.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    /// <summary>
                                    /// Hides the Item property from debugger variable windows. Code
                                    /// can still read it normally.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Writes the argument straight to the item, with no check
                                    /// against length or candidates. The Item getter looks the item
                                    /// up again by Key on each call. A null argument stays null
                                    /// through the null-conditional, and any other string is stored
                                    /// unchanged.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value =((value)?.ToString());
                                    }
                            		/// <returns>SourceName</returns>
                            		public static Accessor<SourceName> GetAccessor() {
                            			// Builds a new Accessor on every call. Its single type
                            			// argument carries no enum, unlike the Enable and Format
                            			// accessors, because this setting is a plain string.
                            			return new Accessor<SourceName>();
                            		}
                            		/// <summary>
                            		/// Full path of the setting: the M3 group path plus
                            		/// "/SourceName". It is a mutable static field, and Value, Item
                            		/// and SetValue read it at call time, so assigning it redirects
                            		/// all three.
                            		/// </summary>
                            		public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M3/SourceName";
                                    /// <summary>
                                    /// Same level, 100, as the M3 Format setting above.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                }
                            }
                            /// <summary>
                            /// M4
                            /// </summary>
                            public class M4 {
                                /// <summary>
                                /// Looks up the whole M4 group by its path through GetGroup on
                                /// every access, rather than any single setting inside it.
                                /// </summary>
                                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                                /// <returns>M4</returns>
                                public static GroupAccessor GetAccessor() {
                                    // Each call yields a fresh GroupAccessor. Its three properties
                                    // give accessors for Enable, Format and SourceName of M4, so
                                    // one object reaches every setting in the group.
                                    return new GroupAccessor();
                                }
                                /// <summary>
                                /// Group path for M4. Each setting key inside M4 is this string
                                /// followed by "/" and the setting name, for example
                                /// ".../Ndi/M4/Enable". The setting keys spell the path out in full
                                /// instead of building on this field, so changing it does not move
                                /// them.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M4";
                                /// <summary>
                                /// Derives from the generic GroupAccessor&lt;M4&gt;. Because the
                                /// generic and non-generic names differ in arity, the plain name
                                /// GroupAccessor inside M4 means this nested class, which is what
                                /// GetAccessor returns.
                                /// </summary>
                                public class GroupAccessor: GroupAccessor<M4> {
                                    /// <summary>
                                    /// Enable
                                    /// </summary>
                                    /// <remarks>
                                    /// Enables Ndi output or not.
                                    /// </remarks>
                                    public Accessor<Enable, ToggleState> Enable {
                                        // The type argument Enable resolves to the nested
                                        // M4.Enable class, since type lookup skips the property of
                                        // the same name. A new Accessor is created on every read,
                                        // so two reads never return the same object.
                                        get { return new Accessor<Enable, ToggleState>(); }
                                    }
                                    /// <summary>
                                    /// Format
                                    /// </summary>
                                    /// <remarks>
                                    /// Encoding format.
                                    /// </remarks>
                                    public Accessor<Format, IpOutputFormat> Format {
                                        // Pairs M4's Format class with IpOutputFormat. This is the
                                        // same type that Format.GetAccessor below returns.
                                        get { return new Accessor<Format, IpOutputFormat>(); }
                                    }
                                    /// <summary>
                                    /// SourceName
                                    /// </summary>
                                    /// <remarks>
                                    /// Source name (string) of NDI sender.
                                    /// </remarks>
                                    public Accessor<SourceName> SourceName {
                                        // Takes only the setting class as its type argument,
                                        // because SourceName has no enum form.
                                        get { return new Accessor<SourceName>(); }
                                    }
                                }
                                /// <summary>
                                /// Enable
                                /// </summary>
                                /// <remarks>
                                /// Enables Ndi output or not.
                                /// </remarks>
                                public class Enable {
                                    /// <summary>
                                    /// Raw stored text for M4's Enable, read fresh each time.
                                    /// TypeValue parses this text, so a stored value other than
                                    /// "On" or "Off" only surfaces as an error when TypeValue is
                                    /// read.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Passes through the item's own candidate list. It comes from
                                    /// the Item, not from _table, and nothing in this class ties
                                    /// the two lists together.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Translates stored text to ToggleState using _table and an
                                    /// ordinal, case-sensitive string match. For example, "Off"
                                    /// passes ContainsValue and FirstOrDefault returns the Off
                                    /// pair, giving Off and true. "off" or null fails the check and
                                    /// returns false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key) {
                                        // An out parameter must be assigned before any return, so
                                        // key starts as On. After a false result key still reads
                                        // On, so only the returned bool tells success from
                                        // failure.
                                        key = ToggleState.On;
                                        // A null argument matches none of the table's values and
                                        // ends here with false, without throwing.
                                        if (!_table.ContainsValue(value)) {
                                            return false;
                                        }
                                        // Reverse lookup by value. The guard above ensures a
                                        // matching pair exists, so FirstOrDefault never falls back
                                        // to a default pair whose Key would be the enum's zero
                                        // value.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Typed view of Value that throws InvalidOperationException
                                    /// when the stored text is not a table entry. Callers that may
                                    /// meet unknown text should call TryParse(Value, out ...)
                                    /// instead. Value is read once to parse and again for the
                                    /// message, and each read is a separate lookup.
                                    /// </summary>
                                    public static  ToggleState TypeValue {
                                        get {
                                            ToggleState value;
                                            if (!TryParse(Value, out value)) {
                                                // The message ends with the raw text. A null stored
                                                // value adds nothing, because string concatenation
                                                // treats null as empty.
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return value;
                                        }
                                    }
                                    /// <summary>
                                    /// Stores the text produced by the enum's ToAlias() conversion.
                                    /// TypeValue reads it back only if that text equals one of the
                                    /// two table strings.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) {
                                        Item.Value =(value.ToAlias()).ToString();
                                    }
                                    /// <summary>
                                    /// Stores text without checking it against _table or
                                    /// Candidates. For example, storing "Enabled" succeeds here but
                                    /// makes TypeValue throw later. A bare null literal picks this
                                    /// overload, because null cannot convert to the enum.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value =((value)?.ToString());
                                    }
                            		/// <returns>Enable</returns>
                            		public static Accessor<Enable, ToggleState> GetAccessor() {
                            			// Returns an accessor of the same type as the Enable
                            			// property of M4's GroupAccessor, so both routes reach
                            			// this setting.
                            			return new Accessor<Enable, ToggleState>();
                            		}
                            		/// <summary>
                            		/// Path of this setting: the M4 group key plus "/Enable". None
                            		/// of the static initialisers here depends on another, so the
                            		/// order of Key, SettingLevel and _table is free.
                            		/// </summary>
                            		public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M4/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Two pairs: On to "On" and Off to "Off". The strings must
                                    /// stay distinct, because TryParse takes the first pair whose
                                    /// value matches, and a repeated string would always resolve to
                                    /// whichever pair is enumerated first.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                                }
                                /// <summary>
                                /// Format
                                /// </summary>
                                /// <remarks>
                                /// Encoding format.
                                /// </remarks>
                                public class Format {
                                    /// <summary>
                                    /// Raw stored text for M4's Format. With a one-entry table,
                                    /// only the exact string "NDI" parses.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Comes from the item, not from _table. Any candidate other
                                    /// than "NDI" would fail TryParse.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Works like Enable.TryParse with a one-entry table. "NDI"
                                    /// yields NDI and true; anything else, including "ndi" or null,
                                    /// yields false.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key) {
                                        // The default written here is NDI, the table's only
                                        // member, so key reads NDI whether parsing succeeds or
                                        // fails. Only the bool separates the two outcomes.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) {
                                            return false;
                                        }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws for any stored text other than "NDI". On success it
                                    /// can only return IpOutputFormat.NDI, because the table has no
                                    /// other member.
                                    /// </summary>
                                    public static  IpOutputFormat TypeValue {
                                        get {
                                            IpOutputFormat value;
                                            if (!TryParse(Value, out value)) {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return value;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes the enum's ToAlias() text. TypeValue accepts it back
                                    /// only if that text is "NDI".
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) {
                                        Item.Value =(value.ToAlias()).ToString();
                                    }
                                    /// <summary>
                                    /// Bypasses the table, so any text can be stored, and TypeValue
                                    /// then throws for anything but "NDI".
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value =((value)?.ToString());
                                    }
                            		/// <returns>Format</returns>
                            		public static Accessor<Format, IpOutputFormat> GetAccessor() {
                            			// Fresh accessor per call, of the same type as the
                            			// GroupAccessor's Format property.
                            			return new Accessor<Format, IpOutputFormat>();
                            		}
                            		/// <summary>
                            		/// Path of M4's Format setting: the group key plus "/Format".
                            		/// </summary>
                            		public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M4/Format";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Holds the same single pair as the M3 Format table.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> { { IpOutputFormat.NDI, "NDI" } };
                                }
                                /// <summary>
                                /// SourceName
                                /// </summary>
                                /// <remarks>
                                /// Source name (string) of NDI sender.
                                /// </remarks>
                                public class SourceName {
                                    /// <summary>
                                    /// Free text read under M4's SourceName key. A missing or empty
                                    /// value is returned exactly as the utility supplies it, with
                                    /// no substitution here.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// No parsing or validation takes place, so this is the only
                                    /// way to change the source name.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value =((value)?.ToString());
                                    }
                            		/// <returns>SourceName</returns>
                            		public static Accessor<SourceName> GetAccessor() {
                            			// Each call allocates a new Accessor typed only by this
                            			// class.
                            			return new Accessor<SourceName>();
                            		}
                            		/// <summary>
                            		/// Path of M4's SourceName: the group key plus "/SourceName".
                            		/// </summary>
                            		public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M4/SourceName";
                                    public static int SettingLevel = 100;
                                }
                            }
                            /// <summary>
                            /// M5
                            /// </summary>
                            public class M5 {
                                /// <summary>
                                /// Same pattern as M4.Group, but the lookup string ends in "/M5",
                                /// so it returns the M5 group.
                                /// </summary>
                                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                                /// <returns>M5</returns>
                                public static GroupAccessor GetAccessor() {
                                    // Returns a new M5 GroupAccessor. Its properties resolve
                                    // Enable, Format and SourceName to the classes nested in M5,
                                    // not those in M4.
                                    return new GroupAccessor();
                                }
                                /// <summary>
                                /// Group key for M5. The three setting keys below extend it, for
                                /// example ".../Ndi/M5/Format".
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M5";
                                /// <summary>
                                /// Binds the generic base to M5, so accessors from here work on the
                                /// M5 settings.
                                /// </summary>
                                public class GroupAccessor: GroupAccessor<M5> {
                                    /// <summary>
                                    /// Enable
                                    /// </summary>
                                    /// <remarks>
                                    /// Enables Ndi output or not.
                                    /// </remarks>
                                    public Accessor<Enable, ToggleState> Enable {
                                        // Builds a new accessor on each read. Enable here names
                                        // M5.Enable because type lookup starts in the enclosing M5
                                        // class.
                                        get { return new Accessor<Enable, ToggleState>(); }
                                    }
                                    /// <summary>
                                    /// Format
                                    /// </summary>
                                    /// <remarks>
                                    /// Encoding format.
                                    /// </remarks>
                                    public Accessor<Format, IpOutputFormat> Format {
                                        // Format resolves to M5.Format; the accessor carries
                                        // IpOutputFormat as its typed value.
                                        get { return new Accessor<Format, IpOutputFormat>(); }
                                    }
                                    /// <summary>
                                    /// SourceName
                                    /// </summary>
                                    /// <remarks>
                                    /// Source name (string) of NDI sender.
                                    /// </remarks>
                                    public Accessor<SourceName> SourceName {
                                        // String-only accessor for M5's SourceName.
                                        get { return new Accessor<SourceName>(); }
                                    }
                                }
                                /// <summary>
                                /// Enable
                                /// </summary>
                                /// <remarks>
                                /// Enables Ndi output or not.
                                /// </remarks>
                                public class Enable {
                                    /// <summary>
                                    /// Reads the current text under M5's Enable key from the config
                                    /// utility; nothing is cached between calls.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Candidate strings from the item itself, which may differ
                                    /// from the two strings in _table.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Case-sensitive lookup: "On" gives On and true, while "ON"
                                    /// gives false. The table is searched twice, once by
                                    /// ContainsValue and once by FirstOrDefault.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key) {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) {
                                            return false;
                                        }
                                        // Safe from the default-pair case because ContainsValue
                                        // already confirmed a match.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Parses the live stored value each time it is read. For
                                    /// example, with "Off" stored it returns Off, and with "Yes"
                                    /// stored it throws InvalidOperationException.
                                    /// </summary>
                                    public static  ToggleState TypeValue {
                                        get {
                                            ToggleState value;
                                            if (!TryParse(Value, out value)) {
                                                // The message repeats the stored text, read again
                                                // from the utility.
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return value;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes the alias text of the enum into the M5 item. The
                                    /// result only round-trips through TypeValue if it matches "On"
                                    /// or "Off".
                                    /// </summary>
                                    public static void SetValue(ToggleState value) {
                                        Item.Value =(value.ToAlias()).ToString();
                                    }
                                    /// <summary>
                                    /// A string path with no validation, so a caller can store text
                                    /// that TypeValue will reject.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value =((value)?.ToString());
                                    }
                            		/// <returns>Enable</returns>
                            		public static Accessor<Enable, ToggleState> GetAccessor() {
                            			// Same accessor type as the M5 GroupAccessor's Enable
                            			// property.
                            			return new Accessor<Enable, ToggleState>();
                            		}
                            		/// <summary>
                            		/// M5 group path plus "/Enable".
                            		/// </summary>
                            		public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M5/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Must map each ToggleState member to a distinct string for
                                    /// the reverse lookup in TryParse to be unambiguous.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                                }
                                /// <summary>
                                /// Format
                                /// </summary>
                                /// <remarks>
                                /// Encoding format.
                                /// </remarks>
                                public class Format {
                                    /// <summary>
                                    /// Current stored format text for M5.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Whatever the item lists; TryParse recognises only "NDI"
                                    /// among them.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// With a single table entry, success means the text was
                                    /// exactly "NDI", and the result is IpOutputFormat.NDI.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key) {
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) {
                                            return false;
                                        }
                                        // Reached only after ContainsValue succeeds, so the pair
                                        // found is the NDI entry.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws InvalidOperationException unless the stored text is
                                    /// "NDI"; otherwise it returns NDI.
                                    /// </summary>
                                    public static  IpOutputFormat TypeValue {
                                        get {
                                            IpOutputFormat value;
                                            if (!TryParse(Value, out value)) {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return value;
                                        }
                                    }
                                    /// <summary>
                                    /// Stores the enum's ToAlias() result converted to a string.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) {
                                        Item.Value =(value.ToAlias()).ToString();
                                    }
                                    /// <summary>
                                    /// Stores any text, including null, without consulting _table.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value =((value)?.ToString());
                                    }
                            		/// <returns>Format</returns>
                            		public static Accessor<Format, IpOutputFormat> GetAccessor() {
                            			// New accessor per call, typed with M5.Format and
                            			// IpOutputFormat.
                            			return new Accessor<Format, IpOutputFormat>();
                            		}
                            		/// <summary>
                            		/// M5 group path plus "/Format".
                            		/// </summary>
                            		public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M5/Format";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// One pair, NDI to "NDI", as in the other groups.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> { { IpOutputFormat.NDI, "NDI" } };
                                }
                                /// <summary>
                                /// SourceName
                                /// </summary>
                                /// <remarks>
                                /// Source name (string) of NDI sender.
                                /// </remarks>
                                public class SourceName {
                                    /// <summary>
                                    /// Reads M5's source name as stored, with no parsing.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Null is stored as null; any other string is stored
                                    /// unchanged.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value =((value)?.ToString());
                                    }
                            		/// <returns>SourceName</returns>
                            		public static Accessor<SourceName> GetAccessor() {
                            			// Fresh accessor each call for M5's SourceName.
                            			return new Accessor<SourceName>();
                            		}
                            		/// <summary>
                            		/// M5 group path plus "/SourceName".
                            		/// </summary>
                            		public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M5/SourceName";
                                    public static int SettingLevel = 100;
                                }
                            }
                            /// <summary>
                            /// M6
                            /// </summary>
                            public class M6 {
                                /// <summary>
                                /// Retrieves the M6 group through GetGroup, using the key ending in
                                /// "/M6".
                                /// </summary>
                                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                                /// <returns>M6</returns>
                                public static GroupAccessor GetAccessor() {
                                    // A new M6 GroupAccessor per call, whose properties target the
                                    // classes nested in M6.
                                    return new GroupAccessor();
                                }
                                /// <summary>
                                /// Group key for M6. Setting keys below add "/Enable", "/Format" or
                                /// "/SourceName" to it.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M6";
                                /// <summary>
                                /// Ties the generic base to M6.
                                /// </summary>
                                public class GroupAccessor: GroupAccessor<M6> {
                                    /// <summary>
                                    /// Enable
                                    /// </summary>
                                    /// <remarks>
                                    /// Enables Ndi output or not.
                                    /// </remarks>
                                    public Accessor<Enable, ToggleState> Enable {
                                        // Resolves to M6.Enable; each read allocates a new
                                        // accessor.
                                        get { return new Accessor<Enable, ToggleState>(); }
                                    }
                                    /// <summary>
                                    /// Format
                                    /// </summary>
                                    /// <remarks>
                                    /// Encoding format.
                                    /// </remarks>
                                    public Accessor<Format, IpOutputFormat> Format {
                                        // Resolves to M6.Format with IpOutputFormat as the typed
                                        // value.
                                        get { return new Accessor<Format, IpOutputFormat>(); }
                                    }
                                    /// <summary>
                                    /// SourceName
                                    /// </summary>
                                    /// <remarks>
                                    /// Source name (string) of NDI sender.
                                    /// </remarks>
                                    public Accessor<SourceName> SourceName {
                                        // Untyped string accessor for M6's SourceName.
                                        get { return new Accessor<SourceName>(); }
                                    }
                                }
                                /// <summary>
                                /// Enable
                                /// </summary>
                                /// <remarks>
                                /// Enables Ndi output or not.
                                /// </remarks>
                                public class Enable {
                                    /// <summary>
                                    /// Live text under ".../Ndi/M6/Enable".
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Taken from the item, not from _table.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Maps "On" or "Off" to ToggleState; any other text, including
                                    /// null, returns false with key left at On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key) {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) {
                                            return false;
                                        }
                                        // The guard above guarantees a matching pair, so Key here
                                        // is a real table member.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// For example, with "On" stored this returns On; with an empty
                                    /// store value it throws, since no table string matches.
                                    /// </summary>
                                    public static  ToggleState TypeValue {
                                        get {
                                            ToggleState value;
                                            if (!TryParse(Value, out value)) {
                                                // Concatenation with a null value yields the bare
                                                // message text.
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return value;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes the enum via ToAlias(); it is only readable by
                                    /// TypeValue if that text is a table string.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) {
                                        Item.Value =(value.ToAlias()).ToString();
                                    }
                                    /// <summary>
                                    /// Unvalidated write. A null literal binds here, because the
                                    /// enum overload cannot take null.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value =((value)?.ToString());
                                    }
                            		/// <returns>Enable</returns>
                            		public static Accessor<Enable, ToggleState> GetAccessor() {
                            			// Same accessor type as M6's GroupAccessor.Enable.
                            			return new Accessor<Enable, ToggleState>();
                            		}
                            		/// <summary>
                            		/// M6 group path plus "/Enable".
                            		/// </summary>
                            		public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M6/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Two distinct strings, one per ToggleState member, keeping
                                    /// the reverse lookup unambiguous.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                                }
                                /// <summary>
                                /// Format
                                /// </summary>
                                /// <remarks>
                                /// Encoding format.
                                /// </remarks>
                                public class Format {
                                    /// <summary>
                                    /// Stored format text for M6, read on each access.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Item candidates; only "NDI" among them would parse.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Accepts exactly "NDI"; every other input returns false.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key) {
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) {
                                            return false;
                                        }
                                        // Finds the NDI pair, the only entry in the table.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Returns NDI or throws; no other outcome is possible with
                                    /// this table.
                                    /// </summary>
                                    public static  IpOutputFormat TypeValue {
                                        get {
                                            IpOutputFormat value;
                                            if (!TryParse(Value, out value)) {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return value;
                                        }
                                    }
                                    /// <summary>
                                    /// Enum write through ToAlias().
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) {
                                        Item.Value =(value.ToAlias()).ToString();
                                    }
                                    /// <summary>
                                    /// Raw string write with no table check.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value =((value)?.ToString());
                                    }
                            		/// <returns>Format</returns>
                            		public static Accessor<Format, IpOutputFormat> GetAccessor() {
                            			// New accessor per call for M6.Format.
                            			return new Accessor<Format, IpOutputFormat>();
                            		}
                            		/// <summary>
                            		/// M6 group path plus "/Format".
                            		/// </summary>
                            		public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M6/Format";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Single pair NDI to "NDI", the same as in the other Format
                                    /// tables.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> { { IpOutputFormat.NDI, "NDI" } };
                                }
                                /// <summary>
                                /// SourceName
                                /// </summary>
                                /// <remarks>
                                /// Source name (string) of NDI sender.
                                /// </remarks>
                                public class SourceName {
                                    /// <summary>
                                    /// Raw source name for M6.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Writes the text unchanged, or null.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value =((value)?.ToString());
                                    }
                            		/// <returns>SourceName</returns>
                            		public static Accessor<SourceName> GetAccessor() {
                            			// New string-only accessor per call.
                            			return new Accessor<SourceName>();
                            		}
                            		/// <summary>
                            		/// M6 group path plus "/SourceName".
                            		/// </summary>
                            		public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M6/SourceName";
                                    public static int SettingLevel = 100;
                                }
                            }
                            /// <summary>
                            /// M7
                            /// </summary>
                            public partial class M7 {
                                /// <summary>
                                /// Group lookup for M7 by the key ending in "/M7".
                                /// </summary>
                                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                                /// <returns>M7</returns>
                                public static GroupAccessor GetAccessor() {
                                    // Fresh M7 GroupAccessor whose properties target M7's nested
                                    // setting classes.
                                    return new GroupAccessor();
                                }
                                /// <summary>
                                /// Group key for M7, the prefix of the Enable key below and of the
                                /// Format and SourceName accessors' settings.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M7";
                                /// <summary>
                                /// Binds the generic base to M7.
                                /// </summary>
                                public class GroupAccessor: GroupAccessor<M7> {
                                    /// <summary>
                                    /// Enable
                                    /// </summary>
                                    /// <remarks>
                                    /// Enables Ndi output or not.
                                    /// </remarks>
                                    public Accessor<Enable, ToggleState> Enable {
                                        // Resolves to M7.Enable; a new object is created on each
                                        // read.
                                        get { return new Accessor<Enable, ToggleState>(); }
                                    }
                                    /// <summary>
                                    /// Format
                                    /// </summary>
                                    /// <remarks>
                                    /// Encoding format.
                                    /// </remarks>
                                    public Accessor<Format, IpOutputFormat> Format {
                                        // Resolves to M7.Format, paired with IpOutputFormat.
                                        get { return new Accessor<Format, IpOutputFormat>(); }
                                    }
                                    /// <summary>
                                    /// SourceName
                                    /// </summary>
                                    /// <remarks>
                                    /// Source name (string) of NDI sender.
                                    /// </remarks>
                                    public Accessor<SourceName> SourceName {
                                        // String accessor for M7's SourceName.
                                        get { return new Accessor<SourceName>(); }
                                    }
                                }
                                /// <summary>
                                /// Enable
                                /// </summary>
                                /// <remarks>
                                /// Enables Ndi output or not.
                                /// </remarks>
                                public class Enable {
                                    /// <summary>
                                    /// Live text under ".../Ndi/M7/Enable".
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Candidate list from the item itself.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Exact, case-sensitive match against "On" and "Off"; a failed
                                    /// match returns false and leaves key at On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key) {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) {
                                            return false;
                                        }
                                        // The match is guaranteed by the check above, so the
                                        // returned Key is On or Off.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// For example, with "Off" stored it returns Off; with "off"
                                    /// stored it throws InvalidOperationException because the match
                                    /// is case-sensitive.
                                    /// </summary>
                                    public static  ToggleState TypeValue {
                                        get {
                                            ToggleState value;
                                            if (!TryParse(Value, out value)) {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return value;
                                        }
                                    }
                                    /// <summary>
                                    /// Stores the ToAlias() text of the enum.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) {
                                        Item.Value =(value.ToAlias()).ToString();
                                    }
                                    /// <summary>
                                    /// Stores any string unchecked; later TypeValue reads throw if
                                    /// it is not "On" or "Off".
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value =((value)?.ToString());
                                    }
                            		/// <returns>Enable</returns>
                            		public static Accessor<Enable, ToggleState> GetAccessor() {
                            			// Same accessor type as M7's GroupAccessor.Enable.
                            			return new Accessor<Enable, ToggleState>();
                            		}
                            		/// <summary>
                            		/// M7 group path plus "/Enable".
                            		/// </summary>
                            		public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M7/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// One distinct string per ToggleState member, so TryParse's
                                    /// reverse lookup finds at most one pair.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                                }
                                /// <summary>
                                /// Format
                                /// </summary>
                                /// <remarks>
                                /// Encoding format.
                                /// </remarks>
                                public partial class Format {
                                    /// <summary>
                                    /// Reads the stored text under this class's Key each time, with
                                    /// nothing cached.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Item candidates; TryParse accepts only entries that appear
                                    /// in _table.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Parses through _table with an ordinal string match. Text
                                    /// absent from the table, or null, returns false with key left
                                    /// at NDI.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key) {
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) {
                                            return false;
                                        }
                                        // Reached only after ContainsValue succeeds, so a real
                                        // pair is found.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws InvalidOperationException when the stored text does
                                    /// not appear in _table; otherwise it returns the matching
                                    /// IpOutputFormat.
                                    /// </summary>
                                    public static  IpOutputFormat TypeValue {
                                        get {
                                            IpOutputFormat value;
                                            if (!TryParse(Value, out value)) {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return value;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes the enum's ToAlias() text into the item.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) {
                                        Item.Value =(value.ToAlias()).ToString();
                                    }
                                    /// <summary>
                                    /// Writes any text unchecked, so TypeValue may throw
                                    /// afterwards.
                                    /// </summary>
                                    public static void SetValue(string value) {
                                        Item.Value =((value)?.ToString());
                                    }
                            		/// <returns>Format</returns>
                            		public static Accessor<Format, IpOutputFormat> GetAccessor() {
                            			// Each call returns a new accessor typed with M7.Format
                            			// and IpOutputFormat.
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
