/*
 * Defines three event kinds; Unknown, listed first, is the default zero value.
 */
namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// サーチ時のイベント種別
    /// </summary>
    public enum EventClassType
    {
        Unknown,
        Clip,
        Playlist
    }
}
