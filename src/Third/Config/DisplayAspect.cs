/*
 * Lists two aspect ratios; Alias holds the colon form, such as 16:9.
 */
using Third.Common;

namespace Third.Config
{
    public enum DisplayAspect
    {
        [Alias("4:3")]
        _4_3,
        [Alias("16:9")]
        _16_9,
    }
}
