/*
 * Holds only the two higher 3840x2160 rates, 59.94p and 50p.
 */
namespace Third.Config
{
    public enum VideoFormatQfhdFfr
    {
        [Third.Common.Alias("3840x2160 59.94p")]
        _3840x2160_5994p,
        [Third.Common.Alias("3840x2160 50p")]
        _3840x2160_50p,
    }
}
