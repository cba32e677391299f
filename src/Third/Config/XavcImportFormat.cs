/*
 * Two import choices, where AviHqx carries the Alias "HQ" rather than its member name.
 */
namespace Third.Config
{
    public enum XavcImportFormat
    {
        [Third.Common.Alias("XAVC")]
        Xavc,
        [Third.Common.Alias("HQ")]
        AviHqx,
    }
}
