/*
 * Wraps the plain numerator/denominator pair in a rational value that keeps the denominator
 * positive, and adds comparison, reduction, formatting and rounding of integers scaled by a ratio.
 * The internal constructor and the D setter both do this normalization, so the other members can
 * assume D is greater than zero. Convert divides two rates with the ratio operator and applies the
 * result to a count with the long multiplication operator.
 */
using System;
using Cytaria.Log.Util;
using Cytaria.Contents.Math;

namespace Cytaria.Contents
{
	public struct Fraction : IComparable<Fraction>
	{
		#region Constructor

		private Cytaria.Contents.Math.Fraction fraction;
		internal Cytaria.Contents.Math.Fraction CommonFraction
		{
			get { return this.fraction; }
		}
		/// <summary>
		/// Moves any sign onto the numerator and turns 0/0 into 0/1, while a nonzero value over
		/// zero throws.
		/// </summary>
		internal Fraction ( Cytaria.Contents.Math.Fraction f )
		{
			this.fraction = f;
			if ( this.fraction.D < 0 )
			{
				this.fraction.N = -this.fraction.N;
				this.fraction.D = -this.fraction.D;
			}
			else if ( this.fraction.D == 0 )
			{
				if ( this.fraction.N != 0 )
				{
					throw new InvalidOperationException ( );
				}
				else
				{
					this.fraction.D = 1;
				}
			}
		}
		public Fraction ( int n, int d )
			: this ( new Cytaria.Contents.Math.Fraction ( n, d ) )
		{

		}
		public Fraction ( int n )
			: this ( n, 1 )
		{

		}
		/// <summary>
		/// Keeps three decimal places, truncated toward zero, then reduces: 0.5 becomes 500/1000
		/// and then 1/2.
		/// </summary>
		public Fraction ( double f )
			: this ( (int)( f * 1000 ), 1000 )
		{
			this.Reduce ( );
		}

		#endregion

		#region Fields

		public static Fraction Zero = new Fraction ( 0 );

		public int Numerator
		{
			get { return this.N; }
			set { this.N = value; }
		}
		
		public int Denominator
		{
			get { return this.D; }
			set { this.D = value; }
		}

		/// <summary>
		/// Unlike the D setter, this setter does not normalize or reduce.
		/// </summary>
		public int N
		{
			get
			{
				return this.fraction.N;
			}
			set
			{
				this.fraction.N = value;
			}
		}
		public int D
		{
			get
			{
				return this.fraction.D;
			}
			set
			{
				// The value is stored before the zero check, so the exception leaves the struct
				// holding a zero denominator.
				this.fraction.D = value;
				if ( this.fraction.D < 0 )
				{
					this.fraction.N = -this.fraction.N;
					this.fraction.D = -this.fraction.D;
				}
				else if ( this.fraction.D == 0 )
				{
					throw new InvalidOperationException ( );
				}
			}
		}

		#endregion

		#region Functions

		public override string ToString ( )
		{
			// Whole numbers print without "/1".
			return string.Format ( ( this.D == 1 ? "{0}" : "{0}/{1}" ), this.N, this.D );
		}
		/// <summary>
		/// Rounds half away from zero by working in halves: for 5 * 1/2 this is (10 + 2) / 4 = 3.
		/// </summary>
		public static long operator * ( long n, Fraction f )
		{
			return ( n * f.N * 2L + System.Math.Sign ( n * f.N ) * f.D ) / ( f.D * 2 );
		}

		public static Fraction operator / (Fraction f1, Fraction f2)
		{
			// A zero divisor gives a zero denominator, which the constructor rejects unless the
			// numerator is also zero.
			return new Fraction ( f1.N * f2.D, f1.D * f2.N ).Reduce ( );
		}

		public static Fraction operator - ( Fraction f )
		{
			return new Fraction ( -f.N, f.D );
		}

		#endregion

		#region Comparison

		public static bool operator == ( Fraction f1, Fraction f2 )
		{
			return ( ( !object.Equals ( f1, null ) && !object.Equals ( f2, null ) ) ? f1.CompareTo ( f2 ) == 0 : object.Equals ( f1, f2 ) );
		}

		public static bool operator != ( Fraction f1, Fraction f2 )
		{
			return ( !( f1 == f2 ) );
		}

		public static bool operator >= ( Fraction f1, Fraction f2 )
		{
			return ( f1.CompareTo ( f2 ) >= 0 );
		}

		public static bool operator <= ( Fraction f1, Fraction f2 )
		{
			return ( f1.CompareTo ( f2 ) <= 0 );
		}

		public static bool operator > ( Fraction f1, Fraction f2 )
		{
			return ( f1.CompareTo ( f2 ) > 0 );
		}

		public static bool operator < (Fraction f1, Fraction f2)
		{
			return ( f1.CompareTo ( f2 ) < 0 );
		}

		public int CompareTo ( Fraction other )
		{
			if ( ( this.D == 0 ) || ( other.D == 0 ) )
			{
				throw new InvalidOperationException ( );
			}
			else
			{
				// Cross-multiplies in long so that int products cannot overflow; this only orders
				// correctly because both denominators are positive.
				return ( ( (long)other.D * (long)this.N ).CompareTo ( (long)this.D * (long)other.N ) );
			}
		}

		public static bool operator == ( Fraction f, int n )
		{
			return ( f.CompareTo ( n ) == 0 );
		}

		public static bool operator != ( Fraction f, int n )
		{
			return ( !( f.CompareTo ( n ) == 0 ) );
		}

		public static bool operator > ( Fraction f, int n )
		{
			return ( f.CompareTo ( n ) > 0 );
		}

		public static bool operator < ( Fraction f, int n )
		{
			return ( f.CompareTo ( n ) < 0 );
		}

		public int CompareTo ( int other )
		{
			if ( this.D == 0 )
			{
				throw new InvalidOperationException ( );
			}
			else
			{
				return ( ( (long)this.N ).CompareTo ( (long)this.D * (long)other ) );
			}
		}

		public static explicit operator double ( Fraction f )
		{
			return ( (double)f.N / (double)f.D );
		}

		#endregion

		#region misc

		public Fraction Reduce ( )
		{
			// A zero numerator is skipped because GCM would then take a remainder by zero.
			if ( this.N != 0 )
			{
				int gcm = GCM ( this.N, this.D );
				this.N /= gcm;
				this.D /= gcm;
			}
			return ( this );
		}

		/// <summary>
		/// Euclid's algorithm on signed values, returning the absolute divisor so that reducing
		/// keeps the denominator positive.
		/// </summary>
		private int GCM ( int n, int d )
		{
			while ( d % n != 0 )
			{
				int i = d % n;
				d = n;
				n = i;
			}
			return ( System.Math.Abs ( n ) );
		}

		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
        
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public static long Convert ( Fraction fromFrameRate, Fraction toFrameRate, long value )
		{
			// A zero rate on either side gives -1 instead of a count.
			if ( fromFrameRate == Zero || toFrameRate == Zero )
			{
				return ( -1 );
			}
			else
			{
				// For example, 30 frames from 30/1 to 60/1 uses the ratio 2/1 and gives 60.
				return ( value * ( toFrameRate / fromFrameRate ) );
			}
		}
		public static int Convert ( Fraction fromFrameRate, Fraction toFrameRate, int value )
		{
			return ( (int)Convert ( fromFrameRate, toFrameRate, (long)value ) );
		}

		#endregion

	}

}
