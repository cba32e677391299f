/*
 * Lists four MPEG quality settings in order, from HiSpeed (0) to SuperFine (3).
 */
using Third.Common;

namespace Third.Config
{
    public enum MpegQuality
    {
        [Alias("HiSpeed")]
        HiSpeed,
        [Alias("Normal")]
        Normal,
        [Alias("Fine")]
        Fine,
        [Alias("SuperFine")]
        SuperFine,
    }
}
