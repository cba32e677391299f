/*
 * Builds the parameter object for the MXF DNxHD exporter from a video format and an audio format.
 * Each choice is translated through a fixed lookup table into the export library's own enum. Param
 * checks Resolution, logs it, then returns a new Param holding both values as uints, and Container
 * names the exporter that consumes it.
 */
namespace Cytaria.Contents.Transfer
{
    using System;
    using System.Collections.Generic;
    using Third.Common;
    using Logger = Third.Common.Logger;

    using Third.Config;
    using Third.Core;
    using Third.Core.Export.MxfDnxhd;
    using ExportAudioFormat = Third.Core.Export.MxfDnxhd.AudioFormat;

    public class DnxhdExportItem : ExportItem, IExportItemContainer
    {
        private readonly Dictionary<DefaultAudioFormat, AudioFormat> _audioFormatTable = new()
        {
            { DefaultAudioFormat.PCM16Bit, ExportAudioFormat.MXF_MPEG_PCM_16BIT },
            { DefaultAudioFormat.PCM24Bit, ExportAudioFormat.MXF_AES3_PCM_24BIT },
        };

        private readonly Dictionary<ConvertVideoFormat, VideoBandwidth> _videoBandwidthTable = new()
        {
            { ConvertVideoFormat.DNxHD_145, VideoBandwidth.MXF_145M },
            { ConvertVideoFormat.DNxHD_220, VideoBandwidth.MXF_220M },
            { ConvertVideoFormat.DNxHD_220x, VideoBandwidth.MXF_220xM },
            { ConvertVideoFormat.DNxHD_36, VideoBandwidth.MXF_36M },
            { ConvertVideoFormat.DNxHD_45, VideoBandwidth.MXF_45M },
        };

        private bool Validate()
        {
            return _videoBandwidthTable.ContainsKey(Resolution);
        }

        public ConvertVideoFormat Resolution { get; set; } = ConvertVideoFormat.DNxHD_220;
        /// <summary>
        /// No initializer, so this holds the enum's default value until it is set. Validate does
        /// not check it, so a value missing from _audioFormatTable makes the indexer throw
        /// KeyNotFoundException rather than ArgumentOutOfRangeException.
        /// </summary>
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

                // Example: Resolution DNxHD_145 gives Bandwidth (uint)VideoBandwidth.MXF_145M.
                return new Param
                {
                    AudioFormat = (uint)_audioFormatTable[AudioFormat],
                    Bandwidth = (uint)_videoBandwidthTable[Resolution],
                };
            }
        }

        public Exporter Container => Exporter.MxfDNxHDExporter;
    }
}
