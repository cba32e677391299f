/*
 * Lists two interlaced profiles, 720x480 59.94i and 720x576 50i.
 */
using Third.Common;

namespace Third.Config
{
    public enum MxfXdcamDvVideoProfile
    {
        [Alias("720x480 59.94i")]
        _720x480_5994i,
        [Alias("720x576 50i")]
        _720x576_50i,
    }
}
