/*
 * Typed wrappers over string-keyed configuration entries for the on-screen-display parameters of
 * one IO mode. Each setting class pairs a slash-separated path key with a table that maps enum
 * members to stored strings. It reads the raw text through Cytaria.Config.Config.Util and turns it
 * into the enum in TypeValue by way of TryParse. Writes go to the Item looked up for the same key,
 * either as an enum rendered by ToAlias or as raw text. The group classes P2 and Content resolve a
 * Group by their own key and hand out GroupAccessor objects whose properties build a fresh
 * Accessor for each child setting. Nothing is cached: every property looks up its key again on
 * each access, so the only shared state is the static Key, SettingLevel and table fields.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Third.Common;

using Third.Config;

namespace Third.Config
{
    public
    partial
    class General
    {
        public
        partial
        class IOMode
        {
            public
            partial
            class IoTerminal_1in2outSDI
            {
                public
                partial
                class OsdParameter
                {
                    public
                    partial
                    class P1
                    {
                        public
                        partial
                        class OsdTarget
                        {
                            /// <summary>
                            /// Path of this OSD target setting in the configuration tree. It is a
                            /// plain static field rather than a constant, so assigning it changes
                            /// which entry any later lookup by this key reaches.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/OsdTarget";
                            /// <summary>
                            /// Level value attached to this setting, held as a mutable static that
                            /// every caller of the class shares.
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Pairs each of the six OsdTarget members with the exact string stored
                            /// for it. Every string is distinct, so a reverse lookup by string can
                            /// match at most one entry.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string>
                            {
                                {Third.Config.OsdTarget.None, "None"}
                                ,{Third.Config.OsdTarget.Preview, "Preview"}
                                ,{Third.Config.OsdTarget.MonitorOutput, "MonitorOutput"}
                                ,{Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview"}
                                ,{Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview"}
                                ,{Third.Config.OsdTarget.All, "All"}
                            };
                        }

                        /// <summary>
                        /// Size setting for P1: a single entry whose stored text is one of three
                        /// size names. The members below read it as raw text, as an Item or as a
                        /// typed enum, and write it back through the Item.
                        /// </summary>
                        public
                        class OsdSize
                        {
                            /// <summary>
                            /// Every member below reads Key at call time, so Value, Item,
                            /// Candidates and both SetValue overloads all follow this field. For
                            /// example, Value passes ".../P1/OsdSize" to GetValue.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P1/OsdSize";
                            /// <summary>
                            /// Level value for this setting, shared as a mutable static by all
                            /// callers.
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Three entries with distinct strings. This table drives TryParse and
                            /// therefore TypeValue, but SetValue(OsdSize) writes through ToAlias
                            /// instead, so a write-then-read round trip works only when ToAlias
                            /// yields one of these exact strings.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdSize, string> _table = new Dictionary<Third.Config.OsdSize, string>
                            {
                                {Third.Config.OsdSize.Large, "Large"}
                                ,{Third.Config.OsdSize.Medium, "Medium"}
                                ,{Third.Config.OsdSize.Small, "Small"}
                            };

                            /// <summary>
                            /// Raw stored text, fetched again on every get with no caching, so two
                            /// reads can differ if the entry changes in between.
                            /// </summary>
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            /// <summary>
                            /// Never shown in debugger variable windows, but code reads it
                            /// normally, and each read performs a fresh GetItem lookup for Key.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            /// <summary>
                            /// The allowed strings come from the Item, not from _table, so this
                            /// list and the set of strings that TryParse accepts are held in two
                            /// separate places.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                // Each get does one GetItem lookup and returns whatever collection
                                // that item exposes.
                                get { return Item.Candidates; }
                            }

                            /// <summary>
                            /// Reverse lookup from stored text to an OsdSize member. It returns
                            /// false for any string that is not in _table, including null and case
                            /// variants such as "large".
                            /// </summary>
                            public static
                            bool TryParse(
                                string  value,
                                out Third.Config.OsdSize  key
                            ){
                                // The out parameter must be assigned on every path, so it starts
                                // at Large. On failure the caller gets Large together with false
                                // and must check the return value, not the key.
                                key = Third.Config.OsdSize.Large;
                                // ContainsValue scans every entry using default string equality,
                                // which is ordinal and case-sensitive. A null argument matches
                                // nothing here because no value in the table is null.
                                if (!_table.ContainsValue(value)) return false;

                                // A second scan finds the pair whose string equals value. Because
                                // the check above passed and the strings are unique, exactly one
                                // pair matches and the FirstOrDefault default is never reached.
                                // Example: "Small" yields OsdSize.Small.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Typed view of the stored text. It reads Value, runs it through
                            /// TryParse, and throws rather than return the fallback Large when the
                            /// text is not in _table.
                            /// </summary>
                            public static
                            Third.Config.OsdSize
                            TypeValue
                            {
                                get {
                                    Third.Config.OsdSize result;

                                    // Value is read once for the parse and again for the message,
                                    // so there are two lookups. A null stored value gives the
                                    // message "No typed value for " with nothing after it.
                                    if (!TryParse(Value, out result))
                                        throw new InvalidOperationException ("No typed value for " + Value);

                                    return result;
                                }
                            }

                            /// <summary>
                            /// Writes an enum as its alias string. Nothing here checks the alias
                            /// against Candidates or _table.
                            /// </summary>
                            public static
                            void
                            SetValue(
                                Third.Config.OsdSize  value
                            ){
                                // Item is looked up fresh and its Value setter receives the text
                                // from ToAlias, not the string in _table.
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// Writes any text as given, so a string outside _table is passed on
                            /// unchecked. If the item keeps it, for example SetValue("Huge"), the
                            /// next TypeValue read throws InvalidOperationException.
                            /// </summary>
                            public static
                            void
                            SetValue(
                                string  value
                            ){
                                // The null-conditional passes null through unchanged and otherwise
                                // hands over the same string, since ToString on a string returns
                                // that string.
                                Item.Value = value?.ToString ();
                            }

                            /// <summary>
                            /// Builds an accessor typed by this setting class and the OsdSize enum.
                            /// Each call allocates a separate instance.
                            /// </summary>
                            public static
                            Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.OsdSize,Third.Config.OsdSize> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P1.OsdSize,Third.Config.OsdSize>();
                            }
                        }
                    }

                    public
                    partial
                    class P2
                    {
                        /// <summary>
                        /// Key of the P2 group. The child keys below extend it by one path segment,
                        /// such as ".../P2/Content" and ".../P2/OsdPosition".
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P2";

                        /// <summary>
                        /// Group-level accessor for P2. It declares no fields, and each property
                        /// builds a new object on every read, so two reads of the same property
                        /// give two different instances.
                        /// </summary>
                        public
                        class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2>
                        {
                            /// <summary>
                            /// Nested group: returns Content's own GroupAccessor, so a caller can
                            /// walk from P2 down to the eight Bool display flags.
                            /// </summary>
                            public General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.GroupAccessor Content =>
                                new General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.GroupAccessor();

                            /// <summary>
                            /// Typed by the OsdPosition setting class below and the OsdPosition
                            /// enum, which has nine positions.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.OsdPosition,Third.Config.OsdPosition> OsdPosition =>
                                new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.OsdPosition,Third.Config.OsdPosition>();

                            /// <summary>
                            /// Refers to P2's target setting and the OsdTarget enum by type. Like
                            /// its siblings, it is a new instance on every read.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.OsdTarget,Third.Config.OsdTarget> OsdTarget =>
                                new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.OsdTarget,Third.Config.OsdTarget>();

                            /// <summary>
                            /// Same pattern for P2's size setting, typed with the OsdSize enum.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.OsdSize,Third.Config.OsdSize> OsdSize =>
                                new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.OsdSize,Third.Config.OsdSize>();
                        }

                        /// <summary>
                        /// The Group for the P2 key is resolved through Util.GetGroup on every get
                        /// and never stored.
                        /// </summary>
                        public static Cytaria.Config.Group Group
                        {
                            get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                        }

                        /// <summary>
                        /// Entry point of the P2 accessor tree. It returns a fresh GroupAccessor,
                        /// from which Content, OsdPosition, OsdTarget and OsdSize are reached.
                        /// </summary>
                        public static
                        General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.GroupAccessor
                        GetAccessor()
                        {
                            return new General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.GroupAccessor();
                        }

                        /// <summary>
                        /// Subgroup of eight on/off flags, each a Bool setting with its own key
                        /// under ".../P2/Content". The flag classes share one shape and differ only
                        /// in their key and their accessor type.
                        /// </summary>
                        public
                        class Content
                        {
                            /// <summary>
                            /// Parent path for the flag keys below. For example, CurrentTimeCode's
                            /// key is this value followed by "/CurrentTimeCode".
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P2/Content";

                            /// <summary>
                            /// Exposes the eight flags as properties. Each read constructs a new
                            /// Accessor typed by the flag class and Bool.
                            /// </summary>
                            public
                            class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content>
                            {
                                /// <summary>
                                /// The time-code flags come first; every property here pairs its
                                /// flag class with Bool, because all eight flags store only "True"
                                /// or "False".
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.CurrentTimeCode,Third.Config.Bool> CurrentTimeCode =>
                                    new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.CurrentTimeCode,Third.Config.Bool>();

                                public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.RemainTimeCode,Third.Config.Bool> RemainTimeCode =>
                                    new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.RemainTimeCode,Third.Config.Bool>();

                                public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.AudioLevelMeter,Third.Config.Bool> AudioLevelMeter =>
                                    new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.AudioLevelMeter,Third.Config.Bool>();

                                public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.UnderScan,Third.Config.Bool> UnderScan =>
                                    new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.UnderScan,Third.Config.Bool>();

                                /// <summary>
                                /// Background, ContentName, ChannelIndicator and Preview follow the
                                /// same pattern; only the class in the first type argument changes.
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.Background,Third.Config.Bool> Background =>
                                    new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.Background,Third.Config.Bool>();

                                public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.ContentName,Third.Config.Bool> ContentName =>
                                    new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.ContentName,Third.Config.Bool>();

                                public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.ChannelIndicator,Third.Config.Bool> ChannelIndicator =>
                                    new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.ChannelIndicator,Third.Config.Bool>();

                                public Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.Preview,Third.Config.Bool> Preview =>
                                    new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.Preview,Third.Config.Bool>();
                            }

                            /// <summary>
                            /// Resolves the Content group by its own key on every get, separately
                            /// from P2's Group.
                            /// </summary>
                            public static Cytaria.Config.Group Group
                            {
                                get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                            }

                            /// <summary>
                            /// Returns a new Content GroupAccessor, the same type that P2's
                            /// GroupAccessor.Content property builds.
                            /// </summary>
                            public static
                            General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.GroupAccessor
                            GetAccessor()
                            {
                                return new General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.GroupAccessor();
                            }

                            /// <summary>
                            /// Current-time-code flag. Its stored text is "True" or "False", reads
                            /// go through TryParse, and writes go through ToAlias or raw text.
                            /// </summary>
                            public
                            class CurrentTimeCode
                            {
                                /// <summary>
                                /// Key of this flag under the Content path. All members below read
                                /// it at call time.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P2/Content/CurrentTimeCode";
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Two entries only. Matching is case-sensitive, so stored text
                                /// such as "true" or "TRUE" is not recognised.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    {Bool.True, "True"}
                                    ,{Bool.False, "False"}
                                };

                                /// <summary>
                                /// Raw text of the flag, looked up on every get.
                                /// </summary>
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Maps "True" or "False" back to Bool and rejects everything else.
                                /// </summary>
                                public static
                                bool TryParse(
                                    string  value,
                                    out Third.Config.Bool  key
                                ){
                                    // Fallback is True. If the stored text is "false" in lower
                                    // case, TryParse returns false with key True, and TypeValue
                                    // throws rather than report True.
                                    key = Third.Config.Bool.True;
                                    if (!_table.ContainsValue(value)) return false;

                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Throws InvalidOperationException whenever the stored text is
                                /// missing or is not one of the two table strings.
                                /// </summary>
                                public static
                                Third.Config.Bool
                                TypeValue
                                {
                                    get {
                                        Third.Config.Bool result;

                                        if (!TryParse(Value, out result))
                                            throw new InvalidOperationException ("No typed value for " + Value);

                                        return result;
                                    }
                                }

                                public static
                                void
                                SetValue(
                                    Third.Config.Bool  value
                                ){
                                    // Writes the ToAlias text for the Bool. The flag reads back as
                                    // typed only when that text is "True" or "False".
                                    Item.Value = value.ToAlias();
                                }

                                public static
                                void
                                SetValue(
                                    string  value
                                ){
                                    // Raw text is written unchecked. Null passes through as null.
                                    Item.Value = value?.ToString ();
                                }

                                public static
                                Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.CurrentTimeCode,Third.Config.Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.CurrentTimeCode,Third.Config.Bool>();
                                }
                            }

                            /// <summary>
                            /// Remaining-time-code flag, with the same shape as CurrentTimeCode but
                            /// its own key.
                            /// </summary>
                            public
                            class RemainTimeCode
                            {
                                /// <summary>
                                /// Separate key, so this flag is stored and read independently of
                                /// the current-time-code flag.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P2/Content/RemainTimeCode";
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// The same two-entry table, held as a separate static instance for
                                /// this class.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    {Bool.True, "True"}
                                    ,{Bool.False, "False"}
                                };

                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Reverse lookup from text to Bool for this flag.
                                /// </summary>
                                public static
                                bool TryParse(
                                    string  value,
                                    out Third.Config.Bool  key
                                ){
                                    key = Third.Config.Bool.True;
                                    if (!_table.ContainsValue(value)) return false;

                                    // Example: stored "False" passes ContainsValue, and this scan
                                    // then returns Bool.False.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Parses the current raw Value each time it is read. No earlier
                                /// result is kept.
                                /// </summary>
                                public static
                                Third.Config.Bool
                                TypeValue
                                {
                                    get {
                                        Third.Config.Bool result;

                                        if (!TryParse(Value, out result))
                                            throw new InvalidOperationException ("No typed value for " + Value);

                                        return result;
                                    }
                                }

                                public static
                                void
                                SetValue(
                                    Third.Config.Bool  value
                                ){
                                    // The alias text must equal a table string for TypeValue to
                                    // read it back without throwing.
                                    Item.Value = value.ToAlias();
                                }

                                public static
                                void
                                SetValue(
                                    string  value
                                ){
                                    // Accepts any text, including text that TypeValue will later
                                    // reject.
                                    Item.Value = value?.ToString ();
                                }

                                public static
                                Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.RemainTimeCode,Third.Config.Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.RemainTimeCode,Third.Config.Bool>();
                                }
                            }

                            /// <summary>
                            /// Audio-level-meter flag: the same Bool wrapper under its own Content
                            /// key.
                            /// </summary>
                            public
                            class AudioLevelMeter
                            {
                                /// <summary>
                                /// Key ending in "/AudioLevelMeter". Value, Item and SetValue all
                                /// use it.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P2/Content/AudioLevelMeter";
                                public static int SettingLevel = 100;

                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    {Bool.True, "True"}
                                    ,{Bool.False, "False"}
                                };

                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Reverse lookup for this flag. Text other than "True" or "False"
                                /// yields false with key True.
                                /// </summary>
                                public static
                                bool TryParse(
                                    string  value,
                                    out Third.Config.Bool  key
                                ){
                                    key = Third.Config.Bool.True;
                                    if (!_table.ContainsValue(value)) return false;

                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Example: stored "True" passes TryParse and gives Bool.True,
                                /// while stored "" fails the table check and throws.
                                /// </summary>
                                public static
                                Third.Config.Bool
                                TypeValue
                                {
                                    get {
                                        Third.Config.Bool result;

                                        if (!TryParse(Value, out result))
                                            throw new InvalidOperationException ("No typed value for " + Value);

                                        return result;
                                    }
                                }

                                public static
                                void
                                SetValue(
                                    Third.Config.Bool  value
                                ){
                                    // Looks up the item, then assigns the ToAlias text of the Bool
                                    // to it.
                                    Item.Value = value.ToAlias();
                                }

                                public static
                                void
                                SetValue(
                                    string  value
                                ){
                                    Item.Value = value?.ToString ();
                                }

                                /// <summary>
                                /// New accessor typed by AudioLevelMeter and Bool on each call.
                                /// </summary>
                                public static
                                Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.AudioLevelMeter,Third.Config.Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.AudioLevelMeter,Third.Config.Bool>();
                                }
                            }

                            /// <summary>
                            /// Under-scan flag: the same Bool wrapper under its own Content key.
                            /// </summary>
                            public
                            class UnderScan
                            {
                                /// <summary>
                                /// Key ending in "/UnderScan".
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P2/Content/UnderScan";
                                public static int SettingLevel = 100;

                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    {Bool.True, "True"}
                                    ,{Bool.False, "False"}
                                };

                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                /// <summary>
                                /// Taken from the item, not from the two-entry table, so it is not
                                /// guaranteed to list exactly "True" and "False".
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Text-to-Bool lookup for this flag.
                                /// </summary>
                                public static
                                bool TryParse(
                                    string  value,
                                    out Third.Config.Bool  key
                                ){
                                    key = Third.Config.Bool.True;
                                    // String equality is ordinal, so text with extra spaces, such
                                    // as " True", is rejected here.
                                    if (!_table.ContainsValue(value)) return false;

                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Typed read of the flag; it throws on text that TryParse rejects.
                                /// </summary>
                                public static
                                Third.Config.Bool
                                TypeValue
                                {
                                    get {
                                        Third.Config.Bool result;

                                        if (!TryParse(Value, out result))
                                            throw new InvalidOperationException ("No typed value for " + Value);

                                        return result;
                                    }
                                }

                                public static
                                void
                                SetValue(
                                    Third.Config.Bool  value
                                ){
                                    Item.Value = value.ToAlias();
                                }

                                public static
                                void
                                SetValue(
                                    string  value
                                ){
                                    // Null or arbitrary text is stored as given, with no check
                                    // against the table.
                                    Item.Value = value?.ToString ();
                                }

                                public static
                                Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.UnderScan,Third.Config.Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.UnderScan,Third.Config.Bool>();
                                }
                            }

                            /// <summary>
                            /// Background flag: the same Bool wrapper under its own Content key.
                            /// </summary>
                            public
                            class Background
                            {
                                /// <summary>
                                /// Key ending in "/Background".
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P2/Content/Background";
                                public static int SettingLevel = 100;

                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    {Bool.True, "True"}
                                    ,{Bool.False, "False"}
                                };

                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Text-to-Bool lookup for this flag.
                                /// </summary>
                                public static
                                bool TryParse(
                                    string  value,
                                    out Third.Config.Bool  key
                                ){
                                    key = Third.Config.Bool.True;
                                    if (!_table.ContainsValue(value)) return false;

                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// If SetValue(null) left the stored value null, this getter's
                                /// TryParse call fails and it throws with the message "No typed
                                /// value for ".
                                /// </summary>
                                public static
                                Third.Config.Bool
                                TypeValue
                                {
                                    get {
                                        Third.Config.Bool result;

                                        if (!TryParse(Value, out result))
                                            throw new InvalidOperationException ("No typed value for " + Value);

                                        return result;
                                    }
                                }

                                public static
                                void
                                SetValue(
                                    Third.Config.Bool  value
                                ){
                                    // Alias write for the Bool, done through a fresh item lookup.
                                    Item.Value = value.ToAlias();
                                }

                                public static
                                void
                                SetValue(
                                    string  value
                                ){
                                    Item.Value = value?.ToString ();
                                }

                                public static
                                Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.Background,Third.Config.Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.Background,Third.Config.Bool>();
                                }
                            }

                            /// <summary>
                            /// Content-name flag: the same Bool wrapper under its own Content key.
                            /// </summary>
                            public
                            class ContentName
                            {
                                /// <summary>
                                /// Key ending in "/ContentName".
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P2/Content/ContentName";
                                public static int SettingLevel = 100;

                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    {Bool.True, "True"}
                                    ,{Bool.False, "False"}
                                };

                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Text-to-Bool lookup for this flag.
                                /// </summary>
                                public static
                                bool TryParse(
                                    string  value,
                                    out Third.Config.Bool  key
                                ){
                                    key = Third.Config.Bool.True;
                                    if (!_table.ContainsValue(value)) return false;

                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Reads Value and parses it on every get, and reads Value again
                                /// only to build the exception message.
                                /// </summary>
                                public static
                                Third.Config.Bool
                                TypeValue
                                {
                                    get {
                                        Third.Config.Bool result;

                                        if (!TryParse(Value, out result))
                                            throw new InvalidOperationException ("No typed value for " + Value);

                                        return result;
                                    }
                                }

                                public static
                                void
                                SetValue(
                                    Third.Config.Bool  value
                                ){
                                    Item.Value = value.ToAlias();
                                }

                                public static
                                void
                                SetValue(
                                    string  value
                                ){
                                    Item.Value = value?.ToString ();
                                }

                                public static
                                Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.ContentName,Third.Config.Bool> GetAccessor()
                                {
                                    // Allocates a new accessor on every call, and
                                    // GroupAccessor.ContentName does the same.
                                    return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.ContentName,Third.Config.Bool>();
                                }
                            }

                            /// <summary>
                            /// Channel-indicator flag: the same Bool wrapper under its own Content
                            /// key.
                            /// </summary>
                            public
                            class ChannelIndicator
                            {
                                /// <summary>
                                /// Mutable static. Assigning a different path here redirects every
                                /// read and write of this class to that entry.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P2/Content/ChannelIndicator";
                                public static int SettingLevel = 100;

                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    {Bool.True, "True"}
                                    ,{Bool.False, "False"}
                                };

                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Text-to-Bool lookup for this flag.
                                /// </summary>
                                public static
                                bool TryParse(
                                    string  value,
                                    out Third.Config.Bool  key
                                ){
                                    key = Third.Config.Bool.True;
                                    if (!_table.ContainsValue(value)) return false;

                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Typed read of the flag that throws on unknown text.
                                /// </summary>
                                public static
                                Third.Config.Bool
                                TypeValue
                                {
                                    get {
                                        Third.Config.Bool result;

                                        if (!TryParse(Value, out result))
                                            throw new InvalidOperationException ("No typed value for " + Value);

                                        return result;
                                    }
                                }

                                public static
                                void
                                SetValue(
                                    Third.Config.Bool  value
                                ){
                                    Item.Value = value.ToAlias();
                                }

                                public static
                                void
                                SetValue(
                                    string  value
                                ){
                                    // The raw write is not checked against Candidates.
                                    Item.Value = value?.ToString ();
                                }

                                public static
                                Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.ChannelIndicator,Third.Config.Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.ChannelIndicator,Third.Config.Bool>();
                                }
                            }

                            /// <summary>
                            /// Preview flag: the same Bool wrapper under its own Content key.
                            /// </summary>
                            public
                            class Preview
                            {
                                /// <summary>
                                /// Key ending in "/Preview".
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P2/Content/Preview";
                                public static int SettingLevel = 100;

                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    {Bool.True, "True"}
                                    ,{Bool.False, "False"}
                                };

                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                /// <summary>
                                /// Hidden from debugger windows. Each code read performs a fresh
                                /// GetItem lookup.
                                /// </summary>
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Text-to-Bool lookup for this flag.
                                /// </summary>
                                public static
                                bool TryParse(
                                    string  value,
                                    out Third.Config.Bool  key
                                ){
                                    key = Third.Config.Bool.True;
                                    if (!_table.ContainsValue(value)) return false;

                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Typed read of the flag that throws on unknown text.
                                /// </summary>
                                public static
                                Third.Config.Bool
                                TypeValue
                                {
                                    get {
                                        Third.Config.Bool result;

                                        if (!TryParse(Value, out result))
                                            throw new InvalidOperationException ("No typed value for " + Value);

                                        return result;
                                    }
                                }

                                public static
                                void
                                SetValue(
                                    Third.Config.Bool  value
                                ){
                                    Item.Value = value.ToAlias();
                                }

                                public static
                                void
                                SetValue(
                                    string  value
                                ){
                                    Item.Value = value?.ToString ();
                                }

                                public static
                                Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.Preview,Third.Config.Bool> GetAccessor()
                                {
                                    // New accessor typed by Preview and Bool on each call.
                                    return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.Content.Preview,Third.Config.Bool>();
                                }
                            }
                        }

                        /// <summary>
                        /// Position setting for P2: one stored name out of nine screen positions,
                        /// laid out as three rows of three.
                        /// </summary>
                        public
                        class OsdPosition
                        {
                            /// <summary>
                            /// Key ending in "/OsdPosition" under the P2 path. Every member below
                            /// reads it at call time.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/P2/OsdPosition";
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Nine entries with distinct strings. TryParse and TypeValue recognise
                            /// only these exact spellings.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition, string>
                            {
                                {Third.Config.OsdPosition.UpperLeft, "UpperLeft"}
                                ,{Third.Config.OsdPosition.UpperCenter, "UpperCenter"}
                                ,{Third.Config.OsdPosition.UpperRight, "UpperRight"}
                                ,{Third.Config.OsdPosition.MiddleLeft, "MiddleLeft"}
                                ,{Third.Config.OsdPosition.MiddleCenter, "MiddleCenter"}
                                ,{Third.Config.OsdPosition.MiddleRight, "MiddleRight"}
                                ,{Third.Config.OsdPosition.LowerLeft, "LowerLeft"}
                                ,{Third.Config.OsdPosition.LowerCenter, "LowerCenter"}
                                ,{Third.Config.OsdPosition.LowerRight, "LowerRight"}
                            };

                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            public static IEnumerable<string> Candidates
                            {
                                get { return Item.Candidates; }
                            }

                            /// <summary>
                            /// Reverse lookup from stored text to OsdPosition.
                            /// </summary>
                            public static
                            bool TryParse(
                                string  value,
                                out Third.Config.OsdPosition  key
                            ){
                                // Fallback is UpperLeft, so a failed parse still yields a defined
                                // key. The caller must check the return value.
                                key = Third.Config.OsdPosition.UpperLeft;
                                // Example: "LowerCenter" is present and passes, while "Lower
                                // Center" or "lowercenter" fails, leaving UpperLeft.
                                if (!_table.ContainsValue(value)) return false;

                                // Finds the unique matching pair. For example, "MiddleRight" gives
                                // OsdPosition.MiddleRight.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Typed read that throws InvalidOperationException when the stored
                            /// text is not one of the nine names.
                            /// </summary>
                            public static
                            Third.Config.OsdPosition
                            TypeValue
                            {
                                get {
                                    Third.Config.OsdPosition result;

                                    if (!TryParse(Value, out result))
                                        throw new InvalidOperationException ("No typed value for " + Value);

                                    return result;
                                }
                            }

                            public static
                            void
                            SetValue(
                                Third.Config.OsdPosition  value
                            ){
                                // Writes the ToAlias text. TypeValue reads it back only if that
                                // text equals the table string for the same position.
                                Item.Value = value.ToAlias();
                            }

                            public static
                            void
                            SetValue(
                                string  value
                            ){
                                // Raw text is written as given. Null passes through unchanged.
                                Item.Value = value?.ToString ();
                            }

                            public static
                            Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.OsdPosition,Third.Config.OsdPosition> GetAccessor()
                            {
                                // New accessor typed by OsdPosition and its enum, the same type
                                // that P2's GroupAccessor.OsdPosition property builds.
                                return new Accessor<General.IOMode.IoTerminal_1in2outSDI.OsdParameter.P2.OsdPosition,Third.Config.OsdPosition>();
                            }
                        }
                    }
                }
            }
        }
    }
}
