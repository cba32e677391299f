/*
 * Same two-member shape as XavcImportFormat, with "XDCAM EX" as the first alias.
 */
namespace Third.Config
{
    public enum XdcamExImportFormat
    {
        [Third.Common.Alias("XDCAM EX")]
        XdcamEx,
        [Third.Common.Alias("HQ")]
        AviHqx,
    }
}
