/*
 * Adds FindItemEx to Group, which wraps the item looked up by key in a new Config.ItemEx on every
 * call.
 */
using Cytaria.UI;

using Cytaria.Config;

namespace Cytaria.UI
{
    public static class ConfigExtension
    {
        /// <summary>
        /// 指定キーを持つ項目へのアクセサを返す
        /// </summary>
        /// <param name="group">グループ</param>
        /// <param name="key">アイテムキー</param>
        /// <returns>項目へのアクセサ</returns>
        public static Config.ItemEx FindItemEx(this Group group, string key)
        {
            return new Config.ItemEx(group.GetItem(key));
        }

    }
}
