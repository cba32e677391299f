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
    }
}
