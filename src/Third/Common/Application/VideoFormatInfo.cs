/*
 * Parses video format strings such as "1920x1080 59.94i" into width, height, frame rate and a scan
 * letter. It keeps the original text for ToString. Strings that do not match, or whose numbers
 * fail to convert, yield null.
 */
using System;
using System.Text.RegularExpressions;
using System.Globalization;

namespace Third.Common.Application
{
    public class VideoFormatInfo
    {
        /// <summary>
        /// Fixed to en-US so the frame rate always parses with a dot as decimal separator, whatever
        /// the machine culture.
        /// </summary>
        public static CultureInfo Culture = new CultureInfo("en-US");
        private readonly string _videoFormat;
        public int Width { get; set; }
        public int Height { get; set; }
        public double FrameRate { get; set; }
        public string Interlace { get; set; }

        private VideoFormatInfo(string videoFormat)
        {
            _videoFormat = videoFormat;
        }

        public bool IsInterlace()
        {
            // True only for "i" in either case; "p" and "PsF" both count as not interlaced.
            return Interlace.ToLower() == "i";
        }

        public double GetFramePerSec()
        {
            if (!IsInterlace())
                return FrameRate;
            // An interlaced rate counts fields, so it is halved: 59.94i gives 29.97 frames per
            // second.
            return FrameRate / 2;
        }

        public static VideoFormatInfo GetVideoFormat(string videoFormat)
        {
            // Matches width x height, a space, a rate made of digits and dots, then i, p or PsF at
            // the end.
            var regex = new Regex("^(\\d+)x(\\d+) ([\\d\\.]+)([ip]|PsF)$");
            var match = regex.Match(videoFormat);
            if (match.Success)
            {
                var result = new VideoFormatInfo(videoFormat);
                try
                {
                    result.Width = Convert.ToInt32(match.Groups[1].Value);
                    result.Height = Convert.ToInt32(match.Groups[2].Value);
                    result.FrameRate = Convert.ToDouble(match.Groups[3].Value, Culture);
                    result.Interlace = match.Groups[4].Value;
                }
                catch
                {
                    return null;
                }
                return result;
            }
            else
            {
                return null;
            }
        }

        public override string ToString()
        {
            return _videoFormat;
        }
    }
}
