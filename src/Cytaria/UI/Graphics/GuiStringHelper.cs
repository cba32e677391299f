/*
 * Formats values for display: channel lists, bit depths, and sizes or bitrates scaled to the
 * largest unit that fits. The candidate helpers build comma-joined channel lists through
 * MakeChannelsString and substitute a fixed word when nothing is chosen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Third.Common;
using Third.Common.Application;

namespace Cytaria.UI.Graphics
{
    public class GuiStringHelper
    {
        /// <summary>
        /// Lists the chosen channels in the fixed order R1, R2, R3, P1, P2, P3, joined by
        /// ",". It returns an empty string when no flag is set.
        /// </summary>
        private static string MakeChannelCandidateValue(
            bool R1,
            bool R2,
            bool R3,
            bool P1,
            bool P2,
            bool P3
            )
        {
            var lst = new List<ChannelType>();
            if (R1) lst.Add(ChannelType.R1);
            if (R2) lst.Add(ChannelType.R2);
            if (R3) lst.Add(ChannelType.R3);
            if (P1) lst.Add(ChannelType.P1);
            if (P2) lst.Add(ChannelType.P2);
            if (P3) lst.Add(ChannelType.P3);
            return MakeChannelsString(lst, ",");
        }

        public static string MakeAutoLoadCandidateValue(
            bool P1, 
            bool P2, 
            bool P3
            )
        {
            var res = MakeChannelCandidateValue(false, false, false, P1, P2, P3);
            if (!string.IsNullOrEmpty(res)) return res;
            return "Off";
        }
        public static string MakeTriggerChannelCandidateValue(
            bool R1,
            bool R2,
            bool R3,
            bool P1,
            bool P2,
            bool P3
            )
        {
            var res = MakeChannelCandidateValue(R1, R2, R3, P1, P2, P3);
            if (!string.IsNullOrEmpty(res)) return res;
            return "None";
        }
        public static string MakeChannelsString(IEnumerable<ChannelType> channels, string separater = "/")
        {
            string res = string.Empty;
            foreach (var ch in channels)
            {
                // The separator goes only between names, so an empty sequence yields an empty
                // string.
                if (res.Length > 0) res += separater;
                res += ch.ToString();
            }
            return res;
        }
        public static string MakeBitDepthString(int depth)
        {
            // Zero or negative depths give an empty string, and 10 gives "10bit".
            if (depth <= 0) return string.Empty;
            return string.Format("{0}bit", depth);
        }
        public static string MakeBitDepthString(Third.Config.YUVDepth depth)
        {
            try
            {
                // The alias must parse as an integer; any exception from the alias or the
                // conversion is swallowed and yields an empty string.
                return MakeBitDepthString(Convert.ToInt32(depth.ToAlias()));
            }
            catch { }
            return string.Empty;
        }
        public static string MakeBitrateString(uint bitrate)
        {
            // Units step by 1024 and no space comes before the unit, so 2,000,000 gives "1.9Mbps".
            return ToReadableSize(bitrate, new string[] { "Mbps", "Kbps", "bps" }, "{0:F1}");
        }
        /// <summary>Order of unit is high to low.</summary>
        public static string ToReadableSize(long value, string[] units, string format = "{0:F2}")
        {
            if (units.Count() == 0) return value.ToString();

            if (units.Count() > 1)
            {
                // With three units the first divider is 1,048,576 and the last is 1.
                Int64 divider = (Int64)(Math.Pow(1024, units.Length - 1));
                foreach (var u in units)
                {
                    // The test is strictly greater, so 1024 with three units drops to the last
                    // unit and gives "1024.0". With a last divider of 1, the loop returns for any
                    // value above 1.
                    if (value > divider)
                        return string.Format(format, decimal.Divide(value, divider)) + u;
                    divider /= 1024;
                }
            }
            // Reached with a single unit or a value of 1 or less. The whole value is printed with
            // group separators, so 12345 gives "12,345" plus the unit.
            return string.Format("{0:#,##0}{1}", value, units.Last());
        }
    }
}
