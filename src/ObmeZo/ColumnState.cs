using System;

namespace ObmeZo {
    /// <summary>
    /// 列状態
    /// </summary>
    [Flags]
    public enum ColumnState {
        /// <summary>
        /// なし
        /// </summary>
        None = 0,
        /// <summary>
        /// ホバー中の項目
        /// </summary>
        Hovered = 1,
        /// <summary>
        /// 境界ホバー中
        /// </summary>
        SeparatorHovered = 2,
        /// <summary>
        /// 境界選択中
        /// </summary>
        SeparatorSelected = 4,
    }
}
