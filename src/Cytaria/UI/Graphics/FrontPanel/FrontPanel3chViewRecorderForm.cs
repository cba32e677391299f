/*
 * Shows one recorder channel of the three-channel front panel view: a video preview, audio level
 * meters, the clip name and the current and elapsed timecodes. It also routes front-panel
 * shortcuts and transport commands to that channel's recorder. The constructor hosts the form as a
 * child, sets the meter LED counts, and adds an action to the parent's per-channel list so the
 * parent can change which audio channel the meters start at. UpdateInfo is the refresh entry
 * point: it moves the shared preview panel into this form's frame, caches the recorder's current
 * material as a Clip, then rewrites the text and decides whether renaming is allowed. Clicking the
 * clip name opens the shared on-screen keyboard, whose OK handler checks the name and applies it.
 * Each transport method first asks IsTransportControlEnabled, and all except Stop and StartRec
 * also refuse while recording.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObmeZo;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Third.Common;
using Third.Common.Application;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation;
using Cytaria.Contents;
using static Cytaria.UI.Record;
using Cytaria.Config;
using Cytaria.Contents.Database;
using ChannelType = Third.Common.Application.ChannelType;

namespace Cytaria.UI.Graphics.FrontPanel
{
	public partial class FrontPanel3chViewRecorderForm : CytariaForm, IRecorderShortcut
	{
		#region --- Constructor ---
		public FrontPanel3chViewRecorderForm(ChannelType channel, FrontPanelChannelViewForm parent)
		{
			Channel = channel;

			InitializeComponent();
			// Must run after InitializeComponent, because the labels and text box it sets fonts on
			// are created there.
			InitializeFont();

			// A non-top-level form can be added to another control's Controls, so it sits inside
			// the parent channel view rather than in its own window.
			TopLevel = false;

			// プレビュー音声の定数設定
			levelMeters.SetPeak0LedCount(
				17, 	// ピークの範囲（0～17)
				6,		// ピークの注意ゾーン（0超～18～24)
				2);		// ピークの警告ゾーン（24超～26～28)

			levelMeters.SetRef0LedCount(
				14,		// フルスケール範囲（0～14)
				3,		// フルスケール注意ゾーン（0超～15～17)
				8);		// フルスケール警告ゾーン（17超～18～28)

			// 音声表示を変更するイベントを登録する
			if (!parent.AudioCtrlActionLists.ContainsKey(channel))
			{
				// The list for a channel is created only once, so several forms for the same
				// channel each append their own action instead of replacing one another.
				parent.AudioCtrlActionLists.Add(channel, new List<Action<int>>());
			}
			// Each call of this action sets the meters' DisplayStartChannel to the integer it is
			// given.
			parent.AudioCtrlActionLists[channel].Add((int v) =>
				{
					levelMeters.DisplayStartChannel = v;
				});

			// [TextBox]
			tbxClipName.TextBox.ReadOnly = true;
			// The designer hooks Click on the wrapper control only; this hooks the inner TextBox
			// as well, so clicks that land on the text itself reach the same handler.
			tbxClipName.TextBox.Click += tbxClipName_Click;
			tbxClipName.TextBox.KeyDown += TextBox_KeyDown;
			// The read-only box gives focus away at once, and its key presses are still forwarded
			// by TextBox_KeyDown.
			tbxClipName.TextBox.GotFocus += TextBox_GotFocus;
		}

		/// <summary>
		/// FrontPanelFontManagerから各フォントを取得してコントロールに設定する
		/// </summary>
		private void InitializeFont()
		{
			lblClipNameTitle.Font = FrontPanelFontManager.View3chRecorderClipNameTitleFont;
			tbxClipName.TextBox.Font = FrontPanelFontManager.View3chRecorderClipNameFont;

			lblCurrentTcTitle.Font = FrontPanelFontManager.View3chRecorderCurrentTcTitleFont;
			lblCurrentTc.Font = FrontPanelFontManager.View3chRecorderCurrentTcFont;

			lblElapsedTcTitle.Font = FrontPanelFontManager.View3chRecorderElapsedTcTitleFont;
			lblElapsedTc.Font = FrontPanelFontManager.View3chRecorderElapsedTcFont;
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			// keyData is split into a key code and modifier flags; for Ctrl+Shift+F this passes F,
			// shift true, control true, alt false.
			FrontPanelShortcutHelper.OnKeyDown(
				  keyData & Keys.KeyCode
				, (keyData & Keys.Shift) == Keys.Shift
				, (keyData & Keys.Control) == Keys.Control
				, (keyData & Keys.Alt) == Keys.Alt);
			// Returning true marks every dialog key as handled, so standard processing such as Tab
			// navigation never happens on this form.
			return true;
		}
		#endregion


		#region --- readonly Field ---
		/// <summary>
		/// チャンネル
		/// </summary>
		private readonly ChannelType Channel;
		///  <summary>
		/// EigerのUi.Managerの参照を保持する
		/// </summary>
		private readonly Manager uiManager = Manager.Instance;
		/// <summary>
		/// FrontPanelのUI.Manager参照を保持する
		/// </summary>
		private readonly Cytaria.UI.FrontPanel.Manager fpManager = Cytaria.UI.FrontPanel.Manager.Instance;
		#endregion

		#region --- Field ---
		/// <summary>
		/// キャッシュしたクリップ
		/// </summary>
		private Clip clip;

		/// <summary>
		/// レコーダの取得
		/// </summary>
		private Record Recorder { get { return uiManager.GetRecorder(this.Channel); } }

		/// <summary>
		/// 録画中状態か
		/// </summary>
		private bool IsRecording { get { return Recorder?.Status?.RecorderState == DeviceState.RECORD; } }
		#endregion

		/// <summary>
		/// ロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FrontPanel3chViewRecorderForm_Load(object sender, EventArgs e)
		{
		}

		public string ClipName
		{
			get
			{
				return tbxClipName.TextBox.Text;
			}
			set
			{
				tbxClipName.TextBox.Text = value;
			}
		}

		/// <summary>
		/// The getter reports only the text box, while the setter also dims or restores the title
		/// label.
		/// </summary>
		public bool ClipNameChangingEnabled
		{
			get
			{
				return tbxClipName.Enabled;
			}
			set
			{
				tbxClipName.Enabled = value;
				lblClipNameTitle.Enabled = value;
			}
		}

		public string CurrentTimecode
		{
			get
			{
				return lblCurrentTc.Text;
			}
			set
			{
				lblCurrentTc.Text = value;
			}
		}

		public string ElapsedTimecode
		{
			get
			{
				return lblElapsedTc.Text;
			}
			set
			{
				lblElapsedTc.Text = value;
			}
		}

		public void UpdateInfo()
		{
			// Material is cached before the text update because UpdateTextInfo reads the cached
			// clip to decide whether renaming is allowed.
			UpdatePreviewLocation();
			UpdateCachedMaterial();
			UpdateTextInfo();
		}

		/// <summary>
		/// オーディオレベルメータを更新する
		/// </summary>
		/// <param name="levels">レベル[dB]</param>
		public void UpdateAudioLevels(double[] levels)
		{
			levelMeters.UpdateLevels(levels);
		}

		// プレビュー部品の更新
		private void UpdatePreviewLocation()
		{
			// Outside the three-channel mode the preview panel is left wherever it currently is.
			if (FrontPanelAppForm.AppForm.ChannelViewForm.ChannelMode != BackDrawChannel.Per3ch)
			{
				return;
			}

			var preview = FrontPanelAppForm.AppForm.ChannelViewForm.GetPreviewPanel(Channel);
			if (preview == null)
			{
				return;
			}

			// 最初（もしくは今の場所と異なる場合）に、Preview部品を拡張プレビュー部品に移動する
			if (!Object.ReferenceEquals(preview.Parent, this.previewFrame))
			{
				// The panel is detached from its old parent before it is added here, so it belongs
				// to only one container at a time.
				preview.Parent?.Controls?.Remove(preview);
				// 3 + 4 places the panel at (7, 7); with a width of 231 it spans x 7 to 238, left
				// of the level meters at x 248.
				preview.Location = new System.Drawing.Point(3 + 4, 3 + 4);
				preview.Size = new System.Drawing.Size(231, 130);
				this.previewFrame.Controls.Add(preview);
			}
		}
		private void UpdateCachedMaterial()
		{
			Material material = Recorder?.Status?.CurrentMaterial;
			if (!Object.ReferenceEquals(clip, material))
			{
				// A material that is not a Clip, or a missing one, leaves clip null, and that
				// later disables renaming.
				clip = material as Clip;
			}
		}
		private void UpdateTextInfo()
		{
			// With no recorder or status, the name is cleared, renaming is disabled, and both
			// timecodes show the string the database builds from null inputs.
			if (Recorder?.Status == null)
			{
				ClipName = "";
				ClipNameChangingEnabled = false;
				CurrentTimecode = ElapsedTimecode = AfxGetApp.Database.GetTimeCodeString(null, null);
			}
			else
			{
				// The high-rate flag is applied to both timecodes before they are turned into
				// strings.
				var highRate = Manager.Instance.IsHighRateMode(this.Channel);

				// クリップ名
				ClipName = string.IsNullOrEmpty(Recorder.Status.ClipName) && Recorder.RecControl != null
					? Recorder.RecControl.ClipName
					: Recorder.Status.ClipName;

				// カレントタイムコード
				long frame = Recorder.Status.CurrentTimecode.FrameCount;
				// A negative frame count wraps by adding one day's frames: with a day of 2,592,000
				// frames, -30 becomes 2,591,970.
				TimeCode tc = Recorder.Status.CurrentTimecode.New(frame >= 0 ? frame : Recorder.Status.CurrentTimecode.OneDay.FrameCount + frame);
				if (tc != null)
				{
					tc.HighRateMode = highRate;
				}
				CurrentTimecode = (string)tc;

				// 経過タイムコード
				long current = (Recorder?.Status?.CurrentPosition?.FrameCount ?? -1);
				// A negative elapsed position is shown as zero.
				TimeCode etc = Recorder.Status.CurrentPosition.New(current >= 0 ? current : 0);
				if (etc != null)
				{
					etc.HighRateMode = highRate;
				}
				ElapsedTimecode = (string)etc;

				// アクセス権がないマテリアルとロック中チャンネルの場合は名前を変更できない
				var useLocal = (Recorder.ControlMode != Record.Mode.Remote);
				var isLocalOperationEnabled = AfxGetApp.Config.IsLocalOperationEnabled(this.Channel);
				var locked = Channel.IsLocked();
				if (clip == null || clip.Locked || locked || (useLocal && !isLocalOperationEnabled))
				{
					ClipNameChangingEnabled = false;
				}
				// アクセス権があるマテリアルの場合は名前を変更できる
				else
				{
					ClipNameChangingEnabled = true;
				}
			}
		}

		/// <summary>
		/// クリップ名クリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbxClipName_Click(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanel3chViewRecorderForm::tbxClipName_Click()");

			// Clicks do nothing unless the GUI is in front-panel mode.
			if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode)
			{
				return;
			}

			// The handler is attached only for the length of this Show call and removed
			// afterwards, so other users of the shared keyboard don't trigger it.
			FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += Keyboard_OkButtonClicked;

			if (FrontPanelAppForm.AppForm.Keyboard.Show(ClipName) == DialogResult.OK)
			{
				// After a confirmed name the display is refreshed so the new name and renaming
				// state appear.
				UpdateInfo();
			}

			FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= Keyboard_OkButtonClicked;
		}

		/// <summary>
		/// フロントパネルのキーボードフォームOkボタンクリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Keyboard_OkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
		{
			Logger.Operation.Info("FrontPanel3chViewRecorderForm::Keyboard_OkButtonClicked()");
			bool isOk = false;
			// Without a status nothing is accepted. With no current material, a non-blank name
			// without inhibited characters is accepted and, unless in remote mode, is stored on
			// the record control, which is created as a RecordControlLength if absent. With a
			// material, RenameMaterial's result decides.
			if (Recorder?.Status != null)
			{
				if (Recorder.Status.CurrentMaterial == null)
				{
					if (Naming.CheckContainInhibitChar(e.Text))
					{
						FrontPanelAppForm.AppForm.MessagePopup.Show(Cytaria.Resource.Workstation.Resources.Str_Message_InvalidName, MessageBoxButtons.OK);
					}
					isOk = ((!string.IsNullOrEmpty(e.Text.Trim()))
						&& (!Naming.CheckContainInhibitChar(e.Text)));
					if (isOk && (Recorder.ControlMode != Record.Mode.Remote))
					{
						if (Recorder.RecControl == null)
						{
							Recorder.RecControl = new RecordControlLength(this.Channel, e.Text, null);
						}
						else
						{
							Recorder.RecControl.ClipName = e.Text;
						}
					}
				}
				else
				{
					isOk = FrontPanelAppForm.AppForm.RenameMaterial(Recorder.Status.CurrentMaterial, e.Text);
				}
			}

			// Cancel is true whenever the name was not accepted.
			e.Cancel = !isOk;
		}

		/// <summary>
		/// テキストボックスがフォーカスを受け取ったら、他コントロールにフォーカスを移す
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TextBox_GotFocus(object sender, EventArgs e)
		{
			// Focus goes to a label, so the read-only clip box never keeps a caret.
			this.lblCurrentTcTitle.Focus();
		}

		/// <summary>
		/// チャンネルの選択に使われる
		/// </summary>
		/// <param name="ch">選択したいチャンネル</param>
		public void SelectChannel(ChannelType ch)
		{
			FrontPanelAppForm.AppForm.ChannelViewForm.SelectChannel(ch);
		}

		/// <summary>
		/// Play
		/// </summary>
		/// <param name="reverse">リバース再生</param>
		public void Play(bool reverse)
		{
			if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.Play, Channel) && !IsRecording)
			{
				if (reverse)
				{
					// Reverse play uses the reverse playout speed in variable speed mode; forward
					// play uses the recorder's default Play.
					Recorder?.Play(PlayoutSpeeds.PlayReverse, SpeedMode.Variable);
				}
				else
				{
					Recorder?.Play();
				}
			}
		}

		/// <summary>
		/// 停止
		/// </summary>
		public void Stop()
		{
			// Stop is not blocked during recording, unlike the play, shuttle and cue commands.
			if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.Stop, Channel))
			{
				Recorder?.Stop();
			}
		}

		/// <summary>
		/// 再生/停止のトグルアクション
		/// </summary>
		public void TogglePlay()
		{
			if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.Play, Channel) && !IsRecording)
			{
				// A null recorder or status counts as not PLAY and leads to Stop.
				if (Recorder?.Status?.VtrState == DeviceState.PLAY)
				{
					Play(false);
				}
				else
				{
					Stop();
				}
			}
		}
		/// <summary>
		/// 次フレーム
		/// </summary>
		public void NextFrame()
		{
			if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.NextFrame, Channel) && !IsRecording)
			{
				Recorder?.NextFrame();
			}
		}

		/// <summary>
		/// 前フレーム
		/// </summary>
		public void PreviousFrame()
		{
			if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.PreviousFrame, Channel) && !IsRecording)
			{
				Recorder?.PrevFrame();
			}
		}

		/// <summary>
		/// 早送り
		/// </summary>
		public void FastForward()
		{
			if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.FastForward, Channel) && !IsRecording)
			{
				Recorder?.FastForward();
			}
		}

		/// <summary>
		/// 巻き戻し
		/// </summary>
		public void Rewind()
		{
			if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.Rewind, Channel) && !IsRecording)
			{
				Recorder?.Rewind();
			}
		}

		/// <summary>
		/// 可変再生の増加
		/// </summary>
		public void VariableSpeedIncrement()
		{
			//何もしない
		}

		/// <summary>
		/// 可変再生の減少
		/// </summary>
		public void VariableSpeedDecrement()
		{
			//何もしない
		}

		/// <summary>
		/// マークインへ
		/// </summary>
		public void CueToMarkIn()
		{
			if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.CueToMarkIn, Channel) && !IsRecording)
			{
				TimeCode inTc = GetVtrInTc();
				// Cueing is skipped when the record control holds no In point.
				if (inTc != null)
				{
					Recorder?.CueUp(inTc);
				}
			}
		}

		/// <summary>
		/// マークアウトへ
		/// </summary>
		public void CueToMarkOut()
		{
			if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.CueToMarkOut, Channel) && !IsRecording)
			{
				TimeCode outTc = GetVtrOutTc();
				if (outTc != null)
				{
					Recorder?.CueUp(outTc);
				}
			}
		}

		/// <summary>
		/// マークイン設定
		/// </summary>
		public void SetMarkIn()
		{
			//何もしない
		}

		/// <summary>
		/// マークアウト設定
		/// </summary>
		public void SetMarkOut()
		{
			//何もしない
		}

		/// <summary>
		/// マーククリア
		/// </summary>
		public void ClearMark()
		{
			// 何もしない
		}

		/// <summary>
		/// REC
		/// </summary>
		public void StartRec()
		{
			// Recording start checks only IsTransportControlEnabled, not IsRecording.
			if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.Rec, Channel))
			{
				Recorder?.RecStart();
			}
		}

		/// <summary>
		/// In-Outタイムコードの取得
		/// </summary>
		/// <returns>In-Outタイムコード</returns>
		private TimeCode GetVtrInTc()
		{
			// The In point comes from either an in-length or an in-out record control; if both
			// casts succeed, the in-out MarkIn is assigned last and wins, and any other control
			// type yields null.
			TimeCode inTc = null;
			var recControl = Recorder?.RecControl;
			{
				var recControlInLength = recControl as RecordControlInLength;
				if (recControlInLength != null)
				{
					inTc = recControlInLength.MarkIn;
				}
			}
			{
				var recControlInOut = recControl as RecordControlInOut;
				if (recControlInOut != null)
				{
					inTc = recControlInOut.MarkIn;
				}
			}
			return inTc;
		}

		/// <summary>
		/// Only an in-out record control has an Out point; any other control type yields null, so
		/// CueToMarkOut then does nothing.
		/// </summary>
		private TimeCode GetVtrOutTc()
		{
			TimeCode outTc = null;
			var recControlInOut = Recorder?.RecControl as RecordControlInOut;
			if (recControlInOut != null)
			{
				outTc = recControlInOut.MarkOut;
			}
			return outTc;
		}

		/// <summary>
		/// テキストボックスでキーが押された
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Keys pressed in the clip box go to the same shortcut handler as ProcessDialogKey,
			// with their modifier flags.
			FrontPanelShortcutHelper.OnKeyDown(e.KeyCode, e.Shift, e.Control, e.Alt);
		}
	}
}
