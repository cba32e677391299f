namespace ObmeZo {
    /// <summary>
    /// 表示ビュー
    /// </summary>
    public enum ViewMode {
        /// <summary>
        /// The names give the values 0 to 3 in order. Reordering them changes any value that has
        /// been stored.
        /// </summary>
        Details,
        Thumbnails,
        ContentsList,
        Tile,
    }
}
