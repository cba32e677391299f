/*
 * A frame rate stored as an int numerator and denominator, used to convert frame counts from one
 * rate to another. Conversion scales the count by the reduced ratio of the two rates and rounds
 * half away from zero. ==, Equals and the hash compare the fields exactly, so 1/2 and 2/4 differ;
 * IsEquivalent compares by value instead.
 */
using System;

namespace Third.Common
{
	// HqAviProfile carries it to the contents subsystem over remoting.
	[Serializable]
	public partial struct Fraction : IEquatable<Fraction>
	{
		public int NumeratorValue;
		public int DenominatorValue;
		public static Fraction Zero;

		static Fraction()
		{
			Zero = new Fraction(0, 1);
		}

		public Fraction(int n, int d)
		{
			NumeratorValue = n;
			DenominatorValue = d;
		}

		/// <summary>
		/// Euclid's algorithm; n must be nonzero, since d % 0 throws.
		/// </summary>
		private int CalcGCM(int n, int d)
		{
			if (d % n != 0)
			{
				int previous;
				do
				{
					previous = n;
					n = d % n;
					d = previous;
				}
				while (previous % n != 0);
			}
			return Math.Abs(n);
		}

		public int Numerator
		{
			get { return NumeratorValue; }
			set { NumeratorValue = value; }
		}

		public int Denominator
		{
			get { return DenominatorValue; }
			set { DenominatorValue = value; }
		}

		public int N
		{
			get { return NumeratorValue; }
			set { NumeratorValue = value; }
		}

		public int D
		{
			get { return DenominatorValue; }
			set { DenominatorValue = value; }
		}

		public double AsDouble()
		{
			return (double)NumeratorValue / (double)DenominatorValue;
		}

		public override string ToString()
		{
			return "{n=" + NumeratorValue + ", d=" + DenominatorValue + "}";
		}

		public bool Equals(Fraction other)
		{
			return NumeratorValue == other.NumeratorValue && DenominatorValue == other.DenominatorValue;
		}

		public override bool Equals(object obj)
		{
			return obj is Fraction other && Equals(other);
		}

		public override int GetHashCode()
		{
			// Built from the same two fields Equals uses, so equal values hash alike.
			return NumeratorValue * 397 ^ DenominatorValue;
		}

		public static bool operator ==(Fraction value1, Fraction value2)
		{
			return value1.Equals(value2);
		}

		public static bool operator !=(Fraction value1, Fraction value2)
		{
			return !value1.Equals(value2);
		}

		public static explicit operator double(Fraction f)
		{
			return (double)f.NumeratorValue / (double)f.DenominatorValue;
		}

		public static long operator *(long n, Fraction f)
		{
			long product = f.NumeratorValue * n;
			int d = f.DenominatorValue;
			// Rounds half away from zero: product 7, d 2 gives (2+14)/4 = 4; product -7 gives
			// (-2-14)/4 = -4.
			return (Math.Sign(product) * d + product * 2L) / (d * 2);
		}

		public static int operator *(int n, Fraction f)
		{
			return (int)((long)n * f);
		}

		public static Fraction operator -(Fraction f)
		{
			return new Fraction(-f.NumeratorValue, f.DenominatorValue);
		}

		public static Fraction operator /(Fraction f1, Fraction f2)
		{
			Fraction result = new Fraction(f1.NumeratorValue * f2.DenominatorValue, f2.NumeratorValue * f1.DenominatorValue);
			return result.Reduce();
		}

		public Fraction Reduce()
		{
			int n = NumeratorValue;
			// A zero numerator is left as it is, since gcm would be 0 and the division would
			// throw; 0/5 stays 0/5.
			if (n != 0)
			{
				int d = DenominatorValue;
				int gcm = n;
				// Example 6/4: remainders give gcm 4, then 2; dividing by 2 yields 3/2, and
				// Math.Abs keeps each sign where it was.
				if (d % gcm != 0)
				{
					int previous;
					do
					{
						previous = gcm;
						gcm = d % gcm;
						d = previous;
					}
					while (previous % gcm != 0);
				}
				int divisor = Math.Abs(gcm);
				NumeratorValue = NumeratorValue / divisor;
				DenominatorValue = DenominatorValue / divisor;
			}
			return this;
		}

		public static int Convert(Fraction fromFrameRate, Fraction toFrameRate, int value)
		{
			// The long result is cast to int, so the -1 result for a zero rate still comes back as
			// -1.
			return (int)Convert(fromFrameRate, toFrameRate, (long)value);
		}

		public static int ConvertInt32(Fraction fromFrameRate, Fraction toFrameRate, int value)
		{
			return (int)Convert(fromFrameRate, toFrameRate, (long)value);
		}

		public static long Convert(Fraction fromFrameRate, Fraction toFrameRate, long value)
		{
			// Zero matches only 0/1 exactly, so a rate of 0/5 passes this check.
			if (!fromFrameRate.Equals(Zero) && !toFrameRate.Equals(Zero))
			{
				// Example from 25/1 to 50/1: the ratio reduces to 2/1, so 100 frames become 200.
				Fraction ratio = toFrameRate / fromFrameRate;
				return value * ratio;
			}
			return -1L;
		}

		public bool IsEquivalent(int numerator, int denominator)
		{
			return IsEquivalent(new Fraction(numerator, denominator));
		}

		public bool IsEquivalent(Fraction obj, double tolerant)
		{
			if (Equals(obj))
			{
				return true;
			}
			int d = DenominatorValue;
			// Exactly one zero denominator means not equivalent; when both are zero, the code
			// carries on to the comparison.
			if ((d == 0 && obj.DenominatorValue != 0) || (d != 0 && obj.DenominatorValue == 0))
			{
				return false;
			}
			// The doubles must differ by strictly less than the tolerance.
			return Math.Abs((double)NumeratorValue / (double)d - (double)obj.NumeratorValue / (double)obj.DenominatorValue) < tolerant;
		}

		public bool IsEquivalent(Fraction obj)
		{
			if (Equals(obj))
			{
				return true;
			}
			int d = DenominatorValue;
			if ((d == 0 && obj.DenominatorValue != 0) || (d != 0 && obj.DenominatorValue == 0))
			{
				return false;
			}
			// Cross-multiplying means 1/2 and 2/4 match, since 1*4 == 2*2.
			return NumeratorValue * obj.DenominatorValue == obj.NumeratorValue * d;
		}
	}
}
