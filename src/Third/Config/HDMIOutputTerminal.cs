/*
 * Lists eight terminals, SDI_1 to SDI_8; their values run 0 to 7, one below each terminal's
 * number.
 */
using Third.Common;

namespace Third.Config
{
    public enum HDMIOutputTerminal
    {
        [Alias("SDI_1")]
        SDI_1,
        [Alias("SDI_2")]
        SDI_2,
        [Alias("SDI_3")]
        SDI_3,
        [Alias("SDI_4")]
        SDI_4,
        [Alias("SDI_5")]
        SDI_5,
        [Alias("SDI_6")]
        SDI_6,
        [Alias("SDI_7")]
        SDI_7,
        [Alias("SDI_8")]
        SDI_8,
    }
}
