/*
 * Produces the parameter object for the MOV DNxHD exporter. Resolution must be one of the five
 * MOV_DNxHD values in _videoBandwidthTable. Param validates that, logs the choice, and maps it and
 * AudioFormat to uints in a new Param. The MOV keys map onto MXF_-prefixed bandwidth and audio
 * members of the MovDnxhd enums.
 */
namespace Cytaria.Contents.Transfer
{
    using System;
    using System.Collections.Generic;
    using Third.Common;
    using Logger = Third.Common.Logger;

    using Third.Config;
    using Third.Core;
    using Third.Core.Export.MovDnxhd;
    using ExportAudioFormat = Third.Core.Export.MovDnxhd.AudioFormat;

    public class MovDnxhdExportItem : ExportItem, IExportItemContainer
    {
        private readonly Dictionary<DefaultAudioFormat, AudioFormat> _audioFormatTable = new()
        {
            { DefaultAudioFormat.PCM16Bit, ExportAudioFormat.MXF_MPEG_PCM_16BIT },
            { DefaultAudioFormat.PCM24Bit, ExportAudioFormat.MXF_AES3_PCM_24BIT },
        };

        private readonly Dictionary<ConvertVideoFormat, VideoBandwidth> _videoBandwidthTable = new()
        {
            { ConvertVideoFormat.MOV_DNxHD_36, VideoBandwidth.MXF_36M },
            { ConvertVideoFormat.MOV_DNxHD_45, VideoBandwidth.MXF_45M },
            { ConvertVideoFormat.MOV_DNxHD_145, VideoBandwidth.MXF_145M },
            { ConvertVideoFormat.MOV_DNxHD_220, VideoBandwidth.MXF_220M },
            { ConvertVideoFormat.MOV_DNxHD_220x, VideoBandwidth.MXF_220xM },
        };

        private bool Validate()
        {
            return _videoBandwidthTable.ContainsKey(Resolution);
        }

        /// <summary>
        /// Defaults to MOV_DNxHD_45, which is a table key, so a fresh item passes Validate without
        /// this being set.
        /// </summary>
        public ConvertVideoFormat Resolution { get; set; } = ConvertVideoFormat.MOV_DNxHD_45;
        public DefaultAudioFormat AudioFormat { get; set; }

        public override object Param
        {
            get
            {
                if (!Validate())
                {
                    throw new ArgumentOutOfRangeException();
                }

                Logger.Process.Debug(Resolution.ToAlias());

                return new Param
                {
                    AudioFormat = (uint)_audioFormatTable[AudioFormat],
                    Bandwidth = (uint)_videoBandwidthTable[Resolution],
                };
            }
        }

        public Exporter Container => Exporter.MovDNxHDExporter;
    }
}
