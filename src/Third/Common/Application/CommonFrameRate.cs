/*
 * Keeps only the format strings that contain one of the frame-rate substrings tied to the
 * configured frame-rate choice, matching text rather than parsed numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Third.Config;

namespace Third.Common.Application
{
    public class CommonFrameRate
    {
        public static IEnumerable<string> GetClassifyFormats(IEnumerable<string> source,
            Config.CommonFrameRate commonFrameRate)
        {
            List<string> filter;

            // Each enum value maps to the substrings to look for. An unlisted value throws at call
            // time, because this switch runs before any enumeration of the result.
            switch (commonFrameRate)
            {
                case Config.CommonFrameRate.CommonFrameRate_60_30:
                    filter = new List<string> { "60", "30" };
                    break;
                case Config.CommonFrameRate.CommonFrameRate_5994_2997:
                    filter = new List<string> { "59.94", "29.97" };
                    break;
                case Config.CommonFrameRate.CommonFrameRate_50_25:
                    filter = new List<string> { "50", "25" };
                    break;
                case Config.CommonFrameRate.CommonFrameRate_24:
                    filter = new List<string> { "24" };
                    break;
                case Config.CommonFrameRate.CommonFrameRate_2398:
                    filter = new List<string> { "23.98" };
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(commonFrameRate), commonFrameRate, null);
            }

            // A string is kept if it contains any filter substring. For example, with
            // CommonFrameRate_50_25, "1080i50" and "720p25" stay and "1080i60" is dropped. The
            // result is lazy, so source is read only when the caller enumerates it.
            return source.Where(entity => filter.Any(entity.Contains)).Select(entity => entity);
        }
    }
}
