/*
 * Same shape again, and only the first alias, "XDCAM", differs from the other import enums.
 */
namespace Third.Config
{
    public enum XdcamImportFormat
    {
        [Third.Common.Alias("XDCAM")]
        Xdcam,
        [Third.Common.Alias("HQ")]
        AviHqx,
    }
}
