/*
 * Builds parameters for the MXF XDCAM IMX exporter from an audio format, a bitrate and the
 * destination drive, and fixes the output field order for this item. Param checks both enum values
 * against their tables and throws ArgumentOutOfRangeException if either is missing. It then packs
 * the mapped values as uints, together with Destination, into a new Param.
 */
namespace Cytaria.Contents.Transfer
{
    using System;
    using System.Collections.Generic;
    using Tools;

    using Third.Common;
    using Third.Config;
    using Third.Core;
    using Third.Core.Export.MxfXdcamImx;
    using ExportAudioFormat = Third.Core.Export.MxfXdcamImx.AudioFormat;
    using ExportVideoBitrate = Third.Core.Export.MxfXdcamImx.VideoBitrate;

    public class XdcamImxExportItem : ExportItem, IExportItemContainer
    {
        /// <summary>
        /// Always ODD for this item, replacing the field order the base ExportItem would supply.
        /// </summary>
        internal override FieldOrder OutputFieldOrder => FieldOrder.ODD;

        private readonly Dictionary<RecordMxfXdcamImxAudioFormat, AudioFormat> _audioFormatTable = new()
        {
            { RecordMxfXdcamImxAudioFormat.PCM16Bit, ExportAudioFormat.MXF_MPEG_PCM_16BIT },
            { RecordMxfXdcamImxAudioFormat.PCM24Bit, ExportAudioFormat.MXF_AES3_PCM_24BIT },
        };

        private readonly Dictionary<RecordMxfXdcamImxBitrate, VideoBitrate> _videoBitrateTable = new()
        {
            { RecordMxfXdcamImxBitrate.CBR30Mbps, ExportVideoBitrate.MXF_30M },
            { RecordMxfXdcamImxBitrate.CBR40Mbps, ExportVideoBitrate.MXF_40M },
            { RecordMxfXdcamImxBitrate.CBR50Mbps, ExportVideoBitrate.MXF_50M },
        };

        private bool Validate()
        {
            return _audioFormatTable.ContainsKey(AudioFormat) &&
                   _videoBitrateTable.ContainsKey(VideoBitrate);
        }

        public RecordMxfXdcamImxAudioFormat AudioFormat { get; set; }
        /// <summary>
        /// No initializer, so this starts at the enum's default value. Unless that default is
        /// CBR30Mbps, CBR40Mbps or CBR50Mbps, the property must be set before Param is read.
        /// </summary>
        public RecordMxfXdcamImxBitrate VideoBitrate { get; set; }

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
                    AudioFormat = (uint)_audioFormatTable[AudioFormat],
                    Bitrate = (uint)_videoBitrateTable[VideoBitrate],
                    Destination = XdcamUtils.IsXdcamDrive(DstFilePath) ? Destination.XDCAM : Destination.FILE,
                };
            }
        }

        public Exporter Container => Exporter.MxfXdcamImxExporter;
    }
}
