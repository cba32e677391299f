namespace ObmeZo {
    /// <summary>
    /// スキーム種別
    /// </summary>
    public enum Schemes {
        /// <summary>
        /// TGV標準スキーム
        /// </summary>
        CYNODORStandard,
        /// <summary>
        /// TGV標準Eigerスキーム
        /// </summary>
        CYNODORCytaria,
    }
}
