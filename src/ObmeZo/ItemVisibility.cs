namespace ObmeZo {
    /// <summary>
    /// 項目表示状態
    /// </summary>
    public enum ItemVisibility {
        /// <summary>
        /// 非表示中
        /// </summary>
        NotVisible,
        /// <summary>
        /// 一部表示中（と言うのも厳密には表示されているのだが、他の項目と重なることのある表示だったり、できうるだけユーザーは完全に項目が表示されている前提で扱うので、隠れていると見做す）
        /// </summary>
        PartiallyVisible,
        /// <summary>
        /// 表示中
        /// </summary>
        Visible,
    }
}
