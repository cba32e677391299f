/*
 * Tags a drag payload as bin data or one of two playlists.
 */
namespace Cytaria.UI.Graphics.Workstation
{
    public enum DragDropDataType
    {
        None = -1,
        ContentsData,   //ビンデータ
        EventData_P1,   //プレイリストデータ1
        EventData_P2,   //プレイリストデータ2
    }
}
