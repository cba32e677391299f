/*
 * Produces the parameter object for the MXF XAVC exporter. Param validates both Codec and
 * AudioChannelNumber against their tables, so either missing key gives ArgumentOutOfRangeException
 * rather than a lookup failure. It then returns a new Param carrying the mapped VideoFormat and
 * AudioFormat enums, Quality and IsClosedGop as given, and a destination chosen from DstFilePath.
 * All values stay enums or bools, with no uint casts.
 */
namespace Cytaria.Contents.Transfer
{
    using Third.Core.Export.MxfXavc;
    using System;
    using System.Collections.Generic;
    using Third.Core;
    using Third.Config;
    using Tools;

    public class XavcExportItem : ExportItem, IExportItemContainer
    {
        /// <summary>
        /// Copied directly into Param.ClosedGop; it is false unless set.
        /// </summary>
        public bool IsClosedGop { get; set; }

        /// <summary>
        /// This table is the only source for the Codec-to-VideoFormat mapping, so the output format
        /// is whatever entry a key points to. A new Codec value needs an entry here, or Validate
        /// fails and Param throws.
        /// </summary>
        private readonly Dictionary<ConvertVideoFormat, VideoFormat> _videoFormatTable = new()
        {
            { ConvertVideoFormat.XAVC_Prx_480p, VideoFormat.MXF_3840_2160p23_976_XAVCP },
            { ConvertVideoFormat.XAVC_Prx_575p, VideoFormat.MXF_3840_2160p24 },
            { ConvertVideoFormat.XAVC_Prx_480i, VideoFormat.MXF_3840_2160p25 },
            { ConvertVideoFormat.XAVC_480i, VideoFormat.MXF_3840_2160p29_97 },
            { ConvertVideoFormat.XAVC_Long_480i, VideoFormat.MXF_4096_2160p23_976 },
            { ConvertVideoFormat.XAVC_Intra_480i, VideoFormat.MXF_4096_2160p24 },
            { ConvertVideoFormat.XAVC_Prx_480i_1, VideoFormat.MXF_4096_2160p25 },
            { ConvertVideoFormat.XAVC_480i_1, VideoFormat.MXF_4096_2160p29_97 },
            { ConvertVideoFormat.XAVC_Long_480i_1, VideoFormat.MXF_3840_2160p23_976_XAVCI },
            { ConvertVideoFormat.XAVC_Intra_480i_1, VideoFormat.MXF_3840_2160p24_XAVCI },
            { ConvertVideoFormat.XAVC_Prx_480i_2, VideoFormat.MXF_3840_2160p25_XAVCI },
            { ConvertVideoFormat.XAVC_480i_2, VideoFormat.MXF_3840_2160p29_97_XAVCI },
            { ConvertVideoFormat.XAVC_Long_480i_2, VideoFormat.MXF_4096_2160p23_976_XAVCI },
            { ConvertVideoFormat.XAVC_Intra_480i_2, VideoFormat.MXF_4096_2160p24_XAVCI },
            { ConvertVideoFormat.XAVC_Prx_1080i, VideoFormat.MXF_4096_2160p25_XAVCI },
            { ConvertVideoFormat.XAVC_1080i, VideoFormat.MXF_4096_2160p29_97_XAVCI },
            { ConvertVideoFormat.XAVC_Prx_1080p, VideoFormat.MXF_1080p23_976 },
            { ConvertVideoFormat.XAVC_Prx_720p, VideoFormat.MXF_1080p24 },
            { ConvertVideoFormat.XAVC_1080p, VideoFormat.MXF_1080p25 },
        };

        private readonly Dictionary<DefaultAudioFormat, AudioFormat> _audioFormatTable = new()
        {
            { DefaultAudioFormat.PCM16Bit, AudioFormat.MXF_MPEG_PCM_16BIT },
            { DefaultAudioFormat.PCM24Bit, AudioFormat.MXF_AES3_PCM_24BIT },
        };

        public ConvertVideoFormat Codec { get; set; } = ConvertVideoFormat.XAVC_480i_1;
        /// <summary>
        /// Passed through unchecked; no table limits it, so any VideoQuality value reaches the
        /// exporter.
        /// </summary>
        public VideoQuality Quality { get; set; } = VideoQuality.GOP_15;
        /// <summary>
        /// Key into _audioFormatTable: PCM16Bit gives MXF_MPEG_PCM_16BIT and PCM24Bit gives
        /// MXF_AES3_PCM_24BIT.
        /// </summary>
        public DefaultAudioFormat AudioChannelNumber { get; set; }

        private bool Validate()
        {
            return _videoFormatTable.ContainsKey(Codec) &&
                   _audioFormatTable.ContainsKey(AudioChannelNumber);
        }

        public override object Param
        {
            get
            {
                if (!Validate())
                {
                    throw new ArgumentOutOfRangeException();
                }

                return new Param
                {
                    VideoFormat = _videoFormatTable[Codec],
                    Quality = Quality,
                    ClosedGop = IsClosedGop,
                    AudioFormat = _audioFormatTable[AudioChannelNumber],
                    Destination = XdcamUtils.IsXdcamDrive(DstFilePath) ? Destination.XDCAM : Destination.FILE,

                };
            }
        }

        public Exporter Container => Exporter.MxfXavcExporter;
    }
}
