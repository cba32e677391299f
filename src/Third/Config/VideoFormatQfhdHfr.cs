/*
 * Holds the three lower 3840x2160 rates, and here _3840x2160_2997p is 0, not 2 as in
 * VideoFormatQfhd.
 */
namespace Third.Config
{
    public enum VideoFormatQfhdHfr
    {
        [Third.Common.Alias("3840x2160 29.97p")]
        _3840x2160_2997p,
        [Third.Common.Alias("3840x2160 25p")]
        _3840x2160_25p,
        [Third.Common.Alias("3840x2160 23.98p")]
        _3840x2160_2398p,
    }
}
