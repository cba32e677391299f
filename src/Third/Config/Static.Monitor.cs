/*
 * Maps a tree of configuration keys onto nested C# classes, so callers can read and write settings
 * by path without typing key strings. Each nesting level adds one segment to a slash-separated
 * key: "Static", then "Static/Monitor", then a numbered slot such as "Static/Monitor/0", then a
 * leaf such as "Static/Monitor/0/Limit". Group classes resolve their Group through
 * Cytaria.Config.Config.Util.GetGroup. Leaf classes read Value through Util.GetValue and write
 * through the Item that Util.GetItem returns, and they look each of these up again on every access
 * instead of caching it. The GroupAccessor classes mirror the same tree as instance properties,
 * and each property returns a fresh Accessor or GroupAccessor object on every read.
 */
using System;
using System.Diagnostics;
using Cytaria.Config;

namespace Third.Config {
    /// <summary>
    /// Static
    /// </summary>
    public partial class Static {
        /// <summary>
        /// キー、"Static"を返します。
        /// </summary>
        public static string Key = "Static";

        /// <summary>
        /// アイテム、Cytaria.Config.Groupを返します。
        /// </summary>
        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

        /// <summary>
        /// アクセサを取得します。
        /// </summary>
        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
        /// <summary>
        /// グループ項目へのアクセスを提供します。
        /// </summary>
        public class GroupAccessor : GroupAccessor<Static> {
            /// <summary>
            /// Every property here builds a new accessor object on each read, so two reads of
            /// Monitor give two distinct instances and nothing is cached or shared between them.
            /// The property and the nested class have the same name. C# allows this because in the
            /// type position Monitor.GroupAccessor the name is looked up as a type, not as this
            /// property.
            /// </summary>
            public Monitor.GroupAccessor Monitor => new Monitor.GroupAccessor();
            /// <summary>
            /// Follows the same pattern as Monitor: the property's type is the GroupAccessor nested
            /// in the class of the same name, so chains such as
            /// Static.GetAccessor().ThumbnailFrameColor walk one level down the tree per member
            /// access.
            /// </summary>
            public ThumbnailFrameColor.GroupAccessor ThumbnailFrameColor => new ThumbnailFrameColor.GroupAccessor();
            public EventThumbnailFrameColor.GroupAccessor EventThumbnailFrameColor => new EventThumbnailFrameColor.GroupAccessor();
            public Folder.GroupAccessor Folder => new Folder.GroupAccessor();
            public Database.GroupAccessor Database => new Database.GroupAccessor();
            public HQNormalParam.GroupAccessor HQNormalParam => new HQNormalParam.GroupAccessor();
            public HQ150LimitParam.GroupAccessor HQ150LimitParam => new HQ150LimitParam.GroupAccessor();
            public HQXParameter.GroupAccessor HQXParameter => new HQXParameter.GroupAccessor();
            public BitrateCategory.GroupAccessor BitrateCategory => new BitrateCategory.GroupAccessor();
            public FrontPanel.GroupAccessor FrontPanel => new FrontPanel.GroupAccessor();
            /// <summary>
            /// From here the properties return Accessor&lt;T&gt; for single entries instead of a
            /// nested GroupAccessor, so these names sit directly under Static with no subgroup of
            /// their own. This matches the leaf accessors in the Monitor slots, such as
            /// Accessor&lt;Name&gt;.
            /// </summary>
            public Accessor<DataDrive> DataDrive => new Accessor<DataDrive>();
            public Accessor<DataFullThresholdMByte> DataFullThresholdMByte => new Accessor<DataFullThresholdMByte>();
            public Accessor<RetractControl> RetractControl => new Accessor<RetractControl>();
            public Accessor<TemporaryDataFullThresholdMByte> TemporaryDataFullThresholdMByte => new Accessor<TemporaryDataFullThresholdMByte>();
            public Accessor<NamingRule> NamingRule => new Accessor<NamingRule>();
            /// <summary>
            /// This is the only accessor here with two type arguments. The second is written as
            /// Third.Config.TagSeparator in full, so it names the type declared directly in that
            /// namespace. A simple name used inside Static would first find any member of Static
            /// called TagSeparator.
            /// </summary>
            public Accessor<TagSeparator, Third.Config.TagSeparator> TagSeparator => new Accessor<TagSeparator, Third.Config.TagSeparator>();
            public Accessor<NetworkThresholdMbps> NetworkThresholdMbps => new Accessor<NetworkThresholdMbps>();
        }

        public partial class Monitor {
            /// <summary>
            /// キー、"Static/Monitor"を返します。
            /// </summary>
            public static string Key = "Static/Monitor";

            /// <summary>
            /// アイテム、Cytaria.Config.Groupを返します。
            /// </summary>
            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

            /// <summary>
            /// アクセサを取得します。
            /// </summary>
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
            /// <summary>
            /// グループ項目へのアクセスを提供します。
            /// </summary>
            public class GroupAccessor : GroupAccessor<Monitor> {
                /// <summary>
                /// A key segment such as "0" appears as the class _0 because a C# identifier cannot
                /// begin with a digit. The slot number is taken from each class's literal Key
                /// string, not from the class name.
                /// </summary>
                public _0.GroupAccessor _0 => new _0.GroupAccessor();
                public _1.GroupAccessor _1 => new _1.GroupAccessor();
                public _2.GroupAccessor _2 => new _2.GroupAccessor();
                public _3.GroupAccessor _3 => new _3.GroupAccessor();
                public _4.GroupAccessor _4 => new _4.GroupAccessor();
                public _5.GroupAccessor _5 => new _5.GroupAccessor();
            }

            /// <summary>
            /// Holds the first monitor slot. Its key adds one segment to the parent key, and each
            /// of its nine leaf classes adds one more, so "Static/Monitor/0" plus "Limit" gives
            /// "Static/Monitor/0/Limit". Every key is written out as a literal, not built from the
            /// parent's Key at run time, so assigning a new value to Monitor.Key (a plain static
            /// field) does not move these children.
            /// </summary>
            public class _0 {
                /// <summary>
                /// キー、"Static/Monitor/0"を返します。
                /// </summary>
                public static string Key = "Static/Monitor/0";

                /// <summary>
                /// アイテム、Cytaria.Config.Groupを返します。
                /// </summary>
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                /// <summary>
                /// アクセサを取得します。
                /// </summary>
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                /// <summary>
                /// グループ項目へのアクセスを提供します。
                /// </summary>
                public class GroupAccessor : GroupAccessor<_0> {
                    /// <summary>
                    /// These nine accessors match the nine leaf classes declared below in _0, in
                    /// the same order. Inside _0 the simple names resolve to _0's own nested
                    /// classes, so this is Accessor&lt;_0.Name&gt;, a different closed type from
                    /// the one slot 1 exposes.
                    /// </summary>
                    public Accessor<Name> Name => new Accessor<Name>();
                    public Accessor<Counter> Counter => new Accessor<Counter>();
                    public Accessor<Enable> Enable => new Accessor<Enable>();
                    public Accessor<Interval> Interval => new Accessor<Interval>();
                    public Accessor<Mode> Mode => new Accessor<Mode>();
                    public Accessor<Limit> Limit => new Accessor<Limit>();
                    public Accessor<Period> Period => new Accessor<Period>();
                    /// <summary>
                    /// Inside _0 the simple name Action refers to the nested class _0.Action, not
                    /// to System.Action from the using directive. Code placed in this slot that
                    /// needs the delegate type must write System.Action.
                    /// </summary>
                    public Accessor<Action> Action => new Accessor<Action>();
                    public Accessor<Reset> Reset => new Accessor<Reset>();
                }
                /// <summary>
                /// Leaf entry with only static members, so it is used through the type itself.
                /// Value and Item are separate Util lookups made with the same Key, and the Key
                /// field is not readonly, so assigning it redirects both lookups from then on.
                /// </summary>
                public class Name {
                    /// <summary>
                    /// キー、"Static/Monitor/0/Name"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/0/Name";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    /// <summary>
                    /// Hides Item from debugger variable windows. Inspecting the class shows Key,
                    /// SettingLevel and Value, and the debugger does not evaluate the GetItem
                    /// lookup behind this property.
                    /// </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    /// <summary>
                    /// Stores the text as given. For a non-null string, value?.ToString() returns
                    /// that same string. For null, the null-conditional operator yields null
                    /// without calling ToString, so null reaches Item.Value instead of throwing on
                    /// this line.
                    /// </summary>
                    public static void SetValue(string value) {
                        // Reading Item calls Util.GetItem(Key) again at this moment, so the write
                        // goes to whatever item that lookup returns at the time of the call.
                        Item.Value = value?.ToString();
                    }

                    /// <summary>
                    /// Produces the same kind of object as _0.GroupAccessor.Name, a new
                    /// Accessor&lt;Name&gt;, without first constructing the group accessor.
                    /// </summary>
                    public static Accessor<Name> GetAccessor() { return new Accessor<Name>(); }
                }
                /// <summary>
                /// Has the same layout as Name and only a string overload of SetValue, so the
                /// caller must convert any non-string value to text before storing it.
                /// </summary>
                public class Counter {
                    /// <summary>
                    /// キー、"Static/Monitor/0/Counter"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/0/Counter";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    /// <summary>
                    /// Like every Item property in this tree, this triggers a fresh lookup on each
                    /// read. Holding the returned Item avoids repeating GetItem in a tight loop.
                    /// </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    /// <summary>
                    /// Does not validate the text: an empty string, whitespace or null passes
                    /// straight through to Item.Value.
                    /// </summary>
                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    /// <summary>
                    /// Each call allocates a new Accessor&lt;Counter&gt;. Two calls therefore never
                    /// return the same reference, even though both wrap the same key.
                    /// </summary>
                    public static Accessor<Counter> GetAccessor() { return new Accessor<Counter>(); }
                }
                /// <summary>
                /// Enable takes only strings. Nothing here restricts the text to a particular form,
                /// so any spelling the caller passes is stored unchanged.
                /// </summary>
                public class Enable {
                    /// <summary>
                    /// キー、"Static/Monitor/0/Enable"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/0/Enable";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    /// <summary>
                    /// Has the same null behaviour as Name.SetValue: null yields a null Item.Value
                    /// and does not throw here.
                    /// </summary>
                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Enable> GetAccessor() { return new Accessor<Enable>(); }
                }
                /// <summary>
                /// Interval in slot 0 has an int overload next to the string one. C# overload
                /// resolution picks the int version for an int argument and the string version for
                /// text.
                /// </summary>
                public class Interval {
                    /// <summary>
                    /// キー、"Static/Monitor/0/Interval"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/0/Interval";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    /// <summary>
                    /// int.ToString() with no format uses the current culture's number format. For
                    /// example, SetValue(500) stores "500", and a negative value is written with
                    /// that culture's negative sign.
                    /// </summary>
                    public static void SetValue(int value) {
                        Item.Value = value.ToString();
                    }

                    /// <summary>
                    /// Stores text without parsing it, so a string that is not a number is kept as
                    /// is. The int overload above only ever produces a formatted integer.
                    /// </summary>
                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Interval> GetAccessor() { return new Accessor<Interval>(); }
                }
                /// <summary>
                /// Mode exposes only the string setter, so the stored text is exactly what the
                /// caller passes in.
                /// </summary>
                public class Mode {
                    /// <summary>
                    /// キー、"Static/Monitor/0/Mode"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/0/Mode";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    /// <summary>
                    /// Passes the string through unchanged, and null becomes a null Item.Value.
                    /// </summary>
                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Mode> GetAccessor() { return new Accessor<Mode>(); }
                }
                /// <summary>
                /// Limit in slot 0 is the only leaf shown with a double overload. An int argument
                /// also binds to it through implicit numeric conversion, because no int overload
                /// exists.
                /// </summary>
                public class Limit {
                    /// <summary>
                    /// キー、"Static/Monitor/0/Limit"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/0/Limit";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    /// <summary>
                    /// double.ToString() formats with the current culture. For example, 2.5 is
                    /// stored as "2.5" under a culture that uses a point and as "2,5" under one
                    /// that uses a comma, so the stored text depends on the culture active at the
                    /// call.
                    /// </summary>
                    public static void SetValue(double value) {
                        Item.Value = value.ToString();
                    }

                    /// <summary>
                    /// The string overload accepts text already formatted by the caller, so it
                    /// bypasses the culture-dependent formatting of the double overload.
                    /// </summary>
                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Limit> GetAccessor() { return new Accessor<Limit>(); }
                }
                /// <summary>
                /// Period in slot 0 has both an int overload and a string overload, the same pair
                /// as Interval.
                /// </summary>
                public class Period {
                    /// <summary>
                    /// キー、"Static/Monitor/0/Period"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/0/Period";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    /// <summary>
                    /// Formats the integer with the current culture. For example, SetValue(60)
                    /// stores "60" in the item looked up by "Static/Monitor/0/Period".
                    /// </summary>
                    public static void SetValue(int value) {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Period> GetAccessor() { return new Accessor<Period>(); }
                }
                /// <summary>
                /// This class shadows System.Action for all code nested inside _0, because a nested
                /// type name takes precedence over a type brought in by a using directive.
                /// </summary>
                public class Action {
                    /// <summary>
                    /// キー、"Static/Monitor/0/Action"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/0/Action";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    /// <summary>
                    /// Stores the text unchanged, and a null argument becomes null.
                    /// </summary>
                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Action> GetAccessor() { return new Accessor<Action>(); }
                }
                /// <summary>
                /// Reset in slot 0 accepts either an int or a string. These are the same overloads
                /// as Interval and Period.
                /// </summary>
                public class Reset {
                    /// <summary>
                    /// キー、"Static/Monitor/0/Reset"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/0/Reset";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    /// <summary>
                    /// Converts the number to text before assigning it. For example, SetValue(0)
                    /// stores "0" and SetValue(1) stores "1".
                    /// </summary>
                    public static void SetValue(int value) {
                        Item.Value = value.ToString();
                    }

                    /// <summary>
                    /// When a string literal is passed, overload resolution chooses this overload
                    /// over the int one, so SetValue("1") stores "1" without any numeric
                    /// conversion.
                    /// </summary>
                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Reset> GetAccessor() { return new Accessor<Reset>(); }
                }
            }

            /// <summary>
            /// Slot 1 repeats slot 0's nine leaf classes under keys rooted at "Static/Monitor/1".
            /// In this slot every leaf has only the string SetValue, so Interval, Limit, Period and
            /// Reset take no int or double argument, and callers must format numbers themselves.
            /// </summary>
            public class _1 {
                /// <summary>
                /// キー、"Static/Monitor/1"を返します。
                /// </summary>
                public static string Key = "Static/Monitor/1";

                /// <summary>
                /// アイテム、Cytaria.Config.Groupを返します。
                /// </summary>
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                /// <summary>
                /// アクセサを取得します。
                /// </summary>
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                /// <summary>
                /// グループ項目へのアクセスを提供します。
                /// </summary>
                public class GroupAccessor : GroupAccessor<_1> {
                    /// <summary>
                    /// These names resolve to _1's own nested classes, so Accessor&lt;Name&gt; here
                    /// is Accessor&lt;_1.Name&gt;. It differs from the type exposed by
                    /// _0.GroupAccessor, even though both properties are called Name.
                    /// </summary>
                    public Accessor<Name> Name => new Accessor<Name>();
                    public Accessor<Counter> Counter => new Accessor<Counter>();
                    public Accessor<Enable> Enable => new Accessor<Enable>();
                    public Accessor<Interval> Interval => new Accessor<Interval>();
                    public Accessor<Mode> Mode => new Accessor<Mode>();
                    public Accessor<Limit> Limit => new Accessor<Limit>();
                    public Accessor<Period> Period => new Accessor<Period>();
                    public Accessor<Action> Action => new Accessor<Action>();
                    /// <summary>
                    /// Reset is the last of the nine properties, in the same order as the leaf
                    /// declarations that follow.
                    /// </summary>
                    public Accessor<Reset> Reset => new Accessor<Reset>();
                }
                /// <summary>
                /// This Name leaf is independent of slot 0's Name: it has its own Key field, and
                /// its SettingLevel is also initialised to 100.
                /// </summary>
                public class Name {
                    /// <summary>
                    /// キー、"Static/Monitor/1/Name"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/1/Name";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    /// <summary>
                    /// Null in, null out. Any other string is stored exactly as given.
                    /// </summary>
                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Name> GetAccessor() { return new Accessor<Name>(); }
                }
                /// <summary>
                /// Counter for slot 1 reads and writes through "Static/Monitor/1/Counter" and has
                /// the same single string setter as slot 0's Counter.
                /// </summary>
                public class Counter {
                    /// <summary>
                    /// キー、"Static/Monitor/1/Counter"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/1/Counter";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Counter> GetAccessor() { return new Accessor<Counter>(); }
                }
                /// <summary>
                /// Enable for slot 1 accepts text only, like its slot 0 counterpart.
                /// </summary>
                public class Enable {
                    /// <summary>
                    /// キー、"Static/Monitor/1/Enable"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/1/Enable";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Enable> GetAccessor() { return new Accessor<Enable>(); }
                }
                /// <summary>
                /// Unlike slot 0, this Interval has no int overload. A call such as SetValue(30)
                /// does not compile here, and the caller must write SetValue("30") or format the
                /// number first.
                /// </summary>
                public class Interval {
                    /// <summary>
                    /// キー、"Static/Monitor/1/Interval"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/1/Interval";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    /// <summary>
                    /// The only setter for this slot's Interval, so every stored value arrives as
                    /// caller-supplied text.
                    /// </summary>
                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Interval> GetAccessor() { return new Accessor<Interval>(); }
                }
                public class Mode {
                    /// <summary>
                    /// キー、"Static/Monitor/1/Mode"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/1/Mode";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Mode> GetAccessor() { return new Accessor<Mode>(); }
                }
                /// <summary>
                /// This Limit has no double overload, so culture-dependent formatting of a double
                /// happens wherever the caller builds the string, not inside this class.
                /// </summary>
                public class Limit {
                    /// <summary>
                    /// キー、"Static/Monitor/1/Limit"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/1/Limit";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    /// <summary>
                    /// Takes already formatted text. For example, SetValue("2.5") stores exactly
                    /// "2.5", whatever the current culture is.
                    /// </summary>
                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Limit> GetAccessor() { return new Accessor<Limit>(); }
                }
                /// <summary>
                /// Period for slot 1 has the string setter only.
                /// </summary>
                public class Period {
                    /// <summary>
                    /// キー、"Static/Monitor/1/Period"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/1/Period";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Period> GetAccessor() { return new Accessor<Period>(); }
                }
                /// <summary>
                /// Within _1, the name Action again means _1.Action, so System.Action needs its
                /// full name anywhere inside this slot.
                /// </summary>
                public class Action {
                    /// <summary>
                    /// キー、"Static/Monitor/1/Action"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/1/Action";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Action> GetAccessor() { return new Accessor<Action>(); }
                }
                /// <summary>
                /// Reset for slot 1 is keyed "Static/Monitor/1/Reset" and has no int overload.
                /// </summary>
                public class Reset {
                    /// <summary>
                    /// キー、"Static/Monitor/1/Reset"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/1/Reset";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    /// <summary>
                    /// Stores the caller's text unchanged, so SetValue("0") is the string
                    /// equivalent of slot 0's SetValue(0).
                    /// </summary>
                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Reset> GetAccessor() { return new Accessor<Reset>(); }
                }
            }

            /// <summary>
            /// Slot 2 has the same shape as slot 1. It has nine leaves, all keyed under
            /// "Static/Monitor/2", and each offers only a string SetValue besides Value, Item and
            /// GetAccessor.
            /// </summary>
            public class _2 {
                /// <summary>
                /// キー、"Static/Monitor/2"を返します。
                /// </summary>
                public static string Key = "Static/Monitor/2";
                /// <summary>
                /// アイテム、Cytaria.Config.Groupを返します。
                /// </summary>
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                /// <summary>
                /// アクセサを取得します。
                /// </summary>
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                /// <summary>
                /// グループ項目へのアクセスを提供します。
                /// </summary>
                public class GroupAccessor : GroupAccessor<_2> {
                    /// <summary>
                    /// These accessors are built fresh on each read, and their type arguments bind
                    /// to _2's nested classes, not to those of _0 or _1.
                    /// </summary>
                    public Accessor<Name> Name => new Accessor<Name>();
                    public Accessor<Counter> Counter => new Accessor<Counter>();
                    public Accessor<Enable> Enable => new Accessor<Enable>();
                    public Accessor<Interval> Interval => new Accessor<Interval>();
                    public Accessor<Mode> Mode => new Accessor<Mode>();
                    public Accessor<Limit> Limit => new Accessor<Limit>();
                    public Accessor<Period> Period => new Accessor<Period>();
                    public Accessor<Action> Action => new Accessor<Action>();
                    public Accessor<Reset> Reset => new Accessor<Reset>();
                }
                /// <summary>
                /// Name for slot 2 looks up "Static/Monitor/2/Name" every time Value or Item is
                /// read.
                /// </summary>
                public class Name {
                    /// <summary>
                    /// キー、"Static/Monitor/2/Name"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/2/Name";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    /// <summary>
                    /// Hidden from the debugger, as in the other slots, so watching _2.Name does
                    /// not run GetItem.
                    /// </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Name> GetAccessor() { return new Accessor<Name>(); }
                }
                public class Counter {
                    /// <summary>
                    /// キー、"Static/Monitor/2/Counter"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/2/Counter";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Counter> GetAccessor() { return new Accessor<Counter>(); }
                }
                public class Enable {
                    /// <summary>
                    /// キー、"Static/Monitor/2/Enable"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/2/Enable";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Enable> GetAccessor() { return new Accessor<Enable>(); }
                }
                /// <summary>
                /// This Interval accepts only strings, like slot 1's, so numbers must be formatted
                /// by the caller.
                /// </summary>
                public class Interval {
                    /// <summary>
                    /// キー、"Static/Monitor/2/Interval"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/2/Interval";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Interval> GetAccessor() { return new Accessor<Interval>(); }
                }
                public class Mode {
                    /// <summary>
                    /// キー、"Static/Monitor/2/Mode"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/2/Mode";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Mode> GetAccessor() { return new Accessor<Mode>(); }
                }
                /// <summary>
                /// This Limit has only a string setter. Any decimal separator in the stored text is
                /// whatever the caller wrote.
                /// </summary>
                public class Limit {
                    /// <summary>
                    /// キー、"Static/Monitor/2/Limit"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/2/Limit";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    /// <summary>
                    /// Assigns the argument unchanged to the item found for
                    /// "Static/Monitor/2/Limit", and null is passed through.
                    /// </summary>
                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Limit> GetAccessor() { return new Accessor<Limit>(); }
                }
                public class Period {
                    /// <summary>
                    /// キー、"Static/Monitor/2/Period"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/2/Period";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Period> GetAccessor() { return new Accessor<Period>(); }
                }
                /// <summary>
                /// Inside _2, Action is _2.Action, so delegate code placed in this slot must write
                /// System.Action.
                /// </summary>
                public class Action {
                    /// <summary>
                    /// キー、"Static/Monitor/2/Action"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/2/Action";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    public static Accessor<Action> GetAccessor() { return new Accessor<Action>(); }
                }
                /// <summary>
                /// Reset for slot 2 has the same single string setter as slot 1's Reset.
                /// </summary>
                public class Reset {
                    /// <summary>
                    /// キー、"Static/Monitor/2/Reset"を返します。
                    /// </summary>
                    public static string Key = "Static/Monitor/2/Reset";
                    /// <summary>
                    /// 取得される設定ファイルのレベルを返します。 
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 値、Stringを返すます。
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) {
                        Item.Value = value?.ToString();
                    }

                    /// <summary>
                    /// Allocates a new Accessor&lt;Reset&gt; for slot 2 on every call.
                    /// </summary>
                    public static Accessor<Reset> GetAccessor() { return new Accessor<Reset>(); }
                }
            }

            public partial class _3 {
                /// <summary>
                /// キー、"Static/Monitor/3"を返します。
                /// </summary>
                public static string Key = "Static/Monitor/3";
                /// <summary>
                /// アイテム、Cytaria.Config.Groupを返します。
                /// </summary>
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                /// <summary>
                /// アクセサを取得します。
                /// </summary>
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                /// <summary>
                /// グループ項目へのアクセスを提供します。
                /// </summary>
                public partial class GroupAccessor : GroupAccessor<_3> {
                    /// <summary>
                    /// This GroupAccessor is declared partial, and this declaration gives slot 3 a
                    /// Name accessor only. Slots 0 through 2 each declare all nine accessors in a
                    /// single class.
                    /// </summary>
                    public Accessor<Name> Name => new Accessor<Name>();
                }
            }
        }
    }
}
