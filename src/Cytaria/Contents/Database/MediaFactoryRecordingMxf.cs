/*
 * Registers a media record whose stream details come from configuration rather than from a
 * readable file. Create makes only the media row inside a transaction group and attaches no
 * property. CreateMediaInfo builds the video and audio info rows from the configured input profile
 * and the HQX audio format string. Codec, container format, pixel aspect and sample rate are fixed
 * values. The base constructor receives no RawMedia.
 */
using System.Text.RegularExpressions;
using Cytaria.Contents.Tools;
using Third.Common;
using Logger = Third.Common.Logger;

namespace Cytaria.Contents.Database
{
    #region constructors, destructor

    internal class MediaFactoryRecordingMxf : MediaFactoryMxf
    {
        #region constructors, destructor

        internal MediaFactoryRecordingMxf(string filePath) : base(filePath, null) 
        {
            MediaType = 4; // mtMxf
        }

        #endregion

        #region properties

        #endregion

        #region methods

        #region public methods

        /// <summary>
        /// Unlike the MediaFactoryMxf version, the SetMediaInfo result is not checked and no
        /// property is created. group.Complete runs even when CreateMedia returns null, in which
        /// case null is returned.
        /// </summary>
        internal override Database.Media Create()
        {
            this.SetMediaInfo();

            Media media;
            using (Database.KTTransactionGroup group = new Database.KTTransactionGroup())
            {
                media = this.CreateMedia(this.MediaType);
                group.Complete();
            }

            return media;
        }


        #endregion

        #region protected methods

        /// <summary>
        /// Returns null when the input profile cannot be parsed, when an insert fails or when the
        /// audio format string does not match; no file is read. mediaHelper must not be null,
        /// because its MediaID is read without a check.
        /// </summary>
        protected override MediaInfo CreateMediaInfo(Media mediaHelper)
        {
            var format = Utils.ParseProfile(Third.Config.R1.Video.InputFormat.Value);
            if (format == null)
            {
                Logger.Trace.Process.Error("invalid profile string of R1.Video.InputFormat");
                return null;
            }

            // FieldOrder maps InterlacedTopFirst to 1, Progressive to 0 and every other order to
            // 2. DropFrame is 1 only when DFMode is exactly "On", a case-sensitive match, and 0
            // otherwise.
            KT_VideoInfo newVideoInfo = new KT_VideoInfo
            {
                MediaID = mediaHelper.MediaID,
                Codec = "CUVC",
                Width = format.VideoWidth,
                Height = format.VideoHeight,
                FrameRateNumerator = format.FrameRate.N,
                FrameRateDenominator = format.FrameRate.D,
                Length = 0,
                FieldOrder = format.FieldOrder == InterlaceType.InterlacedTopFirst ? (byte)1 : (format.FieldOrder != InterlaceType.Progressive ? (byte)2 : (byte)0),
                PixelAspectNumerator = 1920,
                PixelAspectDenominator = 1080,
                Format = "AVI File",
                PixelDepth = 16,
                TimeCode = null,
                Alpha = 0,
                DropFrame = Third.Config.General.DFMode.Value == "On" ? (byte?)1 : (byte?)0
            };

            if (false == Global.DC.Insert(ref newVideoInfo))
            {
                return null;
            }

            // The whole string must be digits, "bit", digits, "ch". For example, "24bit8ch" gives
            // Bits 24 and Channel 8, while "24bit 8ch" does not match and returns null.
            Regex re = new Regex(@"^(\d+)bit(\d+)ch$");
            Match m = re.Match(Third.Config.R1.Compression.HQX.Audio.Format.Value);
            if (m.Success == false)
            {
                Logger.Trace.Process.Error("invalid profile string of Format");
                return null;
            }

            int temp;
            // These defaults apply when a matched group fails to parse, for example a digit run
            // too large for an int.
            int audioChannels = 1, audioSamplesPerSec = 24; // 0 channel is prohibited
            if (int.TryParse(m.Groups[2].Value, out temp))
            {
                audioChannels = temp;
            }
            if (int.TryParse(m.Groups[1].Value, out temp))
            {
                audioSamplesPerSec = temp;
            }

            // Sample is fixed at 48000 whatever the format string says, and the number before
            // "bit" is what lands in Bits.
            var newAudioInfo = new KT_AudioInfo
            {
                MediaID = mediaHelper.MediaID,
                Format = "PCM",
                Channel = audioChannels,

                // std 48kHz <-pcm0048-pcm0192-> hq 192kHz ... and vital 48kHz
                Sample = 48000,
                Bits = audioSamplesPerSec, // dataSize
                Length = 0
            };

            if (false == Global.DC.Insert(ref newAudioInfo))
            {
                return null;
            }

            MediaInfo mediaInfo = new MediaInfo(newVideoInfo, newAudioInfo);

            return mediaInfo;
        }

        #endregion

        #endregion
    }

    #endregion
}
