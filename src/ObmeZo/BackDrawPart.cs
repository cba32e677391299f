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
        // 画面側で使われている別名 (どれも既存の値と同じ)
        PART2 = Main,
    }
}
