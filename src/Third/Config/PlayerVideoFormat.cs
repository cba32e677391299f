/*
 * Lists seventeen player video formats across four frame sizes: twelve at 1920x1080, three at
 * 1280x720, and one each at 720x486 and 720x576.
 */
using Third.Common;

namespace Third.Config
{
    public enum PlayerVideoFormat
    {
        [Alias("1920x1080 60p")]
        _1920x1080_60p,
        [Alias("1920x1080 59.94p")]
        _1920x1080_5994p,
        [Alias("1920x1080 50p")]
        _1920x1080_50p,
        [Alias("1920x1080 30p")]
        _1920x1080_30p,
        [Alias("1920x1080 29.97p")]
        _1920x1080_2997p,
        [Alias("1920x1080 59.94i")]
        _1920x1080_5994i,
        [Alias("1920x1080 25p")]
        _1920x1080_25p,
        [Alias("1920x1080 50i")]
        _1920x1080_50i,
        [Alias("1920x1080 24p")]
        _1920x1080_24p,
        [Alias("1920x1080 23.98p")]
        _1920x1080_2398p,
        /// <summary>
        /// The PsF entries keep their upper-case Alias suffix in the member names, as in
        /// _1920x1080_24PsF.
        /// </summary>
        [Alias("1920x1080 24PsF")]
        _1920x1080_24PsF,
        [Alias("1920x1080 23.98PsF")]
        _1920x1080_2398PsF,
        [Alias("1280x720 60p")]
        _1280x720_60p,
        [Alias("1280x720 59.94p")]
        _1280x720_5994p,
        [Alias("1280x720 50p")]
        _1280x720_50p,
        /// <summary>
        /// Each of the two standard-definition sizes comes in a single interlaced rate.
        /// </summary>
        [Alias("720x486 59.94i")]
        _720x486_5994i,
        [Alias("720x576 50i")]
        _720x576_50i,
    }
}
