/*
 * Exposes configuration entries stored under the slash-separated path ".../Ip/Output/Ndi/M4" to
 * ".../M8" as static nested classes that keep no values of their own. Each Value, Item or Group
 * access looks the entry up again through Cytaria.Config.Config.Util using the class's current
 * Key, so every read reflects the store at that moment. Enable and Format items keep a private
 * table from enum member to stored string. TryParse maps a stored string back through that table,
 * TypeValue throws when it cannot, and SetValue writes either the enum's alias or a raw string.
 * The group classes M5 to M8 bundle their members into a GroupAccessor whose properties build new
 * Accessor objects on every access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Third.Common;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_1in2outSDI
            {
                public partial class Ip
                {
                    public partial class Output
                    {
                        public partial class Ndi
                        {
                            public partial class M4
                            {
                                public partial class Format
                                {
                                    /// <summary>
                                    /// Formatアイテム（基底値）
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Format候補文字列（基底値）
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    /// <summary>
                                    /// Format定義値変換
                                    /// </summary>
                                    /// <param name="value"></param>
                                    /// <param name="key"></param>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Preset before the lookup because C# requires an out
                                        // parameter to be assigned on every path. On a false
                                        // return the caller therefore still receives
                                        // IpOutputFormat.NDI, so only the bool result, not the
                                        // key, separates success from failure.
                                        key = IpOutputFormat.NDI;
                                        // ContainsValue uses the default string equality, which is
                                        // ordinal and case-sensitive, and a null value matches no
                                        // entry. Example: "NDI" passes, while "ndi", " NDI" or
                                        // null return false and leave key at its preset.
                                        if (_table.ContainsValue(value) == false)
                                            return false;

                                        // Reached only after a match is proven, so FirstOrDefault
                                        // cannot fall back to a default pair here. The lambda's ==
                                        // is the same ordinal comparison, so it finds the entry
                                        // ContainsValue saw. Both calls walk the table linearly,
                                        // which costs little for a one-entry table.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        // True means key now holds the enum member whose table
                                        // string equals value exactly.
                                        return true;
                                    }

                                    /// <summary>
                                    /// Format定義値
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        // Runs on every read with no caching, so each access
                                        // parses the currently stored string again.
                                        get
                                        {
                                            // Left unassigned here; TryParse's out contract
                                            // assigns it before the check below reads it.
                                            IpOutputFormat key;
                                            // Value is evaluated once for the parse and again for
                                            // the exception text. Any stored string outside
                                            // _table, such as free text written through
                                            // SetValue(string), ends in InvalidOperationException
                                            // rather than a fallback value.
                                            if (TryParse(Value, out key) == false)
                                                throw new InvalidOperationException("No typed value for " + Value);

                                            // Reached only on a successful parse, so TypeValue
                                            // never hands back the preset NDI as a silent default.
                                            return key;
                                        }
                                    }

                                    /// <summary>
                                    /// Format設定値（定義値）
                                    /// </summary>
                                    /// <param name="value"></param>
                                    public static void SetValue(IpOutputFormat value) => Item.Value = value.ToAlias();

                                    /// <summary>
                                    /// Format設定値
                                    /// </summary>
                                    /// <param name="value"></param>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();

                                    /// <summary>
                                    /// Format設定情報
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() => new Accessor<Format, IpOutputFormat>();

                                    /// <summary>
                                    /// Formatパラメータファイルキー
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M4/Format";

                                    /// <summary>
                                    /// Format設定レベル
                                    /// </summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// The only string mapping TryParse consults. A
                                    /// SetValue(IpOutputFormat) write can be read back through
                                    /// TypeValue only if ToAlias yields exactly a string listed
                                    /// here. The initializer calls Add, so a duplicate key would
                                    /// throw when the type's static fields are first initialized.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>
                                    {
                                        {IpOutputFormat.NDI, "NDI"},
                                    };
                                }

                                /// <summary>
                                /// Plain string item with no table, TryParse or TypeValue. Value
                                /// returns whatever the store holds, and SetValue(string) writes
                                /// its argument without checking it, because value?.ToString()
                                /// passes null through and returns a string argument unchanged. Its
                                /// Key ends in "/M4/SourceName", next to Format under the same M4
                                /// path. Key and SettingLevel are public static fields without
                                /// readonly, so any code can reassign them at run time, and later
                                /// lookups then follow the new Key.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// SourceName値（基底値）
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    /// <summary>
                                    /// SourceNameアイテム（基底値）
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// SourceName設定値
                                    /// </summary>
                                    /// <param name="value"></param>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();

                                    /// <summary>
                                    /// SourceName設定情報
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor() => new Accessor<SourceName>();

                                    /// <summary>
                                    /// SourceNameパラメータファイルキー
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M4/SourceName";

                                    /// <summary>
                                    /// SourceName設定レベル
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                }
                            }

                            /// <summary>
                            /// Group wrapper for the M5 entries. Group fetches the group object by
                            /// this Key on each access, and GetAccessor returns a new GroupAccessor
                            /// on every call. This Key is the prefix of each member Key below, but
                            /// all four strings are independent literals, so changing one leaves
                            /// the others as they are.
                            /// </summary>
                            public class M5
                            {
                                /// <summary>
                                /// グループ
                                /// </summary>
                                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                                /// <summary>
                                /// グループメンバーアクセッサ取得関数(Group)
                                /// </summary>
                                public static GroupAccessor GetAccessor() => new GroupAccessor();

                                /// <summary>
                                /// グループのパラメータファイルキー
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M5";

                                /// <summary>
                                /// グループ メンバーへのアクセッサ(Group)
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M5>
                                {
                                    /// <summary>
                                    /// Built on every get, so two reads of Enable return distinct
                                    /// Accessor objects. Compare their contents, not their
                                    /// references. The second type argument ties the accessor to
                                    /// ToggleState.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                    /// <summary>
                                    /// Pairs the Format member class with IpOutputFormat, the type
                                    /// its TypeValue and SetValue overload use.
                                    /// </summary>
                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                                    /// <summary>
                                    /// Uses the single-argument Accessor form because SourceName
                                    /// has no typed value, TryParse or table.
                                    /// </summary>
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();
                                }

                                /// <summary>
                                /// On/Off item for M5. Value and Item look the entry up by Key on
                                /// each access, and TryParse and TypeValue turn the stored string
                                /// into ToggleState through _table. One SetValue overload writes
                                /// the enum's alias, the other writes a raw string. Item is hidden
                                /// from debugger variable windows by DebuggerBrowsable(Never), so
                                /// inspect Value when debugging.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Enable値（基底値）
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    /// <summary>
                                    /// Enableアイテム（基底値）
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Enable候補文字列（基底値）
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    /// <summary>
                                    /// Enable定義値変換
                                    /// </summary>
                                    /// <param name="value"></param>
                                    /// <param name="key"></param>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Preset to On, so a failed parse hands back On. Treat key
                                        // as meaningless unless TryParse returned true, or a
                                        // stored "off" in the wrong case would read as enabled.
                                        key = ToggleState.On;
                                        // Ordinal, case-sensitive search over the two values "On"
                                        // and "Off". Null, empty or differently cased input
                                        // returns false.
                                        if (_table.ContainsValue(value) == false)
                                            return false;

                                        // Example: value "Off" passes the check, the scan meets
                                        // the pair (Off, "Off"), and key becomes ToggleState.Off.
                                        // The default pair that FirstOrDefault could return is
                                        // unreachable after the check.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        // Returns true only for one of the table's exact strings.
                                        return true;
                                    }

                                    /// <summary>
                                    /// Enable定義値
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        // No cache: each read calls Value, which performs a fresh
                                        // GetValue(Key) lookup, then parses the result.
                                        get
                                        {
                                            // Assigned through TryParse's out parameter before any
                                            // use.
                                            ToggleState key;
                                            // Value is looked up here and again for the message,
                                            // so the text carries the raw string that failed, for
                                            // example "No typed value for on".
                                            if (TryParse(Value, out key) == false)
                                                throw new InvalidOperationException("No typed value for " + Value);

                                            // Reached only after success, so a bad stored string
                                            // surfaces as an exception, never as the preset On.
                                            return key;
                                        }
                                    }

                                    /// <summary>
                                    /// Enable設定値（定義値）
                                    /// </summary>
                                    /// <param name="value"></param>
                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

                                    /// <summary>
                                    /// Enable設定値
                                    /// </summary>
                                    /// <param name="value"></param>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();

                                    /// <summary>
                                    /// Enable設定情報
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();

                                    /// <summary>
                                    /// Enableパラメータファイルキー
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M5/Enable";

                                    /// <summary>
                                    /// Enable設定レベル
                                    /// </summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Used only in the string-to-enum direction within this class.
                                    /// Values are searched, so they must stay distinct; a
                                    /// duplicated string would make FirstOrDefault pick whichever
                                    /// pair enumerates first. SetValue(ToggleState) output
                                    /// round-trips only if ToAlias yields these exact strings.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        {ToggleState.On, "On"},
                                        {ToggleState.Off, "Off"},
                                    };
                                }

                                /// <summary>
                                /// Same shape as M5 Enable but over IpOutputFormat with a one-entry
                                /// table, so "NDI" is the only string TypeValue accepts. Candidates
                                /// comes from the config item and is never checked against _table,
                                /// so a candidate shown elsewhere may still fail TryParse.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Format値（基底値）
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    /// <summary>
                                    /// Formatアイテム（基底値）
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Format候補文字列（基底値）
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    /// <summary>
                                    /// Format定義値変換
                                    /// </summary>
                                    /// <param name="value"></param>
                                    /// <param name="key"></param>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // With a single mapped member, the preset and the only
                                        // successful result are the same value, so key alone
                                        // cannot show whether parsing failed.
                                        key = IpOutputFormat.NDI;
                                        // Rejects null and every string other than exactly "NDI".
                                        if (_table.ContainsValue(value) == false)
                                            return false;

                                        // Example: value "NDI" matches the sole pair and key
                                        // becomes IpOutputFormat.NDI, identical to the preset; the
                                        // return value is what differs.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        // True is returned only when value was the table's exact
                                        // string.
                                        return true;
                                    }

                                    /// <summary>
                                    /// Format定義値
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        // Recomputed from the store on each get; consecutive reads
                                        // can differ if the stored value changes in between.
                                        get
                                        {
                                            // Receives its value from TryParse's out parameter.
                                            IpOutputFormat key;
                                            // A stored string outside the table, such as free text
                                            // set through SetValue(string), throws
                                            // InvalidOperationException here. The message embeds
                                            // the raw Value to help locate the bad entry.
                                            if (TryParse(Value, out key) == false)
                                                throw new InvalidOperationException("No typed value for " + Value);

                                            // Returned only after a successful parse.
                                            return key;
                                        }
                                    }

                                    /// <summary>
                                    /// Format設定値（定義値）
                                    /// </summary>
                                    /// <param name="value"></param>
                                    public static void SetValue(IpOutputFormat value) => Item.Value = value.ToAlias();

                                    /// <summary>
                                    /// Format設定値
                                    /// </summary>
                                    /// <param name="value"></param>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();

                                    /// <summary>
                                    /// Format設定情報
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() => new Accessor<Format, IpOutputFormat>();

                                    /// <summary>
                                    /// Formatパラメータファイルキー
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M5/Format";

                                    /// <summary>
                                    /// Format設定レベル
                                    /// </summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Must list every IpOutputFormat member that should be
                                    /// readable through TypeValue. A member written by
                                    /// SetValue(IpOutputFormat) but absent here would be stored,
                                    /// yet make TypeValue throw on the next read.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>
                                    {
                                        {IpOutputFormat.NDI, "NDI"},
                                    };
                                }

                                /// <summary>
                                /// Free-text item for M5. Without a table or parse step, SetValue
                                /// accepts any string, including null or empty, and Value returns
                                /// it as stored. Its SettingLevel is 100, the same as every other
                                /// item in these groups.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// SourceName値（基底値）
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    /// <summary>
                                    /// SourceNameアイテム（基底値）
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// SourceName設定値
                                    /// </summary>
                                    /// <param name="value"></param>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();

                                    /// <summary>
                                    /// SourceName設定情報
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor() => new Accessor<SourceName>();

                                    /// <summary>
                                    /// SourceNameパラメータファイルキー
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M5/SourceName";

                                    /// <summary>
                                    /// SourceName設定レベル
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                }
                            }

                            /// <summary>
                            /// Group for M6, built like M5. Group and GetAccessor keep no state and
                            /// read Key at each call, so reassigning the public Key field redirects
                            /// every later group lookup.
                            /// </summary>
                            public class M6
                            {
                                /// <summary>
                                /// グループ
                                /// </summary>
                                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                                /// <summary>
                                /// グループメンバーアクセッサ取得関数(Group)
                                /// </summary>
                                public static GroupAccessor GetAccessor() => new GroupAccessor();

                                /// <summary>
                                /// グループのパラメータファイルキー
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M6";

                                /// <summary>
                                /// グループ メンバーへのアクセッサ(Group)
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M6>
                                {
                                    /// <summary>
                                    /// A new Accessor per access. The accessor is typed to M6's
                                    /// Enable class with ToggleState as its value type.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                    /// <summary>
                                    /// Typed to M6's Format class with IpOutputFormat, matching
                                    /// that class's TypeValue.
                                    /// </summary>
                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                                    /// <summary>
                                    /// Untyped accessor, since SourceName stores a raw string only.
                                    /// </summary>
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();
                                }

                                /// <summary>
                                /// On/Off item for M6. Reads go Value → TryParse → _table, and
                                /// writes go SetValue → Item.Value. Because Item is fetched again
                                /// on each SetValue call, a write goes to whatever entry Key names
                                /// at that moment.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Enable値（基底値）
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    /// <summary>
                                    /// Enableアイテム（基底値）
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Enable候補文字列（基底値）
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    /// <summary>
                                    /// Enable定義値変換
                                    /// </summary>
                                    /// <param name="value"></param>
                                    /// <param name="key"></param>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // The out parameter must be set before returning false, so
                                        // On is chosen; a false result still carries On.
                                        key = ToggleState.On;
                                        // The same ordinal, case-sensitive match as the other
                                        // Enable items. Whitespace around "On" or "Off" makes the
                                        // lookup fail.
                                        if (_table.ContainsValue(value) == false)
                                            return false;

                                        // Example: "On" finds the pair (On, "On") and key stays
                                        // On, now as a real result. "Off" turns key into
                                        // ToggleState.Off.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        // True is returned only when value matched one of the two
                                        // table strings.
                                        return true;
                                    }

                                    /// <summary>
                                    /// Enable定義値
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        // Each get reparses the stored string; nothing is memoized
                                        // between reads.
                                        get
                                        {
                                            // Filled in by TryParse before the check reads it.
                                            ToggleState key;
                                            // Throws InvalidOperationException for any stored
                                            // string that TryParse rejects, including null. Value
                                            // is evaluated twice, once for the parse and once for
                                            // the message.
                                            if (TryParse(Value, out key) == false)
                                                throw new InvalidOperationException("No typed value for " + Value);

                                            // Only a successfully parsed value is returned.
                                            return key;
                                        }
                                    }

                                    /// <summary>
                                    /// Enable設定値（定義値）
                                    /// </summary>
                                    /// <param name="value"></param>
                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

                                    /// <summary>
                                    /// Enable設定値
                                    /// </summary>
                                    /// <param name="value"></param>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();

                                    /// <summary>
                                    /// Enable設定情報
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();

                                    /// <summary>
                                    /// Enableパラメータファイルキー
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M6/Enable";

                                    /// <summary>
                                    /// Enable設定レベル
                                    /// </summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Maps each ToggleState member used here to its stored string.
                                    /// TryParse searches the values, so the strings must stay
                                    /// unique. ToAlias output must match them for a
                                    /// SetValue(ToggleState) write to read back.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        {ToggleState.On, "On"},
                                        {ToggleState.Off, "Off"},
                                    };
                                }

                                /// <summary>
                                /// IpOutputFormat item for M6. It parses against a one-entry table,
                                /// so "NDI" is the only stored string TypeValue can return. Other
                                /// strings remain readable as text through Value.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Format値（基底値）
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    /// <summary>
                                    /// Formatアイテム（基底値）
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Format候補文字列（基底値）
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    /// <summary>
                                    /// Format定義値変換
                                    /// </summary>
                                    /// <param name="value"></param>
                                    /// <param name="key"></param>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Preset to the table's only member so the out parameter
                                        // is assigned on the failure path too.
                                        key = IpOutputFormat.NDI;
                                        // Returns false for null, empty, or any text not exactly
                                        // equal to "NDI".
                                        if (_table.ContainsValue(value) == false)
                                            return false;

                                        // Example: "NDI" passes and the scan yields
                                        // IpOutputFormat.NDI. Under the check, FirstOrDefault's
                                        // default pair is never returned.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        // Success implies value was exactly "NDI".
                                        return true;
                                    }

                                    /// <summary>
                                    /// Format定義値
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        // Not cached; a fresh lookup and parse happen on each
                                        // read.
                                        get
                                        {
                                            // Assigned through the out parameter below.
                                            IpOutputFormat key;
                                            // A stored string outside _table raises
                                            // InvalidOperationException naming the offending text,
                                            // instead of returning a fallback.
                                            if (TryParse(Value, out key) == false)
                                                throw new InvalidOperationException("No typed value for " + Value);

                                            // Returned only after TryParse succeeded.
                                            return key;
                                        }
                                    }

                                    /// <summary>
                                    /// Format設定値（定義値）
                                    /// </summary>
                                    /// <param name="value"></param>
                                    public static void SetValue(IpOutputFormat value) => Item.Value = value.ToAlias();

                                    /// <summary>
                                    /// Format設定値
                                    /// </summary>
                                    /// <param name="value"></param>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();

                                    /// <summary>
                                    /// Format設定情報
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() => new Accessor<Format, IpOutputFormat>();

                                    /// <summary>
                                    /// Formatパラメータファイルキー
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M6/Format";

                                    /// <summary>
                                    /// Format設定レベル
                                    /// </summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Any IpOutputFormat member added to the enum needs an entry
                                    /// here before TypeValue can return it. Keys must be unique, or
                                    /// the static initialization throws when the class's static
                                    /// fields are first used.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>
                                    {
                                        {IpOutputFormat.NDI, "NDI"},
                                    };
                                }

                                /// <summary>
                                /// Free-text item for M6 with no conversion. Value returns the
                                /// stored text, and SetValue(string) writes null or any string
                                /// through unchanged.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// SourceName値（基底値）
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    /// <summary>
                                    /// SourceNameアイテム（基底値）
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// SourceName設定値
                                    /// </summary>
                                    /// <param name="value"></param>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();

                                    /// <summary>
                                    /// SourceName設定情報
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor() => new Accessor<SourceName>();

                                    /// <summary>
                                    /// SourceNameパラメータファイルキー
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M6/SourceName";

                                    /// <summary>
                                    /// SourceName設定レベル
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                }
                            }

                            /// <summary>
                            /// Group for M7, the same pattern as M5 and M6. Its Key is the prefix
                            /// of the three member keys, each written out as its own literal.
                            /// </summary>
                            public class M7
                            {
                                /// <summary>
                                /// グループ
                                /// </summary>
                                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                                /// <summary>
                                /// グループメンバーアクセッサ取得関数(Group)
                                /// </summary>
                                public static GroupAccessor GetAccessor() => new GroupAccessor();

                                /// <summary>
                                /// グループのパラメータファイルキー
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M7";

                                /// <summary>
                                /// グループ メンバーへのアクセッサ(Group)
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M7>
                                {
                                    /// <summary>
                                    /// Every get constructs a new Accessor for M7's Enable, so no
                                    /// accessor state carries over between reads.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                    /// <summary>
                                    /// Constructed anew on each access, typed to M7's Format and
                                    /// IpOutputFormat.
                                    /// </summary>
                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                                    /// <summary>
                                    /// Constructed anew on each access; untyped because SourceName
                                    /// has no enum mapping.
                                    /// </summary>
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();
                                }

                                /// <summary>
                                /// On/Off item for M7. TypeValue depends on the stored string being
                                /// exactly "On" or "Off". The string overload of SetValue can store
                                /// anything, so a later TypeValue read can throw after an unchecked
                                /// write.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Enable値（基底値）
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    /// <summary>
                                    /// Enableアイテム（基底値）
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Enable候補文字列（基底値）
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    /// <summary>
                                    /// Enable定義値変換
                                    /// </summary>
                                    /// <param name="value"></param>
                                    /// <param name="key"></param>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // On is the value left in key when parsing fails; check
                                        // the bool before using it.
                                        key = ToggleState.On;
                                        // Example: "On " with a trailing space fails this check
                                        // and returns false with key still On.
                                        if (_table.ContainsValue(value) == false)
                                            return false;

                                        // Example: "Off" yields ToggleState.Off. Any value
                                        // reaching this line has a matching pair, so the default
                                        // pair that FirstOrDefault could return is never used.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        // True is returned only for an exact table string.
                                        return true;
                                    }

                                    /// <summary>
                                    /// Enable定義値
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        // Evaluated freshly on each access, reading Value and
                                        // parsing it.
                                        get
                                        {
                                            // Assigned through TryParse's out parameter.
                                            ToggleState key;
                                            // Failing input becomes InvalidOperationException with
                                            // the raw text appended, for example "No typed value
                                            // for " followed by an empty string when the stored
                                            // value is empty.
                                            if (TryParse(Value, out key) == false)
                                                throw new InvalidOperationException("No typed value for " + Value);

                                            // Only a successfully parsed value reaches the caller.
                                            return key;
                                        }
                                    }

                                    /// <summary>
                                    /// Enable設定値（定義値）
                                    /// </summary>
                                    /// <param name="value"></param>
                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

                                    /// <summary>
                                    /// Enable設定値
                                    /// </summary>
                                    /// <param name="value"></param>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();

                                    /// <summary>
                                    /// Enable設定情報
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();

                                    /// <summary>
                                    /// Enableパラメータファイルキー
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M7/Enable";

                                    /// <summary>
                                    /// Enable設定レベル
                                    /// </summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// The string set this class accepts is exactly these two
                                    /// values. They must stay distinct, and ToAlias output must
                                    /// equal them for enum writes to round-trip.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        {ToggleState.On, "On"},
                                        {ToggleState.Off, "Off"},
                                    };
                                }

                                /// <summary>
                                /// IpOutputFormat item for M7 with a single-entry table. Reading
                                /// TypeValue succeeds only while the stored text is "NDI".
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Format値（基底値）
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    /// <summary>
                                    /// Formatアイテム（基底値）
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Format候補文字列（基底値）
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    /// <summary>
                                    /// Format定義値変換
                                    /// </summary>
                                    /// <param name="value"></param>
                                    /// <param name="key"></param>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // The preset equals the only mapped member, so the
                                        // returned key alone never signals an error.
                                        key = IpOutputFormat.NDI;
                                        // Ordinal comparison: "NDI" matches, while "Ndi", null and
                                        // empty do not.
                                        if (_table.ContainsValue(value) == false)
                                            return false;

                                        // Example: "NDI" resolves to IpOutputFormat.NDI. The check
                                        // above guarantees a matching pair exists.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        // True is returned only for the exact string "NDI".
                                        return true;
                                    }

                                    /// <summary>
                                    /// Format定義値
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        // Recomputed on every read from the current stored value.
                                        get
                                        {
                                            // Receives TryParse's out result.
                                            IpOutputFormat key;
                                            // An unrecognised stored string throws
                                            // InvalidOperationException here instead of defaulting
                                            // to NDI.
                                            if (TryParse(Value, out key) == false)
                                                throw new InvalidOperationException("No typed value for " + Value);

                                            // Returned only on success.
                                            return key;
                                        }
                                    }

                                    /// <summary>
                                    /// Format設定値（定義値）
                                    /// </summary>
                                    /// <param name="value"></param>
                                    public static void SetValue(IpOutputFormat value) => Item.Value = value.ToAlias();

                                    /// <summary>
                                    /// Format設定値
                                    /// </summary>
                                    /// <param name="value"></param>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();

                                    /// <summary>
                                    /// Format設定情報
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() => new Accessor<Format, IpOutputFormat>();

                                    /// <summary>
                                    /// Formatパラメータファイルキー
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M7/Format";

                                    /// <summary>
                                    /// Format設定レベル
                                    /// </summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// TypeValue can return a member only if it appears here.
                                    /// Entries added later must use unique keys and distinct
                                    /// strings.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>
                                    {
                                        {IpOutputFormat.NDI, "NDI"},
                                    };
                                }

                                /// <summary>
                                /// Free-text item for M7. Value and SetValue move the string to and
                                /// from the store without a table, a parse or a null check.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// SourceName値（基底値）
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    /// <summary>
                                    /// SourceNameアイテム（基底値）
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// SourceName設定値
                                    /// </summary>
                                    /// <param name="value"></param>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();

                                    /// <summary>
                                    /// SourceName設定情報
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor() => new Accessor<SourceName>();

                                    /// <summary>
                                    /// SourceNameパラメータファイルキー
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M7/SourceName";

                                    /// <summary>
                                    /// SourceName設定レベル
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                }
                            }

                            public partial class M8
                            {
                                /// <summary>
                                /// グループ
                                /// </summary>
                                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                                /// <summary>
                                /// グループメンバーアクセッサ取得関数(Group)
                                /// </summary>
                                public static GroupAccessor GetAccessor() => new GroupAccessor();

                                /// <summary>
                                /// グループのパラメータファイルキー
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M8";

                                /// <summary>
                                /// グループ メンバーへのアクセッサ(Group)
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M8>
                                {
                                    /// <summary>
                                    /// A new Accessor on each access, typed to M8's Enable with
                                    /// ToggleState.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                    /// <summary>
                                    /// A new Accessor on each access, pairing Format with
                                    /// IpOutputFormat.
                                    /// </summary>
                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                                    /// <summary>
                                    /// A new untyped Accessor on each access for SourceName.
                                    /// </summary>
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();
                                }

                                /// <summary>
                                /// On/Off item for M8. It reads and writes through Item, fetched
                                /// again by Key on each call, and parses through the two-entry
                                /// _table below.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Enable値（基底値）
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    /// <summary>
                                    /// Enableアイテム（基底値）
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Enable候補文字列（基底値）
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    /// <summary>
                                    /// Enable定義値変換
                                    /// </summary>
                                    /// <param name="value"></param>
                                    /// <param name="key"></param>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Preset to On to satisfy the out parameter on the false
                                        // path; the value is meaningful only when TryParse returns
                                        // true.
                                        key = ToggleState.On;
                                        // Example: "OFF" in upper case fails the ordinal match and
                                        // returns false.
                                        if (_table.ContainsValue(value) == false)
                                            return false;

                                        // Example: "Off" maps to ToggleState.Off and "On" maps to
                                        // ToggleState.On; only input proven present reaches this
                                        // scan.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        // True is returned only for "On" or "Off" exactly.
                                        return true;
                                    }

                                    /// <summary>
                                    /// Enable定義値
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        // No caching; each access reads and parses the current
                                        // stored string.
                                        get
                                        {
                                            // Set by TryParse before use.
                                            ToggleState key;
                                            // Any stored string outside "On" or "Off" raises
                                            // InvalidOperationException carrying that string.
                                            if (TryParse(Value, out key) == false)
                                                throw new InvalidOperationException("No typed value for " + Value);

                                            // Returned only after a successful parse.
                                            return key;
                                        }
                                    }

                                    /// <summary>
                                    /// Enable設定値（定義値）
                                    /// </summary>
                                    /// <param name="value"></param>
                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

                                    /// <summary>
                                    /// Enable設定値
                                    /// </summary>
                                    /// <param name="value"></param>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();

                                    /// <summary>
                                    /// Enable設定情報
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();

                                    /// <summary>
                                    /// Enableパラメータファイルキー
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M8/Enable";

                                    /// <summary>
                                    /// Enable設定レベル
                                    /// </summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// The table the Enable parse depends on. Its values must stay
                                    /// distinct and match ToAlias output so that
                                    /// SetValue(ToggleState) writes read back through TypeValue.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        {ToggleState.On, "On"},
                                        {ToggleState.Off, "Off"},
                                    };
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
