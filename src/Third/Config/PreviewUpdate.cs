/*
 * Lists whether the preview updates Manual or Auto.
 */
using Third.Common;

namespace Third.Config
{
    public enum PreviewUpdate
    {
        [Alias("Manual")]
        Manual,
        [Alias("Auto")]
        Auto,
    }
}
