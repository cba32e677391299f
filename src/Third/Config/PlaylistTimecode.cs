/*
 * Lists three playlist timecode modes: Source, Direct and Derived.
 */
using Third.Common;

namespace Third.Config
{
    public enum PlaylistTimecode
    {
        [Alias("Source")]
        Source,
        [Alias("Direct")]
        Direct,
        [Alias("Derived")]
        Derived,
    }
}
