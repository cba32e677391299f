/*
 * Holds DNxHD export settings. The constructor reads a render parameter's field order, frame width
 * and bitrate, and from them picks one numeric bitrate identifier. That identifier is stored
 * alongside the output file name and alpha flag, and it is what ToString reports.
 */
using Briteto.Engine;
using Third;
using Third.Common;

namespace Cytaria.Contents
{
    public class RenderDnxhdParam : IExportParameter, IExportDnxhdParameter
    {
		/// <summary>
		/// Any combination not listed here leaves BitrateId at its default of 0. Only width is
		/// checked, never height, and callers can still overwrite BitrateId afterwards through its
		/// setter.
		/// </summary>
		public RenderDnxhdParam(RenderParam param)
		{
			if (param.FieldOrder == FieldOrder.Progressive)
			{
				if (param.FrameSize.Width == 1920)
				{
					if (param.Bitrate == 220)
						this.BitrateId = 1238u;
					else if (param.Bitrate == 145)
						this.BitrateId = 1237u;
					else if (param.Bitrate == 36)
						this.BitrateId = 1253u;
				}
				else if (param.FrameSize.Width == 1280)
				{
					if (param.Bitrate == 220)
						this.BitrateId = 1251u;
					else if (param.Bitrate == 145)
						this.BitrateId = 1252u;
				}
				else if (param.FrameSize.Width == 1440)
				{
					if (param.Bitrate == 100)
						this.BitrateId = 1259u;
				}
				else if (param.FrameSize.Width == 960)
				{
					if (param.Bitrate == 100)
						this.BitrateId = 1258u;
				}
			}
			else
			{
				if (param.FrameSize.Width == 1440)
				{
					if (param.Bitrate == 145)
						this.BitrateId = 1244u;
					else if (param.Bitrate == 100)
						this.BitrateId = 1260u;
				}
				else if (param.FrameSize.Width == 1920)
				{
					if (param.Bitrate == 220)
						this.BitrateId = 1243u;
					else if (param.Bitrate == 145)
						this.BitrateId = 1242u;
				}
			}
		}

        public string FileName { get; set; }

        public uint BitrateId { get; set; }

        public bool HasAlpha { get; set; }

		public override string ToString()
		{
			return string.Format("BitrateId={0}", this.BitrateId);
		}
    }
}
