namespace ObmeZo {
    /// <summary>
    /// スキン取得能力
    /// </summary>
    public enum SkinGetType {
        /// <summary>
        /// 上位からのプリセットやデフォルトにしたがう
        /// </summary>
        Auto,
        /// <summary>
        /// eigerのみ
        /// </summary>
        CYNODORCytaria,
        /// <summary>
        /// cytaria & standard
        /// </summary>
        CYNODORStandard,
    }
}
