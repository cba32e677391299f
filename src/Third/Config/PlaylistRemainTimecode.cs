/*
 * Lists whether remaining time counts per Event or in Total.
 */
using Third.Common;

namespace Third.Config
{
    public enum PlaylistRemainTimecode
    {
        [Alias("Event")]
        Event,
        [Alias("Total")]
        Total,
    }
}
