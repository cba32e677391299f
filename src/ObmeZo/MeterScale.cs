namespace ObmeZo {
    /// <summary>
    /// [音声メーター] メーターの目盛り種別
    /// </summary>
    public enum MeterScale {
        /// <summary>
        /// アナログ
        /// </summary>
        Analog,
        /// <summary>
        /// Log10
        /// </summary>
        Log10,
    }
}
