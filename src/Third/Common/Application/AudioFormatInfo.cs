/*
 * Parses and renders audio format text such as 8bit8ch, holding bit depth and channel count;
 * GetAudioFormat builds an instance from text or returns null, and Format/ToString turn it back
 * into text.
 */
using System;
using System.Text.RegularExpressions;

namespace Third.Common.Application
{
    // 音频格式信息:8bit8ch
    public class AudioFormatInfo
    {
        public AudioFormatInfo()
        {
            Bits = 0;
            Channels = 0;
        }

        public int Bits { get; set; }
        public int Channels { get; set; }

        /// <summary>
        /// A zero in either field yields an empty string, so a default instance prints nothing;
        /// Bits 16 and Channels 2 give 16bit2ch.
        /// </summary>
        public string Format => (Bits == 0) || (Channels == 0) ? "" : $"{Bits}bit{Channels}ch";

        // 解析格式字符串
        public static AudioFormatInfo GetAudioFormat(string audioFormat)
        {
            // Lowercasing lets 8BIT8CH match; a null argument throws here.
            audioFormat = audioFormat.ToLower();

            Regex regex = new Regex(@"(\d+)bit(\d+)ch");
            Match m = regex.Match(audioFormat);

            if (m.Success)
            {
                AudioFormatInfo avInfo = new AudioFormatInfo();

                try
                {
                    // Digit runs too large for int throw OverflowException, which the catch turns
                    // into null.
                    avInfo.Bits = Convert.ToInt32(m.Groups[1].Value);
                    avInfo.Channels = Convert.ToInt32(m.Groups[2].Value);
                }
                catch
                {
                    return null;
                }

                return avInfo;
            }
            else
            {
                return null;
            }
        }

        public override string ToString()
        {
            return Format;
        }
    }
}
