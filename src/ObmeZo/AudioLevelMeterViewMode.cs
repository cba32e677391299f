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

        // 画面側で使われている別名 (設計時の既定値として書かれたもの) → Full
        Normal = Full, NormalMode = Full, High = Full, VU = Full, FrontPanelClipPlayer = Full,
    }
}
