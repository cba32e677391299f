namespace ObmeZo {
    /// <summary>
    /// 背景描画パートの対象指示
    /// </summary>
    public enum BackDrawPart {
        /// <summary>
        /// タブ 972x44
        /// </summary>
        Tab,
        /// <summary>
        /// メイン 972x88
        /// </summary>
        Main,
    }
}
