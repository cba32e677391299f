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

        // 画面側で使われている別名
        PEAK0 = Peak0, Peak = Peak0, DB0 = Peak0, FIXED = Peak0, ScaleMinus60dBto0dB = Peak0, _60dB = Peak0,
        REF0 = Ref0, Ref20 = Ref0,
    }
}
