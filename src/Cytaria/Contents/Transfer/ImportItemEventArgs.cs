/*
 * Carries the ImportItem concerned when an import notification is raised.
 */
using System;

namespace Cytaria.Contents.Transfer
{
    /// <summary>
    /// 通知用EventArgsのクラス
    /// </summary>
    public class ImportItemEventArgs : EventArgs
    {
        /// <param name="item">対象ITEMクラス</param>
        public ImportItemEventArgs(ImportItem item)
        {
            // The item is fixed at construction.
            this.Item = item;
        }

        /// <summary>
        /// 対象ITEMクラス取得
        /// </summary>
        public ImportItem Item { get; private set; }
    }

}
