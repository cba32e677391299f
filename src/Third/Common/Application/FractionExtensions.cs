/*
 * True only for frame rates equivalent to 60000/1001, 30000/1001 or 15000/1001, which permit
 * choosing a time code format.
 */
namespace Third.Common.Application
{
    public static class FractionExtensions
    {
        public static bool CanSelectTimeCodeFormat(this Fraction frameRate)
        {
            return frameRate.IsEquivalent(60000, 1001) ||
                frameRate.IsEquivalent(30000, 1001) ||
                frameRate.IsEquivalent(15000, 1001);
        }
    }
}
