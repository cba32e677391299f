namespace ObmeZo {
    /// <summary>
    /// 描画チャンネルの対象指示
    /// </summary>
    public enum BackDrawChannel {
        /// <summary>
        /// 通常モード 972x132
        /// </summary>
        Ch1Mode,
        /// <summary>
        /// 3chモード 972x396
        /// </summary>
        Ch3Mode,
    }
}
