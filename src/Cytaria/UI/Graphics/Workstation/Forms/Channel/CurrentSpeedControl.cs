/*
 * Steps a playout's current speed up or down by a fraction, clamps it, and replays it in jog mode.
 */
namespace Cytaria.UI.Graphics.Workstation.Forms.Channel
{
	using Cytaria.UI;

	internal class CurrentSpeedControl
	{
		private readonly Playout _playout;

		internal CurrentSpeedControl(Playout playout) => this._playout = playout;

		/// <summary>
		/// Clamps f in place to the Rewind–FastForward range.
		/// </summary>
		private void Normalize(ref Fraction f)
		{
			if (f < PlayoutSpeeds.Rewind) f = PlayoutSpeeds.Rewind;
			else if (f > PlayoutSpeeds.FastForward) f = PlayoutSpeeds.FastForward;
		}

		internal void Plus(Fraction f)
		{
			if (this._playout is not {})
			{
				return;
			}

			Fraction fraction = this._playout.Status.PlaySpeed;
			// With a zero denominator, the sum is skipped and the current speed is re-sent.
			if (fraction.D * f.D != 0)
			{
				// For example, 1/2 plus 1/4 gives 6/8 before Reduce.
				fraction = new Fraction(fraction.N * f.D + fraction.D * f.N, fraction.D * f.D).Reduce();
			}

			this.Normalize(ref fraction);
			this._playout.Play(fraction, SpeedMode.Jog);
		}

		internal void Minus(Fraction f)
		{
			if (this._playout is not {})
			{
				return;
			}

			Fraction fraction = this._playout.Status.PlaySpeed;
			if (fraction.D * f.D != 0)
			{
				// For example, 1/2 minus 1/4 gives 2/8 before Reduce.
				fraction = new Fraction(fraction.N * f.D - fraction.D * f.N, fraction.D * f.D).Reduce();
			}

			this.Normalize(ref fraction);
			this._playout.Play(fraction, SpeedMode.Jog);
		}
	}
}
