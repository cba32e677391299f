/*
 * Lists seven I/O boards; Alias holds spaced names the identifiers cannot hold, and values run 0
 * to 6 in listed order.
 */
using Third.Common;

namespace Third.Config
{
    public enum IoBoard
    {
        [Alias("Corvid 44")]
        Corvid44,
        [Alias("STORM 4K")]
        Storm4K,
        [Alias("Corvid 88")]
        Corvid88,
        [Alias("STORM 3G")]
        Storm3G,
        [Alias("Corvid 44 12G")]
        Corvid44_12G,
        [Alias("KONA 5")]
        KONA5,
        [Alias("KONA IP")]
        KONAIP,
    }
}
