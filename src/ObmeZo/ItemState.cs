using System;

namespace ObmeZo {
    /// <summary>
    /// 項目状態
    /// </summary>
    [Flags]
    public enum ItemState {
        /// <summary>
        /// なし
        /// </summary>
        None               = 0,
        /// <summary>
        /// 選択中
        /// </summary>
        Selected           = 1,
        /// <summary>
        /// フォーカス中
        /// </summary>
        Focused            = 2,
        /// <summary>
        /// ホバー中
        /// </summary>
        Hovered            = 4,
    }
}
