namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// 会場チャンネル列挙子
    /// </summary>
    public enum PlayerChannel
    {
        /// <summary>
        /// P-1
        /// </summary>
        P1,     // P-1
        /// <summary>
        /// P-2
        /// </summary>
        P2,     // P-2
    }
}
