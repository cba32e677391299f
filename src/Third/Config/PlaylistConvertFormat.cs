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
        // Members of another version of these settings that 021 names: no _table holds them, so no settings file stores them.
        [Alias("VideoMaterial")]
        VideoMaterial,
    }
}
