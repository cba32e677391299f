/*
 * Produces the parameter object for the MXF ProRes exporter. Param accepts only the four
 * MXF_ProRes values of Quality and throws ArgumentOutOfRangeException otherwise. It returns a new
 * Param with the mapped audio format as a uint and the mapped VideoQuality. No state is kept
 * between reads; each call builds a fresh Param.
 */
namespace Cytaria.Contents.Transfer
{
    using System;
    using System.Collections.Generic;

    using Third.Config;
    using Third.Core;
    using Third.Core.Export.MxfProRes;
    using ExportAudioFormat = Third.Core.Export.MxfProRes.AudioFormat;

    public class MxfProResExportItem : ExportItem, IExportItemContainer
    {
        private readonly Dictionary<DefaultAudioFormat, AudioFormat> _audioFormatTable = new()
        {
            { DefaultAudioFormat.PCM16Bit, ExportAudioFormat.MXF_MPEG_PCM_16BIT },
            { DefaultAudioFormat.PCM24Bit, ExportAudioFormat.MXF_AES3_PCM_24BIT },
        };

        private readonly Dictionary<ConvertVideoFormat, VideoQuality> _qualityTable = new()
        {
            { ConvertVideoFormat.MXF_ProRes_Proxy, VideoQuality.Type_Proxy },
            { ConvertVideoFormat.MXF_ProRes_LT, VideoQuality.Type_LT },
            { ConvertVideoFormat.MXF_ProRes_422, VideoQuality.Type_422 },
            { ConvertVideoFormat.MXF_ProRes_HQ, VideoQuality.Type_HQ },
        };

        private bool Validate()
        {
            return _qualityTable.ContainsKey(Quality);
        }

        public ConvertVideoFormat Quality { get; set; } = ConvertVideoFormat.MXF_ProRes_LT;
        /// <summary>
        /// Not covered by Validate; a value other than PCM16Bit or PCM24Bit throws
        /// KeyNotFoundException from the audio lookup.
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

                return new Param
                {
                    AudioFormat = (uint)_audioFormatTable[AudioFormat],
                    Quality = _qualityTable[Quality],
                };
            }
        }

        public Exporter Container => Exporter.MxfProResExporter;
    }
}
