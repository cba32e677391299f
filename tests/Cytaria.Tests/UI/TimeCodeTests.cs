/*
 * Checks TimeCode values against worked frame counts at 29.97, 25, 30, 59.94 and 60 fps. A
 * TimeCode built from a frame count, a drop-frame flag and a rate makes further values of the same
 * kind through New and Parse. The tests compare those values by frame count, text form, arithmetic
 * and conversion between rates.
 */
using Cytaria.UI;
using Xunit;

namespace Cytaria.Tests.UI
{
    public class TimeCodeTests
    {
        /// <summary>
        /// The rate 30000/1001 (about 29.97 fps) is counted with 30 labels per second.
        /// </summary>
        private static readonly Fraction Ntsc = new Fraction(30000, 1001);

        [Fact]
        public void DropFrameSkipsTwoLabelsEachMinuteButEveryTenth()
        {
            var df = new TimeCode(0L, true, Ntsc);
            Assert.True(df.IsDropFrame);
            // 00:00:59;29 is followed by 00:01:00;02: ;00 and ;01 do not exist.
            var last = df.Parse("00:00:59;29");
            // Minute 0 drops nothing, so the count is 59 × 30 + 29 = 1799.
            Assert.Equal(1799L, last.FrameCount);
            Assert.Equal("00:01:00;02", (last + 1).ToString());
            // Every tenth minute keeps its labels.
            Assert.Equal("00:10:00;00", df.New(17982L).ToString());
            Assert.Equal(17982L, df.Parse("00:10:00;00").FrameCount);
            // A day is 2589408 drop-frame frames; past it the time of day wraps.
            Assert.Equal(2589408L, df.OneDay.FrameCount);
            Assert.Equal("00:00:00;05", df.New(2589408L + 5).ToString());
            // A count of -1 normalizes to 2589407, the last frame of the day.
            Assert.Equal("23:59:59;29", df.New(-1L).NormalizedValue.ToString());
        }

        [Fact]
        public void NonDropFrameAndRatesThatCannotDrop()
        {
            var ndf = new TimeCode(0L, false, Ntsc);
            Assert.Equal(1800L, ndf.Parse("00:01:00:00").FrameCount);
            // One hour is 3600 s × 30 labels = 108000 frames.
            Assert.Equal("01:00:00:00", ndf.New(108000L).ToString());
            // ";" asks for drop-frame, which 25 fps cannot count.
            var pal = new TimeCode(0L, false, new Fraction(25));
            var parsed = pal.Parse("00:00:01;00");
            Assert.False(parsed.IsDropFrame);
            Assert.Equal(25L, parsed.FrameCount);
            Assert.False(new TimeCode(0L, true, new Fraction(25)).IsDropFrame);
            Assert.False(pal.Parse("1:2").IsValid);
            Assert.Equal("--:--:--:--", pal.InvalidValue.ToString());
        }

        [Fact]
        public void HighRatesShowFramesAtHalfRateWithAFieldMark()
        {
            var p59 = new TimeCode(0L, true, new Fraction(60000, 1001)) { HighRateMode = false };
            // 121 = 2 s × 60 + 1, so at half rate this is frame 0 of second 2 on the second field;
            // here that shows as ',' before the frames.
            var tc = p59.New(121L);
            Assert.True(tc.Field);
            Assert.Equal(0u, tc.Frame);
            Assert.Equal("00:00:02,00", tc.ToString());
            Assert.Equal(121L, p59.Parse("00:00:02,00").FrameCount);
            tc.HighRateMode = true;
            Assert.Equal("00:00:02;01", tc.ToString());
            // Engine form: frames at half rate and the field flag.
            var common = tc.CommonTC;
            Assert.Equal(0u, common.Frames);
            Assert.True(common.Field);
        }

        [Fact]
        public void ArithmeticAndConversionKeepTheTimeOfDay()
        {
            var ndf30 = new TimeCode(0L, false, new Fraction(30));
            var a = ndf30.Parse("00:00:10:00");
            // 300 + 75 = 375 frames, which is 12 s 15 f; 300 − 150 = 150 frames, which is 5 s.
            Assert.Equal("00:00:12:15", (a + 75L).ToString());
            Assert.Equal("00:00:05:00", (a - ndf30.Parse("00:00:05:00")).ToString());
            // The same instant at 60 fps is twice the frames.
            var p60 = new TimeCode(0L, false, new Fraction(60));
            Assert.Equal(600L, p60.New(a).FrameCount);
            Assert.True(a < a + 1);
            Assert.Equal(a, ndf30.New(300L));
        }
    }
}
