/*
 * Binds a tree of nested static classes to slash-separated setting keys in the Cytaria.Config
 * store, with each class's Key string naming its place in the tree. Each leaf setting reads its
 * raw string from the store through Util.GetValue(Key) and writes it back through the Item
 * returned by Util.GetItem(Key). Enum-valued leaves also convert that string to and from an enum
 * through a private two-way table of exact strings. Group nodes such as MonitorOutputParameter and
 * M1 expose their store Group and a GroupAccessor whose properties lead down to the child
 * settings. No call order is needed, but TypeValue only succeeds when the stored string is one of
 * the table's strings.
 */
#pragma warning disable 1591

using Cytaria.Config;
using Third.Common;
using System.Linq;
using System.Diagnostics;
using System.Collections.Generic;
using Third.Config;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_1in1outQL
            {
                public partial class OsdParameter
                {
                    public partial class P1
                    {
                        public partial class Content
                        {
                            public partial class UnderScan
                            {
                                /// <summary>
                                /// Builds a new Accessor on every call, with this class as the
                                /// setting and Bool as its value type; nothing is cached, so each
                                /// caller gets its own object.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.UnderScan, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.UnderScan, Bool>(); }
                                /// <summary>key</summary>    
                                public static string Key = "General/IOMode/IoTerminal_1in1outQL/OsdParameter/P1/Content/UnderScan";
                                /// <summary>設定を行う段</summary>    0:Supervisor, 100:All
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Maps each Bool member to the exact text kept in the store; both
                                /// directions of conversion depend on these two strings being
                                /// distinct.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                };
                            }
                            public partial class Background
                            {
                                /// <summary>
                                /// Asks the store for the current string by Key on every access, so
                                /// two reads can differ if the store changes between them; nothing
                                /// here parses or checks it.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                /// <summary>
                                /// Keeps Item out of debugger variable windows, so expanding this
                                /// class while debugging does not call GetItem behind the caller's
                                /// back.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// The candidate list comes from the store's item, not from _table;
                                /// TryParse still accepts only the exact strings in _table,
                                /// whatever the candidates contain.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                /// <summary>
                                /// Reverse lookup from stored text to enum: it succeeds only when
                                /// value equals one of the table strings exactly, by ordinal and
                                /// case-sensitive comparison. For example, "False" gives Bool.False
                                /// and true, while "false" or " False" returns false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // The out parameter must be assigned on every path, so it is
                                    // preset to the first table entry; after a false return it
                                    // still holds Bool.True, so callers must test the return value
                                    // and not the key.
                                    key = Bool.True;
                                    // ContainsValue scans every entry; a null value matches
                                    // nothing because the table holds no null strings, so null
                                    // input returns false instead of throwing.
                                    if (!_table.ContainsValue(value))
                                    {
                                        // Rejected text leaves key at its preset value and reports
                                        // failure; nothing is thrown here, the throwing path is
                                        // TypeValue.
                                        return false;
                                    }
                                    // A second scan finds the entry whose string matched; because
                                    // the table strings are distinct, the first match is the only
                                    // one, and FirstOrDefault's default is never reached after
                                    // ContainsValue succeeded.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Strict typed read: fetches Value, runs it through TryParse and
                                /// throws when the text is not in _table, so a stored "Yes" or an
                                /// empty string ends in InvalidOperationException rather than a
                                /// fallback value.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool typedValue;
                                        // Value is read here, and read again for the message
                                        // below, so the store is queried twice on the failing
                                        // path.
                                        if (!TryParse(Value, out typedValue))
                                        {
                                            // The message embeds the rejected text, e.g. "No typed
                                            // value for yes", which shows the exact string that
                                            // failed the table lookup.
                                            throw new global::System.InvalidOperationException($"No typed value for {Value}");
                                        }
                                        return typedValue;
                                    }
                                }
                                /// <summary>
                                /// Writes the enum through ToAlias; reading it back through
                                /// TypeValue works only when that alias is one of the strings in
                                /// _table.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Stores the text as given, with no check against _table, and null
                                /// stays null; a string written here that is not in the table makes
                                /// a later TypeValue read throw.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                /// <summary>
                                /// Same pattern as the other GetAccessor methods: a fresh Accessor
                                /// bound to Background with Bool as its value type.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.Background, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.Background, Bool>(); }
                                /// <summary>key</summary>    
                                public static string Key = "General/IOMode/IoTerminal_1in1outQL/OsdParameter/P1/Content/Background";
                                /// <summary>設定を行う段</summary>    0:Supervisor, 100:All
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Text for each Bool member as Background keeps it in the store;
                                /// TryParse and TypeValue above read only from this table.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                };
                            }
                            public partial class ContentName
                            {
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                /// <summary>
                                /// Same exact-match rule as Background: "True" gives Bool.True, and
                                /// any other casing or spacing fails with the key left at
                                /// Bool.True.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Throws InvalidOperationException unless the stored ContentName
                                /// text is exactly "True" or "False".
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool typedValue;
                                        if (!TryParse(Value, out typedValue))
                                        {
                                            throw new global::System.InvalidOperationException($"No typed value for {Value}");
                                        }
                                        return typedValue;
                                    }
                                }
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Unchecked raw write; the only guard against a bad string is the
                                /// exception TypeValue throws when the value is next read.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                public static Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.ContentName, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.ContentName, Bool>(); }
                                /// <summary>key</summary>    
                                public static string Key = "General/IOMode/IoTerminal_1in1outQL/OsdParameter/P1/Content/ContentName";
                                /// <summary>設定を行う段</summary>    0:Supervisor, 100:All
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Each ContentName string must stay unique, because TryParse looks
                                /// entries up by their string.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                };
                            }
                            public partial class ChannelIndicator
                            {
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                /// <summary>
                                /// Looks up ChannelIndicator's own _table, so changing the strings
                                /// here does not affect the other Bool settings.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool typedValue;
                                        // A failed parse means the stored text is not one of this
                                        // class's two table strings; null and the empty string
                                        // both land here.
                                        if (!TryParse(Value, out typedValue))
                                        {
                                            throw new global::System.InvalidOperationException($"No typed value for {Value}");
                                        }
                                        return typedValue;
                                    }
                                }
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Null is passed through unchanged because ?. skips ToString on
                                /// null.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                public static Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.ChannelIndicator, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.ChannelIndicator, Bool>(); }
                                /// <summary>key</summary>    
                                public static string Key = "General/IOMode/IoTerminal_1in1outQL/OsdParameter/P1/Content/ChannelIndicator";
                                /// <summary>設定を行う段</summary>    0:Supervisor, 100:All
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Two entries, so a successful parse can only yield Bool.True or
                                /// Bool.False.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                };
                            }
                            public partial class Preview
                            {
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                /// <summary>
                                /// Preview follows the same matching: ordinal and case-sensitive,
                                /// with Bool.True as the preset key on failure.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool typedValue;
                                        // Every read of TypeValue queries the store again through
                                        // Value; nothing is cached between reads.
                                        if (!TryParse(Value, out typedValue))
                                        {
                                            throw new global::System.InvalidOperationException($"No typed value for {Value}");
                                        }
                                        return typedValue;
                                    }
                                }
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Writing text such as "1" succeeds here, but a later TypeValue
                                /// read throws because "1" is not in _table.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                public static Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.Preview, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.Preview, Bool>(); }
                                /// <summary>key</summary>    
                                public static string Key = "General/IOMode/IoTerminal_1in1outQL/OsdParameter/P1/Content/Preview";
                                /// <summary>設定を行う段</summary>    0:Supervisor, 100:All
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// The Bool strings Preview reads and checks; the enum overload of
                                /// SetValue writes through ToAlias and does not read this table.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                };
                            }
                        }
                        public partial class OsdPosition
                        {
                            /// <summary>
                            /// Raw stored position text under the P1 OsdPosition key, unparsed.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// The store's own candidate list, separate from the nine strings
                            /// TryParse accepts.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Converts stored text to a position, for example "LowerRight" gives
                            /// OsdPosition.LowerRight and true, while "lower right" returns false.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdPosition key)
                            {
                                // A failed parse also yields UpperLeft, which is a real position,
                                // so only the bool return separates "UpperLeft stored" from
                                // "nothing valid stored".
                                key = Third.Config.OsdPosition.UpperLeft;
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static Third.Config.OsdPosition TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdPosition typedValue;
                                    // Any text outside the nine table names makes TypeValue throw
                                    // instead of falling back to a default position.
                                    if (!TryParse(Value, out typedValue))
                                    {
                                        throw new global::System.InvalidOperationException($"No typed value for {Value}");
                                    }
                                    return typedValue;
                                }
                            }
                            /// <summary>
                            /// Round-tripping a position depends on its alias matching one of the
                            /// nine table strings.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdPosition value) { Item.Value = value.ToAlias(); }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            /// <summary>
                            /// The Accessor is bound to this class and to the enum
                            /// Third.Config.OsdPosition, which is a separate type from this class
                            /// despite sharing its simple name.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.OsdPosition, Third.Config.OsdPosition> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.OsdPosition, Third.Config.OsdPosition>(); }
                            /// <summary>key</summary>    
                            public static string Key = "General/IOMode/IoTerminal_1in1outQL/OsdParameter/P1/OsdPosition";
                            /// <summary>設定を行う段</summary>    0:Supervisor, 100:All
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Nine entries, one for each Upper, Middle or Lower row combined with
                            /// a Left, Center or Right column; each stored string is the member
                            /// name written out.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition, string>()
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
                        }
                        public partial class OsdTarget
                        {
                            /// <summary>
                            /// Stored OSD target text, read fresh from the store on each access.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Parses the target, for example "MonitorOutputAndPreview" gives that
                            /// member and true; a partial text such as "Monitor" fails.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdTarget key)
                            {
                                // The preset key on failure is None, which is also a valid stored
                                // choice, so callers must rely on the return value.
                                key = Third.Config.OsdTarget.None;
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static Third.Config.OsdTarget TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdTarget typedValue;
                                    // Throws for any stored text outside the six target names,
                                    // including null.
                                    if (!TryParse(Value, out typedValue))
                                    {
                                        throw new global::System.InvalidOperationException($"No typed value for {Value}");
                                    }
                                    return typedValue;
                                }
                            }
                            /// <summary>
                            /// Writes the target through ToAlias; the value reads back only if the
                            /// alias is one of the six table strings.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdTarget value) { Item.Value = value.ToAlias(); }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.OsdTarget, Third.Config.OsdTarget> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.OsdTarget, Third.Config.OsdTarget>(); }
                            /// <summary>key</summary>    
                            public static string Key = "General/IOMode/IoTerminal_1in1outQL/OsdParameter/P1/OsdTarget";
                            /// <summary>設定を行う段</summary>    0:Supervisor, 100:All
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Six targets, combinations included, each stored under its member
                            /// name; lookups are exact, so "all" in lower case fails.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string>()
                            {
                                { Third.Config.OsdTarget.None, "None" },
                                { Third.Config.OsdTarget.Preview, "Preview" },
                                { Third.Config.OsdTarget.MonitorOutput, "MonitorOutput" },
                                { Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview" },
                                { Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview" },
                                { Third.Config.OsdTarget.All, "All" },
                            };
                        }
                        public partial class OsdSize
                        {
                            /// <summary>
                            /// Unparsed size text for P1, fetched from the store by Key.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Size lookup: "Medium" gives OsdSize.Medium and true; any other
                            /// spelling returns false.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdSize key)
                            {
                                // Large is the preset key on failure, identical to a real stored
                                // "Large", so check the return value.
                                key = Third.Config.OsdSize.Large;
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static Third.Config.OsdSize TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdSize typedValue;
                                    // Only "Large", "Medium" or "Small" avoid the exception here.
                                    if (!TryParse(Value, out typedValue))
                                    {
                                        throw new global::System.InvalidOperationException($"No typed value for {Value}");
                                    }
                                    return typedValue;
                                }
                            }
                            /// <summary>
                            /// The enum write goes through ToAlias; the raw string overload below
                            /// bypasses that and the table alike.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdSize value) { Item.Value = value.ToAlias(); }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.OsdSize, Third.Config.OsdSize> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.OsdSize, Third.Config.OsdSize>(); }
                            /// <summary>key</summary>    
                            public static string Key = "General/IOMode/IoTerminal_1in1outQL/OsdParameter/P1/OsdSize";
                            /// <summary>設定を行う段</summary>    0:Supervisor, 100:All
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Three sizes, each stored under its member name.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdSize, string> _table = new Dictionary<Third.Config.OsdSize, string>()
                            {
                                { Third.Config.OsdSize.Large, "Large" },
                                { Third.Config.OsdSize.Medium, "Medium" },
                                { Third.Config.OsdSize.Small, "Small" },
                            };
                        }
                    }
                }
                public partial class MonitorOutputParameter
                {
                    /// <summary>
                    /// Fetches the store group for the whole MonitorOutputParameter key on every
                    /// access, with no caching.
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    public partial class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter>
                    {
                        /// <summary>
                        /// Each of the eight properties builds a new child GroupAccessor on every
                        /// access, so navigation creates objects rather than reusing them.
                        /// </summary>
                        public General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M1.GroupAccessor M1 => new General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M1.GroupAccessor();
                        public General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M2.GroupAccessor M2 => new General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M2.GroupAccessor();
                        public General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M3.GroupAccessor M3 => new General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M3.GroupAccessor();
                        public General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M4.GroupAccessor M4 => new General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M4.GroupAccessor();
                        public General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M5.GroupAccessor M5 => new General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M5.GroupAccessor();
                        public General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M6.GroupAccessor M6 => new General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M6.GroupAccessor();
                        public General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M7.GroupAccessor M7 => new General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M7.GroupAccessor();
                        public General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M8.GroupAccessor M8 => new General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M8.GroupAccessor();
                    }
                    /// <summary>
                    /// Entry point for walking the monitor outputs: the accessor's M1 to M8
                    /// properties lead to each output's settings.
                    /// </summary>
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    /// <summary>key</summary>    
                    public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter";
                    public partial class M1
                    {
                        /// <summary>
                        /// Store group for the M1 subtree, looked up by M1's Key each time.
                        /// </summary>
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public partial class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M1>
                        {
                            /// <summary>
                            /// Channel and Source get the one-type-argument Accessor because they
                            /// carry plain strings with no enum conversion.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M1.Channel> Channel => new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M1.Channel>();
                            public Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M1.Source> Source => new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M1.Source>();
                            /// <summary>
                            /// DisplayMode gets the two-argument Accessor because it converts to
                            /// OutputDisplayMode through its table.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode> DisplayMode => new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode>();
                        }
                        /// <summary>
                        /// Returns a new accessor for M1's three settings on each call.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>key</summary>    
                        public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M1";
                        public partial class Channel
                        {
                            /// <summary>
                            /// Channel is string-only: Value returns the stored text as is, with no
                            /// parsing or validation.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Sole way to change Channel here; any text, including null, is
                            /// written through unchecked.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M1.Channel> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M1.Channel>(); }
                            /// <summary>key</summary>    
                            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M1/Channel";
                            /// <summary>設定を行う段</summary>    0:Supervisor, 100:All
                            public static int SettingLevel = 100;
                        }
                        public partial class Source
                        {
                            /// <summary>
                            /// Source, like Channel, exposes only the raw stored string.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// No table exists for Source, so nothing limits which strings can be
                            /// stored.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M1.Source> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M1.Source>(); }
                            /// <summary>key</summary>    
                            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M1/Source";
                            /// <summary>設定を行う段</summary>    0:Supervisor, 100:All
                            public static int SettingLevel = 100;
                        }
                        public partial class DisplayMode
                        {
                            /// <summary>
                            /// The stored text is a display label, not an enum member name.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Matches the full label: "PGM: Current video" gives Program and "PVW:
                            /// Next preview" gives Preview, while "Program" or "PGM" alone returns
                            /// false.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                // Program is the preset key, so a failed parse looks the same as a
                                // stored Program unless the bool is checked.
                                key = OutputDisplayMode.Program;
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }
                                // The labels are distinct, so the matching entry is unique and its
                                // key is the result.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static OutputDisplayMode TypeValue
                            {
                                get
                                {
                                    OutputDisplayMode typedValue;
                                    // A stored enum member name such as "Preview" fails here and
                                    // throws, because only the full labels are in the table.
                                    if (!TryParse(Value, out typedValue))
                                    {
                                        throw new global::System.InvalidOperationException($"No typed value for {Value}");
                                    }
                                    return typedValue;
                                }
                            }
                            /// <summary>
                            /// Reads back correctly only if ToAlias yields the full label text,
                            /// such as "PVW: Next preview".
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) { Item.Value = value.ToAlias(); }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode>(); }
                            /// <summary>key</summary>    
                            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M1/DisplayMode";
                            /// <summary>設定を行う段</summary>    0:Supervisor, 100:All
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Two labels whose exact text, including the colon and spacing, is
                            /// what the store must hold for the conversion to succeed.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>()
                            {
                                { OutputDisplayMode.Program, "PGM: Current video" },
                                { OutputDisplayMode.Preview, "PVW: Next preview" },
                            };
                        }
                    }
                    public partial class M2
                    {
                        /// <summary>
                        /// Store group for M2, resolved from M2's Key on every access.
                        /// </summary>
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public partial class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M2>
                        {
                            /// <summary>
                            /// Same three-setting layout as M1, bound to M2's classes so reads and
                            /// writes go to M2's keys.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M2.Channel> Channel => new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M2.Channel>();
                            public Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M2.Source> Source => new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M2.Source>();
                            public Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode> DisplayMode => new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode>();
                        }
                        /// <summary>
                        /// Fresh accessor for M2's settings on each call.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>key</summary>    
                        public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M2";
                        public partial class Channel
                        {
                            /// <summary>
                            /// M2's channel text, read unparsed from its own key.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Writes M2's channel text unchecked; null passes through.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M2.Channel> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.M2.Channel>(); }
                            /// <summary>key</summary>    
                            public static string Key = "General/IOMode/IoTerminal_1in1outQL/MonitorOutputParameter/M2/Channel";
                            /// <summary>設定を行う段</summary>    0:Supervisor, 100:All
                            public static int SettingLevel = 100;
                        }
                        public partial class Source
                        {
                            /// <summary>
                            /// M2's source as raw stored text, fetched by Key each time.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Stores any string for M2's source, with no table to check it
                            /// against.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        }
                    }
                }
            }
        }
    }
}
#pragma warning restore 1591
