/*
 * Classifies a video resolution, with Unknown as the zero default.
 */
namespace Third.Common.Application
{
    public enum ResolutionClass
    {
        Unknown,
        Hd,
        Sd,
        Pc,
        Uhd,
    }
}
