using Third.Common;

namespace Third.Config
{
    /// <summary>
    /// Target formats when converting a playlist.
    /// </summary>
    public enum PlaylistConvertFormat
    {
        [Alias("MXF")]
        Mxf,
        [Alias("HQ")]
        AviHqx,
    }
}
