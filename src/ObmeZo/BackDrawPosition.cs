namespace ObmeZo {
    /// <summary>
    /// 背景描画位置の対象指示
    /// </summary>
    public enum BackDrawPosition {
        /// <summary>
        /// 上 972x44
        /// </summary>
        Top,
        /// <summary>
        /// 中 972x44
        /// </summary>
        Middle,
        /// <summary>
        /// 下 972x44
        /// </summary>
        Bottom,
        /// <summary>
        /// 全体 972x132
        /// </summary>
        All,
        // 画面側で使われている別名 (どれも既存の値と同じ) (None, Right は既定値 Top)
        Mid = Middle, FullPath = All, None = Top, Right = Top,
    }
}
