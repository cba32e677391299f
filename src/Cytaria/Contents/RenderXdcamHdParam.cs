/*
 * Settings holder for an XDCAM HD export, shaped the same as the 422 variant. It has caller-set
 * MPEG codec, quality and closed-GOP values, plus PCM audio channel count and sample depth, and
 * alpha is always off.
 */
using Third;

namespace Cytaria.Contents
{
    public class RenderXdcamHdParam : IExportParameter, IExportMpegParameter, IExportPcmAudioParameter
    {
        public string FileName { get; set; }

        public uint Codec { get; set; }
        public uint Quality { get; set; }

        public bool ClosedGop { get; set; }

        public uint AudioChannels { get; set; }
        public uint AudioBitsPerSample { get; set; }

        public RenderXdcamHdParam()
        {
        }

        #region IExportParameter 멤버

        public bool HasAlpha
        {
            get { return false; }
        }

        #endregion

		/// <summary>
		/// Formats every setting except FileName and HasAlpha.
		/// </summary>
		public override string ToString()
		{
			return string.Format("Codec={0}, Quality={1}, ClosedGop={2}, AudioChannels={3}, AudioBitsPerSample={4}"
				, this.Codec, this.Quality, this.ClosedGop, this.AudioChannels, this.AudioBitsPerSample);
		}
    }
}
