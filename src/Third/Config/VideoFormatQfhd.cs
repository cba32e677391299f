/*
 * Lists five 3840x2160 progressive rates with Alias text, and holds every member of
 * VideoFormatQfhdFfr and VideoFormatQfhdHfr.
 */
namespace Third.Config
{
    public enum VideoFormatQfhd
    {
        [Third.Common.Alias("3840x2160 59.94p")]
        _3840x2160_5994p,
        [Third.Common.Alias("3840x2160 50p")]
        _3840x2160_50p,
        [Third.Common.Alias("3840x2160 29.97p")]
        _3840x2160_2997p,
        [Third.Common.Alias("3840x2160 25p")]
        _3840x2160_25p,
        [Third.Common.Alias("3840x2160 23.98p")]
        _3840x2160_2398p,
    }
}
