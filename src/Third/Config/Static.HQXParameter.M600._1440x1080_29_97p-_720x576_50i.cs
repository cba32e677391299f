/*
 * Declares one configuration item per format under the key "Static/HQXParameter/M600". Each nested
 * class reads and writes its item as text through Cytaria.Config.Config.Util by its Key. Value and
 * Item perform a fresh lookup on every access, and SetValue(string) writes through that Item, so
 * nothing is cached in these classes. Static, HQXParameter, M600 and the 29.97p class are declared
 * partial. The 29.97p body here declares just Key and SettingLevel, while each other format class
 * has Value, Item, SetValue(string) and GetAccessor.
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
        /// HQXFilm用編集パラメータ
        /// </summary>
        public partial class HQXParameter
        {
            /// <summary>
            /// M600での各フォーマットのパラメータ
            /// </summary>
            public partial class M600
            {
                public partial class _1440x1080_29_97p
                {
                    /// <summary>
                    /// The key spells the format as "1440x1080 29.97p". The class name turns the
                    /// space and the dot into underscores and adds a leading underscore, since an
                    /// identifier cannot begin with a digit.
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M600/1440x1080 29.97p";
                    /// <summary>
                    /// Every format in this group uses the same setting level, 100.
                    /// </summary>
                    public static int SettingLevel = 100;
                }
                /// <summary>
                /// Format classes differ only in Key and in the GetAccessor type argument, so
                /// adding a format means copying a class and changing both together.
                /// </summary>
                public class _1440x1080_50i
                {
                    /// <summary>
                    /// The class name and the key are independent, so renaming the class leaves the
                    /// stored key text "1440x1080 50i" as it is.
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M600/1440x1080 50i";
                    /// <summary>
                    /// SettingLevel is a writable public static field, so a run-time assignment
                    /// changes it for this format alone.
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
                    public static Accessor<_1440x1080_50i> GetAccessor()
                    { return new Accessor<_1440x1080_50i>(); }

                }
                /// <summary>
                /// Only text goes in and out. Value returns what GetValue yields with no parsing,
                /// and SetValue(string) assigns its argument without any check.
                /// </summary>
                public class _1440x1080_25p
                {
                    /// <summary>
                    /// Name mapping example: "1440x1080 25p" becomes _1440x1080_25p, and the space
                    /// is the only character replaced.
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M600/1440x1080 25p";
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
                    public static Accessor<_1440x1080_25p> GetAccessor()
                    { return new Accessor<_1440x1080_25p>(); }

                }
                /// <summary>
                /// Item carries DebuggerBrowsable Never, so debugger windows do not list it and
                /// inspecting the class does not run its GetItem lookup.
                /// </summary>
                public class _1440x1080_24p
                {
                    /// <summary>
                    /// A whole-number rate needs no dot replacement; compare the 23.98p class
                    /// below.
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M600/1440x1080 24p";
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
                    public static Accessor<_1440x1080_24p> GetAccessor()
                    { return new Accessor<_1440x1080_24p>(); }

                }
                /// <summary>
                /// In _1440x1080_23_98p, the first underscore is the added prefix, the second
                /// replaces the space, and the third replaces the dot of "23.98p".
                /// </summary>
                public class _1440x1080_23_98p
                {
                    /// <summary>
                    /// Value re-reads through Cytaria.Config.Config.Util each time it is accessed,
                    /// so two reads are two lookups.
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M600/1440x1080 23.98p";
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
                    public static Accessor<_1440x1080_23_98p> GetAccessor()
                    { return new Accessor<_1440x1080_23_98p>(); }

                }
                /// <summary>
                /// PsF formats keep their letter case in both the class name and the key, so
                /// "24PsF" and "24p" are distinct items.
                /// </summary>
                public class _1440x1080_24PsF
                {
                    public static string Key = "Static/HQXParameter/M600/1440x1080 24PsF";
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
                    public static Accessor<_1440x1080_24PsF> GetAccessor()
                    { return new Accessor<_1440x1080_24PsF>(); }

                }
                /// <summary>
                /// Combines both mappings: "1440x1080 23.98PsF" becomes _1440x1080_23_98PsF, with
                /// the dot replaced and the letter case kept.
                /// </summary>
                public class _1440x1080_23_98PsF
                {
                    public static string Key = "Static/HQXParameter/M600/1440x1080 23.98PsF";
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
                    public static Accessor<_1440x1080_23_98PsF> GetAccessor()
                    { return new Accessor<_1440x1080_23_98PsF>(); }

                }
                /// <summary>
                /// First of three 1280x720 formats: 60p, 59.94p and 50p.
                /// </summary>
                public class _1280x720_60p
                {
                    /// <summary>
                    /// GetAccessor builds a new Accessor&lt;_1280x720_60p&gt; on each call, so
                    /// callers never share an accessor instance through it.
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M600/1280x720 60p";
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
                    public static Accessor<_1280x720_60p> GetAccessor()
                    { return new Accessor<_1280x720_60p>(); }

                }
                /// <summary>
                /// 59.94p becomes _59_94p. Apart from the space, the dot is the only change from
                /// the key text.
                /// </summary>
                public class _1280x720_59_94p
                {
                    /// <summary>
                    /// Full key: the group key "Static/HQXParameter/M600", then "/" and the format
                    /// text "1280x720 59.94p".
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M600/1280x720 59.94p";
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
                    public static Accessor<_1280x720_59_94p> GetAccessor()
                    { return new Accessor<_1280x720_59_94p>(); }

                }
                /// <summary>
                /// Last of the 1280x720 formats.
                /// </summary>
                public class _1280x720_50p
                {
                    /// <summary>
                    /// SetValue goes through the Item getter, so every write starts with its own
                    /// GetItem lookup of this key.
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M600/1280x720 50p";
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
                    public static Accessor<_1280x720_50p> GetAccessor()
                    { return new Accessor<_1280x720_50p>(); }

                }
                /// <summary>
                /// 720x486 and 720x480 at 59.94i differ in the key only by the height, so they are
                /// separate items with separate keys.
                /// </summary>
                public class _720x486_59_94i
                {
                    /// <summary>
                    /// The prefix "Static/HQXParameter/M600/" is written out in every format's key,
                    /// so renaming the group means editing each of them.
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M600/720x486 59.94i";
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
                    public static Accessor<_720x486_59_94i> GetAccessor()
                    { return new Accessor<_720x486_59_94i>(); }

                }
                /// <summary>
                /// Same members as the 720x486 class. Only the height in the name and key differs.
                /// </summary>
                public class _720x480_59_94i
                {
                    public static string Key = "Static/HQXParameter/M600/720x480 59.94i";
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
                    public static Accessor<_720x480_59_94i> GetAccessor()
                    { return new Accessor<_720x480_59_94i>(); }

                }
                /// <summary>
                /// Last format in this group and the only 720x576 entry.
                /// </summary>
                public class _720x576_50i
                {
                    public static string Key = "Static/HQXParameter/M600/720x576 50i";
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
                    public static Accessor<_720x576_50i> GetAccessor()
                    { return new Accessor<_720x576_50i>(); }

                }

            }

        }
    }
}
