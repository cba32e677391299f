/*
 * Lists four playlist view modes: Icons (0), Tiles, List and Details (3).
 */
using Third.Common;

namespace Third.Config
{
    public enum PlaylistViewMode
    {
        [Alias("Icons")]
        Icons,
        [Alias("Tiles")]
        Tiles,
        [Alias("List")]
        List,
        [Alias("Details")]
        Details,
    }
}
