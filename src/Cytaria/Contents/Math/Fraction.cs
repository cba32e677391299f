/*
 * Holds a mutable rational value as a plain numerator and denominator pair that can be copied,
 * serialized and created as zero.
 */
using System;

namespace Cytaria.Contents.Math
{
    [Serializable]
    public class Fraction
    {
        private int _denominator;
        private int _numerator;

        /// <summary>
        /// Stores both parts as given, with no reduction or sign change, so new Fraction(2, 4)
        /// keeps N = 2 and D = 4.
        /// </summary>
        public Fraction(int n, int d)
        {
            _numerator = n;
            _denominator = d;
        }

        public Fraction(Fraction rhs)
            : this(rhs.N, rhs.D)
        {
        }

        /// <summary>A new 0/1 each time, so that no one changes a shared zero.</summary>
        public static Fraction Zero
        {
            get { return new Fraction(0, 1); }
        }

        public int D
        {
            get { return _denominator; }
            set { _denominator = value; }
        }

        public int N
        {
            get { return _numerator; }
            set { _numerator = value; }
        }
    }
}
