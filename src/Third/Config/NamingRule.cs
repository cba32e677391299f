/*
 * Exposes the text setting under "Static/NamingRule". Reads go through Value and writes through
 * SetValue(string), and both look up Key via Cytaria.Config.Config.Util on each call instead of
 * keeping a copy.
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
        /// 撮影データのディレクトリ名に使用する命名規則
        /// </summary>
        public class NamingRule
        {
            /// <summary>
            /// No parsing or validation happens here. Whatever string is passed to SetValue is
            /// assigned to Item.Value as given, and Value returns whatever GetValue yields.
            /// </summary>
            public static string Key = "Static/NamingRule";
            /// <summary>
            /// Setting level 100, shared with the other static items.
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
            public static Accessor<NamingRule> GetAccessor()
            { return new Accessor<NamingRule>(); }

        }
    }
}
