/*
 * Edits the start and end effects of one Event through two tab pages and writes back only the
 * parts the user changed. UpdateInfo loads both pages from the event, keeps it for Apply, clears
 * the change flags and disables Apply. Change events from the pages set a flag per setting group
 * and enable Apply. Apply writes the flagged groups between PlaylistBuilder Suspend and Resume,
 * then clears the flags again. Close only raises CloseButtonClicked for the owner to act on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.Contents.Database;
using static Third.Common.Logger;
using ObmeZo;
using Cytaria.Contents;
using Third.Common.Application;
using Cytaria.Resource.FrontPanel;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanel1chViewPlaylistPlayerEventEffectEditorForm : CytariaForm
    {
		// Effect Tab
		private FrontPanel1chViewPlaylistPlayerEventStartEffectForm startEffectTabPage;
		private FrontPanel1chViewPlaylistPlayerEventEndEffectForm endEffectTabPage;
		private Event _dbevent;

		/// <summary>
		/// Change flags, one per setting group; UpdateInfo and Apply clear them, so Apply never
		/// writes a group the user left untouched.
		/// </summary>
		private bool fadeInChanged;
		private bool fadeOutChanged;
		private bool actionChanged;

		public FrontPanel1chViewPlaylistPlayerEventEffectEditorForm(ChannelType ch)
		{
			InitializeComponent();
			// Must run before InitializeFont and InitializeText, because both index TabInfo[0] and
			// TabInfo[1], which SetTabCount creates.
			InitializeTabs(ch);
			InitializeFont();
			InitializeText();
		}

		#region Tab

		private void InitializeTabs(ChannelType ch)
		{
			startEffectTabPage = new FrontPanel1chViewPlaylistPlayerEventStartEffectForm(ch);
			endEffectTabPage = new FrontPanel1chViewPlaylistPlayerEventEndEffectForm(ch);

			tabEffect.SetTabCount(2);
			// Placeholder labels; InitializeText later replaces them with resource strings.
			tabEffect.TabInfo[0].Text = "Start Effect";
			tabEffect.TabInfo[0].Width = 128;
			tabEffect.TabInfo[0].TabPage = this.startEffectTabPage;
			tabEffect.TabInfo[1].Text = "End Effect";
			tabEffect.TabInfo[1].Width = 128;
			tabEffect.TabInfo[1].TabPage = this.endEffectTabPage;
			tabEffect.SelectTab(0);

			// The start page reports only fade-in edits, while the end page reports both fade-out
			// and end-action edits.
			this.startEffectTabPage.FadeInSettingChanged += new EventHandler(FadeIn_SettingChanged);
			this.endEffectTabPage.FadeOutSettingChanged += new EventHandler(FadeOut_SettingChanged);
			this.endEffectTabPage.ActionSettingChanged += new EventHandler(Action_SettingChanged);
		}

		void FadeIn_SettingChanged(object sender, EventArgs e)
		{
			fadeInChanged = true;
			btnApply.Enabled = true;
		}

		void FadeOut_SettingChanged(object sender, EventArgs e)
		{
			fadeOutChanged = true;
			btnApply.Enabled = true;
		}

		void Action_SettingChanged(object sender, EventArgs e)
		{
			actionChanged = true;
			btnApply.Enabled = true;
		}

		#endregion

		#region Font & Text

		private void InitializeFont()
		{
			this.btnApply.Font = FrontPanelFontManager.View1chPlaylistPlayerEventEffectEditorApplyButtonFont;
			this.btnClose.Font = FrontPanelFontManager.View1chPlaylistPlayerEventEffectEditorCloseButtonFont;

			this.tabEffect.TabInfo[0].Font = (tabEffect.TabInfo[1].Font = FrontPanelFontManager.View1chPlaylistPlayerEventEffectEditor_EffectTabFont);
		}

		private void InitializeText()
		{
			this.btnApply.Text = Resources.Str_Button_Apply;
			this.btnClose.Text = Resources.Str_Button_Close;

			this.tabEffect.TabInfo[0].Text = Resources.Str_PlaylistPlayer_EventEffect_StartEffectTab;
			this.tabEffect.TabInfo[1].Text = Resources.Str_PlaylistPlayer_EventEffect_EndEffectTab;
		}

		#endregion

		#region Public

		public void UpdateInfo(Event dbevent)
		{
			// The pages are loaded before the flags are reset, so any change event they raise
			// while loading is cleared below.
			this.startEffectTabPage.UpdateInfo(dbevent);
			this.endEffectTabPage.UpdateInfo(dbevent);

			this._dbevent = dbevent;

			fadeInChanged = false;
			fadeOutChanged = false;
			actionChanged = false;
			
			// Apply stays disabled until a tab page reports an edit.
			btnApply.Enabled = false;
		}

		#endregion

		#region Event Handler

		public event EventHandler CloseButtonClicked;

		private void btnApply_ButtonClicked(object sender, EventArgs e)
		{
			Operation.Info("FrontPanel1chViewPlaylistPlayerEventEffectEditorForm::btnApply_ButtonClicked()");

			// All flagged writes to the event happen between this Suspend and the Resume below.
			PlaylistBuilder.Instance.Suspend();

			if (fadeInChanged)
			{
				// A fresh fade property is built from the tab's current color and duration and
				// handed to the event.
				var fade = new EventFadeProperty();
				fade.Color = startEffectTabPage.FadeColor;
				fade.Duration = startEffectTabPage.FadeDuration;
				_dbevent.FadeIn(fade);
			}

			if (fadeOutChanged)
			{
				var fade = new EventFadeProperty();
				fade.Color = endEffectTabPage.FadeColor;
				fade.Duration = endEffectTabPage.FadeDuration;
				_dbevent.FadeOut(fade);
			}

			if (actionChanged)
				_dbevent.EndEffect(endEffectTabPage.Effect);

			PlaylistBuilder.Instance.Resume();

			fadeInChanged = false;
			fadeOutChanged = false;
			actionChanged = false;
			btnApply.Enabled = false;
		}

		private void btnClose_ButtonClicked(object sender, EventArgs e)
		{
			Operation.Info("FrontPanel1chViewPlaylistPlayerEventEffectEditorForm::btnClose_ButtonClicked()");

			// Passes null rather than EventArgs.Empty as the event data.
			if (this.CloseButtonClicked != null)
				this.CloseButtonClicked(this, null);
		}

		#endregion

		#region Process Dialog Key

		protected override bool ProcessDialogKey(Keys keyData)
		{
			FrontPanelShortcutHelper.OnKeyDown(keyData & Keys.KeyCode,
								(keyData & Keys.Shift) == Keys.Shift,
								(keyData & Keys.Control) == Keys.Control,
								(keyData & Keys.Alt) == Keys.Alt);
			// Returning true marks every key as handled, so the standard dialog keys such as Tab
			// and Enter are not processed by the form and only the shortcut helper sees them.
			return true;
		}

		#endregion
	}
}
