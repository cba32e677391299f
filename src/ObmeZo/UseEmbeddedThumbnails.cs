namespace ObmeZo {
    /// <summary>
    /// サムネイル利用のスタイル
    /// </summary>
    public enum UseEmbeddedThumbnails {
        /// <summary>
        /// 常に使用
        /// </summary>
        Always,
        /// <summary>
        /// 場合によって
        /// </summary>
        Auto,
        /// <summary>
        /// 使用しない
        /// </summary>
        Never,
    }
}
