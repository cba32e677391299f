/*
 * Names which of three channel screen layouts is shown.
 */
namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// チャンネル画面表示状態クラス
    /// </summary>
    public enum ChannelViewMode
    {
        Ch1,
        Ch2,
        Ch3,
    }
}
