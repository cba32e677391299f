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

    /// <summary>
    /// サーチ時のチャンネル種別
    /// </summary>
    public enum ChannelType
    {
        /// <summary>
        /// None sits at -1 so R1 keeps the value 0.
        /// </summary>
        None = -1,
        R1,
        P1,
        P2
    }
}
