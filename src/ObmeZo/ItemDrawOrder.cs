namespace ObmeZo {
    /// <summary>
    /// 項目表示順
    /// </summary>
    public enum ItemDrawOrder {
        /// <summary>
        /// 項目index順
        /// </summary>
        ItemIndex,
        /// <summary>
        /// Z-Order順
        /// </summary>
        ZOrder,
        /// <summary>
        /// 順②
        /// </summary>
        HoveredNormalSelected,
        /// <summary>
        /// 順③
        /// </summary>
        HoveredSelectedNormal,
        /// <summary>
        /// 順④
        /// </summary>
        NormalHoveredSelected,
        /// <summary>
        /// 順⑤
        /// </summary>
        NormalSelectedHovered,
        /// <summary>
        /// 順⑥
        /// </summary>
        SelectedHoveredNormal,
        /// <summary>
        /// 順⑦
        /// </summary>
        SelectedNormalHovered,
    }
}
