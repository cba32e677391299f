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
    }
}
