/*
 * Lists four remote control protocols; TimecodeChase carries the spaced Alias TC Chase.
 */
using Third.Common;

namespace Third.Config
{
    public enum PlayerRemoteControlProtocol
    {
        [Alias("BVW")]
        Bvw,
        [Alias("AMP")]
        Amp,
        [Alias("VDCP")]
        VDCP,
        [Alias("TC Chase")]
        TimecodeChase,
    }
}
