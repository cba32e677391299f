/*
 * Builds parameters for the MXF XDCAM HD exporter. Param first requires VideoBitrate and
 * AudioFormat to be table keys and throws ArgumentOutOfRangeException otherwise. It then returns a
 * new Param with the Config.Item quality converted via To, the closed-GOP flag, the mapped bitrate
 * and audio format as uints, and a destination picked from DstFilePath.
 */
namespace Cytaria.Contents.Transfer
{
    using System;
    using System.Collections.Generic;
    using Third.Common;
    using Tools;

    using Third.Config;
    using Third.Core;
    using Third.Core.Export.MxfXdcamHd;
    using ExportVideoBitrate = Third.Core.Export.MxfXdcamHd.VideoBitrate;
    using ExportAudioFormat = Third.Core.Export.MxfXdcamHd.AudioFormat;

    public class XdcamHdExportItem : ExportItem, IExportItemContainer
    {
        /// <summary>
        /// Three constant-bitrate choices; for example, CBR25Mbps becomes
        /// (uint)ExportVideoBitrate.MXF_25M in Param.Bitrate.
        /// </summary>
        private readonly Dictionary<RecordMxfXdcamHdBitrate, VideoBitrate> _videoBitrateTable = new()
        {
            { RecordMxfXdcamHdBitrate.CBR18Mbps, ExportVideoBitrate.MXF_18M },
            { RecordMxfXdcamHdBitrate.CBR25Mbps, ExportVideoBitrate.MXF_25M },
            { RecordMxfXdcamHdBitrate.CBR35Mbps, ExportVideoBitrate.MXF_35M },
        };

        private bool Validate()
        {
            return _videoBitrateTable.ContainsKey(VideoBitrate) &&
                   _audioFormatTable.ContainsKey(AudioFormat);
        }

        public Config.Item Quality { get; set; }
        public bool IsClosedGop { get; set; }
        /// <summary>
        /// The default CBR18Mbps is a table key, so on a fresh item only AudioFormat decides
        /// whether Validate passes.
        /// </summary>
        public RecordMxfXdcamHdBitrate VideoBitrate { get; set; } = RecordMxfXdcamHdBitrate.CBR18Mbps;
        public RecordMxfXdcamHdAudioFormat AudioFormat { get; set; }

        /// <summary>
        /// Declared after the properties but, like every field initializer, filled before the
        /// constructor body runs, so Validate can rely on it. The 24-bit entry maps to
        /// MXF_MPEG_PCM_24BIT in this exporter's enum.
        /// </summary>
        private readonly Dictionary<RecordMxfXdcamHdAudioFormat, AudioFormat> _audioFormatTable = new()
        {
            { RecordMxfXdcamHdAudioFormat.PCM16Bit, ExportAudioFormat.MXF_MPEG_PCM_16BIT },
            { RecordMxfXdcamHdAudioFormat.PCM24Bit, ExportAudioFormat.MXF_MPEG_PCM_24BIT },
        };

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
                    Quality = (uint)Quality.To(VideoQuality.MXF_35M_420),
                    ClosedGop = IsClosedGop,
                    Bitrate = (uint)_videoBitrateTable[VideoBitrate],
                    AudioFormat = (uint)_audioFormatTable[AudioFormat],
                    Destination = XdcamUtils.IsXdcamDrive(DstFilePath) ? Destination.XDCAM : Destination.FILE,
                };
            }
        }

        public Exporter Container => Exporter.MxfXdcamHdExporter;
    }
}
