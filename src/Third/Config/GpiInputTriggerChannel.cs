/*
 * Lists None and every combination of channels R1, P1, P2 and P3, each tagged with an Alias naming
 * its channels comma-separated.
 */
using Third.Common;

namespace Third.Config
{
    public enum GpiInputTriggerChannel
    {
        [Alias("None")] None,
        /// <summary>
        /// Values count up from zero in declaration order, so they are not bit flags: R1 is 1 and
        /// R1_P1 is 2.
        /// </summary>
        [Alias("R1")] R1,
        [Alias("R1,P1")] R1_P1,
        [Alias("R1,P1,P2")] R1_P1_P2,
        [Alias("R1,P1,P2,P3")] R1_P1_P2_P3,
        [Alias("R1,P1,P3")] R1_P1_P3,
        [Alias("R1,P2")] R1_P2,
        [Alias("R1,P2,P3")] R1_P2_P3,
        [Alias("R1,P3")] R1_P3,
        [Alias("P1")] P1,
        [Alias("P1,P2")] P1_P2,
        [Alias("P1,P2,P3")] P1_P2_P3,
        [Alias("P1,P3")] P1_P3,
        [Alias("P2")] P2,
        [Alias("P2,P3")] P2_P3,
        [Alias("P3")] P3,
    }
}
