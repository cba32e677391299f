/*
 * Lists the frame sizes and rates for one video-format setting, each member tagged with an Alias
 * string that spells the format as text, such as "1920x1080 29.97p". Member names carry the same
 * width, height and rate with a leading underscore and no decimal point, since a C# identifier
 * cannot start with a digit or hold a dot. No explicit values are set, so each member's integer is
 * its position from zero: _4096x2160_60p is 0 and _1920x1080_60p is 15.
 */
namespace Third.Config
{
    public enum VideoFormatMovProRes
    {
        [Third.Common.Alias("4096x2160 60p")]
        _4096x2160_60p,
        [Third.Common.Alias("4096x2160 59.94p")]
        _4096x2160_5994p,
        [Third.Common.Alias("4096x2160 50p")]
        _4096x2160_50p,
        [Third.Common.Alias("4096x2160 30p")]
        _4096x2160_30p,
        [Third.Common.Alias("4096x2160 29.97p")]
        _4096x2160_2997p,
        [Third.Common.Alias("4096x2160 25p")]
        _4096x2160_25p,
        [Third.Common.Alias("4096x2160 24p")]
        _4096x2160_24p,
        [Third.Common.Alias("4096x2160 23.98p")]
        _4096x2160_2398p,
        [Third.Common.Alias("3840x2160 60p")]
        _3840x2160_60p,
        [Third.Common.Alias("3840x2160 59.94p")]
        _3840x2160_5994p,
        [Third.Common.Alias("3840x2160 50p")]
        _3840x2160_50p,
        [Third.Common.Alias("3840x2160 30p")]
        _3840x2160_30p,
        [Third.Common.Alias("3840x2160 29.97p")]
        _3840x2160_2997p,
        [Third.Common.Alias("3840x2160 25p")]
        _3840x2160_25p,
        /// <summary>
        /// Unlike VideoFormatMxfProRes, this enum has no 3840x2160 24p member between 25p and
        /// 23.98p, so from here on each value is one lower than the same name there.
        /// </summary>
        [Third.Common.Alias("3840x2160 23.98p")]
        _3840x2160_2398p,
        [Third.Common.Alias("1920x1080 60p")]
        _1920x1080_60p,
        [Third.Common.Alias("1920x1080 59.94p")]
        _1920x1080_5994p,
        [Third.Common.Alias("1920x1080 50p")]
        _1920x1080_50p,
        [Third.Common.Alias("1920x1080 30p")]
        _1920x1080_30p,
        [Third.Common.Alias("1920x1080 29.97p")]
        _1920x1080_2997p,
        /// <summary>
        /// Interlaced entries (suffix i) sit among the progressive ones, so inserting or reordering
        /// any member shifts every later integer.
        /// </summary>
        [Third.Common.Alias("1920x1080 59.94i")]
        _1920x1080_5994i,
        [Third.Common.Alias("1920x1080 25p")]
        _1920x1080_25p,
        [Third.Common.Alias("1920x1080 50i")]
        _1920x1080_50i,
        [Third.Common.Alias("1920x1080 23.98p")]
        _1920x1080_2398p,
        [Third.Common.Alias("1440x1080 29.97p")]
        _1440x1080_2997p,
        [Third.Common.Alias("1440x1080 59.94i")]
        _1440x1080_5994i,
        [Third.Common.Alias("1440x1080 25p")]
        _1440x1080_25p,
        [Third.Common.Alias("1440x1080 50i")]
        _1440x1080_50i,
        [Third.Common.Alias("1440x1080 23.98p")]
        _1440x1080_2398p,
        [Third.Common.Alias("1280x720 60p")]
        _1280x720_60p,
        [Third.Common.Alias("1280x720 59.94p")]
        _1280x720_5994p,
        [Third.Common.Alias("1280x720 50p")]
        _1280x720_50p,
        [Third.Common.Alias("720x576 50i")]
        _720x576_50i,
        [Third.Common.Alias("720x486 59.94i")]
        _720x486_5994i,
    }
}
