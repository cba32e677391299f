/*
 * Lists six 1440x1080 video profiles; Alias holds the rate as written, such as 59.94i, while
 * members drop the dot, as in _1440x1080_5994i.
 */
using Third.Common;

namespace Third.Config
{
    public enum MxfDnxhd100VideoProfile
    {
        [Alias("1440x1080 59.94i")]
        _1440x1080_5994i,
        [Alias("1440x1080 50i")]
        _1440x1080_50i,
        [Alias("1440x1080 29.97p")]
        _1440x1080_2997p,
        [Alias("1440x1080 25p")]
        _1440x1080_25p,
        [Alias("1440x1080 24p")]
        _1440x1080_24p,
        [Alias("1440x1080 23.98p")]
        _1440x1080_2398p,
    }
}
