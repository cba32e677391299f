/*
 * Holds a ratio as two public 32-bit integers kept exactly as given, with no reduction or sign
 * handling, and converts it to a double on request. The public fields and the properties share the
 * same storage, and both equality operators defer to Equals.
 */
using System;

namespace Cytaria.Common
{
    public partial struct Fraction : IEquatable<Fraction>
    {
        public Int32 numerator;
        public Int32 denominator;

        public Fraction(Int32 n, Int32 d)
        {
            numerator = n;
            denominator = d;
        }

        public Int32 Numerator
        {
            get
            {
                return numerator;
            }
            set
            {
                numerator = value;
            }
        }

        public Int32 Denominator
        {
            get
            {
                return denominator;
            }
            set
            {
                denominator = value;
            }
        }

        /// <summary>
        /// 分数値を倍精度浮動小数点値表記で得る
        /// </summary>
        /// <returns>倍精度浮動小数点値表記した分数値</returns>
        public Double AsDouble()
        {
            // Both parts are widened to double before dividing, so 3/4 gives 0.75 rather than
            // integer 0, and a zero denominator gives infinity or NaN instead of throwing.
            return (Double)numerator / (Double)denominator;
        }

        /// <summary>
        /// 文字列表記を得る
        /// </summary>
        public override string ToString()
        {
            return "{" + "n=" + numerator + ", d=" + denominator + "}";
        }

        public static bool operator ==(Fraction value1, Fraction value2)
        {
            return value1.Equals(value2);
        }

        public static bool operator !=(Fraction value1, Fraction value2)
        {
            return !value1.Equals(value2);
        }
    }
}
