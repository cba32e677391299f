/*
 * Lists two NDI bandwidth settings, Highest (0) and Lowest (1).
 */
using Third.Common;

namespace Third.Config
{
    public enum NdiBandwidth
    {
        [Alias("Highest")]
        Highest,
        [Alias("Lowest")]
        Lowest,
    }
}
