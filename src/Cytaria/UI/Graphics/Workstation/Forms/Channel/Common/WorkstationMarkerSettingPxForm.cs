/*
 * Supplies the shared marker setting form with values from a Playout device. Each override reads
 * one field of the playout's Status: current material, current event, media position, clip
 * position and frame rate.
 */
using Cytaria.UI;
using Cytaria.Contents.Database;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Common
{
	class WorkstationMarkerSettingPxForm : WorkstationMarkerSettingForm
	{
		/// <summary>
		/// Null if m_device is not a Playout, but the constructor always passes one.
		/// </summary>
		private Playout playout { get { return this.m_device as Playout; } }

		public WorkstationMarkerSettingPxForm (Playout p)
			: base (p)
		{
		}

		protected override Material GetCurrentMaterial ()
		{
			return this.playout.Status.CurrentMaterial;
		}

		protected override Event GetCurrentEvent ()
		{
			return this.playout.Status.CurrentEvent;
		}

		protected override TimeCode GetCurrentPosition ()
		{
			// The current position comes from MediaPosition, while the base timecode comes from
			// ClipPosition.
			return this.playout.Status.MediaPosition;
		}

		protected override TimeCode GetBaseTimecode ()
		{
			return this.playout.Status.ClipPosition;
		}

		protected override Third.Common.Fraction GetCurrentFrameRate ()
		{
			return this.playout.Status.FrameRate.CommonFraction;
		}
	}
}
