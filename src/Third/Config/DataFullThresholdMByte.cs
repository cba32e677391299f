/*
 * Exposes the setting under "Static/DataFullThresholdMByte". It is read as text and written either
 * as text or as a double, in every case by looking up Key through Cytaria.Config.Config.Util at
 * the time of the call.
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
        /// dataドライブの空き容量の閾値（MB）
        /// </summary>
        public class DataFullThresholdMByte
        {
            /// <summary>
            /// SetValue(double) formats with "" + value, which uses the current culture. 2.5
            /// becomes "2.5" where the decimal separator is a dot and "2,5" where it is a comma, so
            /// code that parses Value has to expect the same culture.
            /// </summary>
            public static string Key = "Static/DataFullThresholdMByte";
            /// <summary>
            /// Setting level 100, as for the other static items.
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
            /// 実数型で値を設定 
            /// </summary>
            /// <param name="value"></param>
            public static void SetValue(double value)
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
            public static Accessor<DataFullThresholdMByte> GetAccessor()
            { return new Accessor<DataFullThresholdMByte>(); }

        }
    }
}
