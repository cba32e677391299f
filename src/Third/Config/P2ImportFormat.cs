/*
 * Lists three import formats; two Alias texts differ from their member names.
 */
using Third.Common;

namespace Third.Config
{
    public enum P2ImportFormat
    {
        [Alias("P2")]
        P2,
        [Alias("MXF(OP-1a)")]
        Mxf_Op1a,
        [Alias("HQ")]
        AviHqx,
    }
}
