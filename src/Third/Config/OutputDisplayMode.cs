using Third.Common;

namespace Third.Config
{
    /// <summary>
    /// Whether the output shows the current or the next event.
    /// </summary>
    public enum OutputDisplayMode
    {
        [Alias("PGM: Current video")]
        Program,
        [Alias("PVW: Next preview")]
        Preview,

        // Members of another version of these settings that 017 names: no _table holds them, so no settings file stores them.
        [Alias("Rescale")]
        Rescale,
        [Alias("NonRescale")]
        NonRescale,
    }
}
