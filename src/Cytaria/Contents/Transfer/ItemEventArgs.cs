using System;

namespace Cytaria.Contents.Transfer
{
    /// <summary>
    /// 通知用EventArgsのクラス
    /// </summary>
    public class ItemEventArgs : EventArgs
    {
        /// <param name="item">対象ITEMクラス</param>
        public ItemEventArgs(Item item)
        {
            // Stored as given; the item is not copied.
            this.Item = item;
        }

        /// <summary>
        /// 対象ITEMクラス取得
        /// </summary>
        public Item Item { get; }
    }
}
