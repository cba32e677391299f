/*
 * Picks which part of a bin row to refresh: the whole row or one thumbnail aspect. None is -1.
 */
namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin
{
    /// <summary>
    /// 邪道なセル個別更新用のフラグ
    /// </summary>
    public enum RowUpdateType
    {
        None = -1,
        All,
        Thumbnail,
        ThumbnailSimple,
        ThumbnailFormatHatch,
        ThumbnailPlaylistUsedIcon,
    }
}
