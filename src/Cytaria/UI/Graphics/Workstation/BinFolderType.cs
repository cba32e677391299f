namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// ビンフォルダアイテムタイプ
    /// </summary>
    public enum BinFolderType
    {
        /// <summary>
        /// Unknown is 0, so a field of this type left unset reads as Unknown.
        /// </summary>
        Unknown = 0,    //不明 使用不可
        BinFolderItem,  //ビンフォルダ
        BrowseFolderItem,   //ブラウスフォルダ
        RecycleBinFolderItem,   //リサイクルビンフォルダ
        SearchResultFolderItem, //検索結果フォルダ
        WatchFolderItem,    //ウォッチフォルダ
    }
}
