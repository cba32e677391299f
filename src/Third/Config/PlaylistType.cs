/*
 * Lists the two playlist types, Normal (0) and Timeline (1).
 */
using Third.Common;

namespace Third.Config
{
    public enum PlaylistType
    {
        [Alias("Normal")]
        Normal,
        [Alias("Timeline")]
        Timeline,
    }
}
