namespace ObmeZo {
    /// <summary>
    /// キャッシュモード
    /// </summary>
    public enum CacheMode {
        /// <summary>
        /// オンデマンド
        /// </summary>
        OnDemand,
        /// <summary>
        /// リアルタイム
        /// </summary>
        Continuous,
    }
}
