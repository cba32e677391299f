/*
 * Exposes the single text setting stored under "Static/DataDrive". Value and Item look up Key
 * through Cytaria.Config.Config.Util on each access, and SetValue writes through the Item that
 * lookup returns.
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
        /// dataドライブの設定
        /// </summary>
        public class DataDrive
        {
            /// <summary>
            /// Only a string setter exists, so any text is passed through as given. Assigning this
            /// public field redirects Value, Item and SetValue together.
            /// </summary>
            public static string Key = "Static/DataDrive";
            /// <summary>
            /// Same setting level, 100, as the other static items.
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
            public static Accessor<DataDrive> GetAccessor()
            { return new Accessor<DataDrive>(); }

        }
    }
}
