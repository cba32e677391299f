/*
 * Lists eleven video profiles, nine at 1920x1080 and two at 1280x720. Members encode their Alias
 * texts by dropping the dot and joining the parts with underscores, so 29.97p becomes _2997p.
 */
using Third.Common;

namespace Third.Config
{
    public enum MxfDnxhd220_145VideoProfile
    {
        [Alias("1920x1080 60p")]
        _1920x1080_60p,
        [Alias("1920x1080 59.94p")]
        _1920x1080_5994p,
        [Alias("1920x1080 50p")]
        _1920x1080_50p,
        [Alias("1920x1080 59.94i")]
        _1920x1080_5994i,
        [Alias("1920x1080 50i")]
        _1920x1080_50i,
        [Alias("1920x1080 29.97p")]
        _1920x1080_2997p,
        [Alias("1920x1080 25p")]
        _1920x1080_25p,
        [Alias("1920x1080 24p")]
        _1920x1080_24p,
        [Alias("1920x1080 23.98p")]
        _1920x1080_2398p,
        /// <summary>
        /// The 1280x720 entries offer only two progressive rates, 59.94p and 50p.
        /// </summary>
        [Alias("1280x720 59.94p")]
        _1280x720_5994p,
        [Alias("1280x720 50p")]
        _1280x720_50p,
    }
}
