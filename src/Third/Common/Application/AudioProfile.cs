using System.Text.RegularExpressions;

namespace Third.Common.Application
{
    /// <summary>
    /// 音声ファイル (WAV) プロファイル
    /// </summary>
    public class AudioProfile
    {
        /// <summary>
        /// サンプルごとのビット数
        /// </summary>
        public int BitsPerSample { get; }

        /// <summary>
        /// チャンネル数
        /// </summary>
        public int Channels { get; }

        /// <summary>
        /// サンプリングレート
        /// </summary>
        public int SamplesPerSecond { get; }

        /// <summary>
        /// 音声ファイルプロファイルを生成します.
        /// </summary>
        /// <param name="bitsPerSample"> サンプルごとのビット数. </param>
        /// <param name="channels"> チャンネル数. </param>
        /// <param name="samplesPerSecond"> サンプリングレート. </param>
        public AudioProfile(int bitsPerSample, int channels, int samplesPerSecond = 48000)
        {
            BitsPerSample = bitsPerSample;
            Channels = channels;
            SamplesPerSecond = samplesPerSecond;
        }

        /// <summary>
        /// 文字列から<see cref="AudioProfile"/>へのパース.
        /// </summary>
        /// <param name="value"> 文字列. </param>
        /// <param name="profile"> 変換結果. </param>
        /// <returns> 成功した場合 <see langword="true" /> ; 失敗した場合 <see langword="false" />. </returns>
        public static bool TryParse(string value, out AudioProfile profile)
        {
            profile = null;

            // The pattern is unanchored and case-sensitive, so text around "<n>bit<m>ch" is
            // ignored. For example, "x_24bit2ch.wav" gives 24 bits and 2 channels.
            Regex r = new Regex(@"(\d+)bit(\d+)ch");
            Match m = r.Match(value);

            if (m.Success == false)
            {
                return false;
            }

            // The rate is always 48000; the string carries no rate. int.Parse can throw
            // OverflowException for digit runs too long for an int.
            profile = new AudioProfile(
                int.Parse(m.Groups[1].Value),
                int.Parse(m.Groups[2].Value),
                48000);

            return true;
        }
    }
}
