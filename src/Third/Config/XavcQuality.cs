/*
 * Three quality levels whose Alias strings equal their member names, valued 0 to 2.
 */
namespace Third.Config
{
    public enum XavcQuality
    {
        [Third.Common.Alias("HiSpeed")]
        HiSpeed,
        [Third.Common.Alias("Normal")]
        Normal,
        [Third.Common.Alias("Fine")]
        Fine,
    }
}
