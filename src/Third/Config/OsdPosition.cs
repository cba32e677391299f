/*
 * Lists nine on-screen positions as a three-by-three grid, read row by row. Values 0 to 2 are
 * Upper, 3 to 5 Middle and 6 to 8 Lower, each row running Left, Center, Right.
 */
using Third.Common;

namespace Third.Config
{
    public enum OsdPosition
    {
        [Alias("UpperLeft")]
        UpperLeft,
        [Alias("UpperCenter")]
        UpperCenter,
        [Alias("UpperRight")]
        UpperRight,
        [Alias("MiddleLeft")]
        MiddleLeft,
        [Alias("MiddleCenter")]
        MiddleCenter,
        [Alias("MiddleRight")]
        MiddleRight,
        [Alias("LowerLeft")]
        LowerLeft,
        [Alias("LowerCenter")]
        LowerCenter,
        [Alias("LowerRight")]
        LowerRight,
    }
}
