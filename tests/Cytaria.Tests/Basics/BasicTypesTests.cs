/*
 * Pins the arithmetic, packing and equality rules of the basic value types: time codes packed as
 * BCD fields with drop-frame and field flags, fractions that round, reduce and compare exactly or
 * by value, a half-open range, and the enum helpers for alias text and wrapping steps.
 */
using System;
using Third.Common;
using Third.Common.Application;
using Xunit;

namespace Cytaria.Tests.Basics
{
    public class TimeCodeTests
    {
        [Fact]
        public void PacksAndUnpacksEachFieldAsBcd()
        {
            // The sixth argument is the field flag and the seventh the drop-frame flag, as the
            // reads below show.
            var tc = new TimeCode(new Fraction(30000, 1001), 12, 34, 56, 7, false, true);
            Assert.Equal((12u, 34u, 56u, 7u), (tc.Hours, tc.Minutes, tc.Seconds, tc.Frames));
            Assert.True(tc.DropFrame);
            Assert.False(tc.Field);

            // Setting one field rewrites only its own digits: hours, seconds, frames and the
            // drop-frame flag keep their values.
            tc.Minutes = 59;
            Assert.Equal((12u, 59u, 56u, 7u), (tc.Hours, tc.Minutes, tc.Seconds, tc.Frames));
            Assert.True(tc.DropFrame);
        }

        [Fact]
        public void FieldFlagMovesWithTheFiftyHertzFamily()
        {
            var pal = new TimeCode(new Fraction(25, 1), 1, 2, 3, 4, true, false);
            var ntsc = new TimeCode(new Fraction(30000, 1001), 1, 2, 3, 4, true, false);
            Assert.True(pal.Field);
            Assert.True(ntsc.Field);
            // The same time with the same flag packs differently: bit 31 at 25 Hz, bit 15 else.
            Assert.NotEqual(pal, ntsc);
            // 0x0102_0304 holds 01:02:03:04 with hours in the top byte down to frames in the
            // lowest, so only the flag bit tells the two rates apart.
            Assert.Equal(new TimeCode(new Fraction(25, 1), 0x0102_0304u | 0x8000_0000u), pal);
            Assert.Equal(new TimeCode(new Fraction(30000, 1001), 0x0102_0304u | 0x8000u), ntsc);
        }

        [Fact]
        public void CommonTimeCodeKeepsDropFrameAndEquality()
        {
            // This time code takes no frame rate, and its equality includes the drop-frame flag,
            // as the last assertion shows.
            var a = new Cytaria.Common.TimeCode(1, 0, 0, 2, false, true);
            Assert.True(a.DropFrame);
            Assert.Equal(2u, a.Frames);
            Assert.Equal(a, new Cytaria.Common.TimeCode(1, 0, 0, 2, false, true));
            Assert.NotEqual(a, new Cytaria.Common.TimeCode(1, 0, 0, 2, false, false));
        }
    }

    public class FractionTests
    {
        [Fact]
        public void ArithmeticRoundsAndReduces()
        {
            var half = new Fraction(1, 2);
            // A long times a fraction is rounded: 3 × 1/2 = 1.5 becomes 2, and −1.5 becomes −2.
            Assert.Equal(2L, 3L * half);
            Assert.Equal(-2L, -3L * half);
            // Equality is exact (see below), so 60/30 must come out reduced to 2/1 to pass.
            Assert.Equal(new Fraction(2, 1), new Fraction(60, 1) / new Fraction(30, 1));
            // Convert scales the value by the ratio of the rates: 100 at 30 becomes 100 × 60 / 30
            // = 200; a zero source rate gives −1 instead of a division.
            Assert.Equal(200, Fraction.Convert(new Fraction(30, 1), new Fraction(60, 1), 100));
            Assert.Equal(-1, Fraction.Convert(Fraction.Zero, new Fraction(60, 1), 100));
        }

        [Fact]
        public void EqualityIsExactWhileEquivalenceCompares()
        {
            // Equals compares numerator and denominator as stored, while IsEquivalent compares the
            // values.
            Assert.NotEqual(new Fraction(1, 2), new Fraction(2, 4));
            Assert.True(new Fraction(1, 2).IsEquivalent(2, 4));
            Assert.False(new Fraction(1, 0).IsEquivalent(new Fraction(1, 2)));
            // 30000/1001 is about 29.97003, within 0.001 of 29.97.
            Assert.True(new Fraction(30000, 1001).IsEquivalent(new Fraction(2997, 100), 0.001));
            Assert.Equal(new Cytaria.Common.Fraction(1, 2), new Cytaria.Common.Fraction(1, 2));
            Assert.NotEqual(new Cytaria.Common.Fraction(1, 2), new Cytaria.Common.Fraction(2, 4));
        }

        [Fact]
        public void RangeIsHalfOpen()
        {
            // Range takes a start and a length: 10 + 5 gives the end 15, which lies outside.
            var r = new Range(10, 5);
            Assert.True(r.Contains(10));
            Assert.False(r.Contains(15));
            Assert.Equal(15, r.EndPosition);
        }
    }

    public class EnumExtensionsTests
    {
        [Fact]
        public void AliasIsTheAttributeTextOrTheName()
        {
            Assert.Equal("A-Model", ProductGenerationIdentifier.Generation_A_Model.ToAlias());
            Assert.Equal("Express", ProductModelIdentifier.T24KExpress.ToAlias());
            // DayOfWeek has no alias attribute, so the member name comes back.
            Assert.Equal("Saturday", DayOfWeek.Saturday.ToAlias());
            // Third.Config.Accessor looks the method up by name with these flags.
            Assert.NotNull(typeof(EnumExtensions).GetMethod("ToAlias",
                System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public));
        }

        [Fact]
        public void NextAndPrevWrapAround()
        {
            // Next and Prev return a value that needs a cast back; past the last member Saturday
            // comes the first, Sunday.
            Assert.Equal(DayOfWeek.Sunday, (DayOfWeek)DayOfWeek.Saturday.Next());
            Assert.Equal(DayOfWeek.Saturday, (DayOfWeek)DayOfWeek.Sunday.Prev());
            Assert.Equal(DayOfWeek.Tuesday, (DayOfWeek)DayOfWeek.Monday.Next());
        }
    }
}
