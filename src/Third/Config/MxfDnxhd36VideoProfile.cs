/*
 * Lists seven 1920x1080 profiles, all progressive, from 60p down to 23.98p; members drop the dot
 * in the rate, as in _1920x1080_2398p.
 */
using Third.Common;

namespace Third.Config
{
    public enum MxfDnxhd36VideoProfile
    {
        [Alias("1920x1080 60p")]
        _1920x1080_60p,
        [Alias("1920x1080 59.94p")]
        _1920x1080_5994p,
        [Alias("1920x1080 50p")]
        _1920x1080_50p,
        [Alias("1920x1080 29.97p")]
        _1920x1080_2997p,
        [Alias("1920x1080 25p")]
        _1920x1080_25p,
        [Alias("1920x1080 24p")]
        _1920x1080_24p,
        [Alias("1920x1080 23.98p")]
        _1920x1080_2398p,
    }
}
