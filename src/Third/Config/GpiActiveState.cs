/*
 * Lists the two GPI active levels, Low (0) and High (1).
 */
using Third.Common;

namespace Third.Config
{
    public enum GpiActiveState
    {
        [Alias("Low")]
        Low,
        [Alias("High")]
        High,
    }
}
