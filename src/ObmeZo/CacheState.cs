namespace ObmeZo {
    /// <summary>
    /// キャッシング状態
    /// </summary>
    public enum CacheState {
        /// <summary>
        /// 不明
        /// </summary>
        Unknown,
        /// <summary>
        /// 取得済（正常）
        /// </summary>
        Cached,
        /// <summary>
        /// エラー発生
        /// </summary>
        Error,
    }
}
