/*
 * Lists three OSD sizes, from Large (0) to Small (2).
 */
using Third.Common;

namespace Third.Config
{
    public enum OsdSize
    {
        [Alias("Large")]
        Large,
        [Alias("Medium")]
        Medium,
        [Alias("Small")]
        Small,
    }
}
