/*
 * Lists three placeholder replacement methods: UseMaterialDuration (0), DurationAlignMarkIn (1)
 * and DurationAlignMarkOut (2).
 */
using Third.Common;

namespace Third.Config
{
    public enum PlaceholderReplaceMethod
    {
        [Alias("UseMaterialDuration")]
        UseMaterialDuration,
        [Alias("DurationAlignMarkIn")]
        DurationAlignMarkIn,
        [Alias("DurationAlignMarkOut")]
        DurationAlignMarkOut,
    }
}
