/*
 * Settings for an XDCAM IMX export: a D10 bitrate plus PCM audio channel count and sample depth,
 * all set by the caller, with alpha fixed off.
 */
using Third;

namespace Cytaria.Contents
{
    public class RenderXdcamImxParam : IExportParameter, IExportD10Parameter, IExportPcmAudioParameter
    {
        public string FileName { get; set; }

        public uint Bitrate { get; set; }

        public uint AudioChannels { get; set; }
        public uint AudioBitsPerSample { get; set; }

        public RenderXdcamImxParam()
        {
        }

        #region IExportParameter 멤버

        public bool HasAlpha
        {
            get { return false; }
        }

        #endregion

		/// <summary>
		/// Formats the bitrate and audio settings, leaving FileName out.
		/// </summary>
		public override string ToString()
		{
			return string.Format("Bitrate={0}, AudioChannels={1}, AudioBitsPerSample={2}"
				, this.Bitrate, this.AudioChannels, this.AudioBitsPerSample);
		}
    }
}
