/*
 * Exposes the text setting under "Static/RetractControl" and looks up Key through
 * Cytaria.Config.Config.Util whenever Value or Item is read. SetValue(string) assigns to the Item
 * obtained by that same lookup.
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
        /// 撮影データの退避
        /// </summary>
        public class RetractControl
        {
            /// <summary>
            /// キー 
            /// </summary>
            public static string Key = "Static/RetractControl";
            /// <summary>
            /// Key is public and not readonly, so code that assigns it changes which item every
            /// member of this class reads and writes from then on.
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
            public static Accessor<RetractControl> GetAccessor()
            { return new Accessor<RetractControl>(); }

        }
    }

}
