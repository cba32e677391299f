/*
 * Exposes the setting under "Static/NetworkThresholdMbps". It is read as text and written as an
 * int or as text, with Key looked up through Cytaria.Config.Config.Util on every access.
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
        /// ネットワークへ転送する時の帯域の最大値(MBps) 
        /// </summary>
        public class NetworkThresholdMbps
        {
            /// <summary>
            /// SetValue(int) converts by string concatenation, so SetValue(100) assigns "100".
            /// There is no range check, so zero or a negative number is stored like any other
            /// value.
            /// </summary>
            public static string Key = "Static/NetworkThresholdMbps";
            /// <summary>
            /// Setting level 100, as elsewhere.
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
            public static Accessor<NetworkThresholdMbps> GetAccessor()
            { return new Accessor<NetworkThresholdMbps>(); }

        }
    }
}
