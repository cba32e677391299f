/*
 * Tells a notify handler which case to run; EditModeChanged is value 0.
 */
namespace Cytaria.UI.Graphics.Workstation.Lib
{
    /// <summary>
    /// 通知システムにおけるイベント発火時に実行するcaseを通知するEnum
    /// </summary>
    public enum NotifyAppType
    {
        EditModeChanged,
        None,
    }
}
