namespace ObmeZo {
    /// <summary>
    /// オーディオレベルメーターの表示様式
    /// </summary>
    public enum AudioLevelMeterViewMode {
        /// <summary>
        /// ゲージのみ
        /// </summary>
        Full,
        /// <summary>
        /// ゲージ＋値テキスト（微小サイズモード）
        /// </summary>
        Fine,
    }
}
