namespace AssemblyDefinition {
    /// <summary>
    /// 共通定義クラス
    /// </summary>
    class LocalDefinition {
        #region 定数
        /// <summary>
        /// 著作権情報の年
        /// </summary>
        public const string copyright_year = "2009";
        /// <summary>
        /// ファイルの説明
        /// </summary>
        public const string description = "ObmeZo Managed Class Library";
        /// <summary>
        /// ファイルタイトル
        /// </summary>
        public const string title = "ObmeZo Managed Class Library";
        #endregion 定数
    }
}
