/*
 * Holds the setting under "Static/TagSeparator" and converts between its stored text and
 * Third.Config.TagSeparator values through a private two-entry table. In that table, CrLf maps to
 * "\n" and Period maps to ".". TryParse matches text against the table's values, and TypeValue
 * reads Value and throws when nothing matches. SetValue stores either raw text or the value's
 * alias.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Third.Common;

namespace Third.Config
{
    /// <summary>
    /// 静的に定義された項目
    /// </summary>
    public partial class Static
    {
        /// <summary>
        /// サムネイルのタグ付け処理で使用する区切り文字 
        /// ＣｒＬｆ：改行 
        /// 。　：句点 
        /// </summary>
        public class TagSeparator
        {
            /// <summary>
            /// The nested class hides the namespace-level type of the same simple name, so the
            /// value type is written as Third.Config.TagSeparator throughout.
            /// </summary>
            private static Dictionary<Third.Config.TagSeparator, string> _table =
                new Dictionary<Third.Config.TagSeparator, string>{ 
{ Third.Config.TagSeparator.CrLf,"\n"},
{ Third.Config.TagSeparator.Period,"."}
};
            public static string Key = "Static/TagSeparator";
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
            /// 設定可能な値の候補を取得 
            /// </summary>
            /// <returns></returns>
            public static IEnumerable<string> Candidates
            { get { return Item.Candidates; } }


            /// <summary>
            /// 引数で渡された値をパースして列挙型へ変換する 
            /// パースすることのできない値が与えられた場合はfalseを返す 
            /// </summary>
            /// <param name="value"></param>
            /// <param name="key"></param>
            /// <returns></returns>
            public static bool TryParse(string value, out Third.Config.TagSeparator key)
            {
                // An out parameter must be assigned on every path, so key gets CrLf even when the
                // method returns false. Callers should check the result, not key.
                key = Third.Config.TagSeparator.CrLf;
                // Null or unmatched text fails here. For example, "\r\n" is not in the table,
                // since the CrLf entry holds only "\n".
                if (!_table.ContainsValue(value))
                {
                    return false;
                }
                // Searches the table a second time for the first pair whose value equals the text,
                // so "." yields Period. The earlier check guarantees a match, so the default pair
                // is never used.
                key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
                return true;
            }

            /// <summary>
            /// 列挙型で値を取得 
            /// </summary>
            public static Third.Config.TagSeparator TypeValue
            {
                get
                {
                    Third.Config.TagSeparator result;
                    // Throws InvalidOperationException when the stored text is anything but "\n"
                    // or ".". The message reads Value again.
                    if (!TryParse(Value, out result))
                    {
                        throw new InvalidOperationException("No typed value for " + Value);
                    }
                    return result;
                }
            }

            /// <summary>
            /// 列挙型で値を設定 
            /// </summary>
            /// <param name="value"></param>
            public static void SetValue(Third.Config.TagSeparator value)
            { Item.Value = value.ToAlias(); }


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
            public static Accessor<TagSeparator, Third.Config.TagSeparator> GetAccessor()
            { return new Accessor<TagSeparator, Third.Config.TagSeparator>(); }

        }
    }
}
