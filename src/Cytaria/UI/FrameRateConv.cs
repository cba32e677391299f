namespace Cytaria.UI
{
    /// <summary>
    /// Frame counts between two frame rates: a material's own (FrameRateFrom) and the one a
    /// channel or screen shows it at (FrameRateTo). A count stays as it is while either rate is
    /// unknown (zero).
    /// </summary>
    public class FrameRateConv
    {
        public Fraction FrameRateFrom { get; set; } = Fraction.Zero;

        public Fraction FrameRateTo { get; set; } = Fraction.Zero;

        /// <summary>Frames at FrameRateFrom in frames at FrameRateTo.</summary>
        public long Convert(long frames) => Convert(FrameRateTo, FrameRateFrom, frames);

        /// <summary>Frames at FrameRateTo back in frames at FrameRateFrom.</summary>
        public long ConvertReverse(long frames) => Convert(FrameRateFrom, FrameRateTo, frames);

        /// <summary>Frames at the rate <paramref name="from"/> in frames at the rate <paramref name="to"/>.</summary>
        public static long Convert(Fraction to, Fraction from, long frames)
        {
            if (to.N == 0 || from.N == 0 || to == from)
                return frames;
            return frames * (to / from);
        }
    }

    /// <summary>
    /// Where a time code falls in a clip: its frame position counted from the clip's base time
    /// code, and whether that position lies inside the clip.
    /// </summary>
    public class CheckRangeTimeCode
    {
        public CheckRangeTimeCode(bool isValidTimeCode, long framePosition)
        {
            IsValidTimeCode = isValidTimeCode;
            FramePosition = framePosition;
        }

        public bool IsValidTimeCode { get; }

        public long FramePosition { get; }
    }
}
