/*
 * Resolution tiers that tag the built-in video profiles; Unknown is the zero default.
 */
namespace Cytaria.Contents.Common
{
    public enum ResolutionClass
    {
        Unknown = 0,
        Hd,
        Sd,
        Pc,
        Uhd
    }
}
