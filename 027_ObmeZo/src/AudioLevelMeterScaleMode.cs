namespace ObmeZo {
    /// <summary>
    /// オーディオレベルメーターのスケール
    /// </summary>
    public enum AudioLevelMeterScaleMode {
        /// <summary>
        /// Peakベース
        /// </summary>
        Peak0,
        /// <summary>
        /// Refベース
        /// </summary>
        Ref0,
    }
}
