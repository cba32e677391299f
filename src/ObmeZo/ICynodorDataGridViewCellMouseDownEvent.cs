using System.Windows.Forms;

namespace ObmeZo {
    /// <summary>
    /// 新DataGridViewCell系カスタムコントロールで共通のインターフェース
    /// </summary>
    public interface ICynodorDataGridViewCellMouseDownEvent {
        /// <summary>
        /// MouseDownイベントを強制発生させる
        /// </summary>
        /// <param name="e"></param>
        void ForceMouseDown(DataGridViewCellMouseEventArgs e);
    }
}
