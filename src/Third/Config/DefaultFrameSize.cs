/*
 * Lists four frame sizes as underscore-led members, since C# identifiers cannot start with digits.
 */
using Third.Common;

namespace Third.Config
{
    public enum DefaultFrameSize
    {
        [Alias("1920x1080")]
        _1920x1080,
        [Alias("1280x720")]
        _1280x720,
        [Alias("720x486")]
        _720x486,
        [Alias("720x576")]
        _720x576,
    }
}
