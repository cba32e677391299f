/*
 * Declares nested types for the player form (setting form kinds, speed icon indices and event
 * handler delegate signatures) plus one helper that passes an audio meter start channel up to the
 * parent form's displays.
 */
using Cytaria.Contents;
using Cytaria.UI;
using Cytaria.UI.Base;
using Cytaria.UI.Graphics;
using Cytaria.UI.Graphics.Workstation.Lib;
using System;
using System.Windows.Forms;
using Third.Common.Application;
using Third.Config;
using static Third.Config.General;
using Third.Core;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Player
{
	public partial class WorkstationPlayerMainForm : CytariaForm, INotifyAppControl, IWorkTransportControl
	{
		internal enum SettingFormType
		{
			Audio,
			VAR,
			EventJumpTransition,
			TCStatus,
			Marker
		}

		private enum SpeedIndicatorIconIndex
		{
			/// <summary>
			/// RW takes the implicit value 0, so it shares icon index 0 with BACK, while FF and
			/// PLAY both map to index 1.
			/// </summary>
			RW,
			FF = 1,
			PLAY = 1,
			BACK = 0
		}

		public delegate void onFormControlsMouseDownHandler(object sender, MouseEventArgs e);

		private delegate void SafeOnPlayoutPanelWindow_AudioUpdatedDelegate(object sender, AudioUpdatedEventArgs e);

		private delegate void SafeOnPlayoutPanelWindow_StatusChangedDelegate(object sender, StatusChangedEventArgs e);

		private delegate void SafeOnPlayoutPanelWindow_VideoUpdatedDelegate(object sender, VideoUpdatedEventArgs e);

		public delegate void GuiPlayerFormLoadedHandler(object sender, EventArgs e);

		public delegate void GuiPlayerFormUnLoadedHandler(object sender, EventArgs e);

		/// <summary>
		/// Applies the same start channel to both the regular and the FP display on the parent's
		/// AppForm, keyed by this form's _channel.
		/// </summary>
		private void SetAudioMeterStartChannel(int audioChannel)
		{
			m_parentMainForm.AppForm.SetDisplayStartChannel(_channel, audioChannel);
			m_parentMainForm.AppForm.SetFPDisplayStartChannel(_channel, audioChannel);
		}
	}
}
