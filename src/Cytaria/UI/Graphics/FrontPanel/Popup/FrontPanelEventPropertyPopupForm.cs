/*
 * A modal dialog that edits one playlist event's properties across five tab pages. When it is
 * opened without an event, it instead edits the fade-in, fade-out and end-action template kept in
 * configuration. Each tab page raises a change event; the handlers set a matching dirty flag and
 * enable Apply. UpdateSettings writes only the flagged properties, either to the event inside a
 * PlaylistBuilder Suspend/Resume bracket or to configuration, and then clears the flags.
 * UpdateInfo reloads every page from the current event and resets the flags. Previous and Next
 * commit first, then move to a neighbouring non-gap event and reload.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using static Third.Common.Logger;

using Cytaria.Contents.Database;
using Cytaria.UI.Graphics;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.Workstation;
using Cytaria.Contents;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
	public class FrontPanelEventPropertyPopupForm : FrontPanelPopupForm
	{
		#region メンバー変数

		// Appearance
		private const int TAB_HEIGHT = 40;

		/// <summary>
		/// The tab pages are created in InitializeTabs, not in the designer code, so they exist
		/// only after the constructor has called it.
		/// </summary>
		private FrontPanelEventPropertyEventInfoForm eventInfoTabPage;
		private FrontPanelEventPropertyGpiForm gpiTabPage;
		private FrontPanelEventPropertyTimecodeForm timecodeTabPage;
		private FrontPanelEventPropertyStartEffectForm startEffectTabPage;
		private FrontPanelEventPropertyEndEffectForm endEffectTabPage;

		private Event _dbevent;

		/// <summary>
		/// Dirty flags, one per editable property. A tab page change event sets a flag, and
		/// UpdateSettings reads the flags to decide what to write. UpdateInfo clears them, and so
		/// does a successful UpdateSettings.
		/// </summary>
		private bool eventNameChanged = false;
		private bool durationChanged = false;
		private bool audioGainChanged = false;
		private bool gpiChanged = false;
		private bool timecodeChanged = false;
		private bool fadeInChanged = false;
		private bool fadeOutChanged = false;
		private bool actionChanged = false;

		private System.ComponentModel.IContainer components = null;
		private FpTabCtrl tabProperty;
		private FpImageButtonCtrl btnApply;
		private FpImageButtonCtrl btnCancel;
		private FpImageButtonCtrl btnOk;
		private FpImageButtonCtrl btnPrevious;
		private FpImageButtonCtrl btnNext;
		private FpImageButtonCtrl btnDefault;

		#endregion

		#region コンストラクタ

		/// <summary>
		/// The order is required. InitializeComponent creates tabProperty and the buttons.
		/// InitializeTabs creates the pages and the five TabInfo slots. InitializeFont and
		/// InitializeText index TabInfo[0..4], so they must run after SetTabCount(5). The
		/// subscriptions below need the pages to exist already.
		/// </summary>
		public FrontPanelEventPropertyPopupForm()
		{
			InitializeComponent();
			InitializeTabs();
			InitializeFont();
			InitializeText();

			eventInfoTabPage.EventNameSettingChanged += new EventHandler(eventInfoTabPage_EventNameSettingChanged);
			eventInfoTabPage.DurationSettingChanged += new EventHandler(eventInfoTabPage_DurationSettingChanged);
			eventInfoTabPage.AudioGainSettingChanged += new EventHandler(eventInfoTabPage_AudioGainSettingChanged);
			gpiTabPage.GpiSettingChanged += new EventHandler(gpiTabPage_GpiSettingChanged);
			timecodeTabPage.TimecodeSettingChanged += new EventHandler(timecodeTabPage_TimecodeSettingChanged);
			startEffectTabPage.FadeInSettingChanged += new EventHandler(startEffectTabPage_FadeInSettingChanged);
			endEffectTabPage.FadeOutSettingChanged += new EventHandler(endEffectTabPage_FadeOutSettingChanged);
			endEffectTabPage.ActionSettingChanged += new EventHandler(endEffectTabPage_ActionSettingChanged);
		}

		/// <summary>
		/// Each change handler marks only its own property as dirty and enables Apply, so a later
		/// commit writes just what the user touched.
		/// </summary>
		private void eventInfoTabPage_EventNameSettingChanged(object sender, EventArgs e)
		{
			eventNameChanged = true;
			btnApply.Enabled = true;
		}

		private void eventInfoTabPage_DurationSettingChanged(object sender, EventArgs e)
		{
			durationChanged = true;
			btnApply.Enabled = true;
		}

		private void eventInfoTabPage_AudioGainSettingChanged(object sender, EventArgs e)
		{
			audioGainChanged = true;
			btnApply.Enabled = true;
		}

		private void gpiTabPage_GpiSettingChanged(object sender, EventArgs e)
		{
			gpiChanged = true;
			btnApply.Enabled = true;
		}

		private void timecodeTabPage_TimecodeSettingChanged(object sender, EventArgs e)
		{
			timecodeChanged = true;
			btnApply.Enabled = true;
		}

		private void startEffectTabPage_FadeInSettingChanged(object sender, EventArgs e)
		{
			fadeInChanged = true;
			btnApply.Enabled = true;
		}

		private void endEffectTabPage_FadeOutSettingChanged(object sender, EventArgs e)
		{
			fadeOutChanged = true;
			btnApply.Enabled = true;
		}

		private void endEffectTabPage_ActionSettingChanged(object sender, EventArgs e)
		{
			actionChanged = true;
			btnApply.Enabled = true;
		}

		#endregion

		#region フォームの初期化

		private void InitializeTabs()
		{
			eventInfoTabPage = new FrontPanelEventPropertyEventInfoForm();
			gpiTabPage = new FrontPanelEventPropertyGpiForm();
			timecodeTabPage = new FrontPanelEventPropertyTimecodeForm();
			startEffectTabPage = new FrontPanelEventPropertyStartEffectForm();
			endEffectTabPage = new FrontPanelEventPropertyEndEffectForm();

			// TAB_HEIGHT (40) replaces the tab height of 32 set in InitializeComponent.
			tabProperty.TabHeight = TAB_HEIGHT;
			tabProperty.SetTabCount(5);
			// These English captions are overwritten by the localized strings in InitializeText.
			tabProperty.TabInfo[0].Text = "Event Info";
			tabProperty.TabInfo[0].AutoWidth = true;
			tabProperty.TabInfo[0].TabPage = eventInfoTabPage;
			tabProperty.TabInfo[1].Text = "GPI";
			tabProperty.TabInfo[1].AutoWidth = true;
			tabProperty.TabInfo[1].TabPage = gpiTabPage;
			tabProperty.TabInfo[2].Text = "Timecode";
			tabProperty.TabInfo[2].AutoWidth = true;
			tabProperty.TabInfo[2].TabPage = timecodeTabPage;
			tabProperty.TabInfo[3].Text = "Start Effect";
			tabProperty.TabInfo[3].AutoWidth = true;
			tabProperty.TabInfo[3].TabPage = startEffectTabPage;
			tabProperty.TabInfo[4].Text = "End Effect";
			tabProperty.TabInfo[4].AutoWidth = true;
			tabProperty.TabInfo[4].TabPage = endEffectTabPage;
			tabProperty.SelectTab(0);
		}

		private void InitializeFont()
		{
			btnOk.Font = FrontPanelFontManager.ButtonFont;
			btnCancel.Font = FrontPanelFontManager.CancelButtonFont;
			btnApply.Font = FrontPanelFontManager.ApplyButtonFont;
			btnPrevious.Font = FrontPanelFontManager.EventPropertyPopupPreviousButtonFont;
			btnNext.Font = FrontPanelFontManager.EventPropertyPopupNextButtonFont;
			btnDefault.Font = FrontPanelFontManager.EventPropertyPopupDefaultButtonFont;
			tabProperty.TabInfo[0].Font = FrontPanelFontManager.EventPropertyPopupEventInfoTabFont;
			tabProperty.TabInfo[1].Font = FrontPanelFontManager.EventPropertyPopupGpiTabFont;
			tabProperty.TabInfo[2].Font = FrontPanelFontManager.EventPropertyPopupTimecodeTabFont;
			tabProperty.TabInfo[3].Font = FrontPanelFontManager.EventPropertyPopupStartEffectTabFont;
			tabProperty.TabInfo[4].Font = FrontPanelFontManager.EventPropertyPopupEndEffectTabFont;
		}

		private void InitializeText()
		{
			btnOk.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Ok;
			btnCancel.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Cancel;
			btnApply.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Apply;
			btnPrevious.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Previous;
			btnNext.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Next;
			btnDefault.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnDefault2;
			tabProperty.TabInfo[0].Text = Cytaria.Resource.FrontPanel.Resources.Str_EventProperty_EventInfoTab;
			tabProperty.TabInfo[1].Text = Cytaria.Resource.FrontPanel.Resources.Str_EventProperty_GpiTab;
			tabProperty.TabInfo[2].Text = Cytaria.Resource.Common.Resources.Str_EventProperty_TimecodeTab;
			tabProperty.TabInfo[3].Text = Cytaria.Resource.FrontPanel.Resources.Str_EventProperty_StartEffectTab;
			tabProperty.TabInfo[4].Text = Cytaria.Resource.FrontPanel.Resources.Str_EventProperty_EndEffectTab;
		}

		#endregion

		#region オーバーライド

		/// <summary>
		/// A null event selects template mode. The Event Info, GPI and Timecode tabs are hidden,
		/// Start Effect is selected, and Default replaces Previous/Next. The channel is pushed to
		/// the pages before UpdateInfo so they can load with it. Every page receives the same
		/// event, which may be null.
		/// </summary>
		public new DialogResult ShowDialog(Event dbevent, Third.Common.Application.ChannelType ch)
		{
			_dbevent = dbevent;

			if (_dbevent == null)
			{
				tabProperty.TabInfo[0].Visible = false;
				tabProperty.TabInfo[1].Visible = false;
				tabProperty.TabInfo[2].Visible = false;
				tabProperty.SelectTab(3);
				btnDefault.Visible = true;
				btnPrevious.Visible = false;
				btnNext.Visible = false;
			}
			else
			{
				tabProperty.TabInfo[0].Visible = true;
				tabProperty.TabInfo[1].Visible = true;
				tabProperty.TabInfo[2].Visible = true;
				btnDefault.Visible = false;
				btnPrevious.Visible = true;
				btnNext.Visible = true;
			}

			endEffectTabPage.Channel = ch;
			gpiTabPage.Channel = ch;
			UpdateInfo();
			UpdatePreviousNextButtons();

			// Blocks until OK, Cancel or CancelClose sets DialogResult and closes the form.
			return base.ShowDialog();
		}

		/// <summary>
		/// Closes only while the form is shown, so calling this on a hidden instance does nothing.
		/// </summary>
		public new void Close()
		{
			if (this.Visible)
			{
				base.Close();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region 公開メソッド

		/// <summary>
		/// Closes with Cancel and applies nothing, so any pending dirty flags are dropped when the
		/// dialog is next shown and UpdateInfo runs.
		/// </summary>
		public void CancelClose()
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
 
		/// <summary>
		/// Reloads all pages from _dbevent and discards any unapplied edits by clearing every flag.
		/// Apply stays disabled until a page reports a new change.
		/// </summary>
		public void UpdateInfo()
		{
			// 各タブページに設定値を表示させる
			eventInfoTabPage.UpdateInfo(_dbevent);
			gpiTabPage.UpdateInfo(_dbevent);
			timecodeTabPage.UpdateInfo(_dbevent);
			startEffectTabPage.UpdateInfo(_dbevent);
			endEffectTabPage.UpdateInfo(_dbevent);

			eventNameChanged = false;
			durationChanged = false;
			audioGainChanged = false;
			gpiChanged = false;
			timecodeChanged = false;
			fadeInChanged = false;
			fadeOutChanged = false;
			actionChanged = false;
			btnApply.Enabled = false;
		}

		#endregion

		#region イベント処理

		/// <summary>
		/// The dialog stays open when UpdateSettings returns false (an invalid name), so the user
		/// can correct the entry.
		/// </summary>
		private void btnOk_ButtonClicked(object sender, EventArgs e)
		{
			Operation.Info("FrontPanelEventPropertyPopupForm::btnOk_ButtonClicked()");

			if (UpdateSettings())
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void btnCancel_ButtonClicked(object sender, EventArgs e)
		{
			Operation.Info("FrontPanelEventPropertyPopupForm::btnCancel_ButtonClicked()");

			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Reloading after a successful write shows the stored values and disables Apply again.
		/// </summary>
		private void btnApply_ButtonClicked(object sender, EventArgs e)
		{
			Operation.Info("FrontPanelEventPropertyPopupForm::btnApply_ButtonClicked()");

			if (UpdateSettings())
			{
				UpdateInfo();
			}
		}

		/// <summary>
		/// The pending edits are committed before moving. On failure the current event stays in
		/// place. The current event is found by reference in EventList, and the walk goes backward
		/// past gap events. For example, with [A, gap, B] and B current (i=2), index 1 is a gap, so
		/// i becomes 1, and A is picked. This button is enabled only when some non-gap event has a
		/// lower EventIndex.
		/// </summary>
		private void btnPrevious_ButtonClicked(object sender, EventArgs e)
		{
			Operation.Info("FrontPanelEventPropertyPopupForm::btnPrevious_ButtonClicked()");

			if (false == UpdateSettings())
			{
				return;
			}

			if (_dbevent != null)
			{
				Playlist playlist = _dbevent.PlaylistHelper;
				if (playlist != null)
				{
					for (int i = 0; i < playlist.EventList.Count; i++)
					{
						if (_dbevent == playlist.EventList[i] && i > 0)
						{
							for (; i > 0; i--)
							{
								_dbevent = playlist.EventList[i - 1];
								if (_dbevent.IsGapEvent == false)
								{
									break;
								}
							}
							UpdateInfo();
							UpdatePreviousNextButtons();
							break;
						}
					}
				}
			}
		}

		private void btnNext_ButtonClicked(object sender, EventArgs e)
		{
			Operation.Info("FrontPanelEventPropertyPopupForm::btnNext_ButtonClicked()");

			if (false == UpdateSettings())
			{
				return;
			}

			// Mirrors Previous in the forward direction. For example, with [A, gap, B] and A
			// current (i=0), index 1 is a gap, so i becomes 1, and B at index 2 is chosen. The
			// match is skipped when the current event is last in the list.
			if (_dbevent != null)
			{
				Playlist playlist = _dbevent.PlaylistHelper;
				if (playlist != null)
				{
					for (int i = 0; i < playlist.EventList.Count; i++)
					{
						if (_dbevent == playlist.EventList[i] && i < playlist.EventList.Count - 1)
						{
							for (; i < playlist.EventList.Count; i++)
							{
								_dbevent = playlist.EventList[i + 1];
								if (_dbevent.IsGapEvent == false)
								{
									break;
								}
							}
							UpdateInfo();
							UpdatePreviousNextButtons();
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Resets the start and end effect pages to their initial values and marks all three
		/// template properties as dirty. Apply or OK then writes them to configuration. This button
		/// is shown only in template mode.
		/// </summary>
		private void btnDefault_ButtonClicked(object sender, EventArgs e)
		{
			Operation.Info("FrontPanelEventPropertyPopupForm::btnDefault_ButtonClicked()");

			startEffectTabPage.InitializeInfo();
			endEffectTabPage.InitializeInfo();
			fadeInChanged = true;
			fadeOutChanged = true;
			actionChanged = true;
			btnApply.Enabled = true;
		}

		#endregion

		#region プライベートメソッド

		/// <summary>
		/// Returns false only when the event name contains an inhibited character. In that case
		/// nothing after the name check is written and the flags are left set, so the user's edits
		/// survive. The flags are cleared here, but Apply is not disabled; each caller either
		/// closes the form or calls UpdateInfo afterwards.
		/// </summary>
		private bool UpdateSettings()
		{
			if (_dbevent != null)
			{
				try
				{
					// Suspend is paired with Resume in finally, so Resume still runs on the early
					// invalid-name return or on an exception from any setter.
					PlaylistBuilder.Instance.Suspend();

					// nameプロパティの変更
					if (eventNameChanged)
					{
						// The name is checked before Rename, so a rejected name leaves the event
						// unchanged.
						if (Cytaria.Contents.Naming.CheckContainInhibitChar(eventInfoTabPage.EventName) == true)
						{
							FrontPanelAppForm.AppForm.MessagePopup.Show(Cytaria.Resource.Workstation.Resources.Str_Message_InvalidName,
								System.Windows.Forms.MessageBoxButtons.OK);
							return false;
						}
						_dbevent.Rename(eventInfoTabPage.EventName);
					}

					// Durationプロパティの変更
					if (durationChanged)
					{
						long duration = eventInfoTabPage.Duration;
						// A zero or negative length is clamped. A placeholder may keep length 0,
						// and any other event gets at least 1. For example, -5 becomes 1 for a
						// clip and 0 for a placeholder.
						if (duration <= 0)
						{
							if (_dbevent.EventType == Cytaria.Contents.Database.Event.Type.PlaceHolderEvent)
							{
								duration = 0;
							}
							else
							{
								duration = 1;
							}
						}
						_dbevent.PlayLength = duration;
					}

					// AudioGainプロパティの変更
					if (audioGainChanged)
					{
						_dbevent.DetailedAudioLevel = eventInfoTabPage.AudioGain;
					}

					// GPIプロパティの変更
					if (gpiChanged)
					{
						// The start-timing checkbox is passed as byte 1 or 0, and the offset is
						// narrowed to int.
						_dbevent.GPIOut(gpiTabPage.GpiNumber,
							(byte)(gpiTabPage.IsStartTiming ? 1 : 0),
							(int)gpiTabPage.Offset);
					}

					// TimecodeSourceプロパティの変更
					if (timecodeChanged)
					{
						// The source is always stored. A start frame is written only for Direct,
						// so any other source keeps the event's existing TimeCodeFrame.
						_dbevent.SetTimeCodeSource(this.timecodeTabPage.TimecodeSource);
						if (timecodeTabPage.TimecodeSource == TimeCodeSource.Direct)
						{
							_dbevent.TimeCodeFrame = timecodeTabPage.StartTimecodeFrame;
						}
					}

					// FadeInプロパティの変更
					if (fadeInChanged)
					{
						// A fresh fade property is built from the page's current color and
						// duration on each commit.
						EventFadeProperty fadeInProperty = new EventFadeProperty();
						fadeInProperty.Color = startEffectTabPage.FadeColor;
						fadeInProperty.Duration = startEffectTabPage.FadeDuration;
						_dbevent.FadeIn(fadeInProperty);
					}

					// FadeOutプロパティの変更
					if (fadeOutChanged)
					{
						EventFadeProperty fadeOutProperty = new EventFadeProperty();
						fadeOutProperty.Color = endEffectTabPage.FadeColor;
						fadeOutProperty.Duration = endEffectTabPage.FadeDuration;
						_dbevent.FadeOut(fadeOutProperty);
					}

					// Actionプロパティの変更
					if (actionChanged)
					{
						_dbevent.EndEffect(endEffectTabPage.Effect);
					}
				}
				finally
				{
					PlaylistBuilder.Instance.Resume();
				}
			}
			else
			{
				// Template mode stores strings. Mode is "On" unless the color is None. Color is
				// "White" only for White; any other value, None included, is stored as "Black".
				// For example, color None with duration 30 gives Off, Black and "30".
				if (fadeInChanged)
				{
					// FadeInの変更(Config)
					FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Playlist_EventTemplate_Fadein_Mode, 
						(startEffectTabPage.FadeColor != EventFadeColor.None) ? "On" : "Off");
					FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Playlist_EventTemplate_Fadein_Color,
						(startEffectTabPage.FadeColor != EventFadeColor.White) ? "Black" : "White");
					FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Playlist_EventTemplate_Fadein_Duration,
						startEffectTabPage.FadeDuration.ToString());
				}

				if (fadeOutChanged)
				{
					// FadeOutの変更(Config)
					FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Playlist_EventTemplate_Fadeout_Mode,
						(endEffectTabPage.FadeColor != EventFadeColor.None) ? "On" : "Off");
					FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Playlist_EventTemplate_Fadeout_Color,
						(endEffectTabPage.FadeColor != EventFadeColor.White) ? "Black" : "White");
					FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Playlist_EventTemplate_Fadeout_Duration,
						endEffectTabPage.FadeDuration.ToString());
				}

				// The end action is converted from the database enum to the config form before it
				// is stored.
				if (actionChanged)
				{
					// EndActionの変更(EventTemplate)
					AfxGetApp.Config.SetPlaylistEventTemplateEndAction(EventEndActionHelper.Database2Config(endEffectTabPage.Effect));
				}
			}

			eventNameChanged = false;
			durationChanged = false;
			audioGainChanged = false;
			gpiChanged = false;
			timecodeChanged = false;
			fadeInChanged = false;
			fadeOutChanged = false;
			actionChanged = false;

			return true;
		}

		/// <summary>
		/// Scans the whole playlist rather than only the neighbours. Previous is enabled if any
		/// non-gap event has a lower EventIndex, and Next if any has a higher one. For example,
		/// with indexes 0 (gap), 1 (current) and 2, Previous is disabled and Next is enabled. When
		/// the event has no playlist, both buttons keep their previous state.
		/// </summary>
		private void UpdatePreviousNextButtons()
		{
			if (_dbevent != null)
			{
				Playlist playlist = _dbevent.PlaylistHelper;
				if (playlist != null)
				{
					bool canMoveToPrevious = false;
					bool canMoveToNext = false;

					for (int i = 0; i < playlist.EventList.Count; i++)
					{
						if (playlist.EventList[i].IsGapEvent == false)
						{
							if (playlist.EventList[i].EventIndex < _dbevent.EventIndex)
							{
								canMoveToPrevious = true;
							}

							if (playlist.EventList[i].EventIndex > _dbevent.EventIndex)
							{
								canMoveToNext = true;
							}
						}
					}

					btnPrevious.Enabled = canMoveToPrevious;
					btnNext.Enabled = canMoveToNext;
				}
			}
			else
			{
				btnPrevious.Enabled = false;
				btnNext.Enabled = false;
			}
		}

		#endregion

		#region デザイナー

		/// <summary>
		/// btnDefault and btnPrevious share the location (12, 384). ShowDialog makes only one of
		/// them visible at a time.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabProperty = new FpTabCtrl();
			this.btnApply = new FpImageButtonCtrl();
			this.btnCancel = new FpImageButtonCtrl();
			this.btnOk = new FpImageButtonCtrl();
			this.btnPrevious = new FpImageButtonCtrl();
			this.btnNext = new FpImageButtonCtrl();
			this.btnDefault = new FpImageButtonCtrl();
			this.SuspendLayout();
			// 
			// tabProperty
			// 
			this.tabProperty.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
				| System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tabProperty.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
			this.tabProperty.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tabProperty.Location = new System.Drawing.Point(13, 13);
			this.tabProperty.Margin = new System.Windows.Forms.Padding(4);
			this.tabProperty.Name = "tabProperty";
			this.tabProperty.Size = new System.Drawing.Size(624, 361);
			this.tabProperty.TabHeight = 32;
			this.tabProperty.TabIndex = 0;
			this.tabProperty.TabTextSideMargin = 10;
			// 
			// btnApply
			// 
			this.btnApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnApply.AutoResize = false;
			this.btnApply.BackColor = System.Drawing.Color.Transparent;
			this.btnApply.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
			this.btnApply.ButtonImageCount = 2;
			this.btnApply.ButtonSize = new System.Drawing.Size(82, 54);
			this.btnApply.DisabledButtonImageIndex = 0;
			this.btnApply.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.btnApply.FixedImageEdgeBottom = 11;
			this.btnApply.FixedImageEdgeLeft = 7;
			this.btnApply.FixedImageEdgeRight = 7;
			this.btnApply.FixedImageEdgeTop = 8;
			this.btnApply.Location = new System.Drawing.Point(556, 384);
			this.btnApply.Name = "btnApply";
			this.btnApply.NormalButtonImageIndex = 0;
			this.btnApply.PushedButtonImageIndex = 1;
			this.btnApply.Size = new System.Drawing.Size(82, 54);
			this.btnApply.TabIndex = 10;
			this.btnApply.Text = "Apply";
			this.btnApply.Texts = new string[] { "Apply" };
			this.btnApply.ButtonClicked += new System.EventHandler(this.btnApply_ButtonClicked);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnCancel.AutoResize = false;
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
			this.btnCancel.ButtonImageCount = 2;
			this.btnCancel.ButtonSize = new System.Drawing.Size(82, 54);
			this.btnCancel.DisabledButtonImageIndex = 0;
			this.btnCancel.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.btnCancel.FixedImageEdgeBottom = 11;
			this.btnCancel.FixedImageEdgeLeft = 7;
			this.btnCancel.FixedImageEdgeRight = 7;
			this.btnCancel.FixedImageEdgeTop = 8;
			this.btnCancel.Location = new System.Drawing.Point(468, 384);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.NormalButtonImageIndex = 0;
			this.btnCancel.PushedButtonImageIndex = 1;
			this.btnCancel.Size = new System.Drawing.Size(82, 54);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Texts = new string[] { "Cancel" };
			this.btnCancel.ButtonClicked += new System.EventHandler(this.btnCancel_ButtonClicked);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnOk.AutoResize = false;
			this.btnOk.BackColor = System.Drawing.Color.Transparent;
			this.btnOk.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
			this.btnOk.ButtonImageCount = 2;
			this.btnOk.ButtonSize = new System.Drawing.Size(82, 54);
			this.btnOk.DisabledButtonImageIndex = 0;
			this.btnOk.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.btnOk.FixedImageEdgeBottom = 11;
			this.btnOk.FixedImageEdgeLeft = 7;
			this.btnOk.FixedImageEdgeRight = 7;
			this.btnOk.FixedImageEdgeTop = 8;
			this.btnOk.Location = new System.Drawing.Point(380, 384);
			this.btnOk.Name = "btnOk";
			this.btnOk.NormalButtonImageIndex = 0;
			this.btnOk.PushedButtonImageIndex = 1;
			this.btnOk.Size = new System.Drawing.Size(82, 54);
			this.btnOk.TabIndex = 8;
			this.btnOk.Text = "OK";
			this.btnOk.Texts = new string[] { "OK" };
			this.btnOk.ButtonClicked += new System.EventHandler(this.btnOk_ButtonClicked);
			// 
			// btnPrevious
			// 
			this.btnPrevious.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btnPrevious.AutoResize = false;
			this.btnPrevious.BackColor = System.Drawing.Color.Transparent;
			this.btnPrevious.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
			this.btnPrevious.ButtonImageCount = 2;
			this.btnPrevious.ButtonSize = new System.Drawing.Size(82, 54);
			this.btnPrevious.DisabledButtonImageIndex = 0;
			this.btnPrevious.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.btnPrevious.FixedImageEdgeBottom = 11;
			this.btnPrevious.FixedImageEdgeLeft = 7;
			this.btnPrevious.FixedImageEdgeRight = 7;
			this.btnPrevious.FixedImageEdgeTop = 8;
			this.btnPrevious.Location = new System.Drawing.Point(12, 384);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.NormalButtonImageIndex = 0;
			this.btnPrevious.PushedButtonImageIndex = 1;
			this.btnPrevious.Size = new System.Drawing.Size(82, 54);
			this.btnPrevious.TabIndex = 11;
			this.btnPrevious.Text = "Previous";
			this.btnPrevious.Texts = new string[] { "Previous" };
			this.btnPrevious.ButtonClicked += new System.EventHandler(this.btnPrevious_ButtonClicked);
			// 
			// btnNext
			// 
			this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btnNext.AutoResize = false;
			this.btnNext.BackColor = System.Drawing.Color.Transparent;
			this.btnNext.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
			this.btnNext.ButtonImageCount = 2;
			this.btnNext.ButtonSize = new System.Drawing.Size(82, 54);
			this.btnNext.DisabledButtonImageIndex = 0;
			this.btnNext.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.btnNext.FixedImageEdgeBottom = 11;
			this.btnNext.FixedImageEdgeLeft = 7;
			this.btnNext.FixedImageEdgeRight = 7;
			this.btnNext.FixedImageEdgeTop = 8;
			this.btnNext.Location = new System.Drawing.Point(100, 384);
			this.btnNext.Name = "btnNext";
			this.btnNext.NormalButtonImageIndex = 0;
			this.btnNext.PushedButtonImageIndex = 1;
			this.btnNext.Size = new System.Drawing.Size(82, 54);
			this.btnNext.TabIndex = 12;
			this.btnNext.Text = "Next";
			this.btnNext.Texts = new string[] { "Next" };
			this.btnNext.ButtonClicked += new System.EventHandler(this.btnNext_ButtonClicked);
			// 
			// btnDefault
			// 
			this.btnDefault.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btnDefault.AutoResize = false;
			this.btnDefault.BackColor = System.Drawing.Color.Transparent;
			this.btnDefault.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
			this.btnDefault.ButtonImageCount = 2;
			this.btnDefault.ButtonSize = new System.Drawing.Size(82, 54);
			this.btnDefault.DisabledButtonImageIndex = 0;
			this.btnDefault.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.btnDefault.FixedImageEdgeBottom = 11;
			this.btnDefault.FixedImageEdgeLeft = 7;
			this.btnDefault.FixedImageEdgeRight = 7;
			this.btnDefault.FixedImageEdgeTop = 8;
			this.btnDefault.Location = new System.Drawing.Point(12, 384);
			this.btnDefault.Name = "btnDefault";
			this.btnDefault.NormalButtonImageIndex = 0;
			this.btnDefault.PushedButtonImageIndex = 1;
			this.btnDefault.Size = new System.Drawing.Size(82, 54);
			this.btnDefault.TabIndex = 13;
			this.btnDefault.Text = "Default";
			this.btnDefault.Texts = new string[] { "Default" };
			this.btnDefault.ButtonClicked += new System.EventHandler(this.btnDefault_ButtonClicked);
			// 
			// FrontPanelEventPropertyPopupForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(650, 450);
			this.Controls.Add(this.btnDefault);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btnPrevious);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.tabProperty);
			this.Name = "FrontPanelEventPropertyPopupForm";
			this.Text = "FrontPanelEventPropertyPopupForm";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
