/*
 * Exposes the group "Static/FrontPanel" with one item, KeyHoldThreshold, which is read and written
 * as text through Cytaria.Config.Config.Util by its Key on each access. GetAccessor returns a
 * GroupAccessor whose only property yields a new Accessor for that item.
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
        /// フロントパネル 
        /// </summary>
        public class FrontPanel
        {
            /// <summary>
            /// グループへのアクセッサを取得 
            /// </summary>
            /// <returns></returns>
            public static Cytaria.Config.Group Group
            { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

            /// <summary>
            /// An item class added under FrontPanel needs its own property here before it can be
            /// reached through this typed accessor.
            /// </summary>
            public class GroupAccessor : GroupAccessor<FrontPanel>
            {
                public Accessor<FrontPanel.KeyHoldThreshold> KeyHoldThreshold
                { get { return new Accessor<FrontPanel.KeyHoldThreshold>(); } }

            }

            /// <summary>
            /// 配列へのアクセッサを取得 
            /// アクセッサを介してフィールドごとのアイテムへアクセスする 
            /// </summary>
            /// <returns></returns>
            public static GroupAccessor GetAccessor()
            { return new GroupAccessor(); }

            /// <summary>
            /// Group key. The item's key repeats this text plus "/KeyHoldThreshold" as a separate
            /// literal, so changing one does not change the other.
            /// </summary>
            public static string Key = "Static/FrontPanel";
            /// <summary>
            /// %card、%sdのキー長押しと判定されるまでの押下時間（秒）。実数で指定する。
            /// </summary>
            public class KeyHoldThreshold
            {
                /// <summary>
                /// SetValue(double) formats with the current culture, so SetValue(0.5) assigns
                /// "0.5" or "0,5" depending on the decimal separator. SetValue(string) passes text
                /// through with no check that it is a number.
                /// </summary>
                public static string Key = "Static/FrontPanel/KeyHoldThreshold";
                /// <summary>
                /// Level 100, the same as every other static item.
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
                public static Accessor<KeyHoldThreshold> GetAccessor()
                { return new Accessor<KeyHoldThreshold>(); }

            }

        }

    }

}
