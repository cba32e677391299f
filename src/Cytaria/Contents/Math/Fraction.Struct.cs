/*
 * Holds a numerator and denominator as two independent ints with no validation, sign handling or
 * reduction.
 */
using System;

namespace Cytaria.Contents.Math
{
	public struct Fraction
	{
		private int numerator;
		private int denominator;

		public Fraction ( int n, int d )
		{
			this.numerator = n;
			this.denominator = d;
		}

		public int N
		{
			get
			{
				return this.numerator;
			}
			set
			{
				this.numerator = value;
			}
		}

		public int D
		{
			get
			{
				return this.denominator;
			}
			set
			{
				this.denominator = value;
			}
		}
	}
}
