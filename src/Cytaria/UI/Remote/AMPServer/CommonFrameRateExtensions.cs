/*
 * Frame-rate helpers: one picks the first listed rate of a common frame rate whose N / D is at
 * most 30, and the other builds a material's start time code at a given rate.
 */
using System.Linq;
using Third.Common.Application;
using Third.Config;
using Cytaria.Contents.Database;
using Third.Common;


namespace Cytaria.UI.Remote.AMPServer
{
    static class CommonFrameRateExtensions
    {
        internal static Fraction ToNonHFRFraction(this Third.Config.CommonFrameRate value)
        {
            var fraction = value.ToFrameRate().FirstOrDefault(f => (f.N  / f.D) <= 30);
            return new Fraction(fraction.N, fraction.D);
        }

        internal static TimeCode GetStartTimeInTargetFrameRate(this Material m, Fraction frameRate, bool drop)
        {
            // Drop-frame is used only when the rate allows it and the caller also asks for it.
            return new TimeCode(m.GetTimeCodeFrame(frameRate.CommonFraction), TimeCode.CanDropFrame(frameRate) && drop, frameRate);
        }
    }
}
