namespace ObmeZo {
    /// <summary>
    /// 項目の強調外枠状態
    /// </summary>
    internal enum ItemHighlightState {
        /// <summary>
        /// 未強調
        /// </summary>
        NotHighlighted,
        /// <summary>
        /// 強調未選択
        /// </summary>
        HighlightedAndUnSelected,
        /// <summary>
        /// 強調選択
        /// </summary>
        HighlightedAndSelected,
    }
}
