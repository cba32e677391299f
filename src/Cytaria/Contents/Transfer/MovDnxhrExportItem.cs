/*
 * Produces the parameter object for the MOV DNxHR exporter. Param first checks Compression against
 * _videoCompressionTable and throws ArgumentOutOfRangeException if it is missing. It then logs the
 * alias and returns a new Param with the audio format cast to uint and the compression enum passed
 * as is. Container names the exporter that receives it.
 */
namespace Cytaria.Contents.Transfer
{
    using System;
    using System.Collections.Generic;
    using Third.Common;
    using Logger = Third.Common.Logger;

    using Third.Config;
    using Third.Core;
    using Third.Core.Export.MovDnxhr;
    using ExportAudioFormat = Third.Core.Export.MovDnxhr.AudioFormat;

    public class MovDnxhrExportItem : ExportItem, IExportItemContainer
    {
        private readonly Dictionary<DefaultAudioFormat, AudioFormat> _audioFormatTable = new()
        {
            { DefaultAudioFormat.PCM16Bit, ExportAudioFormat.MXF_MPEG_PCM_16BIT },
            { DefaultAudioFormat.PCM24Bit, ExportAudioFormat.MXF_AES3_PCM_24BIT },
        };

        /// <summary>
        /// The MOV set holds LB, SQ, HQ and HQX, as the MXF DNxHR set does.
        /// </summary>
        private readonly Dictionary<ConvertVideoFormat, VideoCompression> _videoCompressionTable = new()
        {
            { ConvertVideoFormat.MOV_DNxHR_LB, VideoCompression.MXF_LB },
            { ConvertVideoFormat.MOV_DNxHR_SQ, VideoCompression.MXF_SQ },
            { ConvertVideoFormat.MOV_DNxHR_HQ, VideoCompression.MXF_HQ },
            { ConvertVideoFormat.MOV_DNxHR_HQX, VideoCompression.MXF_HQX },
        };

        private bool Validate()
        {
            return _videoCompressionTable.ContainsKey(Compression);
        }

        /// <summary>
        /// The default MOV_DNxHR_SQ is a table key, whereas the MXF value DNxHR_SQ is not and would
        /// fail Validate.
        /// </summary>
        public ConvertVideoFormat Compression { get; set; } = ConvertVideoFormat.MOV_DNxHR_SQ;
        /// <summary>
        /// Not checked by Validate; only PCM16Bit and PCM24Bit map, and any other value fails in
        /// the dictionary indexer with KeyNotFoundException.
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

        public Exporter Container => Exporter.MovDNxHRExporter;
    }
}
