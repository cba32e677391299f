/*
 * Holds a ratio as two public integers, a numerator and a denominator.
 */
namespace Third.Common
{
    public class Fraction
    {
        public int Numerator;
        public int Denominator;
    }
}
