namespace Cytaria.Common
{
    public partial struct Fraction
    {
        /// <summary>Equal when numerator and denominator are the same: 1/2 is not 2/4.</summary>
        public bool Equals(Fraction other)
        {
            return numerator == other.numerator && denominator == other.denominator;
        }

        public override bool Equals(object obj)
        {
            return obj is Fraction other && Equals(other);
        }

        public override int GetHashCode()
        {
            return numerator * 397 ^ denominator;
        }
    }
}
