/*
 * Supplies the shared marker setting form with values from a Record device's Status. Unlike the
 * playout variant, it does not override the current event lookup, and it hides the previous/next
 * buttons.
 */
using Cytaria.UI;
using Cytaria.Contents.Database;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Common
{
	class WorkstationMarkerSettingR1Form : WorkstationMarkerSettingForm
	{
		private Record record { get { return this.m_device as Record; } }

		public WorkstationMarkerSettingR1Form (Record r)
			: base (r)
		{
			this.HidePrevNextButton = true;
		}

		protected override Material GetCurrentMaterial ()
		{
			return this.record.Status.CurrentMaterial;
		}

		protected override TimeCode GetCurrentPosition ()
		{
			// Status.CurrentPosition goes through ElapsedToClipTimeCode rather than being returned
			// directly.
			return this.record.ElapsedToClipTimeCode (this.record.Status.CurrentPosition);
		}

		protected override TimeCode GetBaseTimecode ()
		{
			return this.record.Status.ClipPosition;
		}

		protected override Third.Common.Fraction GetCurrentFrameRate ()
		{
			return this.record.Status.FrameRate.CommonFraction;
		}
	}
}
