/*
 * Works out a channel's recording video bitrate as a double: for the four MXF XDCAM codecs it
 * reads a configured bitrate string, hands every other codec to GetCodecBitrate, and returns -1
 * when no usable number is found.
 */
using Third.Config;

namespace Third.Common.Application
{
    public static partial class ChannelTypeExtension
    {
        public static double GetRecordCompressionBitrate(this ChannelType ch)
        {
            // Stays empty if a config lookup throws, so the parse below fails and the method
            // returns -1.
            var bitrateStr = string.Empty;
            var recordCompression = GetRecordCompressionFormat(ch);

            try
            {
                switch (recordCompression)
                {
                    case RecordContainerCodec.MxfXdcamHd422:
                        bitrateStr = (string)GetConfigAccessor(ch).Compression.MXF_XDCAM_HD422_.Video.Bitrate.Value;
                        break;
                    case RecordContainerCodec.MxfXdcamHd:
                        bitrateStr = (string)GetConfigAccessor(ch).Compression.MXF_XDCAM_HD_.Video.Bitrate.Value;
                        break;
                    case RecordContainerCodec.MxfXdcamImx:
                        bitrateStr = (string)GetConfigAccessor(ch).Compression.MXF_XDCAM_IMX_.Video.Bitrate.Value;
                        break;
                    case RecordContainerCodec.MxfXdcamDv:
                        bitrateStr = (string)GetConfigAccessor(ch).Compression.MXF_XDCAM_DV_.Video.Bitrate.Value;
                        break;
                    default:
                        // Other codecs return straight from here and skip the string parse below.
                        return GetCodecBitrate(recordCompression, ch);
                }
            }
            catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException) { }

            // A missing dynamic config member raises RuntimeBinderException, which is swallowed
            // above and leaves bitrateStr empty.
            try
            {
                // Parses using the current culture's number format.
                return double.Parse(bitrateStr);
            }
            catch
            {
                // Covers empty, null or non-numeric bitrate strings.
                return -1;
            }
        }
    }
}
