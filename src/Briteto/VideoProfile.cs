/*
 * Describes a video format (frame size, rate, pixel and display aspect, field order) and matches
 * partial descriptions against a fixed table of known formats. The static constructor fills that
 * table once. TryParse turns text such as '1920x1080 59.94i' into a partial profile and hands it
 * to Estimate, which filters the table and treats zero or unknown fields as wildcards. A parsed
 * frame rate is snapped to the first table rate within 0.01, so only rates present in the table
 * can be parsed. Convert wraps this and returns null instead of an empty result, and ToString
 * writes the parenthesized form that TryParse accepts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Cytaria.Contents.Common;
using Third.Common;


namespace Briteto
{
    /// <summary>
    /// Specifies a video profile.
    /// </summary>
    public class VideoProfile
    {
        /// <summary>
        /// Table of known profiles, filled once by the static constructor. Its order matters:
        /// GetFrameRate takes the first entry whose rate fits, and Estimate yields matches in table
        /// order. For interlaced rows FrameRate holds the frame rate (30000/1001), while
        /// FrameRateString holds the field rate ('59.94').
        /// </summary>
        private static readonly VideoProfile[] Profiles;


        /// <summary>
        /// Gets or sets the frame size.
        /// </summary>
        public Size FrameSize { get; set; }


        /// <summary>
        /// Gets or sets the frame rate.
        /// </summary>
        public Fraction FrameRate { get; set; }


        /// <summary>
        /// Gets or sets the pixel aspect ratio.
        /// </summary>
        public Fraction PixelAspect { get; set; }


        /// <summary>
        /// Gets or sets the field order.
        /// </summary>
        public FieldOrder FieldOrder { get; set; }


        /// <summary>
        /// Gets or sets the display aspect ratio.
        /// </summary>
        public Fraction DisplayAspect { get; set; }


        /// <summary>
        /// Gets or sets the frame rate string.
        /// </summary>
        public string FrameRateString { get; set; }
        /// <summary>
        /// Resolution class of a table entry. Only the private constructor sets it, so profiles
        /// built through the public constructors keep the enum default, Unknown.
        /// </summary>
        public Cytaria.Contents.Common.ResolutionClass Resolution { get; set; }


        /// <summary>
        /// Initializes a new instance of the <see cref="VideoProfile"/> class.
        /// </summary>
        public VideoProfile()
        {
            // Empty and zero values mark each property as unknown. Estimate treats a zero frame
            // rate, Unknown field order and zero display aspect as wildcards, but an empty frame
            // size matches nothing. FrameRateString stays null.
            FrameSize = Size.Empty;
            FrameRate = Fraction.Zero;
            PixelAspect = Fraction.Zero;
            FieldOrder = FieldOrder.Unknown;
            DisplayAspect = Fraction.Zero;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="VideoProfile"/> class.
        /// </summary>
        /// <param name="frameSize">The size of the video frames.</param>
        /// <param name="frameRate">The frame rate of the video.</param>
        /// <param name="pixelAspect">The pixel aspect ratio.</param>
        /// <param name="fieldOrder">The field order of the video.</param>
        /// <param name="displayAspect">The display aspect ratio.</param>
        /// <param name="frameRateString">The frame rate.</param>
        public VideoProfile(Size frameSize, Fraction frameRate, Fraction pixelAspect, FieldOrder fieldOrder,
            Fraction displayAspect, string frameRateString)
        {
            // Values are stored as given, with no checks. Resolution is not set here, so it stays
            // Unknown unless the private constructor sets it afterwards.
            FrameSize = frameSize;
            FrameRate = frameRate;
            PixelAspect = pixelAspect;
            FieldOrder = fieldOrder;
            DisplayAspect = displayAspect;
            FrameRateString = frameRateString;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="VideoProfile"/> class.
        /// </summary>
        /// <param name="info">Basic video information.</param>
        public VideoProfile(IVideo info)
        {
            // Copies what the source reports. Display aspect is left zero so Estimate does not
            // filter on it, and FrameRateString stays null, which leaves the rate out of ToString.
            FrameSize = info.VideoFrameSize;
            FrameRate = info.VideoFrameRate;
            PixelAspect = info.VideoPixelAspect;
            FieldOrder = info.VideoFieldOrder;
            DisplayAspect = Fraction.Zero;
        }


        /// <summary>
        /// Builds a table row from plain integers by chaining to the public constructor, then adds
        /// the resolution class, which no public constructor takes.
        /// </summary>
        private VideoProfile(
            int frameSizeWidth, int frameSizeHeight,
            int frameRateN, int frameRateD,
            int pixelAspectN, int pixelAspectD,
            FieldOrder fieldOrder,
            int displayAspectN, int displayAspectD,
            string frameRate,
            Cytaria.Contents.Common.ResolutionClass resolution)
            : this(
                new Size(frameSizeWidth, frameSizeHeight),
                new Fraction(frameRateN, frameRateD),
                new Fraction(pixelAspectN, pixelAspectD),
                fieldOrder,
                new Fraction(displayAspectN, displayAspectD),
                frameRate)
        {
            Resolution = resolution;
        }


        /// <summary>
        /// Thin factory used by the static constructor, so each table row fits in one call.
        /// </summary>
        private static VideoProfile Create(
            int frameSizeWidth, int frameSizeHeight,
            int frameRateN, int frameRateD,
            int pixelAspectN, int pixelAspectD,
            FieldOrder fieldOrder,
            int displayAspectN, int displayAspectD,
            string frameRate,
            Cytaria.Contents.Common.ResolutionClass resolution)
        {
            return new VideoProfile(
                frameSizeWidth, frameSizeHeight,
                frameRateN, frameRateD,
                pixelAspectN, pixelAspectD,
                fieldOrder,
                displayAspectN, displayAspectD,
                frameRate,
                resolution);
        }


        static VideoProfile()
        {
            // Some sizes and rates appear more than once with different display aspects. For
            // example, 4096x2160 is listed with both 16:9 and 256:135, so an Estimate without an
            // aspect returns both. Interlaced rows carry the field rate text and the frame rate
            // fraction, which is why GetFrameRate halves interlaced input.
            Profiles = new[]
            {
                Create(720, 480, 30000, 1001, 648, 720, FieldOrder.LowerFieldFirst, 4, 3, "59.94", ResolutionClass.Sd),
                Create(720, 480, 30000, 1001, 864, 720, FieldOrder.LowerFieldFirst, 16, 9, "59.94", ResolutionClass.Sd),
                Create(720, 486, 30000, 1001, 648, 720, FieldOrder.UpperFieldFirst, 4, 3, "59.94", ResolutionClass.Sd),
                Create(720, 486, 30000, 1001, 864, 720, FieldOrder.UpperFieldFirst, 16, 9, "59.94", ResolutionClass.Sd),
                Create(720, 576, 25, 1, 768, 720, FieldOrder.LowerFieldFirst, 4, 3, "50", ResolutionClass.Sd),
                Create(720, 576, 25, 1, 1024, 720, FieldOrder.LowerFieldFirst, 16, 9, "50", ResolutionClass.Sd),
                Create(720, 576, 25, 1, 768, 720, FieldOrder.UpperFieldFirst, 4, 3, "50", ResolutionClass.Sd),
                Create(720, 576, 25, 1, 1024, 720, FieldOrder.UpperFieldFirst, 16, 9, "50", ResolutionClass.Sd),
                Create(720, 480, 60000, 1001, 864, 720, FieldOrder.ProgressiveScan, 16, 9, "59.94", ResolutionClass.Sd),
                Create(720, 576, 50, 1, 768, 720, FieldOrder.ProgressiveScan, 4, 3, "50", ResolutionClass.Sd),
                Create(720, 576, 50, 1, 1024, 720, FieldOrder.ProgressiveScan, 16, 9, "50", ResolutionClass.Sd),
                Create(720, 480, 24000, 1001, 648, 720, FieldOrder.ProgressiveScan, 4, 3, "23.98", ResolutionClass.Sd),
                Create(720, 480, 24000, 1001, 864, 720, FieldOrder.ProgressiveScan, 16, 9, "23.98", ResolutionClass.Sd),
                Create(720, 486, 24000, 1001, 648, 720, FieldOrder.ProgressiveScan, 4, 3, "23.98", ResolutionClass.Sd),
                Create(720, 486, 24000, 1001, 864, 720, FieldOrder.ProgressiveScan, 16, 9, "23.98", ResolutionClass.Sd),
                Create(720, 480, 30000, 1001, 648, 720, FieldOrder.ProgressiveScan, 4, 3, "29.97", ResolutionClass.Sd),
                Create(720, 480, 30000, 1001, 864, 720, FieldOrder.ProgressiveScan, 16, 9, "29.97", ResolutionClass.Sd),
                Create(720, 576, 25, 1, 768, 720, FieldOrder.ProgressiveScan, 4, 3, "25", ResolutionClass.Sd),
                Create(720, 576, 25, 1, 1024, 720, FieldOrder.ProgressiveScan, 16, 9, "25", ResolutionClass.Sd),
                Create(1920, 1080, 30000, 1001, 1, 1, FieldOrder.UpperFieldFirst, 16, 9, "59.94", ResolutionClass.Hd),
                Create(1440, 1080, 30000, 1001, 1920, 1440, FieldOrder.UpperFieldFirst, 16, 9, "59.94", ResolutionClass.Hd),
                Create(1440, 1080, 30000, 1001, 1920, 1440, FieldOrder.ProgressiveScan, 16, 9, "29.97", ResolutionClass.Hd),
                Create(1280, 1080, 30000, 1001, 1920, 1280, FieldOrder.UpperFieldFirst, 16, 9, "59.94", ResolutionClass.Hd),
                Create(1280, 720, 30000, 1001, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "29.97", ResolutionClass.Hd),
                Create(960, 720, 30000, 1001, 1280, 960, FieldOrder.ProgressiveScan, 16, 9, "29.97", ResolutionClass.Hd),
                Create(1920, 1080, 24000, 1001, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "23.98", ResolutionClass.Hd),
                Create(1440, 1080, 24000, 1001, 1920, 1440, FieldOrder.ProgressiveScan, 16, 9, "23.98", ResolutionClass.Hd),
                Create(1280, 1080, 24000, 1001, 1920, 1280, FieldOrder.ProgressiveScan, 16, 9, "23.98", ResolutionClass.Hd),
                Create(1280, 720, 24000, 1001, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "23.98", ResolutionClass.Hd),
                Create(960, 720, 24000, 1001, 1280, 960, FieldOrder.ProgressiveScan, 16, 9, "23.98", ResolutionClass.Hd),
                Create(1280, 720, 60000, 1001, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "59.94", ResolutionClass.Hd),
                Create(960, 720, 60000, 1001, 1280, 960, FieldOrder.ProgressiveScan, 16, 9, "59.94", ResolutionClass.Hd),
                Create(1920, 1080, 25, 1, 1, 1, FieldOrder.UpperFieldFirst, 16, 9, "50", ResolutionClass.Hd),
                Create(1440, 1080, 25, 1, 1920, 1440, FieldOrder.UpperFieldFirst, 16, 9, "50", ResolutionClass.Hd),
                Create(1440, 1080, 25, 1, 1920, 1440, FieldOrder.ProgressiveScan, 16, 9, "25", ResolutionClass.Hd),
                Create(1280, 720, 25, 1, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "25", ResolutionClass.Hd),
                Create(960, 720, 25, 1, 1280, 960, FieldOrder.ProgressiveScan, 16, 9, "25", ResolutionClass.Hd),
                Create(1280, 720, 50, 1, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "50", ResolutionClass.Hd),
                Create(960, 720, 50, 1, 1280, 960, FieldOrder.ProgressiveScan, 16, 9, "50", ResolutionClass.Hd),
                Create(1920, 1080, 24, 1, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "24", ResolutionClass.Hd),
                Create(1440, 1080, 24, 1, 1920, 1440, FieldOrder.ProgressiveScan, 16, 9, "24", ResolutionClass.Hd),
                Create(1280, 720, 24, 1, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "24", ResolutionClass.Hd),
                Create(960, 720, 24, 1, 1280, 960, FieldOrder.ProgressiveScan, 16, 9, "24", ResolutionClass.Hd),
                Create(1920, 1080, 30000, 1001, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "29.97", ResolutionClass.Hd),
                Create(1920, 1080, 25, 1, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "25", ResolutionClass.Hd),
                Create(720, 576, 30000, 1001, 1024, 720, FieldOrder.UpperFieldFirst, 16, 9, "59.94", ResolutionClass.Sd),
                Create(960, 720, 24000, 1001, 1, 1, FieldOrder.ProgressiveScan, 4, 3, "23.98", ResolutionClass.Hd),
                Create(960, 720, 24, 1, 1, 1, FieldOrder.ProgressiveScan, 4, 3, "24", ResolutionClass.Hd),
                Create(960, 720, 25, 1, 1, 1, FieldOrder.ProgressiveScan, 4, 3, "25", ResolutionClass.Hd),
                Create(960, 720, 30000, 1001, 1, 1, FieldOrder.ProgressiveScan, 4, 3, "29.97", ResolutionClass.Hd),
                Create(960, 720, 50, 1, 1, 1, FieldOrder.ProgressiveScan, 4, 3, "50", ResolutionClass.Hd),
                Create(960, 720, 60000, 1001, 1, 1, FieldOrder.ProgressiveScan, 4, 3, "59.94", ResolutionClass.Hd),
                Create(1920, 1080, 60000, 1001, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "59.94", ResolutionClass.Hd),
                Create(1920, 1080, 50, 1, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "50", ResolutionClass.Hd),
                Create(1440, 1080, 60000, 1001, 1920, 1440, FieldOrder.ProgressiveScan, 16, 9, "59.94", ResolutionClass.Hd),
                Create(1440, 1080, 50, 1, 1920, 1440, FieldOrder.ProgressiveScan, 16, 9, "50", ResolutionClass.Hd),
                Create(1920, 1080, 60, 1, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "60", ResolutionClass.Hd),
                Create(3840, 2160, 24000, 1001, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "23.98", ResolutionClass.Uhd),
                Create(3840, 2160, 24, 1, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "24", ResolutionClass.Uhd),
                Create(3840, 2160, 25, 1, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "25", ResolutionClass.Uhd),
                Create(3840, 2160, 30000, 1001, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "29.97", ResolutionClass.Uhd),
                Create(3840, 2160, 50, 1, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "50", ResolutionClass.Uhd),
                Create(3840, 2160, 60000, 1001, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "59.94", ResolutionClass.Uhd),
                Create(4096, 2160, 24000, 1001, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "23.98", ResolutionClass.Uhd),
                Create(4096, 2160, 24, 1, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "24", ResolutionClass.Uhd),
                Create(4096, 2160, 25, 1, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "25", ResolutionClass.Uhd),
                Create(4096, 2160, 30000, 1001, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "29.97", ResolutionClass.Uhd),
                Create(4096, 2160, 50, 1, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "50", ResolutionClass.Uhd),
                Create(4096, 2160, 60000, 1001, 1, 1, FieldOrder.ProgressiveScan, 16, 9, "59.94", ResolutionClass.Uhd),
                Create(4096, 2160, 24000, 1001, 1, 1, FieldOrder.ProgressiveScan, 256, 135, "23.98", ResolutionClass.Uhd),
                Create(4096, 2160, 24, 1, 1, 1, FieldOrder.ProgressiveScan, 256, 135, "24", ResolutionClass.Uhd),
                Create(4096, 2160, 25, 1, 1, 1, FieldOrder.ProgressiveScan, 256, 135, "25", ResolutionClass.Uhd),
                Create(4096, 2160, 30000, 1001, 1, 1, FieldOrder.ProgressiveScan, 256, 135, "29.97", ResolutionClass.Uhd),
                Create(4096, 2160, 50, 1, 1, 1, FieldOrder.ProgressiveScan, 256, 135, "50", ResolutionClass.Uhd),
                Create(4096, 2160, 60000, 1001, 1, 1, FieldOrder.ProgressiveScan, 256, 135, "59.94", ResolutionClass.Uhd)
            };
        }


        /// <summary>
        /// Parses the video profile and gets the enumerable collection of <see cref="VideoProfile"/>.
        /// </summary>
        /// <param name="profile">The video profile string.</param>
        /// <param name="profiles">The enumerable collection of <see cref="VideoProfile"/>.</param>
        /// <returns><c>True</c> if success; otherwise <c>false</c>.</returns>
        public static bool TryParse(string profile, out IEnumerable<VideoProfile> profiles)
        {
            // The scaling method is parsed but discarded; call the three-argument overload to get
            // it.
            VideoScalingMethod scalingMethod;
            return TryParse(profile, out profiles, out scalingMethod);
        }


        /// <summary>
        /// Parses the video profile and gets the enumerable collection of <see cref="VideoProfile"/>.
        /// </summary>
        /// <param name="profile">The video profile string.</param>
        /// <param name="profiles">The enumerable collection of <see cref="VideoProfile"/>.</param>
        /// <param name="scalingMethod">The scaling method.</param>
        /// <returns><c>True</c> if success; otherwise <c>false</c>.</returns>
        public static bool TryParse(string profile, out IEnumerable<VideoProfile> profiles, out VideoScalingMethod scalingMethod)
        {
            // Returns Size.Empty when either number fails to parse, for example a value too large
            // for int. A literal '0x0' also yields a size equal to Size.Empty, so callers reject
            // it the same way.
            Size GetFrameSize(string s1, string s2)
            {
                if (false == int.TryParse(s1, out var w))
                {
                    return Size.Empty;
                }

                return int.TryParse(s2, out var h) ? new Size(w, h) : Size.Empty;
            }

            // Only 'p' and 'PsF' mean progressive. Anything else, which from the patterns is 'i',
            // is taken as upper field first; Estimate later lets that match lower-field-first rows
            // too.
            FieldOrder GetFieldOrder(string fo)
            {
                switch (fo)
                {
                    case "p":
                    case "PsF":
                        return FieldOrder.ProgressiveScan;

                    default:
                        return FieldOrder.UpperFieldFirst;
                }
            }

            // Turns a text rate into one of the table's fractions. Interlaced text is a field
            // rate, so it is halved first: '59.94' with 'i' becomes 29.97, which lies within 0.01
            // of 30000/1001. '60' with 'p' matches 60/1, since 60000/1001 is about 0.06 away. A
            // rate with no table entry near it, such as '30', returns Fraction.Zero and the parse
            // fails.
            Fraction GetFrameRate(string fr, FieldOrder order)
            {
                // Uses the invariant culture, so a period is always read as the decimal
                // separator.
                if (false == double.TryParse(fr, NumberStyles.Float, CultureInfo.InvariantCulture, out var rate))
                {
                    return Fraction.Zero;
                }

                if (order == FieldOrder.UpperFieldFirst)
                {
                    rate /= 2;
                }

                // The closest distinct table rates (23.976 and 24) are more than 0.02 apart, so no
                // value lies within 0.01 of two different fractions. Taking the first hit
                // therefore never picks between rates.
                var ret = Profiles
                    .Where(p => Math.Abs(p.FrameRate.AsDouble() - rate) < 0.01)
                    .Select(p => p.FrameRate)
                    .ToArray();

                return ret.Any()
                    ? ret.First()
                    : Fraction.Zero;
            }

            // Both parts must parse as int; otherwise the result is zero, which every caller
            // treats as failure.
            Fraction GetDisplayAspect(string s1, string s2)
            {
                if (false == int.TryParse(s1, out var w))
                {
                    return Fraction.Zero;
                }

                return int.TryParse(s2, out var h) ? new Fraction(w, h) : Fraction.Zero;
            }

            // Unrecognized words fall back to Pillarboxing, as 'Bars' does. The patterns only let
            // the listed words through.
            VideoScalingMethod GetScalingMethod(string sm)
            {
                switch (sm)
                {
                    case "Crop":
                    case "Cropping":
                        return VideoScalingMethod.Cropping;

                    case "Center":
                        return VideoScalingMethod.Center;

                    case "Fit":
                    case "Stretch":
                        return VideoScalingMethod.Stretch;

                    case "Bars":
                    default:
                        return VideoScalingMethod.Pillarboxing;
                }
            }

            // Out parameters are set before any early return, so a failure yields Pillarboxing and
            // an empty, non-null list.
            scalingMethod = VideoScalingMethod.Pillarboxing;

            profiles = new List<VideoProfile>();

            // Null, empty or whitespace-only text fails at once.
            if (string.IsNullOrWhiteSpace(profile))
            {
                return false;
            }

            // 예: '720x480 29.97i' 또는 '1024x768' 또는 '1024x768 60.0p 4:3 Bars' 또는 '1024x768p60' 또는 '1920x1080 59.94p 16:9 Center' 또는 '1280x720 59.94p (16:9)'
            var regex = new Regex(@"(^(\d+)x(\d+) ([\d\.]+)([ip]|PsF)$|^(\d+)x(\d+)$|^(\d+)x(\d+) ([\d\.]+)([ip]|PsF) (\d+):(\d+) (Bars|Crop|Cropping|Center|Stretch|Fit)$|^(\d+)x(\d+)([ip])([\d\.]+)$|^(\d+)x(\d+) ([\d\.]+)([ip]|PsF) (Bars|Crop|Cropping|Center|Stretch|Fit))");
            // The combined pattern holds five anchored alternatives inside one outer group, group
            // 1. 'WxH R i|p|PsF' uses groups 2-5, 'WxH' uses 6-7, 'WxH R marker A:B Word' uses
            // 8-14, 'WxHmarkerR' uses 15-18, and 'WxH R marker Word' uses 19-23. Only one
            // alternative matches, so the group ranges tested below tell which form was read.
            var match = regex.Match(profile);
            if (false == match.Success)
            {
                // Parenthesized aspect form, for example '1280x720 59.94p (16:9)'. Here groups 1-6
                // are width, height, rate, field marker and the two aspect terms. Text after the
                // closing parenthesis is allowed, since there is no end anchor.
                match = Regex.Match(profile, @"^(\d+)x(\d+) ([\d\.]+)([ip]|PsF) \((\d+):(\d+)\)");
                if (false == match.Success)
                {
                    return false;
                }
            }

            var frameSize = default(Size);
            var frameRate = Fraction.Zero;
            string frameRateString = null;
            var fieldOrder = FieldOrder.Unknown;
            var displayAspect = Fraction.Zero;
            scalingMethod = VideoScalingMethod.Pillarboxing;

            // {width}x{height} {frameRate}{i|p} ({displayAspectW}:{displayAspectH})
            if (match.Groups[1].Success && match.Groups[2].Success && match.Groups[3].Success && match.Groups[4].Success && match.Groups[5].Success && match.Groups[6].Success)
            {
                // Only a fallback match reaches this branch: in the combined pattern, group 1 and
                // group 6 never succeed together. It must be tested before the next branch,
                // because the fallback's groups 2-5 also succeed and would be misread there as
                // height, rate, marker and aspect.
                frameSize = GetFrameSize(match.Groups[1].Value, match.Groups[2].Value);
                if (frameSize == Size.Empty)
                {
                    return false;
                }

                fieldOrder = GetFieldOrder(match.Groups[4].Value);

                // The rate text is kept as written, not halved, so ToString reproduces the input
                // rate.
                frameRateString = match.Groups[3].Value;
                frameRate = GetFrameRate(match.Groups[3].Value, fieldOrder);
                if (frameRate == Fraction.Zero)
                {
                    return false;
                }

                displayAspect = GetDisplayAspect(match.Groups[5].Value, match.Groups[6].Value);
                if (displayAspect == Fraction.Zero)
                {
                    return false;
                }
            }

            // {width}x{height} {frameRate}{i|p}
            else if (match.Groups[2].Success && match.Groups[3].Success && match.Groups[4].Success && match.Groups[5].Success)
            {
                // Example '720x480 59.94i': size 720x480, upper field first and 30000/1001.
                // Estimate then returns the two lower-field-first 720x480 rows, 4:3 and 16:9.
                frameSize = GetFrameSize(match.Groups[2].Value, match.Groups[3].Value);
                if (frameSize == Size.Empty)
                {
                    return false;
                }

                fieldOrder = GetFieldOrder(match.Groups[5].Value);

                frameRateString = match.Groups[4].Value;
                frameRate = GetFrameRate(match.Groups[4].Value, fieldOrder);
                if (frameRate == Fraction.Zero)
                {
                    return false;
                }
            }

            // {width}x{height}
            else if (match.Groups[6].Success && match.Groups[7].Success)
            {
                // Only the size is known here. Rate, field order and aspect stay wildcards, so
                // '1920x1080' returns every 1920x1080 row.
                frameSize = GetFrameSize(match.Groups[6].Value, match.Groups[7].Value);
                if (frameSize == Size.Empty)
                {
                    return false;
                }
            }

            // {width}x{height} {frameRate}{i|p} {displayAspectW}:{displayAspectH} {scalingMethod}
            else if (match.Groups[8].Success && match.Groups[9].Success && match.Groups[10].Success && match.Groups[11].Success && match.Groups[12].Success && match.Groups[13].Success && match.Groups[14].Success)
            {
                // Explicit aspect and scaling word. For example, '1920x1080 59.94p 16:9 Center'
                // reads 60000/1001 progressive, 16:9 and Center.
                frameSize = GetFrameSize(match.Groups[8].Value, match.Groups[9].Value);
                if (frameSize == Size.Empty)
                {
                    return false;
                }

                fieldOrder = GetFieldOrder(match.Groups[11].Value);

                frameRateString = match.Groups[10].Value;
                frameRate = GetFrameRate(match.Groups[10].Value, fieldOrder);
                if (frameRate == Fraction.Zero)
                {
                    return false;
                }

                displayAspect = GetDisplayAspect(match.Groups[12].Value, match.Groups[13].Value);
                if (displayAspect == Fraction.Zero)
                {
                    return false;
                }

                scalingMethod = GetScalingMethod(match.Groups[14].Value);
            }


            // {width}x{height}[i|p][{frameRate}]
            else if (match.Groups[15].Success && match.Groups[16].Success && match.Groups[17].Success && match.Groups[18].Success)
            {
                // Compact form with the marker before the rate: in '1024x768p60', group 17 is 'p'
                // and group 18 is '60'. Only i or p is allowed here, not PsF.
                frameSize = GetFrameSize(match.Groups[15].Value, match.Groups[16].Value);
                if (frameSize == Size.Empty)
                {
                    return false;
                }

                fieldOrder = GetFieldOrder(match.Groups[17].Value);

                frameRateString = match.Groups[18].Value;
                frameRate = GetFrameRate(match.Groups[18].Value, fieldOrder);
                if (frameRate == Fraction.Zero)
                {
                    return false;
                }
            }

            // {width}x{height} {frameRate}{i|p} {scalingMethod}
            else if (match.Groups[19].Success && match.Groups[20].Success && match.Groups[21].Success && match.Groups[22].Success && match.Groups[23].Success)
            {
                // This alternative has no end anchor, so any text after the scaling word is
                // ignored.
                frameSize = GetFrameSize(match.Groups[19].Value, match.Groups[20].Value);
                if (frameSize == Size.Empty)
                {
                    return false;
                }

                fieldOrder = GetFieldOrder(match.Groups[22].Value);

                frameRateString = match.Groups[21].Value;
                frameRate = GetFrameRate(match.Groups[21].Value, fieldOrder);
                if (frameRate == Fraction.Zero)
                {
                    return false;
                }

                scalingMethod = GetScalingMethod(match.Groups[23].Value);
            }

            // Pixel aspect is left zero and Estimate does not filter on it. True is returned even
            // when no row matches, so an empty result still counts as success; Convert turns that
            // case into null.
            profiles = new VideoProfile(frameSize, frameRate, Fraction.Zero, fieldOrder, displayAspect, frameRateString).Estimate();
            return true;
        }


        /// <summary>
        /// Filters the table lazily: the query runs each time it is enumerated and reads this
        /// instance's properties at that moment. An empty frame size matches nothing, while a zero
        /// rate, Unknown field order or zero aspect matches anything. Progressive matches only
        /// progressive rows, and either interlaced order matches both upper- and lower-field-first
        /// rows. Example: 4096x2160 at 24/1 progressive with no aspect yields the 16:9 row and the
        /// 256:135 row.
        /// </summary>
        public IEnumerable<VideoProfile> Estimate()
        {
            var profile = Profiles
                .Where(p => FrameSize != Size.Empty && p.FrameSize == FrameSize)
                .Where(p => FrameRate == Fraction.Zero || p.FrameRate == FrameRate)
                .Where(p => FieldOrder == FieldOrder.Unknown ||
                            (FieldOrder == FieldOrder.ProgressiveScan ? p.FieldOrder == FieldOrder : p.FieldOrder == FieldOrder.UpperFieldFirst || p.FieldOrder == FieldOrder.LowerFieldFirst))
                .Where(p => DisplayAspect == Fraction.Zero || p.DisplayAspect == DisplayAspect);
            return profile;
        }


        /// <summary>
        /// Writes the parenthesized 'WxH rate marker (N:D)' form that TryParse's fallback pattern
        /// reads. A null FrameRateString or Unknown field order leaves that part empty.
        /// </summary>
        public override string ToString()
        {
            return $"{FrameSize.Width}x{FrameSize.Height} {FrameRateString}{FieldOrder.ToPetname()} ({DisplayAspect.N}:{DisplayAspect.D})";
        }


        /// <summary>
        /// Returns the matching profiles as an array, or null when the text does not parse or no
        /// row matches.
        /// </summary>
        public static IEnumerable<VideoProfile> Convert(string value)
        {
            IEnumerable<VideoProfile> profiles;
            if (TryParse(value, out profiles))
            {
                var arr = profiles.ToArray();
                if (arr.Any())
                {
                    return arr;
                }
            }
            return default;
        }
    }
}
