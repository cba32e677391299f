using Third.Common;

namespace Third.Config
{
    /// <summary>
    /// Program channel carrying LTC output.
    /// </summary>
    public enum LtcOutputChannel
    {
        [Alias("P1")]
        P1,
        [Alias("P2")]
        P2,
        [Alias("P3")]
        P3,

        // Members of another version of these settings that 035 names: no _table holds them, so no settings file stores them.
        [Alias("Off")]
        Off,

        // Members of another version of these settings that 017 names: no _table holds them, so no settings file stores them.
        [Alias("Audio_Left")]
        Audio_Left,
        [Alias("Audio_Right")]
        Audio_Right,
        [Alias("Audio_Mixed")]
        Audio_Mixed,
    }
}
