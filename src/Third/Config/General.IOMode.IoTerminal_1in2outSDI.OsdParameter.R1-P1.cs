/*
 * Exposes typed, string-keyed configuration entries for the on-screen display settings under
 * General/IOMode/IoTerminal_1in2outSDI/OsdParameter, with nested classes that mirror the
 * slash-separated key path. The group classes P1 and P1.Content return their Cytaria group and a
 * GroupAccessor whose properties create a fresh Accessor for each child item. Leaf item classes
 * read and write their stored string through Cytaria.Config.Config.Util by their Key. Typed reads
 * go Value, then TryParse, then TypeValue, looking the raw string up among the values of the
 * item's private _table and throwing when nothing matches. Writes go through SetValue, from an
 * enum via ToAlias or from a raw string passed through unchecked.
 */
using System.Linq;
using Third.Common;

namespace Third.Config {
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_1in2outSDI
            {
                public partial class OsdParameter
                {
                    public partial class R1
                    {
                        /// <item path="/General/IOMode/IoTerminal_1in2outSDI/OsdParameter/R1/OsdSize">
            /// ---
            /// name: OSD Size
            /// ---
            /// /
            /// </item>
                        public partial class OsdSize
                        {
                            /// <summary>
                            /// Returns a new Accessor on every call, parameterised by this item
                            /// class and by the enum type; nothing is cached, so two calls never
                            /// share an instance.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.R1.OsdSize, Third.Config.OsdSize> GetAccessor() {
                                return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.R1.OsdSize, Third.Config.OsdSize>();
                            }

                            /// <summary>
                            /// Full slash-separated path of this entry; it is the parent group path
                            /// plus the class name, the same pattern every Key in this file
                            /// follows.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/R1/OsdSize";
                            /// <summary>
                            /// Public, mutable static field kept beside Key; nothing in this file
                            /// reads it, so its meaning rests with the code that consumes items.
                            /// </summary>
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Maps each of the three enum members to its stored name; the enum is
                            /// written fully qualified because inside this nested class the bare
                            /// name OsdSize would resolve to the class itself, not to
                            /// Third.Config.OsdSize.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<Third.Config.OsdSize, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.OsdSize, string>()
                            {
                              { Third.Config.OsdSize.Large, "Large" },
                              { Third.Config.OsdSize.Medium, "Medium" },
                              { Third.Config.OsdSize.Small, "Small" },
                            };
                        }

                    }
                    /// <item path="/General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1">
            /// ---
            /// name: P1
            /// ---
            /// /
            /// </item>
                    public partial class P1
                    {
                        /// <summary>
                        /// Calls Util.GetGroup with this group's Key on every access, so the result
                        /// reflects whatever the configuration holds at that moment rather than a
                        /// value captured at startup.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// Entry point for navigating P1 through accessor objects instead of the
                        /// static members; each call builds a new GroupAccessor.
                        /// </summary>
                        public static General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.GroupAccessor GetAccessor() {
                            return new General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.GroupAccessor();
                        }

                        /// <summary>
                        /// Prefix shared by every child key below, e.g. the OsdPosition key is this
                        /// string followed by "/OsdPosition"; changing it here does not change the
                        /// children's own Key strings.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1";

                        /// <summary>
                        /// Instance-side view of the P1 group: every property getter allocates a
                        /// new accessor, so callers can hold or discard them freely and no state is
                        /// kept between calls.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1> {
                            /// <summary>
                            /// Navigates one level deeper into the Content group, whose accessor in
                            /// turn exposes the eight on/off display flags.
                            /// </summary>
                            public General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.GroupAccessor Content { get { return new General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.GroupAccessor(); } }

                            /// <summary>
                            /// Typed accessor for the nine-way position item declared further down
                            /// in this class.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.OsdPosition, Third.Config.OsdPosition> OsdPosition { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.OsdPosition, Third.Config.OsdPosition>(); } }


                            /// <summary>
                            /// Typed accessor for the OsdTarget item, whose conversions work
                            /// against the Third.Config.OsdTarget enum.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.OsdTarget, Third.Config.OsdTarget> OsdTarget { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.OsdTarget, Third.Config.OsdTarget>(); } }
                            /// <summary>
                            /// Typed accessor for P1's OsdSize item using the Third.Config.OsdSize
                            /// enum, the same value type as the R1 OsdSize entry at the top.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.OsdSize, Third.Config.OsdSize> OsdSize { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.OsdSize, Third.Config.OsdSize>(); } }
                        }

                        /// <item path="/General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/Content">
            /// ---
            /// name: Content
            /// ---
            /// /
            /// </item>
                        public class Content
                        {
                            /// <summary>
                            /// Resolves the Content group by its own Key on every access, exactly
                            /// like P1.Group but one level lower in the path.
                            /// </summary>
                            public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                            /// <summary>
                            /// Builds a new Content.GroupAccessor each call;
                            /// P1.GroupAccessor.Content returns the same kind of object.
                            /// </summary>
                            public static General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.GroupAccessor GetAccessor() {
                                return new General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.GroupAccessor();
                            }

                            /// <summary>
                            /// Group path for the eight flag items; each of their Keys extends this
                            /// string with the flag's class name.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/Content";

                            /// <summary>
                            /// Exposes the eight Bool flags of the Content group; each getter
                            /// creates a fresh Accessor keyed by the item class, so the item class
                            /// alone decides which configuration entry is touched.
                            /// </summary>
                            public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content> {
                                /// <summary>
                                /// All eight properties here share the Bool value type, and each
                                /// item class they point to converts strictly between Bool and the
                                /// exact names "True" and "False".
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.CurrentTimeCode, Bool> CurrentTimeCode { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.CurrentTimeCode, Bool>(); } }
                                public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.RemainTimeCode, Bool> RemainTimeCode { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.RemainTimeCode, Bool>(); } }
                                public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.AudioLevelMeter, Bool> AudioLevelMeter { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.AudioLevelMeter, Bool>(); } }
                                public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.UnderScan, Bool> UnderScan { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.UnderScan, Bool>(); } }
                                public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.Background, Bool> Background { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.Background, Bool>(); } }
                                public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.ContentName, Bool> ContentName { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.ContentName, Bool>(); } }
                                public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.ChannelIndicator, Bool> ChannelIndicator { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.ChannelIndicator, Bool>(); } }
                                public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.Preview, Bool> Preview { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.Preview, Bool>(); } }
                            }
                            /// <item path="/General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/Content/CurrentTimeCode">
            /// ---
            /// name: Current Time Code
            /// ---
            /// /
            /// </item>
                            public class CurrentTimeCode
                            {
                                /// <summary>
                                /// Raw stored string fetched through Util on every read; it may be
                                /// any text, and only TryParse and TypeValue decide whether it is a
                                /// valid Bool name.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                /// <summary>
                                /// The Item getter performs a lookup on each call, and this
                                /// attribute keeps it out of the debugger's variable windows.
                                /// </summary>
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static global::Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                /// <summary>
                                /// Passes through whatever candidate list the underlying Item
                                /// reports; it is not filtered against _table, so a candidate here
                                /// is not guaranteed to parse.
                                /// </summary>
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Converts a stored name to Bool by searching the dictionary's
                                /// values, since _table is keyed by the enum and not by the string.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // The out parameter must be assigned on every path, so it
                                    // starts as Bool.True; on failure the caller still receives
                                    // True and must rely on the return value, not on key.
                                    key = Bool.True;
                                    // ContainsValue uses the default string comparison, which is
                                    // exact and case-sensitive: "True" passes, while "true", "
                                    // True" or an empty string return false; a null value also
                                    // returns false here.
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }

                                    // The check above guarantees a match, so FirstOrDefault never
                                    // falls back to a default pair; for "False" it finds the pair
                                    // (Bool.False, "False") and key becomes Bool.False.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Both names are distinct, so a reverse lookup by value always
                                /// lands on exactly one enum member.
                                /// </summary>
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>()
                                {
                                  { Bool.True, "True" },
                                  { Bool.False, "False" },
                                };
                                /// <summary>
                                /// Typed read: fetches Value, parses it, and converts a parse
                                /// failure into an exception instead of returning a default.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool value;
                                        // Value is fetched again for the exception message below,
                                        // so the message shows what Util returns at that second
                                        // read.
                                        if (!TryParse(Value, out value))
                                        {
                                            // For a stored "yes" this throws with the message "No
                                            // typed value for yes"; callers that must not throw
                                            // should use TryParse on Value directly.
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                        return value;
                                    }
                                }
                                /// <summary>
                                /// Writes the string ToAlias produces for the enum member straight
                                /// into the Item, so the new value is visible to the next Value
                                /// read.
                                /// </summary>
                                public static void SetValue(Bool value) {
                                    Item.Value = value.ToAlias();
                                }
                                /// <summary>
                                /// Raw write with no validation: any string is stored as given, a
                                /// null argument stays null through the conditional access, and a
                                /// name outside _table later makes TypeValue throw.
                                /// </summary>
                                public static void SetValue(string value) {
                                    Item.Value = value?.ToString();
                                }

                                /// <summary>
                                /// Same pattern as the group accessors' CurrentTimeCode property;
                                /// each call returns a new Accessor for this item.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.CurrentTimeCode, Bool> GetAccessor() {
                                    return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.CurrentTimeCode, Bool>();
                                }

                                /// <summary>
                                /// Value, Item and Candidates all read this field at call time, so
                                /// assigning another path to it would redirect every one of them.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/Content/CurrentTimeCode";
                                /// <summary>
                                /// Kept beside Key like every other SettingLevel here; this file
                                /// does not read it.
                                /// </summary>
                                public static int SettingLevel = 100;
                            }
                            /// <item path="/General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/Content/RemainTimeCode">
            /// ---
            /// name: Remain Time Code
            /// ---
            /// /
            /// </item>
                            public class RemainTimeCode
                            {
                                /// <summary>
                                /// Re-reads the stored string through Util on every access, so
                                /// consecutive reads can differ if the configuration changes in
                                /// between.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static global::Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Reverse lookup over _table's values; for "True" it returns true
                                /// with key Bool.True.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Failure leaves key at Bool.True, which equals a successful
                                    // "True" parse, so only the bool result tells the two cases
                                    // apart.
                                    key = Bool.True;
                                    // An input such as "TRUE" fails here because the comparison is
                                    // case-sensitive.
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }

                                    // Only reached after a confirmed match, so the pair found
                                    // always carries a real key.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>()
                                {
                                  { Bool.True, "True" },
                                  { Bool.False, "False" },
                                };
                                /// <summary>
                                /// Throws InvalidOperationException whenever the stored text is not
                                /// exactly "True" or "False".
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool value;
                                        if (!TryParse(Value, out value))
                                        {
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                        return value;
                                    }
                                }
                                public static void SetValue(Bool value) {
                                    // Typed write; use this overload rather than the string one to
                                    // avoid storing a name TryParse cannot read back.
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value) {
                                    // Stores the caller's string unchanged; ToString on a string
                                    // returns the same text.
                                    Item.Value = value?.ToString();
                                }

                                public static Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.RemainTimeCode, Bool> GetAccessor() {
                                    return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.RemainTimeCode, Bool>();
                                }

                                /// <summary>
                                /// Key of this flag: the Content group path followed by
                                /// "/RemainTimeCode".
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/Content/RemainTimeCode";
                                public static int SettingLevel = 100;
                            }
                            /// <item path="/General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/Content/AudioLevelMeter">
            /// ---
            /// name: Audio Level Meter
            /// ---
            /// /
            /// </item>
                            public class AudioLevelMeter
                            {
                                /// <summary>
                                /// Plain stored text for this flag, fetched through Util by Key
                                /// each time.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static global::Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Two linear scans run over _table, one in ContainsValue and one
                                /// in FirstOrDefault; with two entries the cost is negligible.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Default assigned up front so the method can return early
                                    // without leaving the out parameter unset.
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }

                                    // Example trace: value "False" passes ContainsValue, the
                                    // predicate matches the second pair, and key is set to
                                    // Bool.False.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>()
                                {
                                  { Bool.True, "True" },
                                  { Bool.False, "False" },
                                };
                                /// <summary>
                                /// Parsing happens afresh on each access; no typed value is cached.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool value;
                                        if (!TryParse(Value, out value))
                                        {
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                        return value;
                                    }
                                }
                                public static void SetValue(Bool value) {
                                    // Converts the enum with ToAlias before storing, since the
                                    // Item holds strings.
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value) {
                                    // A null argument is stored as null, after which TryParse
                                    // fails and TypeValue throws.
                                    Item.Value = value?.ToString();
                                }

                                public static Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.AudioLevelMeter, Bool> GetAccessor() {
                                    return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.AudioLevelMeter, Bool>();
                                }

                                /// <summary>
                                /// Unique path of this flag within the Content group.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/Content/AudioLevelMeter";
                                public static int SettingLevel = 100;
                            }
                            /// <item path="/General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/Content/UnderScan">
            /// ---
            /// name: Under Scan
            /// ---
            /// /
            /// </item>
                            public class UnderScan
                            {
                                /// <summary>
                                /// Unparsed stored string for this flag.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static global::Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Same strict name match as the other flags; an empty string is
                                /// not a value in _table and returns false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }

                                    // The lambda compares with ==, which for strings is ordinal
                                    // and case-sensitive, matching the ContainsValue check above.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>()
                                {
                                  { Bool.True, "True" },
                                  { Bool.False, "False" },
                                };
                                /// <summary>
                                /// Throws rather than guessing when the stored text is unknown.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool value;
                                        if (!TryParse(Value, out value))
                                        {
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                        return value;
                                    }
                                }
                                public static void SetValue(Bool value) {
                                    // Replaces the stored text with the alias of the given member.
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value) {
                                    // Unchecked raw write, also usable to store a value that
                                    // TryParse will reject.
                                    Item.Value = value?.ToString();
                                }

                                public static Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.UnderScan, Bool> GetAccessor() {
                                    return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.UnderScan, Bool>();
                                }

                                /// <summary>
                                /// Path of this flag under the Content group.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/Content/UnderScan";
                                public static int SettingLevel = 100;
                            }
                            /// <item path="/General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/Content/Background">
            /// ---
            /// name: 背景
            /// ---
            /// /
            /// </item>
                            public class Background
                            {
                                /// <summary>
                                /// Stored text for the flag whose display name is given in its item
                                /// metadata; read through Util per call.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static global::Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Accepts only the two exact names in _table and reports every
                                /// other input through the return value.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // On failure this default is what the caller receives in key.
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }

                                    // Safe to assume a hit here because ContainsValue just
                                    // succeeded for the same value.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>()
                                {
                                  { Bool.True, "True" },
                                  { Bool.False, "False" },
                                };
                                /// <summary>
                                /// Combines Value and TryParse and escalates a failed parse into an
                                /// exception.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool value;
                                        if (!TryParse(Value, out value))
                                        {
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                        return value;
                                    }
                                }
                                public static void SetValue(Bool value) {
                                    // Typed write through ToAlias into the shared Item.
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value) {
                                    // Raw write; the stored string is whatever the caller passes.
                                    Item.Value = value?.ToString();
                                }

                                public static Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.Background, Bool> GetAccessor() {
                                    return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.Background, Bool>();
                                }

                                /// <summary>
                                /// Path for this flag; Value, Item and Candidates all look it up at
                                /// call time.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/Content/Background";
                                public static int SettingLevel = 100;
                            }
                            /// <item path="/General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/Content/ContentName">
            /// ---
            /// name: Content Name
            /// ---
            /// /
            /// </item>
                            public class ContentName
                            {
                                /// <summary>
                                /// Stored text for this flag, fetched without conversion.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static global::Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Converts "True" or "False" to Bool and rejects anything else.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Bool.True is the fallback for key whenever the method
                                    // returns false.
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }

                                    // Picks the single pair whose name equals the input.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>()
                                {
                                  { Bool.True, "True" },
                                  { Bool.False, "False" },
                                };
                                /// <summary>
                                /// For stored "True" returns Bool.True; for anything outside the
                                /// two names it throws.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool value;
                                        if (!TryParse(Value, out value))
                                        {
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                        return value;
                                    }
                                }
                                public static void SetValue(Bool value) {
                                    // Stores the enum's alias through the Item fetched by Key.
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value) {
                                    // Stores the string unvalidated; nulls pass through as null.
                                    Item.Value = value?.ToString();
                                }

                                public static Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.ContentName, Bool> GetAccessor() {
                                    return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.ContentName, Bool>();
                                }

                                /// <summary>
                                /// Path for this flag; it also identifies the entry for the
                                /// accessor returned by GetAccessor.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/Content/ContentName";
                                public static int SettingLevel = 100;
                            }
                            /// <item path="/General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/Content/ChannelIndicator">
            /// ---
            /// name: Channel Indicator
            /// ---
            /// /
            /// </item>
                            public class ChannelIndicator
                            {
                                /// <summary>
                                /// Stored text for this flag, re-read from Util on each access.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static global::Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Same two-entry reverse lookup as every Bool flag in this group.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Initial value covers the failure path, where the out
                                    // parameter must still be assigned.
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }

                                    // For "True" this yields Bool.True, the same value the failure
                                    // path leaves, so always check the result.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>()
                                {
                                  { Bool.True, "True" },
                                  { Bool.False, "False" },
                                };
                                /// <summary>
                                /// Throws for any stored text other than the two names in _table.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool value;
                                        if (!TryParse(Value, out value))
                                        {
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                        return value;
                                    }
                                }
                                public static void SetValue(Bool value) {
                                    // Typed write: the enum member is turned into its alias text
                                    // first.
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value) {
                                    // Raw write without checks against _table.
                                    Item.Value = value?.ToString();
                                }

                                public static Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.ChannelIndicator, Bool> GetAccessor() {
                                    return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.ChannelIndicator, Bool>();
                                }

                                /// <summary>
                                /// Path for this flag beneath the Content group.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/Content/ChannelIndicator";
                                public static int SettingLevel = 100;
                            }
                            /// <item path="/General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/Content/Preview">
            /// ---
            /// name: Preview
            /// ---
            /// /
            /// </item>
                            public class Preview
                            {
                                /// <summary>
                                /// Stored text for this flag, fetched by Key through Util.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static global::Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Strict, case-sensitive conversion from the stored name to Bool.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Failed lookups leave key as Bool.True.
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }

                                    // Reverse lookup that always succeeds here because the value
                                    // is known to be present.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>()
                                {
                                  { Bool.True, "True" },
                                  { Bool.False, "False" },
                                };
                                /// <summary>
                                /// Typed read that turns an unknown stored name into
                                /// InvalidOperationException.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool value;
                                        if (!TryParse(Value, out value))
                                        {
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                        return value;
                                    }
                                }
                                public static void SetValue(Bool value) {
                                    // Converts with ToAlias and writes the result into the Item.
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value) {
                                    // Accepts any string; validation only happens later on a typed
                                    // read.
                                    Item.Value = value?.ToString();
                                }

                                public static Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.Preview, Bool> GetAccessor() {
                                    return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.Content.Preview, Bool>();
                                }

                                /// <summary>
                                /// Last of the eight Content flag paths.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/Content/Preview";
                                public static int SettingLevel = 100;
                            }

                        }


                        /// <item path="/General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/OsdPosition">
            /// ---
            /// name: OSD Position
            /// ---
            /// /
            /// </item>
                        public class OsdPosition
                        {
                            /// <summary>
                            /// Stored position text, read through Util by Key.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static global::Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// Candidate names come from the Item and are not compared with the
                            /// nine names in _table.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates
                            {
                                get { return Item.Candidates; }
                            }

                            /// <summary>
                            /// Converts a stored name to one of nine positions; the enum type is
                            /// qualified because the bare name OsdPosition resolves to this class
                            /// inside it.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdPosition key)
                            {
                                // UpperLeft, the first table entry, is the out value whenever
                                // parsing fails.
                                key = Third.Config.OsdPosition.UpperLeft;
                                // Case-sensitive exact match: "MiddleCenter" passes,
                                // "middlecenter" or "Center" return false.
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }

                                // For "LowerRight" the scan walks all nine pairs and sets key to
                                // OsdPosition.LowerRight.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Nine distinct names, one per enum member used here, so each name
                            /// maps back to exactly one position.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<Third.Config.OsdPosition, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.OsdPosition, string>()
                            {
                              { Third.Config.OsdPosition.UpperLeft, "UpperLeft" },
                              { Third.Config.OsdPosition.UpperCenter, "UpperCenter" },
                              { Third.Config.OsdPosition.UpperRight, "UpperRight" },
                              { Third.Config.OsdPosition.MiddleLeft, "MiddleLeft" },
                              { Third.Config.OsdPosition.MiddleCenter, "MiddleCenter" },
                              { Third.Config.OsdPosition.MiddleRight, "MiddleRight" },
                              { Third.Config.OsdPosition.LowerLeft, "LowerLeft" },
                              { Third.Config.OsdPosition.LowerCenter, "LowerCenter" },
                              { Third.Config.OsdPosition.LowerRight, "LowerRight" },
                            };
                            /// <summary>
                            /// Typed read: a stored "Center", for example, makes this throw "No
                            /// typed value for Center".
                            /// </summary>
                            public static Third.Config.OsdPosition TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdPosition value;
                                    if (!TryParse(Value, out value))
                                    {
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    }
                                    return value;
                                }
                            }
                            public static void SetValue(Third.Config.OsdPosition value) {
                                // Writes the position's alias text into the Item for this Key.
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value) {
                                // Raw write with no check against the nine names.
                                Item.Value = value?.ToString();
                            }

                            /// <summary>
                            /// Fresh Accessor per call, the same type P1.GroupAccessor.OsdPosition
                            /// returns.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.OsdPosition, Third.Config.OsdPosition> GetAccessor() {
                                return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.OsdPosition, Third.Config.OsdPosition>();
                            }

                            /// <summary>
                            /// Path of the position entry, a direct child of P1.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/OsdPosition";
                            /// <summary>
                            /// Stored beside Key; unused within this file.
                            /// </summary>
                            public static int SettingLevel = 100;
                        }
                        /// <item path="/General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/OsdTarget">
            /// ---
            /// name: OSD Target
            /// ---
            /// /
            /// </item>
                        public partial class OsdTarget
                        {
                            /// <summary>
                            /// Stored target text, read through Util each time this property is
                            /// evaluated.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static global::Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// Candidate strings as reported by the underlying Item.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates
                            {
                                get { return Item.Candidates; }
                            }

                            /// <summary>
                            /// Same reverse-lookup scheme as the other items: a hit in _table's
                            /// values yields its enum key.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdTarget key)
                            {
                                // OsdTarget.None is what key holds after a failed parse.
                                key = Third.Config.OsdTarget.None;
                                // Only an exact, case-sensitive name present in _table passes.
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }

                                // Reached only after a successful ContainsValue, so the found
                                // pair's key is a real member.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws InvalidOperationException when the stored text has no
                            /// matching entry.
                            /// </summary>
                            public static Third.Config.OsdTarget TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdTarget value;
                                    if (!TryParse(Value, out value))
                                    {
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    }
                                    return value;
                                }
                            }
                            public static void SetValue(Third.Config.OsdTarget value) {
                                // Typed write of the target's alias text.
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value) {
                                // Raw write; a name absent from _table makes the next TypeValue
                                // read throw.
                                Item.Value = value?.ToString();
                            }

                            /// <summary>
                            /// New Accessor per call, matching P1.GroupAccessor.OsdTarget.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.OsdTarget, Third.Config.OsdTarget> GetAccessor() {
                                return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.OsdTarget, Third.Config.OsdTarget>();
                            }

                        }

                    }

                }
            }
        }
    }
}
