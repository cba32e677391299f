namespace ObmeZo {
    /// <summary>
    /// スキン画像のパターン番号 (1 から数える)
    /// </summary>
    public enum SkinPatternType {
        /// <summary>
        /// 入力有効
        /// </summary>
        ValidEdit = 1,
        /// <summary>
        /// 入力無効
        /// </summary>
        DisableEdit = 2,
        /// <summary>
        /// 未チェックのパターンまでのずれ (チェック 1..3 の後に未チェック 4..6 が並ぶ)
        /// </summary>
        ValidUnCheck = 3,
    }
}
