namespace ObmeZo {
    /// <summary>
    /// オーディオレベルメーターの基準レベル (Ref0 スケールと Fine 表示の 0dB がこのレベル(dBFS)になる)
    /// </summary>
    public enum AudioLevelMeterReferenceLevel {
        /// <summary>
        /// -20dB
        /// </summary>
        Minus20dB,
        /// <summary>
        /// -18dB
        /// </summary>
        Minus18dB,
        /// <summary>
        /// -12dB
        /// </summary>
        Minus12dB,

        // 画面側で使われている別名. 設計時の既定値として書かれたもの (Level0, Zero, REF0, dBfs, Channel6) は既定値 Minus20dB
        Minus20 = Minus20dB, ReferenceMinus20dB = Minus20dB, _20dB = Minus20dB,
        Minus18 = Minus18dB, Minus12 = Minus12dB,
        Level0 = Minus20dB, Zero = Minus20dB, REF0 = Minus20dB, dBfs = Minus20dB, Channel6 = Minus20dB,
    }
}
