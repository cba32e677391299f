using System;

namespace Third.Common
{
    public partial struct TimeCode
    {
        /// <summary>
        /// Converts a time-code frame count counted at one rate (drop-frame or not) into the frame
        /// count of the same time-code label (hours, minutes, seconds, frames) at another rate.
        /// The frames digit is scaled between the two nominal rates.
        /// </summary>
        public static long ConvertFrames(long frames, Fraction srcFrameRate, bool srcDropFrame, Fraction dstFrameRate, bool dstDropFrame)
        {
            int srcBase = NominalRate(srcFrameRate);
            int dstBase = NominalRate(dstFrameRate);
            if (srcBase == 0 || dstBase == 0)
            {
                return frames;
            }

            // frame count -> label
            int srcDrop = DroppedPerMinute(srcBase, srcDropFrame);
            if (srcDrop > 0)
            {
                long per10 = srcBase * 600L - srcDrop * 9L;
                long perMinute = srcBase * 60L - srcDrop;
                long tens = frames / per10;
                long rest = frames % per10;
                if (rest > srcDrop)
                {
                    frames += srcDrop * 9L * tens + srcDrop * ((rest - srcDrop) / perMinute);
                }
                else
                {
                    frames += srcDrop * 9L * tens;
                }
            }
            long totalSeconds = frames / srcBase;
            long frame = frames % srcBase;

            // label -> frame count
            long dstFrame = frame * dstBase / srcBase;
            long result = totalSeconds * dstBase + dstFrame;
            int dstDrop = DroppedPerMinute(dstBase, dstDropFrame);
            if (dstDrop > 0)
            {
                long totalMinutes = totalSeconds / 60;
                result -= dstDrop * (totalMinutes - totalMinutes / 10);
            }
            return result;
        }

        static int NominalRate(Fraction rate)
        {
            if (rate.Denominator == 0)
            {
                return 0;
            }
            return (int)Math.Round(rate.AsDouble());
        }

        /// <summary>
        /// Frame numbers skipped each minute (but every tenth) in drop-frame counting: 2 at 30,
        /// 4 at 60; none at rates that have no drop-frame form.
        /// </summary>
        static int DroppedPerMinute(int nominalRate, bool dropFrame)
        {
            if (!dropFrame || nominalRate % 30 != 0)
            {
                return 0;
            }
            return nominalRate / 15;
        }
    }
}
