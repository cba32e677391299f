namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// Frame counts between a material's frame rate (FrameRateFrom) and the channel's
    /// (FrameRateTo), for the player screens of the front panel (020) and the workstation (021).
    /// A count is left as it is while either rate is unknown (zero) or both are the same.
    /// </summary>
    public class FrameRateConv
    {
        /// <summary>The rate the material's frames are counted in.</summary>
        public Fraction FrameRateFrom { get; set; } = Fraction.Zero;

        /// <summary>The rate the channel plays at.</summary>
        public Fraction FrameRateTo { get; set; } = Fraction.Zero;

        /// <summary>Material frames in channel frames.</summary>
        public long Convert(long frames)
        {
            return Convert(FrameRateTo, FrameRateFrom, frames);
        }

        /// <summary>Channel frames in material frames.</summary>
        public long ConvertReverse(long frames)
        {
            return Convert(FrameRateFrom, FrameRateTo, frames);
        }

        /// <summary>Frames counted at <paramref name="from"/> in frames at <paramref name="to"/>.</summary>
        public static long Convert(Fraction to, Fraction from, long frames)
        {
            if (from.N == 0 || to.N == 0 || from.Equals(to))
            {
                return frames;
            }
            return frames * (to / from);
        }
    }
}
