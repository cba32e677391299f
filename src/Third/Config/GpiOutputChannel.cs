using Third.Common;

namespace Third.Config
{
    /// <summary>
    /// Channel a GPI output follows; None, the zero value, disables it.
    /// </summary>
    public enum GpiOutputChannel
    {
        [Alias("None")]
        None,
        [Alias("R1")]
        R1,
        [Alias("R2")]
        R2,
        [Alias("R3")]
        R3,
        [Alias("P1")]
        P1,
        [Alias("P2")]
        P2,
        [Alias("P3")]
        P3,

        // Members of another version of these settings that 035 names: no _table holds them, so no settings file stores them.
        [Alias("Play")]
        Play,
        [Alias("Rec")]
        Rec,
        [Alias("RecPause")]
        RecPause,
        [Alias("StatusA")]
        StatusA,
        [Alias("StatusB")]
        StatusB,
    }
}
