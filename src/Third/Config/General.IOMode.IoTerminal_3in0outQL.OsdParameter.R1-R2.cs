/*
 * Gives typed static access to the OSD configuration entries of IoTerminal_3in0outQL under R1 and
 * R2, each entry found in the store by the slash-separated path in its Key field. Reads go through
 * Cytaria.Config.Config.Util: Value fetches the stored string, Item the entry object, and
 * TypeValue turns the string into an enum member by reverse lookup in the class's private _table,
 * throwing when the string has no entry there. Writes go through Item.Value, either as a raw
 * string or as an enum member turned into text by EnumExtensions.ToAlias. The classes keep only
 * static fields (Key, plus SettingLevel and _table for settings), so nothing read from the store
 * is cached here. R2 and R2.Content add GroupAccessor classes whose properties build a new
 * accessor object for a setting or subgroup on every read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class General
    /// <comment>
    /// Generalオブジェクトに対して操作を行います。
    /// </comment>
    {
        public partial class IOMode
        {
            public partial class IoTerminal_3in0outQL
            {
                public partial class OsdParameter
                /// <comment>
                /// OSDのパラメータを設定します。
                /// </comment> 
                {
                    public partial class R1
                    {
                        public partial class Content
                        /// <comment>
                        /// OSDに表示するコンテンツの内容を設定します。
                        /// </comment>
                        {
                            public partial class UnderScan
                            /// <comment>
                            /// アンダースキャン表示かどうかを設定します。
                            /// </comment>
                            {
                                /// <summary>
                                /// Path under which the configuration store keeps the R1 underscan
                                /// setting; its segments follow the class nesting General, IOMode,
                                /// IoTerminal_3in0outQL, OsdParameter, R1, Content.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R1/Content/UnderScan";
                                /// <summary>
                                /// Set to 100 here, as in every setting class of this file; no code
                                /// in this file reads it, and it is public and not readonly, so
                                /// other code may read or change it.
                                /// </summary>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Two-entry map from Bool members to the exact stored text of
                                /// each; because "True" and "False" differ, a stored string can
                                /// match at most one member when read back.
                                /// </summary>
                                private static Dictionary<Bool, String> _table = new Dictionary<Bool, string>
                                    {
                                        {Bool.True, "True"},
                                        {Bool.False, "False"},
                                    };
                            }

                            /// <summary>
                            /// Static wrapper over the R1 background setting: the store entry is
                            /// located by Key on each access, and _table converts between the
                            /// stored text and Bool.
                            /// </summary>
                            public class Background
                            /// <comment>
                            /// OSDの背景を表示するかどうかを設定します。
                            /// </comment>
                            {
                                /// <summary>
                                /// Returns the raw stored string from
                                /// Cytaria.Config.Config.Util.GetValue, looked up with the current
                                /// Key on each read; nothing here checks it against _table, so it
                                /// may hold text that TryParse rejects.
                                /// </summary>
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                /// <summary>
                                /// Hidden from debugger variable windows, so expanding the class
                                /// while debugging does not run this getter and its GetItem call.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                /// <summary>
                                /// Lists the allowed strings as the store entry itself holds them;
                                /// this list and _table are separate sources, and each read fetches
                                /// Item again through GetItem.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Turns stored text into a Bool by reverse lookup in _table; the
                                /// string comparison is ordinal and case-sensitive, so "True"
                                /// succeeds while "true", " True", an empty string or null return
                                /// false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // An out parameter must be assigned on every path, so
                                    // Bool.True is set first; on a false return the caller still
                                    // receives Bool.True, which then names nothing the text said.
                                    key = Bool.True;
                                    // ContainsValue scans the values one by one and accepts null
                                    // without throwing; returning early here means FirstOrDefault
                                    // below never falls back to a default pair.
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    // Second scan that fetches the matching pair: for "False" it
                                    // passes over {True, "True"}, stops at {False, "False"} and
                                    // assigns Bool.False.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Strict read of the setting: Value is parsed with TryParse, and
                                /// any text outside _table ends in an exception instead of a
                                /// default member.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool d;
                                        if (!TryParse(Value, out d))
                                        {
                                            // Value is read again to build the message, so stored
                                            // text "Yes" gives "No typed value for Yes"; callers
                                            // that must not throw can call TryParse on Value
                                            // themselves.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return d;
                                    }
                                }

                                /// <summary>
                                /// Stores the member as text through the Item setter, using
                                /// whatever string EnumExtensions.ToAlias produces for it;
                                /// TypeValue reads it back only if that string is one of the texts
                                /// in _table.
                                /// </summary>
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = EnumExtensions.ToAlias(value);
                                }

                                /// <summary>
                                /// Stores the string as given, with no check against _table or
                                /// Candidates; if the store keeps it unchanged, a string such as
                                /// "on" makes TypeValue throw on the next read.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    Item.Value = value;
                                }

                                /// <summary>
                                /// Creates a new Accessor typed by this class and Bool on each
                                /// call, so callers never share an instance.
                                /// </summary>
                                public static Accessor<Background, Bool> GetAccessor()
                                /// <comment>
                                /// Backgroundオブジェクトに対する操作を行います。
                                /// </comment> 
                                {
                                    return new Accessor<Background, Bool>();
                                }

                                /// <summary>
                                /// Entry path of the R1 background setting; Value, Item and
                                /// Candidates read this field at call time, so reassigning it
                                /// redirects all of them.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R1/Content/Background";
                                /// <summary>
                                /// Same fixed level of 100 as the other settings; not read in this
                                /// file.
                                /// </summary>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Source of the reverse lookup in TryParse; it is private, so the
                                /// texts this setting accepts as typed values are decided only
                                /// here.
                                /// </summary>
                                private static Dictionary<Bool, String> _table = new Dictionary<Bool, string>
                                    {
                                        {Bool.True, "True"},
                                        {Bool.False, "False"},
                                    };
                            }

                            /// <summary>
                            /// Static wrapper over the R1 content-name setting, built like
                            /// Background: store lookups by Key and Bool conversion through _table.
                            /// </summary>
                            public class ContentName
                            /// <comment>
                            /// コンテンツネームを表示するかどうかを設定します。
                            /// </comment>
                            {
                                /// <summary>
                                /// Fetches the stored text by Key with no caching in this class, so
                                /// two reads can differ if the store changes between them.
                                /// </summary>
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                /// <summary>
                                /// Kept out of debugger views so that watching the class does not
                                /// trigger GetItem.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                /// <summary>
                                /// Candidate strings come from the store entry; a string listed
                                /// there but absent from _table would still make TypeValue throw.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Example: TryParse("True", out k) finds the text, sets k to
                                /// Bool.True and returns true; TryParse("1", out k) returns false
                                /// with k left at Bool.True.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Placeholder so the out parameter is assigned before the
                                    // early return.
                                    key = Bool.True;
                                    // Membership test first, so the lookup below runs only for
                                    // text known to be in the table.
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    // Key of the first pair whose text equals the input; with
                                    // distinct texts it is the only such pair.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Parses Value and throws InvalidOperationException when the
                                /// stored text is not one of the two table strings.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool d;
                                        if (!TryParse(Value, out d))
                                        {
                                            // The exception takes the place of the Bool.True
                                            // placeholder left by TryParse, so a caller never
                                            // receives a member the stored text did not name.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return d;
                                    }
                                }

                                /// <summary>
                                /// Writes the alias text of the member through Item; read back
                                /// through TypeValue, it yields the member again only when that
                                /// alias matches a string in _table.
                                /// </summary>
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = EnumExtensions.ToAlias(value);
                                }

                                /// <summary>
                                /// Raw write path for text already in stored form; no validation
                                /// takes place here.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    Item.Value = value;
                                }

                                /// <summary>
                                /// New accessor bound to ContentName and Bool per call.
                                /// </summary>
                                public static Accessor<ContentName, Bool> GetAccessor()
                                /// <comment>
                                /// ContentNameオブジェクトに対する操作を行います。
                                /// </comment> 
                                {
                                    return new Accessor<ContentName, Bool>();
                                }

                                /// <summary>
                                /// Store path of the R1 content-name setting, ending in the class
                                /// name.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R1/Content/ContentName";
                                /// <summary>
                                /// Level 100, not read in this file.
                                /// </summary>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Text forms accepted by TryParse for this setting.
                                /// </summary>
                                private static Dictionary<Bool, String> _table = new Dictionary<Bool, string>
                                    {
                                        {Bool.True, "True"},
                                        {Bool.False, "False"},
                                    };
                            }

                            /// <summary>
                            /// Static wrapper over the R1 channel-indicator setting, reading and
                            /// writing the entry at Key and converting between its text and Bool.
                            /// </summary>
                            public class ChannelIndicator
                            /// <comment>
                            /// チャンネルインジケータを表示するかどうかを設定します。
                            /// </comment>
                            {
                                /// <summary>
                                /// Reads the stored string through Util.GetValue; TypeValue and its
                                /// exception message both go through this getter.
                                /// </summary>
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                /// <summary>
                                /// Not shown in debugger variable windows, which keeps GetItem from
                                /// running during inspection.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                /// <summary>
                                /// Each read goes through Item, so it performs a fresh GetItem
                                /// lookup before returning the entry's candidates.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Returns true only for the exact strings "True" and "False";
                                /// surrounding spaces or other casing fail.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Assigned first to meet the out-parameter rule on the failure
                                    // path.
                                    key = Bool.True;
                                    // Text not among the table values ends the lookup with false.
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    // Takes the key whose text equals value, e.g. "True" gives
                                    // Bool.True.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Typed view of the stored text, throwing instead of guessing when
                                /// the text is unknown.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool d;
                                        if (!TryParse(Value, out d))
                                        {
                                            // The message carries the stored text, so the bad
                                            // entry can be found in the store.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return d;
                                    }
                                }

                                /// <summary>
                                /// Sets the entry to the alias text of value through the Item
                                /// setter.
                                /// </summary>
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = EnumExtensions.ToAlias(value);
                                }

                                /// <summary>
                                /// Sets the entry to the given text verbatim; the caller must pass
                                /// one of the table strings if TypeValue is to keep working.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    Item.Value = value;
                                }

                                /// <summary>
                                /// Returns a fresh Accessor over ChannelIndicator and Bool.
                                /// </summary>
                                public static Accessor<ChannelIndicator, Bool> GetAccessor()
                                /// <comment>
                                /// ChannelIndicatorオブジェクトに対する操作を行います。
                                /// </comment> 
                                {
                                    return new Accessor<ChannelIndicator, Bool>();
                                }

                                /// <summary>
                                /// Entry path of the R1 channel-indicator setting.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R1/Content/ChannelIndicator";
                                /// <summary>
                                /// Fixed at 100; not read in this file.
                                /// </summary>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Texts TryParse accepts: exactly "True" and "False".
                                /// </summary>
                                private static Dictionary<Bool, String> _table = new Dictionary<Bool, string>
                                    {
                                        {Bool.True, "True"},
                                        {Bool.False, "False"},
                                    };
                            }

                            /// <summary>
                            /// Static wrapper over the R1 content preview setting, a Bool stored as
                            /// text at Key; it is a different thing from the OsdTarget member named
                            /// Preview.
                            /// </summary>
                            public class Preview
                            /// <comment>
                            /// プレビューエリアにOSDを出力するかどうかを設定します。
                            /// </comment>
                            {
                                /// <summary>
                                /// Current stored text of this entry, fetched on every access.
                                /// </summary>
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                /// <summary>
                                /// Hidden from the debugger so that inspecting Preview does not
                                /// call GetItem.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                /// <summary>
                                /// Allowed strings as the store entry reports them, not derived
                                /// from _table.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Maps "True" to Bool.True and "False" to Bool.False; any other
                                /// input, null included, returns false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Out value for the failure path; it means something only when
                                    // the method returns true.
                                    key = Bool.True;
                                    // Checks for the text before searching, since FirstOrDefault
                                    // would otherwise yield a default pair.
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    // Reads the key from the matching pair found by a linear scan
                                    // of the two entries.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Returns the parsed Bool, or throws InvalidOperationException for
                                /// any stored text TryParse rejects.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool d;
                                        if (!TryParse(Value, out d))
                                        {
                                            // No fallback value is used, so callers reading a
                                            // malformed entry must be ready for this exception.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return d;
                                    }
                                }

                                /// <summary>
                                /// Enum write path: the member is converted with
                                /// EnumExtensions.ToAlias and assigned to Item.Value.
                                /// </summary>
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = EnumExtensions.ToAlias(value);
                                }

                                /// <summary>
                                /// Text write path: the string goes to Item.Value unchanged.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    Item.Value = value;
                                }

                                /// <summary>
                                /// New Accessor for Preview and Bool on every call.
                                /// </summary>
                                public static Accessor<Preview, Bool> GetAccessor()
                                /// <comment>
                                /// Previewオブジェクトに対する操作を行います。
                                /// </comment> 
                                {
                                    return new Accessor<Preview, Bool>();
                                }

                                /// <summary>
                                /// Store path of the R1 content preview setting.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R1/Content/Preview";
                                /// <summary>
                                /// Level 100, not read in this file.
                                /// </summary>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Text forms of the two Bool members used for parsing.
                                /// </summary>
                                private static Dictionary<Bool, String> _table = new Dictionary<Bool, string>
                                    {
                                        {Bool.True, "True"},
                                        {Bool.False, "False"},
                                    };
                            }
                        }

                        /// <summary>
                        /// Static wrapper over the R1 OSD position setting; its value is one of
                        /// nine Third.Config.OsdPosition members, each stored under its own text in
                        /// _table.
                        /// </summary>
                        public class OsdPosition
                        /// <comment>
                        /// OSDの表示位置を設定します。
                        /// </comment>
                        {
                            /// <summary>
                            /// Raw stored text of the position entry, e.g. "LowerRight", read fresh
                            /// through Util.GetValue.
                            /// </summary>
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            /// <summary>
                            /// Hidden from debugger views so that inspection does not call GetItem.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            /// <summary>
                            /// Candidate strings supplied by the store entry; they are not checked
                            /// against the nine texts in _table.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get { return Item.Candidates; }
                            }

                            /// <summary>
                            /// Reverse lookup over nine entries: "MiddleCenter" passes
                            /// ContainsValue, FirstOrDefault stops at the fifth pair and key
                            /// becomes OsdPosition.MiddleCenter; "middlecenter" fails because the
                            /// match is case-sensitive.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdPosition key)
                            {
                                // Placeholder required by the out rule; after a false return
                                // UpperLeft is left here, which does not mean the stored text
                                // named UpperLeft.
                                key = Third.Config.OsdPosition.UpperLeft;
                                // Unknown text, an empty string or null ends here with false.
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }
                                // Each text appears once, so the first match is the only match.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Returns the parsed position, or throws when the stored text is none
                            /// of the nine table strings.
                            /// </summary>
                            public static Third.Config.OsdPosition TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdPosition d;
                                    if (!TryParse(Value, out d))
                                    {
                                        // Thrown with the stored text in the message, e.g. "No
                                        // typed value for Top".
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }
                                    return d;
                                }
                            }

                            /// <summary>
                            /// Stores the position through Item as the text EnumExtensions.ToAlias
                            /// gives for it.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdPosition value)
                            {
                                Item.Value = EnumExtensions.ToAlias(value);
                            }

                            /// <summary>
                            /// Stores raw text; a value outside the nine table strings is not
                            /// rejected by this method but makes TypeValue throw later.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value;
                            }

                            /// <summary>
                            /// Fresh Accessor typed by this class and Third.Config.OsdPosition per
                            /// call; inside R1 the simple name OsdPosition means this nested class,
                            /// so the enum has to be written fully qualified.
                            /// </summary>
                            public static Accessor<OsdPosition, Third.Config.OsdPosition> GetAccessor()
                            /// <comment>
                            /// OsdPositionオブジェクトに対する操作を行います。
                            /// </comment> 
                            {
                                return new Accessor<OsdPosition, Third.Config.OsdPosition>();
                            }

                            /// <summary>
                            /// Entry path of the R1 OSD position setting, directly under R1 rather
                            /// than under Content.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R1/OsdPosition";
                            /// <summary>
                            /// Level 100, not read in this file.
                            /// </summary>
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Nine pairs of position member and stored text, all texts distinct,
                            /// giving TryParse a one-to-one reverse lookup.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdPosition, String> _table = new Dictionary<Third.Config.OsdPosition, string>
                                {
                                    {Third.Config.OsdPosition.UpperLeft, "UpperLeft"},
                                    {Third.Config.OsdPosition.UpperCenter, "UpperCenter"},
                                    {Third.Config.OsdPosition.UpperRight, "UpperRight"},
                                    {Third.Config.OsdPosition.MiddleLeft, "MiddleLeft"},
                                    {Third.Config.OsdPosition.MiddleCenter, "MiddleCenter"},
                                    {Third.Config.OsdPosition.MiddleRight, "MiddleRight"},
                                    {Third.Config.OsdPosition.LowerLeft, "LowerLeft"},
                                    {Third.Config.OsdPosition.LowerCenter, "LowerCenter"},
                                    {Third.Config.OsdPosition.LowerRight, "LowerRight"},
                                };
                        }

                        /// <summary>
                        /// Static wrapper over the R1 OSD output-target setting, holding one of six
                        /// Third.Config.OsdTarget members as text.
                        /// </summary>
                        public class OsdTarget
                        /// <comment>
                        /// OSDの出力先を設定します。
                        /// </comment>
                        {
                            /// <summary>
                            /// Stored text read through Util.GetValue with the current Key.
                            /// </summary>
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            /// <summary>
                            /// Excluded from debugger displays so that inspection does not run
                            /// GetItem.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            /// <summary>
                            /// Allowed values as the store entry lists them, fetched through a new
                            /// Item lookup each time.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get { return Item.Candidates; }
                            }

                            /// <summary>
                            /// Example: "SdiOutputAndPreview" returns true with
                            /// OsdTarget.SdiOutputAndPreview; "Sdi" or "all" returns false with key
                            /// left at OsdTarget.None.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdTarget key)
                            {
                                // None is only the out placeholder, yet it is also a real table
                                // entry, so success is known from the return value, not from the
                                // key.
                                key = Third.Config.OsdTarget.None;
                                // Text check before lookup, which turns null and empty input into
                                // a plain false.
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }
                                // First pair whose text equals value; the six texts are distinct.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Strict parse of the stored target, throwing
                            /// InvalidOperationException for unknown text.
                            /// </summary>
                            public static Third.Config.OsdTarget TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdTarget d;
                                    if (!TryParse(Value, out d))
                                    {
                                        // Reports the stored text instead of handing back the None
                                        // placeholder.
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }
                                    return d;
                                }
                            }

                            /// <summary>
                            /// Writes the alias text of the target member to the entry.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdTarget value)
                            {
                                Item.Value = EnumExtensions.ToAlias(value);
                            }

                            /// <summary>
                            /// Writes the given text without validation.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value;
                            }

                            /// <summary>
                            /// New Accessor over this class and Third.Config.OsdTarget on each
                            /// call; the qualified enum name keeps it from resolving to this class.
                            /// </summary>
                            public static Accessor<OsdTarget, Third.Config.OsdTarget> GetAccessor()
                            /// <comment>
                            /// OsdTargetオブジェクトに対する操作を行います。
                            /// </comment> 
                            {
                                return new Accessor<OsdTarget, Third.Config.OsdTarget>();
                            }

                            /// <summary>
                            /// Entry path of the R1 OSD target setting.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R1/OsdTarget";
                            /// <summary>
                            /// Level 100, not read in this file.
                            /// </summary>
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Six target members paired with their stored text, read only by
                            /// TryParse.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdTarget, String> _table = new Dictionary<Third.Config.OsdTarget, string>
                                {
                                    {Third.Config.OsdTarget.None, "None"},
                                    {Third.Config.OsdTarget.Preview, "Preview"},
                                    {Third.Config.OsdTarget.MonitorOutput, "MonitorOutput"},
                                    {Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview"},
                                    {Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview"},
                                    {Third.Config.OsdTarget.All, "All"},
                                };
                        }

                        /// <summary>
                        /// Static wrapper over the R1 OSD size setting, one of three
                        /// Third.Config.OsdSize members stored as text.
                        /// </summary>
                        public class OsdSize
                        /// <comment>
                        /// OSDの大きさを設定します。
                        /// </comment>
                        {
                            /// <summary>
                            /// Raw stored size text, e.g. "Medium", read through Util.GetValue.
                            /// </summary>
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            /// <summary>
                            /// Hidden from debugger views so that GetItem does not run during
                            /// inspection.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            /// <summary>
                            /// Candidate strings from the store entry, separate from _table.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get { return Item.Candidates; }
                            }

                            /// <summary>
                            /// "Small" gives OsdSize.Small and true; "small", "XL" or null give
                            /// false with key left at Large.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdSize key)
                            {
                                // Out placeholder only; Large is also a valid setting, so only the
                                // return value tells success.
                                key = Third.Config.OsdSize.Large;
                                // Early false for text none of the three entries hold.
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }
                                // Picks the single pair whose text matches.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Parsed size, or InvalidOperationException when the stored text is
                            /// not one of "Large", "Medium" or "Small" exactly as written in
                            /// _table.
                            /// </summary>
                            public static Third.Config.OsdSize TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdSize d;
                                    if (!TryParse(Value, out d))
                                    {
                                        // Names the stored text in the message.
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }
                                    return d;
                                }
                            }

                            /// <summary>
                            /// Stores the alias text of the size member through Item.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdSize value)
                            {
                                Item.Value = EnumExtensions.ToAlias(value);
                            }

                            /// <summary>
                            /// Stores raw text; anything outside the three table strings will make
                            /// TypeValue throw.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value;
                            }

                            /// <summary>
                            /// Fresh Accessor for this class and Third.Config.OsdSize on each call.
                            /// </summary>
                            public static Accessor<OsdSize, Third.Config.OsdSize> GetAccessor()
                            /// <comment>
                            /// OsdSizeオブジェクトに対する操作を行います。
                            /// </comment> 
                            {
                                return new Accessor<OsdSize, Third.Config.OsdSize>();
                            }

                            /// <summary>
                            /// Entry path of the R1 OSD size setting.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R1/OsdSize";
                            /// <summary>
                            /// Level 100, not read in this file.
                            /// </summary>
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Three size members with their stored text.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdSize, String> _table = new Dictionary<Third.Config.OsdSize, string>
                                {
                                    {Third.Config.OsdSize.Large, "Large"},
                                    {Third.Config.OsdSize.Medium, "Medium"},
                                    {Third.Config.OsdSize.Small, "Small"},
                                };
                        }
                    }

                    public partial class R2
                    /// <comment>
                    /// R2グループオブジェクトに対して操作を行います。
                    /// </comment> 
                    {
                        /// <summary>
                        /// Returns a new R2.GroupAccessor, the starting point for walking from R2
                        /// to its settings and its Content group.
                        /// </summary>
                        public static GroupAccessor GetAccessor()
                        /// <comment>
                        /// R2グループオブジェクトに対する操作を行います。
                        /// </comment> 
                        {
                            return new GroupAccessor();
                        }

                        /// <summary>
                        /// Store path of the R2 group; the Content group below extends it as
                        /// R2/Content.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R2";

                        /// <summary>
                        /// Group object for R2, looked up through Util.GetGroup with Key on each
                        /// get and not cached here.
                        /// </summary>
                        public static Cytaria.Config.Group Group
                        /// <comment>
                        /// 本グループの情報に対してアクセスするGroupオブジェクトを返します。
                        /// </comment> 
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }

                        /// <summary>
                        /// Navigation object derived from GroupAccessor&lt;R2&gt;; its properties
                        /// hold no state and build a new accessor on each read.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<R2>
                        /// <comment>
                        /// R2グループオブジェクトに対して操作を行います。
                        /// </comment> 
                        {
                            /// <summary>
                            /// Steps into the R2 Content group by creating a new
                            /// Content.GroupAccessor.
                            /// </summary>
                            public Content.GroupAccessor Content
                            /// <comment>
                            /// 本グループに含まれるContent操作用パスを取得します。
                            /// </comment> 
                            {
                                get { return new Content.GroupAccessor(); }
                            }

                            /// <summary>
                            /// New accessor for the OsdPosition setting as the name resolves from
                            /// the R2 scope, typed by Third.Config.OsdPosition.
                            /// </summary>
                            public Accessor<OsdPosition, Third.Config.OsdPosition> OsdPosition
                            /// <comment>
                            /// OsdPositionを取得するためのアクセッサを取得します。
                            /// </comment> 
                            {
                                get { return new Accessor<OsdPosition, Third.Config.OsdPosition>(); }
                            }

                            /// <summary>
                            /// New accessor for the OsdTarget setting as the name resolves from the
                            /// R2 scope, typed by Third.Config.OsdTarget.
                            /// </summary>
                            public Accessor<OsdTarget, Third.Config.OsdTarget> OsdTarget
                            /// <comment>
                            /// OsdTargetを取得するためのアクセッサを取得します。
                            /// </comment> 
                            {
                                get { return new Accessor<OsdTarget, Third.Config.OsdTarget>(); }
                            }

                            /// <summary>
                            /// New accessor for the OsdSize setting as the name resolves from the
                            /// R2 scope, typed by Third.Config.OsdSize.
                            /// </summary>
                            public Accessor<OsdSize, Third.Config.OsdSize> OsdSize
                            /// <comment>
                            /// OsdSizeを取得するためのアクセッサを取得します。
                            /// </comment> 
                            {
                                get { return new Accessor<OsdSize, Third.Config.OsdSize>(); }
                            }
                        }

                        public partial class Content
                        /// <comment>
                        /// OSDに表示するコンテンツの内容を設定します。
                        /// </comment>
                        {
                            /// <summary>
                            /// Returns a new Content.GroupAccessor for the R2 content group.
                            /// </summary>
                            public static GroupAccessor GetAccessor()
                            /// <comment>
                            /// Contentグループオブジェクトに対する操作を行います。
                            /// </comment> 
                            {
                                return new GroupAccessor();
                            }

                            /// <summary>
                            /// Store path of the R2 content group, the parent of the
                            /// CurrentTimeCode, RemainTimeCode and AudioLevelMeter entries below.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R2/Content";

                            /// <summary>
                            /// Group object fetched through Util.GetGroup by Key on each get.
                            /// </summary>
                            public static Cytaria.Config.Group Group
                            /// <comment>
                            /// 本グループの情報に対してアクセスするGroupオブジェクトを返します。
                            /// </comment> 
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetGroup(Key);
                                }
                            }

                            /// <summary>
                            /// Stateless navigation object over the R2 content settings; each
                            /// property returns a new Accessor typed by a setting class and Bool.
                            /// </summary>
                            public class GroupAccessor : GroupAccessor<Content>
                            /// <comment>
                            /// Contentグループオブジェクトに対して操作を行います。
                            /// </comment> 
                            {
                                /// <summary>
                                /// New Accessor over Content.CurrentTimeCode and Bool on each read.
                                /// </summary>
                                public Accessor<Content.CurrentTimeCode, Bool> CurrentTimeCode
                                /// <comment>
                                /// CurrentTimeCodeを取得するためのアクセッサを取得します。
                                /// </comment> 
                                {
                                    get { return new Accessor<Content.CurrentTimeCode, Bool>(); }
                                }

                                /// <summary>
                                /// New Accessor over Content.RemainTimeCode and Bool on each read.
                                /// </summary>
                                public Accessor<Content.RemainTimeCode, Bool> RemainTimeCode
                                /// <comment>
                                /// RemainTimeCodeを取得するためのアクセッサを取得します。
                                /// </comment> 
                                {
                                    get { return new Accessor<Content.RemainTimeCode, Bool>(); }
                                }

                                /// <summary>
                                /// New Accessor over Content.AudioLevelMeter and Bool on each read.
                                /// </summary>
                                public Accessor<Content.AudioLevelMeter, Bool> AudioLevelMeter
                                /// <comment>
                                /// AudioLevelMeterを取得するためのアクセッサを取得します。
                                /// </comment> 
                                {
                                    get { return new Accessor<Content.AudioLevelMeter, Bool>(); }
                                }

                                /// <summary>
                                /// New Accessor over Content.UnderScan as the name resolves within
                                /// R2.Content, typed by Bool.
                                /// </summary>
                                public Accessor<Content.UnderScan, Bool> UnderScan
                                /// <comment>
                                /// UnderScanを取得するためのアクセッサを取得します。
                                /// </comment> 
                                {
                                    get { return new Accessor<Content.UnderScan, Bool>(); }
                                }

                                /// <summary>
                                /// New Accessor over Content.Background as resolved within
                                /// R2.Content, typed by Bool.
                                /// </summary>
                                public Accessor<Content.Background, Bool> Background
                                /// <comment>
                                /// Backgroundを取得するためのアクセッサを取得します。
                                /// </comment> 
                                {
                                    get { return new Accessor<Content.Background, Bool>(); }
                                }

                                /// <summary>
                                /// New Accessor over Content.ContentName as resolved within
                                /// R2.Content, typed by Bool.
                                /// </summary>
                                public Accessor<Content.ContentName, Bool> ContentName
                                /// <comment>
                                /// ContentNameを取得するためのアクセッサを取得します。
                                /// </comment> 
                                {
                                    get { return new Accessor<Content.ContentName, Bool>(); }
                                }

                                /// <summary>
                                /// New Accessor over Content.ChannelIndicator as resolved within
                                /// R2.Content, typed by Bool.
                                /// </summary>
                                public Accessor<Content.ChannelIndicator, Bool> ChannelIndicator
                                /// <comment>
                                /// ChannelIndicatorを取得するためのアクセッサを取得します。
                                /// </comment> 
                                {
                                    get { return new Accessor<Content.ChannelIndicator, Bool>(); }
                                }

                                /// <summary>
                                /// New Accessor over Content.Preview as resolved within R2.Content,
                                /// typed by Bool.
                                /// </summary>
                                public Accessor<Content.Preview, Bool> Preview
                                /// <comment>
                                /// Previewを取得するためのアクセッサを取得します。
                                /// </comment> 
                                {
                                    get { return new Accessor<Content.Preview, Bool>(); }
                                }
                            }

                            /// <summary>
                            /// Static wrapper over the R2 current-timecode setting, a Bool stored
                            /// as text at Key and converted through _table.
                            /// </summary>
                            public class CurrentTimeCode
                            /// <comment>
                            /// カレントタイムコードを表示するかどうかを設定します。
                            /// </comment>
                            {
                                /// <summary>
                                /// Raw stored text, fetched through Util.GetValue on each read.
                                /// </summary>
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                /// <summary>
                                /// Hidden from debugger views so that inspection does not call
                                /// GetItem.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                /// <summary>
                                /// Allowed strings from the store entry, not from _table.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// "True" and "False" parse to their members; "TRUE", "" and null
                                /// return false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Out placeholder for the failure path.
                                    key = Bool.True;
                                    // Early false when no table value equals the text.
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    // Key of the only pair whose text matches.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Parsed Bool, or InvalidOperationException for any stored text
                                /// outside _table.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool d;
                                        if (!TryParse(Value, out d))
                                        {
                                            // The message carries the stored text for locating the
                                            // entry.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return d;
                                    }
                                }

                                /// <summary>
                                /// Writes the alias text of value through the Item setter.
                                /// </summary>
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = EnumExtensions.ToAlias(value);
                                }

                                /// <summary>
                                /// Writes the given text verbatim, without checking it against
                                /// _table.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    Item.Value = value;
                                }

                                /// <summary>
                                /// New Accessor over CurrentTimeCode and Bool per call.
                                /// </summary>
                                public static Accessor<CurrentTimeCode, Bool> GetAccessor()
                                /// <comment>
                                /// CurrentTimeCodeオブジェクトに対する操作を行います。
                                /// </comment> 
                                {
                                    return new Accessor<CurrentTimeCode, Bool>();
                                }

                                /// <summary>
                                /// Store path of the R2 current-timecode setting, under R2/Content.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R2/Content/CurrentTimeCode";
                                /// <summary>
                                /// Level 100, not read in this file.
                                /// </summary>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Text forms of the two Bool members accepted by TryParse.
                                /// </summary>
                                private static Dictionary<Bool, String> _table = new Dictionary<Bool, string>
                                    {
                                        {Bool.True, "True"},
                                        {Bool.False, "False"},
                                    };
                            }

                            /// <summary>
                            /// Static wrapper over the R2 remaining-timecode setting, a Bool stored
                            /// as text at Key.
                            /// </summary>
                            public class RemainTimeCode
                            /// <comment>
                            /// リメインタイムコードを表示するかどうかを設定します。
                            /// </comment>
                            {
                                /// <summary>
                                /// Stored text of this entry, read fresh through Util.GetValue.
                                /// </summary>
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                /// <summary>
                                /// Kept out of debugger views so that GetItem does not run during
                                /// inspection.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                /// <summary>
                                /// Candidate strings as the store entry lists them; each read looks
                                /// up Item again.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Ordinal, case-sensitive reverse lookup; e.g. "False" returns
                                /// true with Bool.False, "no" returns false with Bool.True left in
                                /// key.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Assigned first so the out parameter has a value on the early
                                    // return.
                                    key = Bool.True;
                                    // Stops with false before the second scan when the text is
                                    // unknown.
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    // Picks the pair whose text equals value.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Throws rather than defaulting when the stored text does not
                                /// parse.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool d;
                                        if (!TryParse(Value, out d))
                                        {
                                            // Names the stored text so the bad entry can be
                                            // traced.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return d;
                                    }
                                }

                                /// <summary>
                                /// Stores the alias text of the Bool member through Item.
                                /// </summary>
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = EnumExtensions.ToAlias(value);
                                }

                                /// <summary>
                                /// Stores raw text; anything but "True" or "False" makes TypeValue
                                /// throw later.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    Item.Value = value;
                                }

                                /// <summary>
                                /// New Accessor over RemainTimeCode and Bool on each call.
                                /// </summary>
                                public static Accessor<RemainTimeCode, Bool> GetAccessor()
                                /// <comment>
                                /// RemainTimeCodeオブジェクトに対する操作を行います。
                                /// </comment> 
                                {
                                    return new Accessor<RemainTimeCode, Bool>();
                                }

                                /// <summary>
                                /// Store path of the R2 remaining-timecode setting.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R2/Content/RemainTimeCode";
                                /// <summary>
                                /// Level 100, not read in this file.
                                /// </summary>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// The two accepted texts and their Bool members.
                                /// </summary>
                                private static Dictionary<Bool, String> _table = new Dictionary<Bool, string>
                                    {
                                        {Bool.True, "True"},
                                        {Bool.False, "False"},
                                    };
                            }

                            /// <summary>
                            /// Static wrapper over the R2 audio level meter setting, a Bool stored
                            /// as text at Key.
                            /// </summary>
                            public class AudioLevelMeter
                            /// <comment>
                            /// オーディオレベルメーターを表示するかどうかを設定します。
                            /// </comment>
                            {
                                /// <summary>
                                /// Stored text read through Util.GetValue with the current Key.
                                /// </summary>
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                /// <summary>
                                /// Hidden from debugger views so that GetItem is not triggered by
                                /// inspection.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                /// <summary>
                                /// Candidate list from the store entry, separate from the table
                                /// used for parsing.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Succeeds only for the exact texts "True" and "False"; other
                                /// input, null included, returns false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Placeholder needed by the out rule, not a parse result.
                                    key = Bool.True;
                                    // Unknown text returns false here.
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    // Takes the key of the matching pair; the texts are distinct,
                                    // so there is one.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Strict parse of the stored text into Bool.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool d;
                                        if (!TryParse(Value, out d))
                                        {
                                            // Thrown with the stored text when it is not one of
                                            // the two table strings.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return d;
                                    }
                                }

                                /// <summary>
                                /// Writes the member as alias text through Item.
                                /// </summary>
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = EnumExtensions.ToAlias(value);
                                }

                                /// <summary>
                                /// Writes the string as given, with no validation.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    Item.Value = value;
                                }

                                /// <summary>
                                /// New Accessor over AudioLevelMeter and Bool on each call.
                                /// </summary>
                                public static Accessor<AudioLevelMeter, Bool> GetAccessor()
                                /// <comment>
                                /// AudioLevelMeterオブジェクトに対する操作を行います。
                                /// </comment> 
                                {
                                    return new Accessor<AudioLevelMeter, Bool>();
                                }

                                /// <summary>
                                /// Store path of the R2 audio level meter setting, under
                                /// R2/Content.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R2/Content/AudioLevelMeter";
                                /// <summary>
                                /// Level 100, not read in this file.
                                /// </summary>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Text forms TryParse maps back to Bool members.
                                /// </summary>
                                private static Dictionary<Bool, String> _table = new Dictionary<Bool, string>
                                    {
                                        {Bool.True, "True"},
                                        {Bool.False, "False"},
                                    };
                            }
                        }
                    }
                }
            }
        }
    }
}
