/*
 * Exposes a two-level tree of configuration settings under the key "Static/BitrateCategory". It
 * has two subgroups, M1200 and M600, and each holds four items keyed 2160:60, 2160:30, 1080:60 and
 * 1080:30. Each Value, Item, SetValue and Group member looks up its Key through
 * Cytaria.Config.Config.Util at the moment it is used, so nothing is cached in these classes. The
 * GroupAccessor classes mirror the tree as instance properties that return new accessor objects.
 * GetGroup picks a subgroup by the text of a BitrateClass value.
 */
using Third.Common;

namespace Third.Config
{
    /// <summary>
    /// 静的に定義された項目
    /// </summary>
    public partial class Static
    {
        /// <summary>
        /// ビットレートカテゴリー毎のオーバーフロー閾値（4K、2K等の分類毎に定義）  
        /// </summary>
        public class BitrateCategory
        {
            /// <summary>
            /// グループへのアクセッサを取得 
            /// </summary>
            /// <returns></returns>
            public static Cytaria.Config.Group Group
            { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

            /// <summary>
            /// Mirrors the root's two subgroups as properties, so a caller can walk from
            /// GetAccessor() to an item with dot syntax, such as GetAccessor().M600._1080_30. Each
            /// step creates a new object, so two reads never share an accessor.
            /// </summary>
            public class GroupAccessor : GroupAccessor<BitrateCategory>
            {
                /// <summary>
                /// Leads to the M1200 subgroup's own GroupAccessor, whose four properties name that
                /// subgroup's items.
                /// </summary>
                public Static.BitrateCategory.M1200.GroupAccessor M1200
                { get { return new Static.BitrateCategory.M1200.GroupAccessor(); } }

                /// <summary>
                /// Same for M600. A subgroup class added to BitrateCategory can be reached through
                /// this typed path only after a matching property is added here.
                /// </summary>
                public Static.BitrateCategory.M600.GroupAccessor M600
                { get { return new Static.BitrateCategory.M600.GroupAccessor(); } }

            }

            /// <summary>
            /// 配列へのアクセッサを取得 
            /// アクセッサを介してフィールドごとのアイテムへアクセスする 
            /// </summary>
            /// <returns></returns>
            public static GroupAccessor GetAccessor()
            { return new GroupAccessor(); }

            /// <summary>
            /// Concatenating with "" calls ToString on bitrateClass, and that text is the name
            /// passed to FindGroup on the root Group. A value whose text is "M1200" names the same
            /// subgroup as the nested class M1200 and its key "Static/BitrateCategory/M1200".
            /// </summary>
            public static Cytaria.Config.Group GetGroup(BitrateClass bitrateClass)
            { return Group.FindGroup("" + bitrateClass); }

            /// <summary>
            /// Root key. It is a public static field without readonly, so assigning it at run time
            /// redirects Group and GetGroup. It does not redirect the nested classes, whose keys
            /// are full literal strings of their own and are not built from this one.
            /// </summary>
            public static string Key = "Static/BitrateCategory";

            /// <summary>
            /// First subgroup. It repeats the root's pattern one level down, with its own Group,
            /// GroupAccessor, GetAccessor and Key.
            /// </summary>
            public class M1200
            {
                /// <summary>
                /// グループへのアクセッサを取得 
                /// </summary>
                /// <returns></returns>
                public static Cytaria.Config.Group Group
                { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                /// <summary>
                /// Typed entry to M1200's four items. Each property returns a new Accessor bound to
                /// one item class.
                /// </summary>
                public class GroupAccessor : GroupAccessor<M1200>
                {
                    /// <summary>
                    /// Property names equal the item class names. These start with an underscore
                    /// because a C# identifier cannot begin with a digit, and the inner underscore
                    /// replaces the ':' in the key.
                    /// </summary>
                    public Accessor<M1200._2160_60> _2160_60
                    { get { return new Accessor<M1200._2160_60>(); } }

                    /// <summary>
                    /// Accessor for the item under "Static/BitrateCategory/M1200/2160:30".
                    /// </summary>
                    public Accessor<M1200._2160_30> _2160_30
                    { get { return new Accessor<M1200._2160_30>(); } }

                    /// <summary>
                    /// The type argument is qualified with M1200, so this accessor points at
                    /// M1200's 1080:60 item and not at the M600 item of the same name.
                    /// </summary>
                    public Accessor<M1200._1080_60> _1080_60
                    { get { return new Accessor<M1200._1080_60>(); } }

                    /// <summary>
                    /// Last of the four. The property order follows the order of the item classes
                    /// below.
                    /// </summary>
                    public Accessor<M1200._1080_30> _1080_30
                    { get { return new Accessor<M1200._1080_30>(); } }

                }

                /// <summary>
                /// 配列へのアクセッサを取得 
                /// アクセッサを介してフィールドごとのアイテムへアクセスする 
                /// </summary>
                /// <returns></returns>
                public static GroupAccessor GetAccessor()
                { return new GroupAccessor(); }

                /// <summary>
                /// Subgroup key. The four child keys below repeat this text followed by "/" and the
                /// item name, so renaming the subgroup means editing all five strings.
                /// </summary>
                public static string Key = "Static/BitrateCategory/M1200";
                /// <summary>
                /// Only string reads exist here. Value returns what GetValue yields with no
                /// parsing, so a caller wanting a number converts it and decides what to do when
                /// the text is not numeric.
                /// </summary>
                public class _2160_60
                {
                    /// <summary>
                    /// Worked mapping: class _2160_60 stands for item "2160:60", whose full key is
                    /// this subgroup key plus "/2160:60".
                    /// </summary>
                    public static string Key = "Static/BitrateCategory/M1200/2160:60";
                    /// <summary>
                    /// Every item in this tree carries the same setting level, 100.
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 文字列型のバリューを取得 
                    /// </summary>
                    public static string Value
                    { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                    /// <summary>
                    /// バリュー文字列にパースされる前のオブジェクト 
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item
                    { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                    /// <summary>
                    /// 整数型で値を設定 
                    /// </summary>
                    /// <param name="value"></param>
                    public static void SetValue(int value)
                    { Item.Value = "" + value; }

                    /// <summary>
                    /// 文字列型で値を設定 
                    /// </summary>
                    /// <param name="value"></param>
                    public static void SetValue(string value)
                    { Item.Value = value; }

                    /// <summary>
                    /// 配列へのアクセッサを所得 
                    /// インデックスを設定することで所定の要素にアクセスできる 
                    /// </summary>
                    /// <returns></returns>
                    public static Accessor<_2160_60> GetAccessor()
                    { return new Accessor<_2160_60>(); }

                }
                /// <summary>
                /// Same members as _2160_60. Only Key and the GetAccessor type argument differ.
                /// </summary>
                public class _2160_30
                {
                    /// <summary>
                    /// SetValue(int) builds the text with "" + value, so SetValue(45) assigns "45"
                    /// to Item.Value. SetValue(string) assigns its argument as given, with no check
                    /// that it is a number.
                    /// </summary>
                    public static string Key = "Static/BitrateCategory/M1200/2160:30";
                    /// <summary>
                    /// Public and writable like Key, so a run-time assignment changes it for this
                    /// item alone.
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 文字列型のバリューを取得 
                    /// </summary>
                    public static string Value
                    { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                    /// <summary>
                    /// バリュー文字列にパースされる前のオブジェクト 
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item
                    { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                    /// <summary>
                    /// 整数型で値を設定 
                    /// </summary>
                    /// <param name="value"></param>
                    public static void SetValue(int value)
                    { Item.Value = "" + value; }

                    /// <summary>
                    /// 文字列型で値を設定 
                    /// </summary>
                    /// <param name="value"></param>
                    public static void SetValue(string value)
                    { Item.Value = value; }

                    /// <summary>
                    /// 配列へのアクセッサを所得 
                    /// インデックスを設定することで所定の要素にアクセスできる 
                    /// </summary>
                    /// <returns></returns>
                    public static Accessor<_2160_30> GetAccessor()
                    { return new Accessor<_2160_30>(); }

                }
                /// <summary>
                /// Each read of Item or Value performs its own lookup, so reading Value twice means
                /// two calls into Cytaria.Config.Config.Util.
                /// </summary>
                public class _1080_60
                {
                    /// <summary>
                    /// Key for the 1080:60 item of M1200.
                    /// </summary>
                    public static string Key = "Static/BitrateCategory/M1200/1080:60";
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 文字列型のバリューを取得 
                    /// </summary>
                    public static string Value
                    { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                    /// <summary>
                    /// バリュー文字列にパースされる前のオブジェクト 
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item
                    { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                    /// <summary>
                    /// 整数型で値を設定 
                    /// </summary>
                    /// <param name="value"></param>
                    public static void SetValue(int value)
                    { Item.Value = "" + value; }

                    /// <summary>
                    /// 文字列型で値を設定 
                    /// </summary>
                    /// <param name="value"></param>
                    public static void SetValue(string value)
                    { Item.Value = value; }

                    /// <summary>
                    /// 配列へのアクセッサを所得 
                    /// インデックスを設定することで所定の要素にアクセスできる 
                    /// </summary>
                    /// <returns></returns>
                    public static Accessor<_1080_60> GetAccessor()
                    { return new Accessor<_1080_60>(); }
                }
                /// <summary>
                /// Closes the M1200 set. The four keys cover 2160 and 1080, each paired with 60 and
                /// 30.
                /// </summary>
                public class _1080_30
                {
                    /// <summary>
                    /// Key for the 1080:30 item of M1200.
                    /// </summary>
                    public static string Key = "Static/BitrateCategory/M1200/1080:30";
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 文字列型のバリューを取得 
                    /// </summary>
                    public static string Value
                    { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                    /// <summary>
                    /// バリュー文字列にパースされる前のオブジェクト 
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item
                    { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                    /// <summary>
                    /// 整数型で値を設定 
                    /// </summary>
                    /// <param name="value"></param>
                    public static void SetValue(int value)
                    { Item.Value = "" + value; }

                    /// <summary>
                    /// 文字列型で値を設定 
                    /// </summary>
                    /// <param name="value"></param>
                    public static void SetValue(string value)
                    { Item.Value = value; }

                    /// <summary>
                    /// 配列へのアクセッサを所得 
                    /// インデックスを設定することで所定の要素にアクセスできる 
                    /// </summary>
                    /// <returns></returns>
                    public static Accessor<_1080_30> GetAccessor()
                    { return new Accessor<_1080_30>(); }

                }

            }

            /// <summary>
            /// Second subgroup, with the same four item names as M1200. M600._2160_60 and
            /// M1200._2160_60 are different classes with different keys. Inside each subgroup, an
            /// unqualified _2160_60 means that subgroup's own class.
            /// </summary>
            public class M600
            {
                /// <summary>
                /// グループへのアクセッサを取得 
                /// </summary>
                /// <returns></returns>
                public static Cytaria.Config.Group Group
                { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                /// <summary>
                /// Typed entry to M600's items, built the same way as M1200's.
                /// </summary>
                public class GroupAccessor : GroupAccessor<M600>
                {
                    /// <summary>
                    /// Accessor for "Static/BitrateCategory/M600/2160:60".
                    /// </summary>
                    public Accessor<M600._2160_60> _2160_60
                    { get { return new Accessor<M600._2160_60>(); } }

                    /// <summary>
                    /// Accessor for "Static/BitrateCategory/M600/2160:30".
                    /// </summary>
                    public Accessor<M600._2160_30> _2160_30
                    { get { return new Accessor<M600._2160_30>(); } }

                    /// <summary>
                    /// Accessor for "Static/BitrateCategory/M600/1080:60".
                    /// </summary>
                    public Accessor<M600._1080_60> _1080_60
                    { get { return new Accessor<M600._1080_60>(); } }

                    /// <summary>
                    /// Accessor for "Static/BitrateCategory/M600/1080:30", the last of the four.
                    /// </summary>
                    public Accessor<M600._1080_30> _1080_30
                    { get { return new Accessor<M600._1080_30>(); } }

                }

                /// <summary>
                /// 配列へのアクセッサを取得 
                /// アクセッサを介してフィールドごとのアイテムへアクセスする 
                /// </summary>
                /// <returns></returns>
                public static GroupAccessor GetAccessor()
                { return new GroupAccessor(); }

                /// <summary>
                /// Subgroup key for M600. Its four child keys repeat it as literals, so the same
                /// five-string rule as M1200 applies.
                /// </summary>
                public static string Key = "Static/BitrateCategory/M600";
                /// <summary>
                /// Item is marked DebuggerBrowsable Never, so debugger windows do not list it and
                /// inspecting this class does not run its GetItem lookup.
                /// </summary>
                public class _2160_60
                {
                    /// <summary>
                    /// Key for M600's 2160:60 item. It differs from M1200's only in the subgroup
                    /// segment.
                    /// </summary>
                    public static string Key = "Static/BitrateCategory/M600/2160:60";
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 文字列型のバリューを取得 
                    /// </summary>
                    public static string Value
                    { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                    /// <summary>
                    /// バリュー文字列にパースされる前のオブジェクト 
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item
                    { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                    /// <summary>
                    /// 整数型で値を設定 
                    /// </summary>
                    /// <param name="value"></param>
                    public static void SetValue(int value)
                    { Item.Value = "" + value; }

                    /// <summary>
                    /// 文字列型で値を設定 
                    /// </summary>
                    /// <param name="value"></param>
                    public static void SetValue(string value)
                    { Item.Value = value; }

                    /// <summary>
                    /// 配列へのアクセッサを所得 
                    /// インデックスを設定することで所定の要素にアクセスできる 
                    /// </summary>
                    /// <returns></returns>
                    public static Accessor<_2160_60> GetAccessor()
                    { return new Accessor<_2160_60>(); }

                }
                /// <summary>
                /// Same members as the other items. SetValue(int) and SetValue(string) both end by
                /// assigning Item.Value, after a fresh GetItem lookup of this key.
                /// </summary>
                public class _2160_30
                {
                    /// <summary>
                    /// Key for M600's 2160:30 item.
                    /// </summary>
                    public static string Key = "Static/BitrateCategory/M600/2160:30";
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 文字列型のバリューを取得 
                    /// </summary>
                    public static string Value
                    { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                    /// <summary>
                    /// バリュー文字列にパースされる前のオブジェクト 
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item
                    { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                    /// <summary>
                    /// 整数型で値を設定 
                    /// </summary>
                    /// <param name="value"></param>
                    public static void SetValue(int value)
                    { Item.Value = "" + value; }

                    /// <summary>
                    /// 文字列型で値を設定 
                    /// </summary>
                    /// <param name="value"></param>
                    public static void SetValue(string value)
                    { Item.Value = value; }

                    /// <summary>
                    /// 配列へのアクセッサを所得 
                    /// インデックスを設定することで所定の要素にアクセスできる 
                    /// </summary>
                    /// <returns></returns>
                    public static Accessor<_2160_30> GetAccessor()
                    { return new Accessor<_2160_30>(); }

                }
                /// <summary>
                /// GetAccessor returns a new Accessor&lt;_1080_60&gt; on every call, and that
                /// accessor is bound to M600's class, not M1200's.
                /// </summary>
                public class _1080_60
                {
                    /// <summary>
                    /// Key for M600's 1080:60 item.
                    /// </summary>
                    public static string Key = "Static/BitrateCategory/M600/1080:60";
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 文字列型のバリューを取得 
                    /// </summary>
                    public static string Value
                    { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                    /// <summary>
                    /// バリュー文字列にパースされる前のオブジェクト 
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item
                    { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                    /// <summary>
                    /// 整数型で値を設定 
                    /// </summary>
                    /// <param name="value"></param>
                    public static void SetValue(int value)
                    { Item.Value = "" + value; }

                    /// <summary>
                    /// 文字列型で値を設定 
                    /// </summary>
                    /// <param name="value"></param>
                    public static void SetValue(string value)
                    { Item.Value = value; }

                    /// <summary>
                    /// 配列へのアクセッサを所得 
                    /// インデックスを設定することで所定の要素にアクセスできる 
                    /// </summary>
                    /// <returns></returns>
                    public static Accessor<_1080_60> GetAccessor()
                    { return new Accessor<_1080_60>(); }
                }
                /// <summary>
                /// Last item of the tree. Its key ends the M600 subgroup's four entries.
                /// </summary>
                public class _1080_30
                {
                    /// <summary>
                    /// Key for M600's 1080:30 item.
                    /// </summary>
                    public static string Key = "Static/BitrateCategory/M600/1080:30";
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// 文字列型のバリューを取得 
                    /// </summary>
                    public static string Value
                    { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                    /// <summary>
                    /// バリュー文字列にパースされる前のオブジェクト 
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item
                    { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                    /// <summary>
                    /// 整数型で値を設定 
                    /// </summary>
                    /// <param name="value"></param>
                    public static void SetValue(int value)
                    { Item.Value = "" + value; }

                    /// <summary>
                    /// 文字列型で値を設定 
                    /// </summary>
                    /// <param name="value"></param>
                    public static void SetValue(string value)
                    { Item.Value = value; }

                    /// <summary>
                    /// 配列へのアクセッサを所得 
                    /// インデックスを設定することで所定の要素にアクセスできる 
                    /// </summary>
                    /// <returns></returns>
                    public static Accessor<_1080_30> GetAccessor()
                    { return new Accessor<_1080_30>(); }

                }

            }
        }
    }
}
