/*
 * Reads a channel's recording settings from configuration through an accessor whose members are
 * bound at runtime, and falls back to fixed defaults when that binding fails or the channel is not
 * a recorder. The audio format lookup passes in the compression format result, and the bitrate
 * lookup picks a value from a nested table by codec and by the channel's video input format.
 */
using System.Collections.Generic;
using System.Linq;
using Third.Config;

namespace Third.Common.Application
{
    public static partial class ChannelTypeExtension
    {
        public static AudioFormatInfo GetRecordAudioFormat(this ChannelType channel)
        {
            var audioFormatStr = string.Empty;
            // A RuntimeBinderException leaves the string empty, so the method returns null instead
            // of throwing.
            try
            {
                audioFormatStr = GetConfigAccessor(channel, channel.GetRecordCompressionFormat()).Audio.Format.Value;
            }
            catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException)
            {
                // do nothing
            }

            if (string.IsNullOrEmpty(audioFormatStr))
                return null;

            return AudioFormatInfo.GetAudioFormat(audioFormatStr);
        }

        public static RecordContainerCodec GetRecordCompressionFormat(this ChannelType channel)
        {
            try
            {
                if (channel.IsRecorderChannel())
                    return GetConfigAccessor(channel).Compression.Format.TypeValue;
            }
            catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException)
            {
                // do nothing
            }

            // Non-recorder channels and failed lookups both end here with MOV.
            return RecordContainerCodec.EI_RECORD_FORMAT_CODEC_MOV;
        }

        private static RecordVideoFormat GetRecordVideoFormatType(this ChannelType channel)
        {
            try
            {
                if (channel.IsRecorderChannel())
                    return GetConfigAccessor(channel).Video.InputFormat.TypeValue;
            }
            catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException)
            {
                // do nothing
            }

            return RecordVideoFormat.EI_RECORD_VIDEO_FORMAT_NTSCD1_R16_9HF;
        }

        private static double GetCodecBitrate(RecordContainerCodec codec, ChannelType ch)
        {
            RecordVideoFormat video_format_type = GetRecordVideoFormatType(ch);

            // A codec that is in the table but has no entry for this video format skips the
            // QuickTime check and falls through to 200.
            if (CodecBitrateTable.ContainsKey(codec))
            {
                Dictionary<RecordVideoFormat, double> VideoTable = CodecBitrateTable[codec];
                if (VideoTable.ContainsKey(video_format_type))
                    return VideoTable[video_format_type];
            }
            else if (DefaultConfigExtensions.GetRecordContainerCodecs(RecordFormatCategory.QuickTime).Contains(codec))
            {
                // A codec missing from the table but listed under QuickTime gets 300. Any other
                // missing codec gets 200.
                return 300;
            }

            return 200;
        }
    }
}
