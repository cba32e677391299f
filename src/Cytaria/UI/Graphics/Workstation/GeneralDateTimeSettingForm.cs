/*
 * Dialog for viewing and editing the date, time, time zone and internet time sync settings. The
 * constructor sets the texts and picker formats, starts a 200 ms timer and subscribes to
 * Schedule.Resynced. OnLoad fills the pickers with the current time, populates both combos and
 * then loads the config values into the controls. User edits set the change flags and enable
 * Apply. OK and Apply both call SaveDataFromForm, which writes the picked date and time through
 * Schedule.SetDateTime and the rest to AfxGetApp.Config.DateAndTime, then clears the flags.
 * m_timeAutoUpdating stops the code's own picker writes from counting as user edits, and Dispose
 * stops the timer and unsubscribes.
 */
using Cytaria.UI;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation
{
	public class GeneralDateTimeSettingForm : CynodorDialogWindow
	{
		/// <summary>
		/// メンバ変数群
		/// </summary>
		private bool m_updatedSpecifiedDateTimeChangeFlag = false; // 日付、時刻 更新フラグ
		/// <summary>
		/// Set by the time zone combo and the daylight-saving checkbox. While true,
		/// SaveDataFromForm shows the restart notice dialog. ModifiedFlagOff clears it.
		/// </summary>
		private bool m_updatedTimezoneFlag = false; // タイムゾーン 更新フラグ

		/// <summary>
		/// Drives both the current-time label and the auto-follow of the time picker. It runs
		/// until the form is disposed.
		/// </summary>
		private readonly Timer m_curTimeTimer = new Timer(); // 現在時刻ラベルリフレッシュ用

		/// <summary>
		/// True only while this code writes picker values itself. The ValueChanged handlers then
		/// skip setting m_updatedSpecifiedDateTimeChangeFlag, so the timer's auto-follow is not
		/// mistaken for a user edit.
		/// </summary>
		private bool m_timeAutoUpdating = false; // 日付、時刻の自動更新フラグ

		// 通知文字列格納
		private readonly string m_internetTimeNotice = ""; // インターネット経由の同期周期		
		/// <summary>
		/// Both readonly strings start empty and are replaced in the constructor, which C# allows
		/// for readonly fields.
		/// </summary>
		private readonly string TimezoneUpdateNoticeMessage = ""; // タイムゾーン更新時の通知メッセージ

		// 現在時刻表記
		private readonly string TimeCustomFormat = " HH:mm:ss";

		// コントロール
		private System.ComponentModel.IContainer components;
		private CynodorGroupBoxCtrl groupDateAndTime;
		private CynodorCheckboxCtrl checkAutoAdjustClockDaylightSavingTime;
		private CynodorButtonCtrl buttonCancel;
		private CynodorButtonCtrl buttonOK;
		private CynodorButtonCtrl buttonApply;
		private System.Windows.Forms.DateTimePicker datePickerDate;
		private System.Windows.Forms.DateTimePicker timePickerTime;
		private CynodorLabelCtrl labelDate;
		private CynodorLabelCtrl labelTime;
		private CynodorLabelCtrl labelTimeZone;
		private CynodorComboBoxCtrl comboTimeZone;
		private CynodorGroupBoxCtrl groupInternetTime;
		private CynodorCheckboxCtrl checkSyncWithInternetTimeServer;
		private CynodorLabelCtrl labelTimeServer;
		private CynodorTextBoxWrapCtrl textWrapTimeServer;
		private CynodorButtonCtrl buttonUpdateNowInternetTime;
		private CynodorLabelCtrl labelCurTime;
		private CynodorLabelCtrl labelInternetTimeNotice;
		private CynodorLabelCtrl labelResyncResultInfo;
		private CynodorLabelCtrl labelTimezoneNotice;
		private CynodorLabelCtrl labelTimezoneMainteNotice;
		private CynodorLabelCtrl labelTimeZoneInfo;
		private CynodorLabelCtrl labelSyncIntervalTitle;
		private CynodorComboBoxCtrl comboSyncInterval;
		private CynodorLabelCtrl labelSyncIntervalUnit;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public GeneralDateTimeSettingForm()
		{
			InitializeComponent();

			// ダイアログ内文字列設定
			TimezoneUpdateNoticeMessage =
				Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_labelTimezoneNotice;
			Text = Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_Title;
			groupDateAndTime.Text =
				Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_groupDateAndTime;
			labelDate.Text =
				Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_labelDate;
			labelTime.Text =
				Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_labelTime;
			labelTimeZone.Text =
				Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_labelTimeZone;
			checkAutoAdjustClockDaylightSavingTime.Text =
				Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_checkAutoAdjustClockDaylightSavingTime;
			labelTimezoneNotice.Text =
				"* " + TimezoneUpdateNoticeMessage;
			labelTimezoneMainteNotice.Text =
				Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_labelTimezoneMainteNotice;
			groupInternetTime.Text =
				Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_groupInternetTime;
			checkSyncWithInternetTimeServer.Text =
				Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_checkSyncWithInternetTimeServer;
			labelTimeServer.Text =
				Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_labelTimeServer;
			buttonUpdateNowInternetTime.Text =
				Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_buttonUpdateNowInternetTime;
			labelSyncIntervalTitle.Text =
				Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTImeSettingForm_labelSyncIntervalTitle;
			labelSyncIntervalUnit.Text =
				Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTImeSettingForm_labelSyncIntervalUnit;
			// Used as a string.Format template by UpdateInternetTimeServerCtrls, which fills
			// argument {0} with the configured interval hours.
			m_internetTimeNotice =
				"* " + Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_labelInternetTimeNotice_Interval;

			// ボタン名の設定
			buttonOK.Text =
				Cytaria.Resource.Common.Resources.Str_Common_BtnOK;
			buttonCancel.Text =
				Cytaria.Resource.Common.Resources.Str_Common_BtnCancel;
			buttonApply.Text =
				Cytaria.Resource.Common.Resources.Str_Common_BtnApply;

			// 日付は短書式、時刻はカスタム書式に整形
			datePickerDate.Format = DateTimePickerFormat.Short;
			timePickerTime.Format = DateTimePickerFormat.Custom;
			// The same format renders labelCurTime, so the picker and the label match. For
			// example, 9:05:07 pm shows as " 21:05:09" with the leading space.
			timePickerTime.CustomFormat = TimeCustomFormat;

			m_curTimeTimer.Tick += new EventHandler(OnCurTimeTimer_Tick); // 現在時刻ラベル更新用タイマハンドラ設定
			// A Windows Forms Timer ticks on the UI thread, so OnCurTimeTimer_Tick can touch
			// controls without Invoke. At 200 ms the seconds display lags the clock by less than a
			// fifth of a second.
			m_curTimeTimer.Interval = 200; // 200ms 周期にて現在時刻ラベル更新
			m_curTimeTimer.Enabled = true; // タイマ開始

			// TimeServer 文字列変更時、適用ボタン押下可能
			textWrapTimeServer.TextBox.TextChanged +=
				new EventHandler(OnTimeServerTextBox_TextChanged);

			// 日付、時刻同期通知ハンドラ登録
			Schedule.Resynced += OnSchedule_DateTimeResynced;

			// マウスホイールによる日付・時刻変更をハンドルする
			datePickerDate.MouseWheel += OnDatePickerDate_MouseWheel;
			// Both wheel handlers turn the wheel into UP/DOWN keystrokes for the focused picker
			// field.
			timePickerTime.MouseWheel += OnTimePickerTime_MouseWheel;

			// 完全に独立したユーザコントロールではなくウィンドウ上にユーザコントロールを表示する。
			// そのため常に一番手前に表示されるように TopMost にする。 
			// また、最小化ボタンなどが使用出来ないようにタスクバー上にも表示しないようにする。
			TopMost = true;
			ShowInTaskbar = false;

			StartPosition = FormStartPosition.CenterParent;
		}

		/// <summary>
		/// フォームにデータを表示
		/// </summary>
		private void LoadDataToForm()
		{
			// Any exception skips the rest of the loading, and ModifiedFlagOff below still runs.
			// Setting Checked, Text and the selections here fires the change handlers, which set
			// flags and enable Apply. That is why the flags are cleared afterwards.
			try
			{
				// 1. 時刻
				// init 済み

				// 2.タイムゾーン
				SelectComboTimeZone(
					AfxGetApp.Config.DateAndTime.GetTimeZone());
				checkAutoAdjustClockDaylightSavingTime.Checked =
					AfxGetApp.Config.DateAndTime.GetAutoAdjustClockDaylightSavingTime();

				// 3. 時刻同期
				checkSyncWithInternetTimeServer.Checked =
					AfxGetApp.Config.DateAndTime.GetSyncWithInternetTimeServer();
				// Reads the interval from config, not from the combo, and the combo is selected
				// only further down.
				UpdateInternetTimeServerCtrls(); // ONOFF 制御
				this.textWrapTimeServer.TextBox.Text =
					AfxGetApp.Config.DateAndTime.GetInternetTimeServer();
				// If the stored hours fall outside 1 to 24, nothing is selected.
				// GetSelectSyncInterval then returns null and saving leaves the interval
				// untouched.
				SelectComboSyncInterval(
					AfxGetApp.Config.DateAndTime.GetAdjustIntervalHours());

			}
			catch (System.Exception) { /* if Data set is null : no process */ }

			// フォーム表示データは更新直後の状態でファイルに反映されているのでフラグを落とす。
			ModifiedFlagOff();
		}

		/// <summary>
		/// フォームからデータを保存
		/// </summary>
		private void SaveDataFromForm()
		{
			// Writes run in order: date and time, time zone, then sync settings. A failure partway
			// skips the remaining writes and the notice, but ModifiedFlagOff still runs and
			// disables Apply.
			try
			{
				// ===================================
				// 1. 時刻
				// ===================================
				// ユーザモニター用指定日時
				if (m_updatedSpecifiedDateTimeChangeFlag)
				{
					// ユーザモニター用指定日時はフォーム表示のカレンダーから取得する
					DateTime specifiedDateTime = new DateTime(
							 datePickerDate.Value.Year,
							 datePickerDate.Value.Month,
							 datePickerDate.Value.Day,
							 timePickerTime.Value.Hour,
							 timePickerTime.Value.Minute,
							 timePickerTime.Value.Second);
					// The date comes from the date picker and the time of day from the time
					// picker, with milliseconds dropped. For example, day D with a time of
					// 09:30:15 gives D 09:30:15.000.
					Schedule.SetDateTime(specifiedDateTime);
				}

				// ====================================
				// 2. タイムゾーン
				// ====================================
				string tz = GetSelectTimeZone();
				// GetSelectTimeZone returns "" when nothing is selected, so the stored time zone
				// is then left as it is. The combo is created hidden in the designer.
				if (tz != null && tz != "")
					AfxGetApp.Config.DateAndTime.SetTimeZone(tz);

				AfxGetApp.Config.DateAndTime.SetAutoAdjustClockDaylightSavingTime(
						 checkAutoAdjustClockDaylightSavingTime.Checked);

				// ====================================
				// 3. 時刻同期
				// ====================================
				// インターネット経由の時刻同期
				AfxGetApp.Config.DateAndTime.SetSyncWithInternetTimeServer(
					checkSyncWithInternetTimeServer.Checked);
				// The server text is saved exactly as typed, even when sync is unchecked.
				AfxGetApp.Config.DateAndTime.SetInternetTimeServer(
					textWrapTimeServer.TextBox.Text);

				// 時刻同期時間
				int? hours = GetSelectSyncInterval();
				// The value is null when the combo has no selection, and the stored interval is
				// then kept.
				if (hours.HasValue)
					AfxGetApp.Config.DateAndTime.SetInternetSyncPollInterval(hours.Value);

				// ==============================
				// タイムゾーン更新時のダイアログ
				// ==============================
				if (m_updatedTimezoneFlag)
				{
					// Shown after the writes on both OK and Apply, whenever the time zone combo or
					// the daylight-saving checkbox changed since the last save or load.
					CynodorMessageDialogWindow dlg = new CynodorMessageDialogWindow();
					string message = TimezoneUpdateNoticeMessage;
					string title =
						Cytaria.Resource.Workstation.Resources.Str_Common_ConfirmCaptionTitle;
					dlg.Show(message, title, MessageBoxButtons.OK,
							 MessageBoxIcon.Information);
				}
				// ====================================
				// フォーム更新
				UpdateInternetTimeServerCtrls(); // ONOFF 制御
			}
			catch (System.Exception) { /* if Data set is null : no process */ }
			// データ保存直後なので、ボタン押下不可とする。
			ModifiedFlagOff();
		}

		/// <summary>
		/// タイムゾーン選択コンボボックス初期化
		/// </summary>
		private void InitComboTimeZone()
		{
			// Items are TimeZoneInfo objects, so selection and lookup work on Id rather than on
			// display text.
			comboTimeZone.Items.Clear();

			foreach (TimeZoneInfo timeZone in TimeZoneInfo.GetSystemTimeZones())
				comboTimeZone.Items.Add(timeZone);
		}

		/// <summary>
		/// 選択中の TimeZone 取得
		/// </summary>
		/// <returns>選択中のタイムゾーン ID</returns>
		private string GetSelectTimeZone()
		{
			// An empty selection maps to "", which SaveDataFromForm treats as "do not write".
			TimeZoneInfo info = comboTimeZone.SelectedItem as TimeZoneInfo;
			if (info == null)
				return "";
			return info.Id;
		}

		/// <summary>
		/// TimeZone 選択
		/// </summary>
		/// <param name="timezone">タイムゾーン</param>
		private void SelectComboTimeZone(string timezone)
		{
			foreach (TimeZoneInfo info in comboTimeZone.Items)
			{
				if (info == null)
					continue;
				// Exact, case-sensitive Id match. The first match is selected and its Id is copied
				// to labelTimeZoneInfo. With no match, both the selection and the label stay
				// unchanged.
				if (info.Id == timezone)
				{
					this.comboTimeZone.SelectedItem = info;
					this.labelTimeZoneInfo.Text = timezone;
					break;
				}
			}
		}

		/// <summary>
		/// 同期周期コンボボックス初期化
		/// </summary>
		private void InitComboSyncInterval()
		{
			this.comboSyncInterval.Items.Clear();

			// Items are boxed ints 1 to 24, which GetSelectSyncInterval and
			// SelectComboSyncInterval unbox.
			for (int i = 1; i <= 24; i++)
			{
				comboSyncInterval.Items.Add(i);
			}
		}

		/// <summary>
		/// 選択した同期周期取得
		/// </summary>
		/// <returns>同期周期[時間](1-24)</returns>
		private int? GetSelectSyncInterval()
		{
			int? ret = null;
			try
			{
				// Unboxing a null SelectedItem to int throws. The catch turns that case into a
				// null return.
				ret = (int)this.comboSyncInterval.SelectedItem;
			}
			catch { }
			return ret;
		}

		/// <summary>
		/// 同期周期コンボボックスに表示する
		/// </summary>
		/// <param name="hours">選択する同期周期[時間]</param>
		private void SelectComboSyncInterval(int hours)
		{
			for (int i = 0; i < this.comboSyncInterval.Items.Count; i++)
			{
				var item = comboSyncInterval.Items[i];
				// The as cast yields null for any item that is not an int, so such items are
				// skipped.
				int? value = item as int?;
				if (value == null)
					continue;
				if (value == hours)
				{
					this.comboSyncInterval.SelectedItem = item;
					break;
				}
			}
		}

		/// <summary>
		/// タイムゾーン変更に合わせてフォーム項目の更新
		/// </summary>
		private void UpdateTimeZoneCtrls()
		{
			// 自動調整不要
			checkAutoAdjustClockDaylightSavingTime.Visible = false;
		}

		/// <summary>
		/// 時刻同期設定変更に合わせてフォーム項目の更新
		/// </summary>
		private void UpdateInternetTimeServerCtrls()
		{
			// 同期を行うか否か
			bool enable = this.checkSyncWithInternetTimeServer.Checked;
			// 時刻サーバ名
			this.labelTimeServer.Enabled = enable;
			// Only the inner TextBox is enabled or disabled, not the wrapper control.
			this.textWrapTimeServer.TextBox.Enabled = enable;
			// すぐに同期
			this.buttonUpdateNowInternetTime.Enabled = enable;
			// コメント
			this.labelInternetTimeNotice.Enabled = enable;
			// 最終時刻同期結果
			this.labelResyncResultInfo.Visible = enable;
			// 再同期周期
			string commentPartial =
							string.Format(this.m_internetTimeNotice,  // 表示用レイアウト
							   AfxGetApp.Config.DateAndTime.GetAdjustIntervalHours());
			// For example, a stored interval of 6 puts 6 into the {0} slot. The label shows the
			// saved config value, not an unsaved combo choice.
			this.labelInternetTimeNotice.Text = commentPartial;
		}

		/// <summary>
		/// 日付・時刻ピッカー表示を更新
		/// </summary>
		private void UpdatePickerDateTimeByNow()
		{
			// The flag is cleared in finally so an exception cannot leave it stuck true. A stuck
			// flag would hide every later user edit of the pickers.
			m_timeAutoUpdating = true; // 自動更新中フラグ
			try
			{
				if (datePickerDate.InvokeRequired)
				{
					// Marshals to the UI thread when the call arrives from another thread, as the
					// Resynced handler path can.
					Invoke(new MethodInvoker(() => { datePickerDate.Value = DateTime.Now; })); // 日付更新
				}
				else
				{
					datePickerDate.Value = DateTime.Now; // 日付更新
				}

				if (timePickerTime.InvokeRequired)
				{
					Invoke(new MethodInvoker(() => { timePickerTime.Value = DateTime.Now; })); // 時刻更新
				}
				else
				{
					timePickerTime.Value = DateTime.Now; // 時刻更新
				}
			}
			catch
			{

			}
			finally
			{
				m_timeAutoUpdating = false; // 自動更新中フラグ
			}
		}

		/// <summary>
		/// 現在時刻更新
		/// </summary>
		private void UpdateLabelCurTime()
		{
			// 日付・時刻表示
			labelCurTime.Text = DateTime.Now.ToString(TimeCustomFormat);
		}

		/// <summary>
		/// 同期結果更新
		/// </summary>
		private void UpdateResyncResultInfo()
		{
			// null with false falls through to the branch that shows the last successful resync.
			UpdateResyncResultInfo(null, false);
		}

		// ==========================
		// インターネット時刻同期
		// ==========================
		/// <summary>
		/// 同期結果更新
		/// </summary>
		/// <param name="e">時刻同期結果</param>
		/// <param name="isResyncing">同期実行中フラグ</param>
		private void UpdateResyncResultInfo(ResyncEventArgs e, bool isResyncing)
		{
			try
			{
				string message = "";
				if (isResyncing == true)
				{
					// 同期実行中表示
					message = Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_ReSyncResultWaitMessage;
				}
				else if (e != null && e.Resynced == false)
				{
					// Only failed results reach here. Any result other than the two named ones
					// gets the generic message.
					switch (e.Result)
					{
						case ResyncResult.NoTimeData:
							message = Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_ReSyncResultNoTimeDataMessage;
							break;
						case ResyncResult.TimeChangeTooBig:
							message = Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_ReSyncResultTimeChangeTooBigMessage;
							break;
						default:
							message = Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_ReSyncResultNoSyncOtherMessage;
							break;
					}
				}
				else
				{
					// 起動時 または 最終再同期日時を表示
					DateTime? time = Schedule.GetLastResyncTime();
					if (time.HasValue)
					{
						message = Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_ReSyncResultSuccessMessage;
						// The server name comes from config, not from the text box.
						message = string.Format(message,
							AfxGetApp.Config.DateAndTime.GetInternetTimeServer());
					}
				}

				if (labelResyncResultInfo.InvokeRequired)
				{
					Invoke(new MethodInvoker(() => { labelResyncResultInfo.Text = message; }));
				}
				else
				{
					labelResyncResultInfo.Text = message;
				}
			}
			catch { }
		}

		/// <summary>
		/// インターネット時刻により時刻を調整する
		/// </summary>
		private void AdjustTimeByInternetTime()
		{
			// 同期実行
			try
			{
				// The waiting message is shown first. It is replaced when a Resynced event reaches
				// OnSchedule_DateTimeResynced.
				UpdateResyncResultInfo(null, true);
				Schedule.AdjustDateTimeNow();
			}
			catch (System.Exception) { }
		}

		// 設定変更による「適用ボタン」押下
		/// <summary>
		/// 変更フラグ ON
		/// </summary>
		private void ModifiedFlagOn()
		{
			// Only enables Apply. Each caller sets whichever specific flag applies before calling
			// this.
			buttonApply.Enabled = true;
		}

		/// <summary>
		/// 変更フラグ OFF
		/// </summary>
		private void ModifiedFlagOff()
		{
			// Resets Apply together with both change flags. Clearing
			// m_updatedSpecifiedDateTimeChangeFlag also lets the timer resume moving the time
			// picker.
			buttonApply.Enabled = false;
			m_updatedSpecifiedDateTimeChangeFlag = false;
			m_updatedTimezoneFlag = false;
		}

		/// <summary>
		/// フォームロード処理
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			// The pickers are filled before the combos, and both combos are populated before
			// LoadDataToForm tries to select values in them.
			base.OnLoad(e);

			// 1. 時刻
			UpdatePickerDateTimeByNow();
			UpdateLabelCurTime();

			// 2.タイムゾーン設定
			InitComboTimeZone();

			// 3.インターネット経由の時刻同期
			UpdateResyncResultInfo();
			InitComboSyncInterval();

			// Config の内容をフォームに反映
			LoadDataToForm();

			// LoadDataToForm already clears the flags. This call repeats the reset after the whole
			// load sequence.
			ModifiedFlagOff();
		}

		/// <summary>
		/// OK ボタン押下
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			try
			{
				// 設定値保存
				SaveDataFromForm();
				DialogResult = DialogResult.OK;
				// SaveDataFromForm catches its own exceptions, so the dialog closes even if saving
				// failed partway.
				Close(); // ウィンドウを閉じる
			}
			catch (System.Exception) { }
		}

		/// <summary>
		/// cancel ボタン押下
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// キャンセルボタンは適用押下で設定値がファイルに保存されるため処理を載せない。
		}

		/// <summary>
		/// 適用ボタン押下
		/// </summary>
		private void buttonApply_Click(object sender, EventArgs e)
		{
			//  画面上の設定値をファイルに保存
			try
			{
				// 設定値保存
				SaveDataFromForm();

			}
			catch (System.Exception) { }
		}

		/// <summary>
		/// 選択した同期サーバからすぐに同期ボタン押下
		/// </summary>
		private void buttonUpdateNowInternetTime_Click(object sender, EventArgs e)
		{
			// Writes the server to config immediately, without Apply, so the sync uses the text
			// box value. Apply stays enabled from the text change.
			AfxGetApp.Config.DateAndTime.SetInternetTimeServer(
				this.textWrapTimeServer.TextBox.Text);

			AdjustTimeByInternetTime();
		}

		// ==========================
		// 日付
		// ==========================
		/// <summary>
		/// 日付変更時設定
		/// </summary>
		private void datePickerDate_ValueChanged(object sender, EventArgs e)
		{
			if (!m_timeAutoUpdating) // 自動更新中でなければ
			{
				// Marks the picked date as a user edit, so SaveDataFromForm will push it and the
				// timer stops overwriting the time picker.
				m_updatedSpecifiedDateTimeChangeFlag = true; // フラグ設定
				ModifiedFlagOn(); // 適用ボタン押下可
			}
		}


		/// <summary>
		/// 時刻変更時設定
		/// </summary>
		private void timePickerTime_ValueChanged(object sender, EventArgs e)
		{
			if (!m_timeAutoUpdating) // 自動更新中でなければ
			{
				m_updatedSpecifiedDateTimeChangeFlag = true; // フラグ設定
				ModifiedFlagOn(); // 適用ボタン押下可
			}
		}

		private void timePickerTime_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Typing a digit sets the flag before ValueChanged fires, so a tick cannot overwrite a
			// half-typed time. This handler alone does not enable Apply.
			if (e.KeyChar >= '0' && e.KeyChar <= '9') // 数字が入力された場合は時刻変更中フラグを立てる
			{
				m_updatedSpecifiedDateTimeChangeFlag = true;
			}
		}

		/// <summary>
		/// 日付ピッカーマウスホイール時の処理
		/// </summary>
		private void OnDatePickerDate_MouseWheel(object sender, MouseEventArgs e)
		{
			if (e.Delta > 0)
			{
				// A positive Delta sends UP, and zero or negative sends DOWN. SendKeys targets
				// whichever control has focus.
				SendKeys.Send("{UP}");
			}
			else
			{
				SendKeys.Send("{DOWN}");
			}
		}

		/// <summary>
		/// 時刻ピッカーマウスホイール時の処理
		/// </summary>
		private void OnTimePickerTime_MouseWheel(object sender, MouseEventArgs e)
		{
			if (e.Delta > 0)
			{
				SendKeys.Send("{UP}");
			}
			else
			{
				SendKeys.Send("{DOWN}");
			}
		}

		// ==========================
		// タイムゾーン
		// ==========================
		/// <summary>
		/// 「タイムゾーン」選択時
		/// </summary>
		private void comboTimeZone_SelectedIndexChanged(object sender, EventArgs e)
		{
			// UpdateTimeZoneCtrls hides the daylight-saving checkbox.
			UpdateTimeZoneCtrls(); // サマータイム適用可否更新
			m_updatedTimezoneFlag = true; // タイムゾーン変更フラグ立て
			ModifiedFlagOn(); // 適用ボタン押下可
		}


		/// <summary>
		/// 「自動でサマータイムに合わせる」check
		/// </summary>
		private void checkAutoAdjustClockDaylightSavingTime_CheckedChanged(object sender, EventArgs e)
		{
			// Counts as a time zone change, so the restart notice is shown on save.
			m_updatedTimezoneFlag = true; // タイムゾーン変更フラグ立て
			ModifiedFlagOn(); // 適用ボタン押下可
		}

		// ==========================
		// インターネット経由の時刻同期
		// ==========================
		/// <summary>
		/// 「インターネットサーバと時刻を同期」check
		/// </summary>
		private void checkSyncWithInternetTimeServer_CheckedChanged(object sender, EventArgs e)
		{
			// Applies the enabled state at once, while the config is written only on Apply or OK.
			UpdateInternetTimeServerCtrls(); // ON_OFF 更新
			ModifiedFlagOn(); // 適用ボタン押下可
		}

		/// <summary>
		/// 「同期サーバー」変更
		/// </summary>
		private void OnTimeServerTextBox_TextChanged(object sender, EventArgs e)
		{
			ModifiedFlagOn(); // 適用ボタン押下可
		}


		// ==========================================================
		//  その他
		// ==========================================================
		private void OnCurTimeTimer_Tick(object sender, EventArgs e)
		{
			// Only the time picker follows the clock. The date picker keeps its load-time value,
			// even across midnight.
			UpdateLabelCurTime();

			// 画面表示中に日付ピッカー・時刻ピッカーの値が変更されていない場合は自動更新をする。
			if (m_updatedSpecifiedDateTimeChangeFlag == false)
			{
				// These assignments are not wrapped in try/finally, unlike
				// UpdatePickerDateTimeByNow.
				m_timeAutoUpdating = true; // ピッカー更新中フラグ

				timePickerTime.Value = DateTime.Now; // ピッカー時刻更新

				m_timeAutoUpdating = false; // ピッカー更新中フラグ
			}
		}

		/// <summary>
		/// 時刻同期処理ハンドラ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSchedule_DateTimeResynced(object sender, ResyncEventArgs e)
		{
			// 同期した日付・時刻を更新する
			// 時刻同期
			MethodInvoker action = new MethodInvoker(delegate ()
			{
				// Runs on the UI thread via Invoke when the event comes from another thread.
				UpdateResyncResultInfo(e, false);
			});

			if (InvokeRequired)
			{
				Invoke(action);
			}
			else
			{
				action();
			}

			//	時刻同期後
			if (e.Resynced == true)
			{
				// After a successful resync, both pickers jump to the new current time and
				// auto-follow resumes. Any pending user edit of the pickers is discarded, while
				// the Apply button state is left untouched.
				UpdatePickerDateTimeByNow();
				m_updatedSpecifiedDateTimeChangeFlag = false;
			}
		}

		private void comboSyncInterval_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Refreshes the notice, but that text still reads the saved interval from config
			// rather than the new selection.
			UpdateInternetTimeServerCtrls();
			ModifiedFlagOn();
		}


		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{

			// Detaches from Schedule.Resynced so the handler no longer runs against a disposed
			// form, and stops the ticking timer.
			if (disposing)
			{
				m_curTimeTimer.Stop();
				m_curTimeTimer.Dispose();
				Schedule.Resynced -= OnSchedule_DateTimeResynced;
			}

			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}


		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		// 注意: 以下のプロシージャはデザイナで必要です。
		// デザイナを使用して変更できます。
		// コード エディタを使って変更しないでください。
		private void InitializeComponent()
		{
			this.groupDateAndTime = new CynodorGroupBoxCtrl();
			this.labelTimezoneMainteNotice = new CynodorLabelCtrl();
			this.labelTimezoneNotice = new CynodorLabelCtrl();
			this.comboTimeZone = new CynodorComboBoxCtrl();
			this.timePickerTime = new System.Windows.Forms.DateTimePicker();
			this.datePickerDate = new System.Windows.Forms.DateTimePicker();
			this.checkAutoAdjustClockDaylightSavingTime = new CynodorCheckboxCtrl();
			this.labelCurTime = new CynodorLabelCtrl();
			this.labelTime = new CynodorLabelCtrl();
			this.labelTimeZoneInfo = new CynodorLabelCtrl();
			this.labelTimeZone = new CynodorLabelCtrl();
			this.labelDate = new CynodorLabelCtrl();
			this.buttonCancel = new CynodorButtonCtrl();
			this.buttonOK = new CynodorButtonCtrl();
			this.buttonApply = new CynodorButtonCtrl();
			this.groupInternetTime = new CynodorGroupBoxCtrl();
			this.labelSyncIntervalUnit = new CynodorLabelCtrl();
			this.labelSyncIntervalTitle = new CynodorLabelCtrl();
			this.comboSyncInterval = new CynodorComboBoxCtrl();
			this.labelResyncResultInfo = new CynodorLabelCtrl();
			this.labelInternetTimeNotice = new CynodorLabelCtrl();
			this.buttonUpdateNowInternetTime = new CynodorButtonCtrl();
			this.textWrapTimeServer = new CynodorTextBoxWrapCtrl();
			this.labelTimeServer = new CynodorLabelCtrl();
			this.checkSyncWithInternetTimeServer = new CynodorCheckboxCtrl();
			this.groupDateAndTime.SuspendLayout();
			this.groupInternetTime.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupDateAndTime
			// 
			this.groupDateAndTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.groupDateAndTime.Controls.Add(this.labelTimezoneMainteNotice);
			this.groupDateAndTime.Controls.Add(this.labelTimezoneNotice);
			this.groupDateAndTime.Controls.Add(this.comboTimeZone);
			this.groupDateAndTime.Controls.Add(this.timePickerTime);
			this.groupDateAndTime.Controls.Add(this.datePickerDate);
			this.groupDateAndTime.Controls.Add(this.checkAutoAdjustClockDaylightSavingTime);
			this.groupDateAndTime.Controls.Add(this.labelCurTime);
			this.groupDateAndTime.Controls.Add(this.labelTime);
			this.groupDateAndTime.Controls.Add(this.labelTimeZoneInfo);
			this.groupDateAndTime.Controls.Add(this.labelTimeZone);
			this.groupDateAndTime.Controls.Add(this.labelDate);
			this.groupDateAndTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.groupDateAndTime.Location = new System.Drawing.Point(12, 37);
			this.groupDateAndTime.Name = "groupDateAndTime";
			this.groupDateAndTime.Size = new System.Drawing.Size(477, 189);
			this.groupDateAndTime.SkinGetMode = SkinGetType.System;
			this.groupDateAndTime.TabIndex = 0;
			this.groupDateAndTime.TabStop = false;
			this.groupDateAndTime.Text = "Date and Time";
			// 
			// labelTimezoneMainteNotice
			// 
			this.labelTimezoneMainteNotice.BackColor = System.Drawing.Color.Transparent;
			this.labelTimezoneMainteNotice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelTimezoneMainteNotice.Location = new System.Drawing.Point(27, 141);
			this.labelTimezoneMainteNotice.Name = "labelTimezoneMainteNotice";
			this.labelTimezoneMainteNotice.Size = new System.Drawing.Size(438, 41);
			this.labelTimezoneMainteNotice.SkinGetMode = SkinGetType.System;
			this.labelTimezoneMainteNotice.TabIndex = 8;
			this.labelTimezoneMainteNotice.Text = "(* タイムゾーンを変更するには、メンテナンスモードから行ってください。)";
			// 
			// labelTimezoneNotice
			// 
			this.labelTimezoneNotice.BackColor = System.Drawing.Color.Transparent;
			this.labelTimezoneNotice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelTimezoneNotice.Location = new System.Drawing.Point(364, 89);
			this.labelTimezoneNotice.Name = "labelTimezoneNotice";
			this.labelTimezoneNotice.Size = new System.Drawing.Size(44, 19);
			this.labelTimezoneNotice.SkinGetMode = SkinGetType.System;
			this.labelTimezoneNotice.TabIndex = 8;
			this.labelTimezoneNotice.Text = "(* タイムゾーンの変更を反映するにはシステムの再起動が必要です。)";
			this.labelTimezoneNotice.Visible = false;
			// 
			// comboTimeZone
			// 
			this.comboTimeZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
			this.comboTimeZone.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboTimeZone.DropDownHeight = 300;
			this.comboTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboTimeZone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.comboTimeZone.FormattingEnabled = true;
			this.comboTimeZone.IntegralHeight = false;
			this.comboTimeZone.Location = new System.Drawing.Point(367, 86);
			this.comboTimeZone.Name = "comboTimeZone";
			this.comboTimeZone.Size = new System.Drawing.Size(79, 23);
			this.comboTimeZone.SkinGetMode = SkinGetType.System;
			this.comboTimeZone.TabIndex = 6;
			this.comboTimeZone.Visible = false;
			this.comboTimeZone.SelectedIndexChanged += new System.EventHandler(this.comboTimeZone_SelectedIndexChanged);
			// 
			// timePickerTime
			// 
			this.timePickerTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.timePickerTime.Checked = false;
			this.timePickerTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.timePickerTime.Location = new System.Drawing.Point(212, 47);
			this.timePickerTime.Name = "timePickerTime";
			this.timePickerTime.ShowUpDown = true;
			this.timePickerTime.Size = new System.Drawing.Size(146, 22);
			this.timePickerTime.TabIndex = 3;
			this.timePickerTime.ValueChanged += new System.EventHandler(this.timePickerTime_ValueChanged);
			this.timePickerTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.timePickerTime_KeyPress);
			// 
			// datePickerDate
			// 
			this.datePickerDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.datePickerDate.Checked = false;
			this.datePickerDate.Location = new System.Drawing.Point(15, 47);
			this.datePickerDate.Name = "datePickerDate";
			this.datePickerDate.Size = new System.Drawing.Size(171, 22);
			this.datePickerDate.TabIndex = 2;
			this.datePickerDate.ValueChanged += new System.EventHandler(this.datePickerDate_ValueChanged);
			// 
			// checkAutoAdjustClockDaylightSavingTime
			// 
			this.checkAutoAdjustClockDaylightSavingTime.BackColor = System.Drawing.Color.Transparent;
			this.checkAutoAdjustClockDaylightSavingTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.checkAutoAdjustClockDaylightSavingTime.Location = new System.Drawing.Point(402, 87);
			this.checkAutoAdjustClockDaylightSavingTime.Name = "checkAutoAdjustClockDaylightSavingTime";
			this.checkAutoAdjustClockDaylightSavingTime.Size = new System.Drawing.Size(63, 16);
			this.checkAutoAdjustClockDaylightSavingTime.SkinGetMode = SkinGetType.System;
			this.checkAutoAdjustClockDaylightSavingTime.TabIndex = 7;
			this.checkAutoAdjustClockDaylightSavingTime.Text = "Automatically adjust clock for Daylight Saving Time";
			this.checkAutoAdjustClockDaylightSavingTime.UseVisualStyleBackColor = true;
			this.checkAutoAdjustClockDaylightSavingTime.Visible = false;
			this.checkAutoAdjustClockDaylightSavingTime.CheckedChanged += new System.EventHandler(this.checkAutoAdjustClockDaylightSavingTime_CheckedChanged);
			// 
			// labelCurTime
			// 
			this.labelCurTime.BackColor = System.Drawing.Color.Transparent;
			this.labelCurTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelCurTime.Location = new System.Drawing.Point(364, 52);
			this.labelCurTime.Name = "labelCurTime";
			this.labelCurTime.Size = new System.Drawing.Size(107, 17);
			this.labelCurTime.SkinGetMode = SkinGetType.System;
			this.labelCurTime.TabIndex = 4;
			this.labelCurTime.Text = "00:00:00";
			// 
			// labelTime
			// 
			this.labelTime.BackColor = System.Drawing.Color.Transparent;
			this.labelTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelTime.Location = new System.Drawing.Point(209, 27);
			this.labelTime.Name = "labelTime";
			this.labelTime.Size = new System.Drawing.Size(149, 17);
			this.labelTime.SkinGetMode = SkinGetType.System;
			this.labelTime.TabIndex = 1;
			this.labelTime.Text = "Time :";
			// 
			// labelTimeZoneInfo
			// 
			this.labelTimeZoneInfo.BackColor = System.Drawing.Color.Transparent;
			this.labelTimeZoneInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelTimeZoneInfo.Location = new System.Drawing.Point(27, 109);
			this.labelTimeZoneInfo.Name = "labelTimeZoneInfo";
			this.labelTimeZoneInfo.Size = new System.Drawing.Size(444, 17);
			this.labelTimeZoneInfo.SkinGetMode = SkinGetType.System;
			this.labelTimeZoneInfo.TabIndex = 5;
			this.labelTimeZoneInfo.Text = "(time zone info)";
			// 
			// labelTimeZone
			// 
			this.labelTimeZone.BackColor = System.Drawing.Color.Transparent;
			this.labelTimeZone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelTimeZone.Location = new System.Drawing.Point(12, 89);
			this.labelTimeZone.Name = "labelTimeZone";
			this.labelTimeZone.Size = new System.Drawing.Size(174, 17);
			this.labelTimeZone.SkinGetMode = SkinGetType.System;
			this.labelTimeZone.TabIndex = 5;
			this.labelTimeZone.Text = "Time zone :";
			// 
			// labelDate
			// 
			this.labelDate.BackColor = System.Drawing.Color.Transparent;
			this.labelDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelDate.Location = new System.Drawing.Point(12, 27);
			this.labelDate.Name = "labelDate";
			this.labelDate.Size = new System.Drawing.Size(174, 17);
			this.labelDate.SkinGetMode = SkinGetType.System;
			this.labelDate.TabIndex = 0;
			this.labelDate.Text = "Date :";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(333, 442);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.SkinGetMode = SkinGetType.System;
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.Location = new System.Drawing.Point(252, 442);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.SkinGetMode = SkinGetType.System;
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonApply
			// 
			this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonApply.Location = new System.Drawing.Point(414, 442);
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.Size = new System.Drawing.Size(75, 23);
			this.buttonApply.SkinGetMode = SkinGetType.System;
			this.buttonApply.TabIndex = 4;
			this.buttonApply.Text = "Apply";
			this.buttonApply.UseVisualStyleBackColor = true;
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// groupInternetTime
			// 
			this.groupInternetTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.groupInternetTime.Controls.Add(this.labelSyncIntervalUnit);
			this.groupInternetTime.Controls.Add(this.labelSyncIntervalTitle);
			this.groupInternetTime.Controls.Add(this.comboSyncInterval);
			this.groupInternetTime.Controls.Add(this.labelResyncResultInfo);
			this.groupInternetTime.Controls.Add(this.labelInternetTimeNotice);
			this.groupInternetTime.Controls.Add(this.buttonUpdateNowInternetTime);
			this.groupInternetTime.Controls.Add(this.textWrapTimeServer);
			this.groupInternetTime.Controls.Add(this.labelTimeServer);
			this.groupInternetTime.Controls.Add(this.checkSyncWithInternetTimeServer);
			this.groupInternetTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.groupInternetTime.Location = new System.Drawing.Point(12, 232);
			this.groupInternetTime.Name = "groupInternetTime";
			this.groupInternetTime.Size = new System.Drawing.Size(477, 204);
			this.groupInternetTime.SkinGetMode = SkinGetType.System;
			this.groupInternetTime.TabIndex = 1;
			this.groupInternetTime.TabStop = false;
			this.groupInternetTime.Text = "Internet Time";
			// 
			// labelSyncIntervalUnit
			// 
			this.labelSyncIntervalUnit.BackColor = System.Drawing.Color.Transparent;
			this.labelSyncIntervalUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelSyncIntervalUnit.Location = new System.Drawing.Point(258, 140);
			this.labelSyncIntervalUnit.Name = "labelSyncIntervalUnit";
			this.labelSyncIntervalUnit.Size = new System.Drawing.Size(213, 17);
			this.labelSyncIntervalUnit.SkinGetMode = SkinGetType.System;
			this.labelSyncIntervalUnit.TabIndex = 8;
			this.labelSyncIntervalUnit.Text = "hour(s)";
			// 
			// labelSyncIntervalTitle
			// 
			this.labelSyncIntervalTitle.BackColor = System.Drawing.Color.Transparent;
			this.labelSyncIntervalTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelSyncIntervalTitle.Location = new System.Drawing.Point(12, 140);
			this.labelSyncIntervalTitle.Name = "labelSyncIntervalTitle";
			this.labelSyncIntervalTitle.Size = new System.Drawing.Size(165, 17);
			this.labelSyncIntervalTitle.SkinGetMode = SkinGetType.System;
			this.labelSyncIntervalTitle.TabIndex = 8;
			this.labelSyncIntervalTitle.Text = "Sync interval :";
			// 
			// comboSyncInterval
			// 
			this.comboSyncInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
			this.comboSyncInterval.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboSyncInterval.DropDownHeight = 300;
			this.comboSyncInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboSyncInterval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.comboSyncInterval.FormattingEnabled = true;
			this.comboSyncInterval.IntegralHeight = false;
			this.comboSyncInterval.Location = new System.Drawing.Point(180, 137);
			this.comboSyncInterval.Name = "comboSyncInterval";
			this.comboSyncInterval.Size = new System.Drawing.Size(72, 23);
			this.comboSyncInterval.SkinGetMode = SkinGetType.System;
			this.comboSyncInterval.TabIndex = 7;
			this.comboSyncInterval.SelectedIndexChanged += new System.EventHandler(this.comboSyncInterval_SelectedIndexChanged);
			// 
			// labelResyncResultInfo
			// 
			this.labelResyncResultInfo.BackColor = System.Drawing.Color.Transparent;
			this.labelResyncResultInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelResyncResultInfo.Location = new System.Drawing.Point(12, 104);
			this.labelResyncResultInfo.Name = "labelResyncResultInfo";
			this.labelResyncResultInfo.Size = new System.Drawing.Size(449, 32);
			this.labelResyncResultInfo.SkinGetMode = SkinGetType.System;
			this.labelResyncResultInfo.TabIndex = 4;
			this.labelResyncResultInfo.Text = "(Result)";
			// 
			// labelInternetTimeNotice
			// 
			this.labelInternetTimeNotice.BackColor = System.Drawing.Color.Transparent;
			this.labelInternetTimeNotice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelInternetTimeNotice.Location = new System.Drawing.Point(12, 162);
			this.labelInternetTimeNotice.Name = "labelInternetTimeNotice";
			this.labelInternetTimeNotice.Size = new System.Drawing.Size(462, 36);
			this.labelInternetTimeNotice.SkinGetMode = SkinGetType.System;
			this.labelInternetTimeNotice.TabIndex = 5;
			this.labelInternetTimeNotice.Text = "(* システム起動時 および {0}時間毎に時刻の同期が実行されます。)";
			// 
			// buttonUpdateNowInternetTime
			// 
			this.buttonUpdateNowInternetTime.Location = new System.Drawing.Point(351, 76);
			this.buttonUpdateNowInternetTime.Name = "buttonUpdateNowInternetTime";
			this.buttonUpdateNowInternetTime.Size = new System.Drawing.Size(120, 25);
			this.buttonUpdateNowInternetTime.SkinGetMode = SkinGetType.System;
			this.buttonUpdateNowInternetTime.TabIndex = 3;
			this.buttonUpdateNowInternetTime.Text = "Update now";
			this.buttonUpdateNowInternetTime.UseVisualStyleBackColor = true;
			this.buttonUpdateNowInternetTime.Click += new System.EventHandler(this.buttonUpdateNowInternetTime_Click);
			// 
			// textWrapTimeServer
			// 
			this.textWrapTimeServer.Location = new System.Drawing.Point(12, 76);
			this.textWrapTimeServer.Name = "textWrapTimeServer";
			this.textWrapTimeServer.Padding = new System.Windows.Forms.Padding(4);
			this.textWrapTimeServer.ShowErrorDraw = false;
			this.textWrapTimeServer.Size = new System.Drawing.Size(333, 20);
			this.textWrapTimeServer.SkinGetMode = SkinGetType.System;
			this.textWrapTimeServer.TabIndex = 2;
			// 
			// labelTimeServer
			// 
			this.labelTimeServer.BackColor = System.Drawing.Color.Transparent;
			this.labelTimeServer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelTimeServer.Location = new System.Drawing.Point(12, 56);
			this.labelTimeServer.Name = "labelTimeServer";
			this.labelTimeServer.Size = new System.Drawing.Size(174, 17);
			this.labelTimeServer.SkinGetMode = SkinGetType.System;
			this.labelTimeServer.TabIndex = 1;
			this.labelTimeServer.Text = "Server :";
			// 
			// checkSyncWithInternetTimeServer
			// 
			this.checkSyncWithInternetTimeServer.BackColor = System.Drawing.Color.Transparent;
			this.checkSyncWithInternetTimeServer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.checkSyncWithInternetTimeServer.Location = new System.Drawing.Point(12, 28);
			this.checkSyncWithInternetTimeServer.Name = "checkSyncWithInternetTimeServer";
			this.checkSyncWithInternetTimeServer.Size = new System.Drawing.Size(459, 16);
			this.checkSyncWithInternetTimeServer.SkinGetMode = SkinGetType.System;
			this.checkSyncWithInternetTimeServer.TabIndex = 0;
			this.checkSyncWithInternetTimeServer.Text = "Synchronize with an Internet time server";
			this.checkSyncWithInternetTimeServer.UseVisualStyleBackColor = true;
			this.checkSyncWithInternetTimeServer.CheckedChanged += new System.EventHandler(this.checkSyncWithInternetTimeServer_CheckedChanged);
			// 
			// GeneralDateTimeSettingForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(501, 477);
			this.Controls.Add(this.groupInternetTime);
			this.Controls.Add(this.buttonApply);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.groupDateAndTime);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GeneralDateTimeSettingForm";
			this.Text = "Date and Time Settings";
			this.Controls.SetChildIndex(this.groupDateAndTime, 0);
			this.Controls.SetChildIndex(this.buttonOK, 0);
			this.Controls.SetChildIndex(this.buttonCancel, 0);
			this.Controls.SetChildIndex(this.buttonApply, 0);
			this.Controls.SetChildIndex(this.groupInternetTime, 0);
			this.groupDateAndTime.ResumeLayout(false);
			this.groupInternetTime.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
