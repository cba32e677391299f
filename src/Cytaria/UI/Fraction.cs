using System;

namespace Cytaria.UI
{
    /// <summary>
    /// A rate or ratio (frame rates, play speeds) as the UI layer uses it. It converts to and from
    /// pass between the engine, the contents and the screens unchanged.
    /// </summary>
    public struct Fraction : IEquatable<Fraction>, IComparable<Fraction>
    {
        public static readonly Fraction Zero = new Fraction(0);

        public Fraction(int n) : this(n, 1)
        {
        }

        public Fraction(int n, int d)
        {
            N = n;
            D = d;
        }

        public Fraction(Third.Common.Fraction f) : this(f.N, f.D)
        {
        }

        /// <summary>A decimal value (a play speed such as -0.5 or 2.0) as the smallest fraction with a power-of-ten denominator.</summary>
        public Fraction(double value)
        {
            var d = 1;
            while (d < 1000000 && Math.Abs(value * d - Math.Round(value * d)) > 1e-9)
                d *= 10;
            var n = (int)Math.Round(value * d);
            var gcd = Gcd(Math.Abs(n), d);
            N = n / gcd;
            D = d / gcd;
        }

        private static int Gcd(int a, int b) => b == 0 ? Math.Max(a, 1) : Gcd(b, a % b);

        public int N { get; set; }

        public int D { get; set; }

        public int Numerator => N;

        public int Denominator => D;

        /// <summary>The engine's form of this rate.</summary>
        public Third.Common.Fraction CommonFraction => new Third.Common.Fraction(N, D);

        public Fraction Reduce()
        {
            if (N == 0 || D == 0)
                return this;
            int a = Math.Abs(N), b = Math.Abs(D);
            while (b != 0)
            {
                var t = a % b;
                a = b;
                b = t;
            }
            // The sign is carried by the numerator, so -4/6 and 4/-6 both become -2/3.
            var sign = D < 0 ? -1 : 1;
            return new Fraction(sign * N / a, sign * D / a);
        }

        public override string ToString() => D == 1 ? N.ToString() : $"{N}/{D}";

        /// <summary>
        /// Rounds half away from zero, so 5 * 1/2 gives 3 and -5 * 1/2 gives -3.
        /// </summary>
        public static long operator *(long n, Fraction f) => (n * f.N * 2L + Math.Sign(n * f.N) * f.D) / (f.D * 2L);

        public static Fraction operator *(Fraction f1, Fraction f2) => new Fraction(f1.N * f2.N, f1.D * f2.D).Reduce();

        public static Fraction operator /(Fraction f1, Fraction f2) => new Fraction(f1.N * f2.D, f1.D * f2.N).Reduce();

        public static Fraction operator -(Fraction f) => new Fraction(-f.N, f.D);

        public static implicit operator double(Fraction f) => (double)f.N / f.D;

        public int CompareTo(Fraction other) => ((long)N * other.D * Math.Sign(D) * Math.Sign(other.D))
            .CompareTo((long)other.N * D * Math.Sign(D) * Math.Sign(other.D));

        /// <summary>
        /// Compares values, so 1/2 equals 2/4; a zero denominator only equals itself field by field.
        /// </summary>
        public bool Equals(Fraction other) => D == 0 || other.D == 0 ? N == other.N && D == other.D : CompareTo(other) == 0;

        public override bool Equals(object obj) => obj is Fraction other && Equals(other);

        public override int GetHashCode() => Reduce().N * 397 ^ Reduce().D;

        public static bool operator ==(Fraction f1, Fraction f2) => f1.Equals(f2);
        public static bool operator !=(Fraction f1, Fraction f2) => !f1.Equals(f2);
        public static bool operator <(Fraction f1, Fraction f2) => f1.CompareTo(f2) < 0;
        public static bool operator >(Fraction f1, Fraction f2) => f1.CompareTo(f2) > 0;
        public static bool operator <=(Fraction f1, Fraction f2) => f1.CompareTo(f2) <= 0;
        public static bool operator >=(Fraction f1, Fraction f2) => f1.CompareTo(f2) >= 0;

        public static implicit operator Third.Common.Fraction(Fraction f) => new Third.Common.Fraction(f.N, f.D);
        public static implicit operator Fraction(Third.Common.Fraction f) => new Fraction(f.N, f.D);
    }
}
