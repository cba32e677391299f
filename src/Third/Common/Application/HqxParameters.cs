/*
 * Works out the unsigned pair (Q, M) for encoding a video profile string at a bitrate class. For
 * every class except Custom, the pair is read from the HQXParameter config table. For Custom, Q
 * comes from scanning the configured groups and M from a bitrate-per-pixel formula capped at 30.
 * EstimateM depends on EstimateMaxBitrate, which reads the BitrateCategory table for the class.
 * GetRecordHqxCompressionRatio turns M into a ratio for channels that record in an HQX container.
 */
using System;
using System.Linq;
using Cytaria.Config;
using Third.Config;

namespace Third.Common.Application
{
    public class HqxParameters
    {
        public static (uint, uint) GetEncodeParameters(BitrateClass bitrateClass, string profile)
        {
            if (bitrateClass == BitrateClass.Custom)
            {
                return (EstimateQ(bitrateClass, profile), EstimateM(bitrateClass, profile));
            }


            // VideoProfile.Get works fine with FMSv3_2_2020I, but not with 1080i60, so we need to convert them if necessary
            var items = VideoProfile.Convert(profile).ToArray();
            if (items.Any())
            {
                // use version 'S' if exist
                profile = items.First().ToString("S");
            }

            // The lookup uses the profile after any conversion. A missing or empty entry yields
            // (0, 0), and GetRecordHqxCompressionRatio treats that as "keep the default ratio".
            var item = Static.HQXParameter.GetItem(bitrateClass, profile);
            if (item == null || string.IsNullOrEmpty(item.Value))
            {
                return (0, 0);
            }
            // The config value is read as colon-separated unsigned numbers: the first is Q and the
            // second is M.
            var parameters = item.ToUIntArray(':');
            if (!parameters.Any())
            {
                throw new InvalidOperationException("Invalid config setting");
            }
            return (parameters[0], parameters[1]);
        }

        /// <summary>
        /// Q is estimated as for the Standard class, while M is derived from the caller's
        /// maxBitrate instead of the configured bitrate table.
        /// </summary>
        public static (uint q, uint m) GetEncodeParameters(int maxBitrate, string profile)
        {
            return (EstimateQ(BitrateClass.Standard, profile), EstimateM(maxBitrate, profile));
        }

        /// <summary>
        /// Returns 5 when the profile is empty, cannot be parsed, or is wider than 4096. Otherwise
        /// it starts at 4 and raises Q to the largest first field among the matching entries.
        /// </summary>
        public static uint EstimateQ(BitrateClass bitrateClass, string profile)
        {
            var q = 5u;
            if (string.IsNullOrEmpty(profile))
            {
                return q;
            }
            var videoProfile = VideoProfile.ExtractVideoProfileString(profile);
            if (videoProfile == null || videoProfile.FrameSize.Width > 4096)
            {
                return q;
            }
            var isCustom = true;
            q = 4u;
            // Groups are visited in descending order of the number after each name's first
            // character, so every group name must have digits from its second character on.
            // isCustom stays true until the group named after bitrateClass is reached (for Custom,
            // from the first group on). It never resets, so the named group and every
            // lower-numbered group are scanned, e.g. with groups numbered 3, 2 and 1 and a class
            // naming group 2, groups 2 and 1 are scanned.
            foreach (var group in Static.HQXParameter.Group.Groups.OrderByDescending(x =>
                int.Parse(x.Name.Substring(1))))
            {
                if (bitrateClass == BitrateClass.Custom || bitrateClass.ToString() == group.Name)
                {
                    isCustom = false;
                }

                if (isCustom)
                {
                    continue;
                }

                foreach (var item in group.Items)
                {
                    var itemVideoProfile = VideoProfile.ExtractVideoProfileString(item.Key);
                    // An entry applies only when its height is at least the target height and its
                    // width is at most the target width.
                    if (itemVideoProfile.FrameSize.Height < videoProfile.FrameSize.Height ||
                        itemVideoProfile.FrameSize.Width > videoProfile.FrameSize.Width)
                    {
                        continue;
                    }
                    var parameters = item.ToUIntArray(':');
                    if (!parameters.Any())
                    {
                        Logger.Process.Error("Invalid config setting " + item.Key + "=" + item.Value);
                        q = 4u;
                        continue;
                    }

                    if (parameters[0] > q)
                    {
                        q = parameters[0];
                    }
                }
            }

            return q;
        }

        /// <summary>
        /// Returns the smallest configured bitrate below 1200 among the entries that can carry the
        /// profile's height and frame rate, or 1200 if none qualify. Custom uses the Standard
        /// group.
        /// </summary>
        public static int EstimateMaxBitrate(BitrateClass bitrateClass, string profile)
        {
            var maxBitrate = 1200;
            if (string.IsNullOrEmpty(profile))
            {
                return maxBitrate;
            }

            var videoProfile = VideoProfile.ExtractVideoProfileString(profile);
            if (videoProfile == null || videoProfile.FrameSize.Width > 4096)
            {
                return maxBitrate;
            }

            var actualGroupName = bitrateClass == BitrateClass.Custom ? BitrateClass.Standard.ToString() : bitrateClass.ToString();
            foreach (var item in Static.BitrateCategory.Group.FindGroup(actualGroupName).Items)
            {
                var parameters = item.Key.ToUIntArray(':');
                if (!parameters.Any())
                {
                    Logger.Process.Error("Invalid config setting " + item.Key + "=" + item.Value);
                    continue;
                }
                // Keys are read as height then frame rate. For a 1080-line profile at 29.97, key
                // "1080:30" qualifies, while "1080:25" and "720:60" are skipped.
                if (parameters[0] < videoProfile.FrameSize.Height ||
                    parameters[0] == videoProfile.FrameSize.Height && parameters[1] < videoProfile.FrameRate.AsDouble())
                {
                    continue;
                }

                if (int.TryParse(item.Value, out var value) && value < maxBitrate)
                {
                    maxBitrate = value;
                }
            }
            return maxBitrate;
        }

        public static uint EstimateM(BitrateClass bitrateClass, string profile)
        {
            var maxBitrate = EstimateMaxBitrate(bitrateClass, profile);
            return EstimateM(maxBitrate, profile);
        }

        /// <summary>
        /// M = min(maxBitrate×10⁶ / (W×H×10×2×fps×0.01), 30), truncated by the uint cast. For
        /// example, with maxBitrate 200 at 1920×1080 and 30 fps the denominator is 12,441,600, the
        /// quotient is about 16.07, and M is 16. An unusable profile gives 30.
        /// </summary>
        public static uint EstimateM(int maxBitrate, string profile)
        {
            var m = 30u;
            var interval = 10u;
            if (string.IsNullOrEmpty(profile))
            {
                return m;
            }

            var videoProfile = VideoProfile.ExtractVideoProfileString(profile);
            if (videoProfile == null || videoProfile.FrameSize.Width > 4096)
            {
                return m;
            }

            return Math.Min((uint)(maxBitrate * 1000 * 1000 /
                                   (videoProfile.FrameSize.Width * videoProfile.FrameSize.Height * interval * 2 *
                                    videoProfile.FrameRate.AsDouble() * 0.01)), m);
        }

        /// <summary>
        /// For AviHqx or MxfHqx recording the ratio is M×0.01, so M 16 gives 0.16. Other codecs, an
        /// M of 0, or any exception (including a failed member lookup on the dynamic accessor) give
        /// 1.0.
        /// </summary>
        public static double GetRecordHqxCompressionRatio(ChannelType channel)
        {
            var defaultValue = 1.0;
            try
            {
                dynamic configAccessor = channel.GetConfigAccessor();

                if (configAccessor.Compression.Format.TypeValue == RecordContainerCodec.AviHqx ||
                    configAccessor.Compression.Format.TypeValue == RecordContainerCodec.MxfHqx)
                {
                    var recordVideoFormat = channel.GetRecordVideoFormat();
                    var m = GetEncodeParameters(channel.GetBitrateClass(),
                        recordVideoFormat.ToString()).Item2;
                    if (m != 0)
                    {
                        defaultValue = Convert.ToDouble(m) * 0.01;
                    }
                }
            }
            catch (Exception)
            {
                return 1.0;
            }

            return defaultValue;
        }
    }
}
