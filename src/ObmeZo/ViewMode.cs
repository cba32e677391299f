/*
 * Lists four item views; the trailing aliases reuse those values and add no new views.
 */
namespace ObmeZo {
    /// <summary>
    /// 表示ビュー
    /// </summary>
    public enum ViewMode {
        Details,
        Thumbnails,
        ContentsList,
        Tile,
        // 画面側で使われている別名 (どれも既存の値と同じ)
        Detail = Details, Grid = Thumbnails, Icon = Thumbnails, List = ContentsList,
    }
}
