/*
 * Parses text descriptions of a video format, such as "1920x1080 59.94i 16:9 Fit", and matches
 * them against a fixed table of known formats. Parse uses regular expressions to pull out the
 * frame size, frame rate, field order, display aspect and scaling method. TryParse builds a
 * temporary profile from those values, and Estimate filters the table against it. In that profile
 * a zero rate, zero aspect or unknown field order acts as a wildcard, so one string can yield
 * several candidates. ToString writes a profile back into a similar text form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Third.Common.Application
{
    /// <summary>
    /// A plain mutable value holder; the same type serves as a known-format table entry, as a
    /// partially filled query for Estimate, and as a wrapper for values read from an IVideo.
    /// </summary>
    public class VideoProfile : IVideoProfile
    {
        public Size FrameSize { get; set; }

        public Fraction FrameRate { get; set; }

        public Fraction PixelAspect { get; set; }

        public FieldOrder FieldOrder { get; set; }

        public Fraction DisplayAspect { get; set; }

        /// <summary>
        /// Kept apart from FrameRate because the table stores interlaced rates per frame; for
        /// example the 1080i row has FrameRate 30000/1001 but FrameRateString "59.94". ToString
        /// prints this text, not FrameRate.
        /// </summary>
        public string FrameRateString { get; set; }

        public ResolutionClass Resolution { get; set; }

        /// <summary>
        /// Zero fractions, an empty size and Unknown field order are exactly the values Estimate
        /// treats as "match anything" (size excepted: an empty size matches nothing).
        /// FrameRateString stays null and Resolution takes the enum default.
        /// </summary>
        public VideoProfile()
        {
            FrameSize = Size.Empty;
            FrameRate = Fraction.Zero;
            PixelAspect = Fraction.Zero;
            FieldOrder = FieldOrder.Unknown;
            DisplayAspect = Fraction.Zero;
        }

        /// <summary>
        /// Resolution is not set here and keeps its default; callers such as TryParse pass
        /// Fraction.Zero for pixelAspect, which Estimate ignores anyway.
        /// </summary>
        public VideoProfile(Size frameSize, Fraction frameRate, Fraction pixelAspect, FieldOrder fieldOrder, Fraction displayAspect, string frameRateString)
        {
            FrameSize = frameSize;
            FrameRate = frameRate;
            PixelAspect = pixelAspect;
            FieldOrder = fieldOrder;
            DisplayAspect = displayAspect;
            FrameRateString = frameRateString;
        }

        /// <summary>
        /// DisplayAspect is set to zero, so Estimate on such an instance accepts every aspect among
        /// rows that match on size, rate and field order; FrameRateString is left null.
        /// </summary>
        public VideoProfile(Briteto.IVideo info)
        {
            FrameSize = info.VideoFrameSize;
            FrameRate = info.VideoFrameRate;
            PixelAspect = info.VideoPixelAspect;
            FieldOrder = info.VideoFieldOrder;
            DisplayAspect = Fraction.Zero;
        }

        /// <summary>
        /// Chains to the default constructor first, then overwrites every property from the integer
        /// pairs, including Resolution, which no public constructor sets.
        /// </summary>
        private VideoProfile(int frameSizeWidth, int frameSizeHeight, int frameRateN, int frameRateD, int pixelAspectN, int pixelAspectD, FieldOrder fieldOrder, int displayAspectN, int displayAspectD, string frameRate, ResolutionClass resolution)
            : this()
        {
            FrameSize = new Size(frameSizeWidth, frameSizeHeight);
            FrameRate = new Fraction(frameRateN, frameRateD);
            PixelAspect = new Fraction(pixelAspectN, pixelAspectD);
            FieldOrder = fieldOrder;
            DisplayAspect = new Fraction(displayAspectN, displayAspectD);
            FrameRateString = frameRate;
            Resolution = resolution;
        }

        /// <summary>
        /// Thin factory so the table initializer below can call the private constructor with short
        /// lines.
        /// </summary>
        private static VideoProfile Create(int frameSizeWidth, int frameSizeHeight, int frameRateN, int frameRateD, int pixelAspectN, int pixelAspectD, FieldOrder fieldOrder, int displayAspectN, int displayAspectD, string frameRate, ResolutionClass resolution)
        {
            return new VideoProfile(frameSizeWidth, frameSizeHeight, frameRateN, frameRateD, pixelAspectN, pixelAspectD, fieldOrder, displayAspectN, displayAspectD, frameRate, resolution);
        }

        /// <summary>
        /// Lookup table searched by Estimate and by the frame-rate matcher in Parse, which returns
        /// the first row whose rate is close enough, so only rates present here are accepted. Pixel
        /// aspect products are truncated by the int cast, for example (int)(1.067 * 720) =
        /// (int)768.24 = 768, giving 768/720. Interlaced rows store the frame rate with a
        /// field-rate string, while progressive rows store the same figure in both.
        /// </summary>
        private static readonly VideoProfile[] Profiles =
        {
            // SD
            Create(720, 480, 30000, 1001, (int)(0.9 * 720), 720, FieldOrder.Lower, 4, 3, "59.94", ResolutionClass.Sd),
            Create(720, 480, 30000, 1001, (int)(1.2 * 720), 720, FieldOrder.Lower, 16, 9, "59.94", ResolutionClass.Sd),
            Create(720, 486, 30000, 1001, (int)(0.9 * 720), 720, FieldOrder.Lower, 4, 3, "59.94", ResolutionClass.Sd),
            Create(720, 486, 30000, 1001, (int)(1.2 * 720), 720, FieldOrder.Lower, 16, 9, "59.94", ResolutionClass.Sd),
            Create(720, 486, 30000, 1001, (int)(0.9 * 720), 720, FieldOrder.Upper, 4, 3, "59.94", ResolutionClass.Sd),
            Create(720, 486, 30000, 1001, (int)(1.2 * 720), 720, FieldOrder.Upper, 16, 9, "59.94", ResolutionClass.Sd),
            Create(720, 576, 25, 1, (int)(1.067 * 720), 720, FieldOrder.Lower, 4, 3, "50", ResolutionClass.Sd),
            Create(720, 576, 25, 1, 1024, 720, FieldOrder.Lower, 16, 9, "50", ResolutionClass.Sd),
            Create(720, 576, 25, 1, (int)(1.067 * 720), 720, FieldOrder.Upper, 4, 3, "50", ResolutionClass.Sd),
            Create(720, 576, 25, 1, 1024, 720, FieldOrder.Upper, 16, 9, "50", ResolutionClass.Sd),
            Create(720, 480, 60000, 1001, (int)(1.2 * 720), 720, FieldOrder.Progressive, 16, 9, "59.94", ResolutionClass.Sd),
            Create(720, 576, 50, 1, (int)(1.067 * 720), 720, FieldOrder.Progressive, 4, 3, "50", ResolutionClass.Sd),
            Create(720, 576, 50, 1, 1024, 720, FieldOrder.Progressive, 16, 9, "50", ResolutionClass.Sd),
            Create(720, 480, 24000, 1001, (int)(0.9 * 720), 720, FieldOrder.Progressive, 4, 3, "23.98", ResolutionClass.Sd),
            Create(720, 480, 24000, 1001, (int)(1.2 * 720), 720, FieldOrder.Progressive, 16, 9, "23.98", ResolutionClass.Sd),
            Create(720, 486, 24000, 1001, (int)(0.9 * 720), 720, FieldOrder.Progressive, 4, 3, "23.98", ResolutionClass.Sd),
            Create(720, 486, 24000, 1001, (int)(1.2 * 720), 720, FieldOrder.Progressive, 16, 9, "23.98", ResolutionClass.Sd),
            Create(720, 480, 30000, 1001, (int)(0.9 * 720), 720, FieldOrder.Progressive, 4, 3, "29.97", ResolutionClass.Sd),
            Create(720, 480, 30000, 1001, (int)(1.2 * 720), 720, FieldOrder.Progressive, 16, 9, "29.97", ResolutionClass.Sd),
            Create(720, 576, 25, 1, (int)(1.067 * 720), 720, FieldOrder.Progressive, 4, 3, "25", ResolutionClass.Sd),
            Create(720, 576, 25, 1, 1024, 720, FieldOrder.Progressive, 16, 9, "25", ResolutionClass.Sd),

            //HD
            Create(1920, 1080, 30000, 1001, 1, 1, FieldOrder.Upper, 16, 9, "59.94", ResolutionClass.Hd),
            Create(1440, 1080, 30000, 1001, 1920, 1440, FieldOrder.Upper, 16, 9, "59.94", ResolutionClass.Hd),
            Create(1440, 1080, 30000, 1001, 1920, 1440, FieldOrder.Progressive, 16, 9, "29.97", ResolutionClass.Hd),
            Create(1280, 1080, 30000, 1001, (int)(1.5 * 1280), 1280, FieldOrder.Upper, 16, 9, "59.94", ResolutionClass.Hd),
            Create(1280, 720, 30000, 1001, 1, 1, FieldOrder.Progressive, 16, 9, "29.97", ResolutionClass.Hd),
            Create(960, 720, 30000, 1001, 1280, 960, FieldOrder.Progressive, 16, 9, "29.97", ResolutionClass.Hd),
            Create(1920, 1080, 24000, 1001, 1, 1, FieldOrder.Progressive, 16, 9, "23.98", ResolutionClass.Hd),
            Create(1440, 1080, 24000, 1001, 1920, 1440, FieldOrder.Progressive, 16, 9, "23.98", ResolutionClass.Hd),
            Create(1280, 1080, 24000, 1001, (int)(1.5 * 1280), 1280, FieldOrder.Progressive, 16, 9, "23.98", ResolutionClass.Hd),
            Create(1280, 720, 24000, 1001, 1, 1, FieldOrder.Progressive, 16, 9, "23.98", ResolutionClass.Hd),
            Create(960, 720, 24000, 1001, 1280, 960, FieldOrder.Progressive, 16, 9, "23.98", ResolutionClass.Hd),
            Create(1280, 720, 60000, 1001, 1, 1, FieldOrder.Progressive, 16, 9, "59.94", ResolutionClass.Hd),
            Create(960, 720, 60000, 1001, 1280, 960, FieldOrder.Progressive, 16, 9, "59.94", ResolutionClass.Hd),
            Create(1920, 1080, 25, 1, 1, 1, FieldOrder.Upper, 16, 9, "50", ResolutionClass.Hd),
            Create(1440, 1080, 25, 1, 1920, 1440, FieldOrder.Upper, 16, 9, "50", ResolutionClass.Hd),
            Create(1440, 1080, 25, 1, 1920, 1440, FieldOrder.Progressive, 16, 9, "25", ResolutionClass.Hd),
            Create(1280, 720, 25, 1, 1, 1, FieldOrder.Progressive, 16, 9, "25", ResolutionClass.Hd),
            Create(960, 720, 25, 1, 1280, 960, FieldOrder.Progressive, 16, 9, "25", ResolutionClass.Hd),
            Create(1280, 720, 50, 1, 1, 1, FieldOrder.Progressive, 16, 9, "50", ResolutionClass.Hd),
            Create(960, 720, 50, 1, 1280, 960, FieldOrder.Progressive, 16, 9, "50", ResolutionClass.Hd),
            Create(1920, 1080, 24, 1, 1, 1, FieldOrder.Progressive, 16, 9, "24", ResolutionClass.Hd),
            Create(1440, 1080, 24, 1, 1920, 1440, FieldOrder.Progressive, 16, 9, "24", ResolutionClass.Hd),
            Create(1280, 720, 24, 1, 1, 1, FieldOrder.Progressive, 16, 9, "24", ResolutionClass.Hd),
            Create(960, 720, 24, 1, 1280, 960, FieldOrder.Progressive, 16, 9, "24", ResolutionClass.Hd),
            Create(1920, 1080, 30000, 1001, 1, 1, FieldOrder.Progressive, 16, 9, "29.97", ResolutionClass.Hd),
            Create(1920, 1080, 25, 1, 1, 1, FieldOrder.Progressive, 16, 9, "25", ResolutionClass.Hd),
            Create(720, 576, 30000, 1001, 1024, 720, FieldOrder.Upper, 16, 9, "59.94", ResolutionClass.Sd),
            Create(1920, 1080, 60000, 1001, 1, 1, FieldOrder.Progressive, 16, 9, "59.94", ResolutionClass.Hd),
            Create(1920, 1080, 50, 1, 1, 1, FieldOrder.Progressive, 16, 9, "50", ResolutionClass.Hd),
            Create(1440, 1080, 60000, 1001, 1920, 1440, FieldOrder.Progressive, 16, 9, "59.94", ResolutionClass.Hd),
            Create(1440, 1080, 50, 1, 1920, 1440, FieldOrder.Progressive, 16, 9, "50", ResolutionClass.Hd),

            // Advanced HD
            Create(1280, 720, 30, 1, 1, 1, FieldOrder.Progressive, 16, 9, "30", ResolutionClass.Hd),
            Create(1280, 720, 60, 1, 1, 1, FieldOrder.Progressive, 16, 9, "60", ResolutionClass.Hd),
            Create(1920, 1080, 30, 1, 1, 1, FieldOrder.Progressive, 16, 9, "30", ResolutionClass.Hd),
            Create(1920, 1080, 60, 1, 1, 1, FieldOrder.Progressive, 16, 9, "60", ResolutionClass.Hd),

            // Advanced UHD
            Create(3840, 2160, 24000, 1001, 1, 1, FieldOrder.Progressive, 16, 9, "23.98", ResolutionClass.Uhd),
            Create(3840, 2160, 24, 1, 1, 1, FieldOrder.Progressive, 16, 9, "24", ResolutionClass.Uhd),
            Create(3840, 2160, 25, 1, 1, 1, FieldOrder.Progressive, 16, 9, "25", ResolutionClass.Uhd),
            Create(3840, 2160, 30000, 1001, 1, 1, FieldOrder.Progressive, 16, 9, "29.97", ResolutionClass.Uhd),
            Create(3840, 2160, 30, 1, 1, 1, FieldOrder.Progressive, 16, 9, "30", ResolutionClass.Uhd),
            Create(3840, 2160, 50, 1, 1, 1, FieldOrder.Progressive, 16, 9, "50", ResolutionClass.Uhd),
            Create(3840, 2160, 60000, 1001, 1, 1, FieldOrder.Progressive, 16, 9, "59.94", ResolutionClass.Uhd),
            Create(3840, 2160, 60, 1, 1, 1, FieldOrder.Progressive, 16, 9, "60", ResolutionClass.Uhd),
            Create(4096, 2160, 24000, 1001, 1, 1, FieldOrder.Progressive, 16, 9, "23.98", ResolutionClass.Uhd),
            Create(4096, 2160, 24, 1, 1, 1, FieldOrder.Progressive, 16, 9, "24", ResolutionClass.Uhd),
            Create(4096, 2160, 25, 1, 1, 1, FieldOrder.Progressive, 16, 9, "25", ResolutionClass.Uhd),
            Create(4096, 2160, 30000, 1001, 1, 1, FieldOrder.Progressive, 16, 9, "29.97", ResolutionClass.Uhd),
            Create(4096, 2160, 30, 1, 1, 1, FieldOrder.Progressive, 16, 9, "30", ResolutionClass.Uhd),
            Create(4096, 2160, 50, 1, 1, 1, FieldOrder.Progressive, 16, 9, "50", ResolutionClass.Uhd),
            Create(4096, 2160, 60000, 1001, 1, 1, FieldOrder.Progressive, 16, 9, "59.94", ResolutionClass.Uhd),
            Create(4096, 2160, 60, 1, 1, 1, FieldOrder.Progressive, 16, 9, "60", ResolutionClass.Uhd),
            Create(4096, 2160, 24000, 1001, 1, 1, FieldOrder.Progressive, 256, 135, "23.98", ResolutionClass.Uhd),
            Create(4096, 2160, 24, 1, 1, 1, FieldOrder.Progressive, 256, 135, "24", ResolutionClass.Uhd),
            Create(4096, 2160, 25, 1, 1, 1, FieldOrder.Progressive, 256, 135, "25", ResolutionClass.Uhd),
            Create(4096, 2160, 30000, 1001, 1, 1, FieldOrder.Progressive, 256, 135, "29.97", ResolutionClass.Uhd),
            Create(4096, 2160, 30, 1, 1, 1, FieldOrder.Progressive, 256, 135, "30", ResolutionClass.Uhd),
            Create(4096, 2160, 50, 1, 1, 1, FieldOrder.Progressive, 256, 135, "50", ResolutionClass.Uhd),
            Create(4096, 2160, 60000, 1001, 1, 1, FieldOrder.Progressive, 256, 135, "59.94", ResolutionClass.Uhd),
            Create(4096, 2160, 60, 1, 1, 1, FieldOrder.Progressive, 256, 135, "60", ResolutionClass.Uhd),
        };

        /// <summary>
        /// String として与えられた映像仕様の文字列から映像プロファイルを解析する。
        /// </summary>
        /// <param name="profile">映像仕様を表す文字列。</param>
        /// <param name="profiles">映像プロファイルクラス。</param>
        /// <returns>OK 時 true それ以外はfalse。</returns>
        public static bool TryParse(string profile, out IEnumerable<VideoProfile> profiles)
        {
            // Same as the three-argument overload, with the scaling method discarded.
            return TryParse(profile, out profiles, out VideoScalingMethod _);
        }

        ///<summary>
        /// String として与えられた映像仕様の文字列から映像プロファイルを解析する。
        /// </summary>
        /// <param name="profile">映像仕様を表す文字列。</param>
        /// <param name="profiles">映像プロファイルクラス。</param>
        /// <param name="scalingMethod">映像のスケーリング方式。profile に含まれない場合はBarsとする。</param>
        /// <returns>OK 時 true それ以外はfalse。</returns>
        public static bool TryParse(string profile, out IEnumerable<VideoProfile> profiles, out VideoScalingMethod scalingMethod)
        {
            // Both out parameters are assigned before the try block, so callers get an empty list
            // and Bars on every failure path, including exceptions.
            profiles = new List<VideoProfile>();
            scalingMethod = VideoScalingMethod.Bars;
            try
            {
                //{parameters, Size, FrameRate}
                if (!Parse(profile, out scalingMethod, out Size size, out Fraction rate, out string rateString, out FieldOrder order, out Fraction aspect))
                {
                    return false;
                }

                // Estimate is a deferred LINQ query over the temporary profile, so the candidates
                // are computed when the caller enumerates them; Convert forces this with ToArray.
                profiles = new VideoProfile(size, rate, Fraction.Zero, order, aspect, rateString).Estimate();
                return true;
            }
            catch (Exception ex)
            {
                // Parse throws for blank input and for text that no pattern matches; those cases
                // are logged here and reported as false.
                Logger.Process.Error(ex);
                return false;
            }
        }

        ///<summary>
        /// String として与えられた映像仕様の文字列から映像プロファイルを抽出する。
        /// </summary>
        /// <param name="profile">映像仕様を表す文字列。</param>
        /// <returns>OK 時 IVideoProfile 。</returns>
        public static IVideoProfile ExtractVideoProfileString(string profile)
        {
            try
            {
                // Only size, rate and field order are kept; aspect and scaling are discarded, and
                // the known-format table is consulted only for the frame-rate lookup.
                if (!Parse(profile, out _, out Size size, out Fraction rate, out _, out FieldOrder order, out _))
                {
                    // A false result still falls through: the returned object carries whatever
                    // Parse had set before it gave up, e.g. a valid size with a zero rate.
                    Logger.Process.Warn("Video profile string parse error. " + profile);
                }

                return new RawVideoProfile
                {
                    FrameSize = size,
                    FrameRate = rate,
                    FieldOrder = order
                };
            }
            catch (Exception ex)
            {
                // Unlike a false parse, a thrown exception (blank or unmatched input) yields null,
                // so callers must handle both a half-filled result and null.
                Logger.Process.Error(ex);
                return null;
            }
        }

        private static bool Parse(string profile, out VideoScalingMethod scalingMethod, out Size frameSize, out Fraction frameRate, out string frameRateString, out FieldOrder fieldOrder, out Fraction displayAspect)
        {
            // Blank input is rejected by exception rather than by returning false; both TryParse
            // and ExtractVideoProfileString catch it.
            if (string.IsNullOrWhiteSpace(profile))
            {
                throw new ArgumentNullException(nameof(profile));
            }

            // The whole alternation is wrapped in one outer group, so group 1 is that wrapper and
            // the five alternatives use groups 2–5, 6–7, 8–14, 15–18 and 19–23. Each alternative
            // is anchored at both ends, so "1920x1080 59.94i 16:9" with no scaling word matches
            // none of them.
            const string pattern =
                  @"(^(\d+)x(\d+) ([\d\.]+)([ip]|PsF)$" // 幅x高さ フレームレート(p|i|PsF)。
                + @"|^(\d+)x(\d+)$" // 幅x高さ。
                + @"|^(\d+)x(\d+) ([\d\.]+)([ip]|PsF) (\d+):(\d+) (Bars|Crop|Cropping|Center|Stretch|Fit)$" // 幅x高さ フレームレート(p|i|PsF) 画面比率（幅 : 高さ） スケーリング（Bars|Crop|Center|Stretch|Fit）。
                + @"|^(\d+)x(\d+)([ip])([\d\.]+)$" // 幅x高さ(p|i)フレームレート。
                + @"|^(\d+)x(\d+) ([\d\.]+)([ip]|PsF) (Bars|Crop|Cropping|Center|Stretch|Fit))"; // 幅x高さ フレームレート(p|i|PsF) スケーリング（Bars|Crop|Center|Stretch|Fit）。

            var regex = new Regex(pattern);
            var match = regex.Match(profile);

            if (!match.Success)
            {
                // Fallback for the parenthesised aspect form that ToString writes, e.g. "1920x1080
                // 59.94i (16:9)". It is not anchored at the end, and here groups 1–6 mean width,
                // height, rate, field mark, aspect numerator and aspect denominator.
                match = Regex.Match(profile, @"^(\d+)x(\d+) ([\d\.]+)([ip]|PsF) \((\d+):(\d+)\)");
                if (!match.Success)
                    throw new ArgumentException("invalid argument format " + profile);
            }

            // All outputs are reset after matching, so every return below leaves unmatched parts
            // at these defaults: zero rate, zero aspect, Unknown order, Bars.
            frameSize = default;
            frameRate = Fraction.Zero;
            frameRateString = null;
            fieldOrder = FieldOrder.Unknown;
            displayAspect = Fraction.Zero;
            scalingMethod = VideoScalingMethod.Bars;

            // Only a fallback match has groups 1–6 all succeeding, since in the main pattern
            // groups 2–5 and group 6 belong to different alternatives. This check must come first:
            // a fallback match also has groups 2–5 set, but with different meanings, and the next
            // branch would read them wrongly.
            if (match.Groups[1].Success && match.Groups[2].Success
                && match.Groups[3].Success && match.Groups[4].Success
                && match.Groups[5].Success && match.Groups[6].Success)
            {
                frameSize = GetFrameSize(match.Groups[1].Value, match.Groups[2].Value);
                if (frameSize == Size.Empty)
                {
                    return false;
                }
                fieldOrder = GetFieldOrder(match.Groups[4].Value);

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
                return true;
            }
            // First main alternative, "width x height rate field", e.g. "1920x1080 25p". The
            // display aspect stays zero, so Estimate will not filter by aspect.
            if (match.Groups[2].Success && match.Groups[3].Success
                && match.Groups[4].Success && match.Groups[5].Success)
            {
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
                return true;
            }
            // Size-only alternative, e.g. "3840x2160". The rate stays zero and the order stays
            // Unknown, so Estimate returns every table row of that size.
            if (match.Groups[6].Success && match.Groups[7].Success)
            {
                frameSize = GetFrameSize(match.Groups[6].Value, match.Groups[7].Value);
                if (frameSize == Size.Empty)
                {
                    return false;
                }
                return true;
            }
            // Full alternative with an unparenthesised aspect and a scaling word. "Crop" and
            // "Cropping" map to the same method, as do "Fit" and "Stretch".
            if (match.Groups[8].Success && match.Groups[9].Success
                && match.Groups[10].Success && match.Groups[11].Success
                && match.Groups[12].Success && match.Groups[13].Success
                && match.Groups[14].Success)
            {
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
                return true;
            }
            // Compact alternative with the field mark before the rate, e.g. "1920x1080i59.94".
            // Here group 17 is the mark and group 18 the rate, the reverse of the other forms. PsF
            // is not allowed in this form.
            if (match.Groups[15].Success && match.Groups[16].Success
                && match.Groups[17].Success && match.Groups[18].Success)
            {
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
                return true;
            }
            // Rate and scaling without an aspect, e.g. "1920x1080 50p Bars". The aspect stays
            // zero, so Estimate does not filter by it.
            if (match.Groups[19].Success && match.Groups[20].Success
                && match.Groups[21].Success && match.Groups[22].Success
                && match.Groups[23].Success)
            {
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
                return true;
            }
            // Reached only when none of the group sets above succeeded; the outputs keep their
            // reset defaults.
            return true;

            // int.TryParse fails on values beyond Int32, returning Size.Empty, which each caller
            // treats as a parse failure.
            Size GetFrameSize(string s1, string s2)
            {
                if (!int.TryParse(s1, out int n))
                {
                    return Size.Empty;
                }
                if (int.TryParse(s2, out int m))
                {
                    return new Size(n, m);
                }
                return Size.Empty;
            }

            // Every mark other than "p" or "PsF" (in practice "i") maps to Upper. Estimate then
            // accepts both Upper and Lower rows for any non-progressive query.
            FieldOrder GetFieldOrder(string s)
            {
                switch (s)
                {
                    case "p":
                    case "PsF":
                        return FieldOrder.Progressive;
                    default:
                        return FieldOrder.Upper;
                }
            }

            // The rate text is parsed with the invariant culture, so "59.94" reads the same under
            // cultures that use a comma decimal separator. A malformed value such as "1.2.3" fails
            // here and yields Fraction.Zero.
            Fraction GetFrameRate(string s, FieldOrder order)
            {
                if (!double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d))
                {
                    return Fraction.Zero;
                }
                // The parsed number is divided by the factor that the field order gives before the
                // table lookup. The table's interlaced rows pair the string "59.94" with a stored
                // rate of 30000/1001.
                var factor = order.ToFactor();
                d /= factor;

                // The 0.01 tolerance lets rounded text match exact fractions: "23.98" differs from
                // 24000/1001 ≈ 23.976 by about 0.004. A rate absent from the table, such as 48,
                // finds nothing.
                var rates = Profiles
                    .Where(p => Math.Abs(p.FrameRate.AsDouble() - d) < 0.01)
                    .Select(p => p.FrameRate)
                    .ToArray();
                // Every matching row in the table holds an equal fraction, so taking the first
                // match gives the canonical rate; an empty result becomes Zero, which callers
                // report as failure.
                return rates.Any() ? rates.First() : Fraction.Zero;
            }

            // A numerator or denominator that does not fit in an int yields Zero, which callers
            // treat as failure.
            Fraction GetDisplayAspect(string s1, string s2)
            {
                if (!int.TryParse(s1, out int n))
                {
                    return Fraction.Zero;
                }
                if (int.TryParse(s2, out int d))
                {
                    return new Fraction(n, d);
                }
                return Fraction.Zero;
            }

            // Unknown words fall back to Bars, but the regex already limits the word to the six
            // listed.
            VideoScalingMethod GetScalingMethod(string s)
            {
                switch (s)
                {
                    case "Bars":
                        return VideoScalingMethod.Bars;
                    case "Crop":
                    case "Cropping":
                        return VideoScalingMethod.Cropping;
                    case "Center":
                        return VideoScalingMethod.Center;
                    case "Fit":
                    case "Stretch":
                        return VideoScalingMethod.Fit;
                    default:
                        return VideoScalingMethod.Bars;
                }
            }
        }

        /// <summary>
        /// Deferred filter over the table, using this instance as the query; properties are read at
        /// enumeration time, so changing them before enumerating changes the result.
        /// </summary>
        public IEnumerable<VideoProfile> Estimate()
        {
            // An empty FrameSize makes the first filter reject every row, so a query without a
            // size always yields nothing.
            return Profiles
                .Where(p => FrameSize != Size.Empty && p.FrameSize == FrameSize)
                .Where(p => FrameRate == Fraction.Zero || p.FrameRate == FrameRate)
                .Where(p => FieldOrder == FieldOrder.Unknown ||
                    (FieldOrder == FieldOrder.Progressive ? p.FieldOrder == FieldOrder : p.FieldOrder == FieldOrder.Upper || p.FieldOrder == FieldOrder.Lower))
                .Where(p => DisplayAspect == Fraction.Zero || p.DisplayAspect == DisplayAspect);
        }

        /// <summary>
        /// Convert this instance to String.
        /// </summary>
        /// <returns>converted string.</returns>
        public override string ToString()
        {
            // The aspect is written in parentheses, the form that the fallback pattern in Parse
            // accepts. FrameRateString is null for instances built from IVideo or the default
            // constructor, and then prints as nothing.
            return $"{FrameSize.Width}x{FrameSize.Height} {FrameRateString}{FieldOrder.ToPetname()} ({DisplayAspect.N}:{DisplayAspect.D})";
        }

        public string ToString(string format)
        {
            // Null and empty both mean the general form, matching the usual IFormattable
            // convention.
            if (string.IsNullOrEmpty(format))
            {
                format = "G";
            }

            if (string.Compare(format, "G", StringComparison.OrdinalIgnoreCase) == 0)
            {
                return ToString();
            }

            // The short form omits the aspect, leaving the same text that the first main
            // alternative in Parse accepts.
            if (string.Compare(format, "S", StringComparison.OrdinalIgnoreCase) == 0)
            {
                return $"{FrameSize.Width}x{FrameSize.Height} {FrameRateString}{FieldOrder.ToPetname()}";
            }

            // Any format other than G or S, compared case-insensitively, throws rather than
            // falling back.
            throw new FormatException("Specify G or S");
        }

        /// <summary>
        /// 文字列から IEnumerable　 (計算方法的に2つ候補が出る場合があるため) へ変換する。
        /// </summary>
        /// <param name="value">変換対象の文字列。</param>
        /// <returns>OK 時 変換された映像プロファイルのリスト。</returns>
        public static IEnumerable<VideoProfile> Convert(string value)
        {
            // Uses the overload that discards the scaling method; a parse failure and an empty
            // estimate both lead to the empty list below.
            if (TryParse(value, out IEnumerable<VideoProfile> profiles))
            {
                // Materialises the deferred Estimate query once, so the emptiness check and the
                // returned sequence share one evaluation.
                var ps = profiles.ToArray();
                if (ps.Any())
                {
                    return ps;
                }
            }
            // Never returns null: every failure becomes a fresh empty list, so callers can
            // enumerate the result directly.
            return new List<VideoProfile>();
        }
    }
}
