/*
 * Exposes the setting under "Static/TemporaryDataFullThresholdMByte". It is read as text and
 * written as a double or as text, and Key is looked up through Cytaria.Config.Config.Util on each
 * access.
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
        /// データ退避用DataDriveの容量の閾値（MB）
        /// </summary>
        public class TemporaryDataFullThresholdMByte
        {
            /// <summary>
            /// SetValue(double) uses "" + value, so 1024 assigns "1024", and 0.25 assigns "0.25" or
            /// "0,25" depending on the current culture's decimal separator. SetValue(string) stores
            /// text as given, with no numeric form.
            /// </summary>
            public static string Key = "Static/TemporaryDataFullThresholdMByte";
            /// <summary>
            /// Setting level 100, like every other static item.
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
            public static Accessor<TemporaryDataFullThresholdMByte> GetAccessor()
            { return new Accessor<TemporaryDataFullThresholdMByte>(); }

        }
    }
}
