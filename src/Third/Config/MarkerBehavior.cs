/*
 * Lists two marker behaviors: SkipMarkers and CueingUpOnMarkers.
 */
using Third.Common;

namespace Third.Config
{
    public enum MarkerBehavior
    {
        [Alias("SkipMarkers")]
        SkipMarkers,
        [Alias("CueingUpOnMarkers")]
        CueingUpOnMarkers,
    }
}
