/*
 * Lists two MXF import formats; the AviHqx member carries the Alias HQ.
 */
using Third.Common;

namespace Third.Config
{
    public enum MxfImportFormat
    {
        [Alias("MXF")]
        Mxf,
        [Alias("HQ")]
        AviHqx,
    }
}
