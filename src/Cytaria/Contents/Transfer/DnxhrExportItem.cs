/*
 * Builds the parameter object for the MXF DNxHR exporter. Compression and AudioFormat are
 * translated through two lookup tables into the library's enums and packed into a new Param on
 * each read of Param. Only Compression is checked up front, so a missing video key surfaces as
 * ArgumentOutOfRangeException, while a missing audio key surfaces from the dictionary lookup.
 */
namespace Cytaria.Contents.Transfer
{
    using System;
    using System.Collections.Generic;
    using Third.Common;
    using Logger = Third.Common.Logger;

    using Third.Config;
    using Third.Core;
    using Third.Core.Export.MxfDnxhr;
    using ExportAudioFormat = Third.Core.Export.MxfDnxhr.AudioFormat;

    public class DnxhrExportItem : ExportItem, IExportItemContainer
    {
        private readonly Dictionary<DefaultAudioFormat, AudioFormat> _audioFormatTable = new()
        {
            { DefaultAudioFormat.PCM16Bit, ExportAudioFormat.MXF_MPEG_PCM_16BIT },
            { DefaultAudioFormat.PCM24Bit, ExportAudioFormat.MXF_AES3_PCM_24BIT },
        };

        /// <summary>
        /// Only HQX, HQ, SQ and LB are accepted. Other ConvertVideoFormat values, including the
        /// MOV DNxHR ones, make Param throw.
        /// </summary>
        private readonly Dictionary<ConvertVideoFormat, VideoCompression> _videoCompressionTable = new()
        {
            { ConvertVideoFormat.DNxHR_HQX, VideoCompression.MXF_HQX },
            { ConvertVideoFormat.DNxHR_HQ, VideoCompression.MXF_HQ },
            { ConvertVideoFormat.DNxHR_SQ, VideoCompression.MXF_SQ },
            { ConvertVideoFormat.DNxHR_LB, VideoCompression.MXF_LB },
        };

        private bool Validate()
        {
            return _videoCompressionTable.ContainsKey(Compression);
        }

        public ConvertVideoFormat Compression { get; set; } = ConvertVideoFormat.DNxHR_HQ;
        /// <summary>
        /// Validate ignores this value, so it must be PCM16Bit or PCM24Bit when Param is read, or
        /// the lookup throws KeyNotFoundException.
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

                Logger.Process.Debug(Compression.ToAlias());

                return new Param
                {
                    AudioFormat = (uint)_audioFormatTable[AudioFormat],
                    Compression = _videoCompressionTable[Compression],
                };
            }
        }

        public Exporter Container => Exporter.MxfDNxHRExporter;
    }
}
