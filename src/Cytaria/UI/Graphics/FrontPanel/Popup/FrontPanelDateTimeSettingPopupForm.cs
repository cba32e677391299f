/*
 * Shows the current date, time and time zone, lets the user set a new date and time, and edits the
 * Internet time-sync settings. The constructor builds the controls, sets fonts and texts, starts a
 * 200 ms clock timer and subscribes to Schedule.Resynced. OnLoad then fills the pickers with the
 * current time, shows the last resync result, loads the stored settings and clears the modified
 * state. The timer keeps the clock label and time picker current until the user edits a picker.
 * m_timeAutoUpdating tells the ValueChanged handlers whether a change came from code or from the
 * user. OK and Apply write the settings through SaveDataFromForm, and Dispose stops the timer and
 * removes the event handler.
 */
using System;
using System.Windows.Forms;
using Cytaria.UI;
using static Third.Common.Logger;
using Cytaria.UI.Graphics.FrontPanel;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.Workstation;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    //=============================================================================
    /// <summary>
    /// FrontPanel DateTime Setting Popup フォーム クラス
    /// </summary>
    //=============================================================================
    public partial class FrontPanelDateTimeSettingPopupForm : FrontPanelPopupForm
    {
        #region Member

        /// <summary>
        /// Timer に直接表示する用 (0.2[s]毎に更新)
        /// </summary>
        private readonly System.Windows.Forms.Timer m_curTimeTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Date と Time をユーザが変更したかどうか
        /// </summary>
        private bool m_updatedSpecifiedDateTimeChangeFlag = false;
        /// <summary>
        /// Date と Time を自動更新中かどうか
        /// </summary>
        private bool m_timeAutoUpdating = false;        
        /// <summary>
        /// TimeZone 変更によるメンテナンスが必要 のNotice文字列
        /// </summary>
        private string TimezoneUpdateNoticeMessage = "";
        /// <summary>
        /// Used both as the time picker's CustomFormat and for the clock label, so both show the
        /// same text. "HH" is the 24-hour clock, so 14:05:09 is shown as " 14:05:09", with the
        /// leading space.
        /// </summary>
        private readonly string TimeCustomFormat = " HH:mm:ss";

        #endregion

        #region Constructor

        //---------------------------------------------------------------------------
        /// <summary>
        /// 標準 Constructor
        /// </summary>
        //---------------------------------------------------------------------------
        public FrontPanelDateTimeSettingPopupForm()
        {
            // Must run first, because every later step sets properties on controls that
            // InitializeComponent creates.
            InitializeComponent();

            //----- フォントを設定 -----
            InitializeFont();

            //----- 表示文字列 初期化 -----
            // Form の Load時に InitializeComponent で生成したフォントを引き継いでしまうので 
            // ここで 再度、フォントを Form に対して、設定する必要がある。
            // 以降の、初期化 Methodは、Form の Load時 に実施する
            InitializeText();

            //----- FrontPanelGrTrx マスクしてしまうと共通色で見えなくなってしまうので Skinのみ反映 -----
            groupDateAndTime.SkinGetMode = ObmeZo.SkinGetType.Skin;
            //
            groupInternetTime.SkinGetMode = ObmeZo.SkinGetType.Skin;

            // The designer set the time picker to DateTimePickerFormat.Time. Switching to Custom
            // with TimeCustomFormat shows the hours in 24-hour form whatever the culture's time
            // pattern is.
            datePickerDate.Format = DateTimePickerFormat.Short;
            timePickerTime.Format = DateTimePickerFormat.Custom;
            timePickerTime.CustomFormat = TimeCustomFormat;

            // A Windows Forms timer raises Tick on the UI thread. It is enabled here, so it ticks
            // from construction onward, before Load, every 200 ms.
            m_curTimeTimer.Tick += new EventHandler(OnCurTimeTimer_Tick);
            m_curTimeTimer.Interval = 200;
            m_curTimeTimer.Enabled = true;

            // TextChanged fires for every write to the box, including LoadDataToForm and the
            // on-screen keyboard. Each one turns Apply on; LoadDataToForm clears it again
            // afterwards.
            textWrapTimeServer.TextBox.TextChanged += new EventHandler(OnTimeServerTextBox_TextChanged);
            // Click イベント 登録
            textWrapTimeServer.TextBox.Click += new EventHandler(OnTextWrapTimeServer_Click);


            // Dispose removes this handler. OnSchedule_DateTimeResynced does not assume it runs on
            // the UI thread and marshals its label update.
            Schedule.Resynced += new ResyncEventHandler(OnSchedule_DateTimeResynced);

        }

        #endregion

        #region Protected Method
        #endregion

        #region Event Handler

        //---------------------------------------------------------------------------
        /// <summary>
        /// Form Load Event Handling
        /// </summary>
        //---------------------------------------------------------------------------
        protected override void OnLoad(EventArgs e)
        {
            // Runs the base Load logic first. The order of the later steps matters: the pickers
            // are filled under m_timeAutoUpdating, so no user edit is recorded. LoadDataToForm
            // sets the checkbox and text, which turn Apply on, so ModifiedFlagOff must come last.
            base.OnLoad(e);

            //----- Time を 現在時刻に更新する -----
            UpdatePickerDateTimeByNow();
            // Fills the clock label at once rather than leaving "00:00:00" until the first tick,
            // 200 ms later.
            UpdateLabelCurTime();

            // With no event arguments, the label shows the success message if Schedule reports a
            // last resync time, and is empty otherwise.
            UpdateResyncResultInfo();

            //----- ファイル内容を Form にロード -----
            LoadDataToForm();
            
            // 変更フラグを Off にする
            ModifiedFlagOff();
        }

        #region TextWrap Event

        /// <summary>
        /// Opens the shared on-screen keyboard with the current server text as its start value. The
        /// OK handler is added just before Show and removed once Show returns, so other users of
        /// the same keyboard do not get this form's handler.
        /// </summary>
        private void OnTextWrapTimeServer_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelDateTimeSettingPopupForm::OnTextWrapTimeServer_Click()");

            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += 
                new FrontPanelKeyboardForm.OkButtonClickedEventHander(OnTextWrapClipNameRule_Keyboard_OkButtonClicked);
            FrontPanelAppForm.AppForm.Keyboard.Show(textWrapTimeServer.TextBox.Text);
            // Removing with a new delegate instance works because C# delegates with the same
            // target and method compare equal.
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= 
                new FrontPanelKeyboardForm.OkButtonClickedEventHander(OnTextWrapClipNameRule_Keyboard_OkButtonClicked);
        }

        /// <summary>
        /// Writing the text raises TextChanged, which turns Apply on. The value is only stored in
        /// the config on Apply, OK or Update now.
        /// </summary>
        private void OnTextWrapClipNameRule_Keyboard_OkButtonClicked(Object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanelDateTimeSettingPopupForm::OnTextWrapClipNameRule_Keyboard_OkButtonClicked()");
            textWrapTimeServer.TextBox.Text = e.Text;
        }

        #endregion

        /// <summary>
        /// Saves, then sets DialogResult before Close so the caller sees OK. SaveDataFromForm
        /// catches its own exceptions, so the form closes even when a setting could not be written.
        /// </summary>
        private void buttonOK_MouseClick(object sender, MouseEventArgs e)
        {
            Operation.Info("FrontPanelDateTimeSettingPopupForm::buttonOK_MouseClick()");
            try
            {
                SaveDataFromForm();

                //---------------------------------------------------------
                // Close の前に、DialogResult を設定することをお忘れなく！
                //---------------------------------------------------------
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Settings already written by an earlier Apply stay written. Cancel only skips the values
        /// edited since then.
        /// </summary>
        private void buttonCancel_Click_1(object sender, EventArgs e)
        {
            // Cancel なので: 値の保存はしない... Form 表示前に戻る
            this.Close();
        }

        /// <summary>
        /// Saves without closing. SaveDataFromForm turns Apply off and clears the edit flag, so the
        /// timer starts following the clock again in the time picker.
        /// </summary>
        private void buttonApply_Click_1(object sender, EventArgs e)
        {
            try
            {
           
                SaveDataFromForm();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Writes the typed server to the config at once, even without Apply or OK, then starts the
        /// resync. The checkbox state is not stored by this path.
        /// </summary>
        private void buttonUpdateNowInternetTime_MouseClick(object sender, MouseEventArgs e)
        {
            Operation.Info("FrontPanelDateTimeSettingPopupForm::buttonUpdateNowInternetTime_MouseClick()");
            AfxGetApp.Config.DateAndTime.SetInternetTimeServer(textWrapTimeServer.TextBox.Text);

            // Internet時間で即時再同期 (現在時刻に設定される)
            AdjustTimeByInternetTime();
        }

        /// <summary>
        /// ValueChanged fires both for user edits and for code that sets Value. Only an edit made
        /// while m_timeAutoUpdating is false marks the pickers as user-set, which stops the timer
        /// from overwriting them.
        /// </summary>
        private void datePickerDate_ValueChanged(object sender, EventArgs e)
        {
            // Timer による自動更新でない場合
            if (!m_timeAutoUpdating)
            {
                m_updatedSpecifiedDateTimeChangeFlag = true;
                ModifiedFlagOn();
            }
        }

        /// <summary>
        /// Same rule as the date picker. One user edit in either picker makes SaveDataFromForm
        /// write both date and time.
        /// </summary>
        private void timePickerTime_ValueChanged(object sender, EventArgs e)
        {
            // Timer による自動更新でない場合
            if (!m_timeAutoUpdating)
            {
                m_updatedSpecifiedDateTimeChangeFlag = true;
                ModifiedFlagOn();
            }
        }

        //---------------------------------------------------------------------------
        /// <summary>
        /// Event Handler: checkSyncWithInternetTimeServer CheckedChanged
        /// </summary>
        //---------------------------------------------------------------------------
        private void checkSyncWithInternetTimeServer_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the server controls' enabled state in step with the checkbox before the change
            // is marked. The checkbox is only stored on Apply or OK.
            UpdateInternetTimeServerCtrls();
            ModifiedFlagOn();
        }

        //---------------------------------------------------------------------------
        /// <summary>
        /// Event Handler: textWrapTimeServer TextChanged
        /// </summary>
        //---------------------------------------------------------------------------
        private void OnTimeServerTextBox_TextChanged(object sender, EventArgs e)
        {
            ModifiedFlagOn();
        }

        /// <summary>
        /// Refreshes the clock label on every tick. Only the time picker follows the clock here;
        /// the date picker keeps the value set in OnLoad or after a resync.
        /// </summary>
        private void OnCurTimeTimer_Tick(object sender, EventArgs e)
        {
            UpdateLabelCurTime();

            // ユーザが Time を編集中は 現在時刻に更新しない
            if (!m_updatedSpecifiedDateTimeChangeFlag)
            {
                // Picker の Updateを有り とする
                m_timeAutoUpdating = true;

                // 現在時刻に Updateする
                timePickerTime.Value = System.DateTime.Now;

                // Picker の Updateを 無し にする
                m_timeAutoUpdating = false;
            }
        }

        /// <summary>
        /// Builds the label update as a delegate so it can run on the UI thread. Invoke blocks this
        /// thread until the UI thread has run it.
        /// </summary>
        private void OnSchedule_DateTimeResynced(object sender, ResyncEventArgs e)
        {
            MethodInvoker mi = delegate()
            {
                UpdateResyncResultInfo(e, false);
            };

            if (this.InvokeRequired)
            {
                this.Invoke(mi);
            }
            else
            {
                mi();
            }

            // 再同期 で時刻 調整 に成功している場合
            if (e.Resynced)
            {
                // A successful resync has moved the clock. The pickers jump to the new current
                // time, and any unsaved picker edit is dropped by clearing the edit flag, so the
                // timer follows the clock again. UpdatePickerDateTimeByNow does its own
                // InvokeRequired checks.
                UpdatePickerDateTimeByNow();
                m_updatedSpecifiedDateTimeChangeFlag = false;
            }
        }

        #endregion

        #region Private Method

        // Font初期化
        private void InitializeFont()
        {
            // Replaces each font set in the designer with the one from FrontPanelFontManager.
            // InitializeText runs after this and only sets the text.
            groupDateAndTime.Font = FrontPanelFontManager.DateTimeSettingPopupGroupDateAndTimeFont;
            labelDate.Font = FrontPanelFontManager.DateTimeSettingPopupLabelDateFont;
            labelTime.Font = FrontPanelFontManager.DateTimeSettingPopupLabelTimeFont;
            datePickerDate.Font = FrontPanelFontManager.DateTimeSettingPopupDatePickerDateFont;
            timePickerTime.Font = FrontPanelFontManager.DateTimeSettingPopupTimePickerTimeFont;
            labelCurTime.Font = FrontPanelFontManager.DateTimeSettingPopupLabelCurTimeFont;
            labelTimeZone.Font = FrontPanelFontManager.DateTimeSettingPopupLabelTimeZoneFont;
            labelTimeZoneInfo.Font = FrontPanelFontManager.DateTimeSettingPopupLabelTimeZoneInfoFont;
            labelTimezoneMainteNotice.Font = FrontPanelFontManager.DateTimeSettingPopupLabelTimezoneMainteNoticeFont;

            groupInternetTime.Font = FrontPanelFontManager.DateTimeSettingPopupGroupInternetTimeFont;
            checkSyncWithInternetTimeServer.Font = FrontPanelFontManager.DateTimeSettingPopupCheckSyncWithInternetTimeServerFont;
            labelTimeServer.Font = FrontPanelFontManager.DateTimeSettingPopupLabelTimeServerFont;
            textWrapTimeServer.Font = FrontPanelFontManager.DateTimeSettingPopupTextWrapTimeServerFont;
            buttonUpdateNowInternetTime.Font = FrontPanelFontManager.DateTimeSettingPopupButtonUpdateNowInternetTimeFont;
            labelResyncResultInfo.Font = FrontPanelFontManager.DateTimeSettingPopupLabelResyncResultInfoFont;
            labelInternetTimeNotice.Font = FrontPanelFontManager.DateTimeSettingPopupLabelInternetTimeNoticeFont;

            // The three function buttons take the fonts FrontPanelFontManager keeps for the
            // MarkerSettingPopup buttons.
            buttonOK.Font = FrontPanelFontManager.MarkerSettingPopupOkButtonFont;
            buttonCancel.Font = FrontPanelFontManager.MarkerSettingPopupCancelButtonFont;
            buttonApply.Font = FrontPanelFontManager.MarkerSettingPopupApplyButtonFont;
        }

        // 文字列初期化
        private void InitializeText()
        {
            TimezoneUpdateNoticeMessage = Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_labelTimezoneNotice;// "* Timezone 変更によるメンテナンスが必要";

            //--------------------------------------
            // FormのTitle文字列 を 設定
            //--------------------------------------
            this.Text             = Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_Title;

            //--------------------------------------
            //各ctrlの文字列 を 設定
            //--------------------------------------
            groupDateAndTime.Text              = Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_groupDateAndTime;                
            labelDate.Text                     = Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_labelDate;
            labelTime.Text                     = Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_labelTime;
            labelTimeZone.Text                 = Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_labelTimeZone;
            labelTimezoneMainteNotice.Text     = Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_labelTimezoneMainteNotice;
            groupInternetTime.Text             = Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_groupInternetTime;
            checkSyncWithInternetTimeServer.Text = Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_checkSyncWithInternetTimeServer;
            labelTimeServer.Text               = Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_labelTimeServer;
            // This button's text comes from the FrontPanel resource set, while the other controls
            // use the Workstation set.
            buttonUpdateNowInternetTime.Text   = Cytaria.Resource.FrontPanel.Resources.Str_Config_GeneralDateTimeSettingForm_buttonUpdateNowInternetTime;

            {   // 特別処理 : 数値変換する場合
                // Prefixes "* " and puts the configured adjust interval, in hours, in place of
                // {0}; a value of 6 gives "6". string.Format leaves text with no {0} unchanged.
                // The label is set only once, in the constructor, so a later interval change shows
                // on the next form.
                String noticeStr = "* "+Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_labelInternetTimeNotice_Interval;
                noticeStr = string.Format(noticeStr, AfxGetApp.Config.DateAndTime.GetAdjustIntervalHours());
                labelInternetTimeNotice.Text = noticeStr;
            }

            //--------------------------------------
            // FunctionButton文字列 を 設定
            //--------------------------------------
            buttonOK.Text    = Cytaria.Resource.Common.Resources.Str_Common_BtnOK; 
            buttonCancel.Text= Cytaria.Resource.Common.Resources.Str_Common_BtnCancel;
            buttonApply.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnApply;
        }

        //-----------------------------------------------------------------------
        /// <summary>
        ///  LoadData To Form
        /// </summary>
        //-----------------------------------------------------------------------
        private void LoadDataToForm()
        {
            //-----------------------------------------
            // 設定ファイルから値を読み込んできて 表示
            //-----------------------------------------
            try
            {
                // The time zone is shown as read-only text; this form offers no way to change it.
                SelectTimeZone(AfxGetApp.Config.DateAndTime.GetTimeZone());

                // 重複になってしまうが、Changeイベントを無効にするためにForm で直接指定
                checkSyncWithInternetTimeServer.Checked = AfxGetApp.Config.DateAndTime.GetSyncWithInternetTimeServer();
                // Called directly so the server controls match the loaded checkbox value even when
                // setting Checked raised no CheckedChanged.
                UpdateInternetTimeServerCtrls();
                // Setting the text raises TextChanged and turns Apply on. The ModifiedFlagOff call
                // after the try block turns it off again.
                textWrapTimeServer.TextBox.Text = AfxGetApp.Config.DateAndTime.GetInternetTimeServer();
            }
            catch (Exception)
            {
                
            }

            // 表示後は 入力がなかったときは Updateボタンをグレーにする
            ModifiedFlagOff();
        }

        //-----------------------------------------------------------------------
        /// <summary>
        /// Save Data From Form
        /// </summary>
        //-----------------------------------------------------------------------
        private void SaveDataFromForm()
        {
            // All exceptions are swallowed, so a failure in one setting skips the writes after it.
            // ModifiedFlagOff still runs and turns Apply off.
            try
            {
                // ユーザが Date/Time を変更した場合のみ 設定する
                if (m_updatedSpecifiedDateTimeChangeFlag)
                {
                    // Takes the year, month and day from the date picker and the hour, minute and
                    // second from the time picker. For example, a time picker at 09:30:15 gives
                    // those three parts with zero milliseconds, on whatever day the date picker
                    // holds.
                    Schedule.SetDateTime(
                        new System.DateTime(
                            datePickerDate.Value.Year, 
                            datePickerDate.Value.Month, 
                            datePickerDate.Value.Day, 
                            timePickerTime.Value.Hour, 
                            timePickerTime.Value.Minute, 
                            timePickerTime.Value.Second));
                }

                // Both sync settings are written on every save, whether or not they changed.
                AfxGetApp.Config.DateAndTime.SetSyncWithInternetTimeServer(checkSyncWithInternetTimeServer.Checked);
                AfxGetApp.Config.DateAndTime.SetInternetTimeServer(textWrapTimeServer.TextBox.Text);
            }
            catch (Exception)
            {
                
            }

            // 入力がなかったときは Updateボタンをグレーにする
            ModifiedFlagOff();
        }

        /// <summary>
        /// Only writes the given string to the info label.
        /// </summary>
        private void SelectTimeZone(string timezone)
        {
            labelTimeZoneInfo.Text = timezone;
        }

        //---------------------------------------------------------------------------
        /// <summary>
        ///  Internet Time Server関連の コントロールの有効status を 設定する
        /// </summary>
        //---------------------------------------------------------------------------
        private void UpdateInternetTimeServerCtrls()
        {
            // When unchecked, the server controls are disabled, but the result label is hidden
            // instead, so no stale result stays on screen.
            bool enabled = checkSyncWithInternetTimeServer.Checked;

            labelTimeServer.Enabled = enabled;
            textWrapTimeServer.TextBox.Enabled = enabled;
            buttonUpdateNowInternetTime.Enabled = enabled;
            labelInternetTimeNotice.Enabled = enabled;

            labelResyncResultInfo.Visible = enabled;
        }

        //---------------------------------------------------------------------------
        /// <summary>
        ///  Picker側の Date/Time を 現在時刻に設定する
        /// </summary>
        //---------------------------------------------------------------------------
        private void UpdatePickerDateTimeByNow()
        {
            // 処理の最初にTrueにし最後にFalseにし、かつ finallyで false handlingを保証
            m_timeAutoUpdating = true;
            // m_timeAutoUpdating is set before the try and cleared in finally. This keeps both
            // ValueChanged handlers from recording an edit, even if an Invoke throws. Each picker
            // checks InvokeRequired on its own and reads DateTime.Now separately.
            try
            {
                if (datePickerDate.InvokeRequired)
                {
                    Invoke(new MethodInvoker(() =>
                            {
                                datePickerDate.Value = System.DateTime.Now;
                            }));
                }
                else
                {
                    datePickerDate.Value = System.DateTime.Now;
                }

                if (timePickerTime.InvokeRequired)
                {
                    Invoke(new MethodInvoker(() =>
                            {
                                timePickerTime.Value = System.DateTime.Now;
                            }));
                }
                else
                {
                    timePickerTime.Value = System.DateTime.Now;
                }
            }
            catch
            {

            }
            finally
            {
                m_timeAutoUpdating = false;
            }
        }

        //---------------------------------------------------------------------------
        /// <summary>
        /// Time表示 を 現在時刻に 設定する
        /// </summary>
        //---------------------------------------------------------------------------
        private void UpdateLabelCurTime()
        {
            // Formatted with TimeCustomFormat, so the label matches the time picker's text,
            // leading space included.
            labelCurTime.Text = System.DateTime.Now.ToString(TimeCustomFormat);
        }

        // Time再同期 結果状況を 初期化
        private void UpdateResyncResultInfo()
        {
            // A null event with isResyncing false falls into the last-resync branch of the
            // overload below.
            UpdateResyncResultInfo(null, false);
        }

        // Time再同期 結果状況を 反映する
        private void UpdateResyncResultInfo(ResyncEventArgs e, bool isResyncing)
        {
            // The message is chosen in this order: first the waiting text while a resync runs,
            // then a failure text chosen by e.Result, and otherwise the last success. For example,
            // with a null event and GetLastResyncTime returning null, the label is set to an empty
            // string.
            String resultMessage;

            try
            {
                resultMessage = "";

                if (isResyncing)
                {
                    resultMessage = Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_ReSyncResultWaitMessage;
                }
                else if (e != null && !e.Resynced)
                {
                    // 同期に失敗した場合 文言を変更
                    switch (e.Result)
                    {
                        // NoTimeData and TimeChangeTooBig each have their own message. Any other
                        // failure result shows the general no-sync message.
                        case ResyncResult.NoTimeData:
                            resultMessage = Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_ReSyncResultNoTimeDataMessage;
                            break;
                        case ResyncResult.TimeChangeTooBig:
                            resultMessage = Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_ReSyncResultTimeChangeTooBigMessage;
                            break;
                        default:
                            resultMessage = Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_ReSyncResultNoSyncOtherMessage;
                            break;
                    }
                }
                else
                {
                    // 初期値 ... 時刻調整を行っていない or 自動同期が未設定
                    resultMessage = "";
                    // This branch also handles a successful event. The message names the server as
                    // read from the config at this moment, which is the value last stored by
                    // Update now, Apply or OK.
                    DateTime? resyncTime = Schedule.GetLastResyncTime();
                    if (resyncTime != null)
                    {
                        resultMessage = Cytaria.Resource.Workstation.Resources.Str_Config_GeneralDateTimeSettingForm_ReSyncResultSuccessMessage;
                        resultMessage = string.Format(resultMessage, AfxGetApp.Config.DateAndTime.GetInternetTimeServer());
                    }
                }

                // This method can be reached from the Resynced event, so the label is written on
                // the UI thread when needed.
                if (labelResyncResultInfo.InvokeRequired)
                {
                    Invoke(new MethodInvoker(() =>
                            {
                                labelResyncResultInfo.Text = resultMessage;
                            }));
                }
                else
                {
                    labelResyncResultInfo.Text = resultMessage;
                }
            }
            catch
            {

            }
        }

        //---------------------------------------------------------------------------
        /// <summary>
        /// Internet時間で 即時 再同期する
        /// </summary>
        //---------------------------------------------------------------------------
        private void AdjustTimeByInternetTime()
        {
            try
            {
                // Shows the waiting message before the resync starts. It stays until the next call
                // to UpdateResyncResultInfo writes the label, for example from
                // OnSchedule_DateTimeResynced.
                UpdateResyncResultInfo(null, true);

                // Time情報 即時 再同期 (SNTP Protocol)
                Schedule.AdjustDateTimeNow();
            }
            catch (Exception)
            {
                
            }
        }

        //---------------------------------------------------------------------------
        /// <summary>
        ///  フォームの入力値に変更があったかどうかを記録するユーザー指定フラグをオン
        /// </summary>
        //---------------------------------------------------------------------------
        private void ModifiedFlagOn()
        {
            // The form's "modified" state is just whether Apply is enabled. The date/time edit
            // flag is set separately by the picker handlers.
            buttonApply.Enabled = true;
        }

        //---------------------------------------------------------------------------
        /// <summary>
        ///  フォームの入力値に変更があったかどうかを記録するユーザー指定フラグをオフ
        /// </summary>
        //---------------------------------------------------------------------------
        private void ModifiedFlagOff()
        {
            //入力値 変更 ユーザー指定フラグをOff
            buttonApply.Enabled = false;
            //ユーザーによって Date か Time かが変更されたかどうかフラグ
            m_updatedSpecifiedDateTimeChangeFlag = false;
        }
        #endregion

        #region Dispose

        //---------------------------------------------------------------------------
        /// <summary>
        /// Releases the resources closing the main window
        /// </summary>
        /// <param name="disposing">TRUE if it is necessary to release managed resources</param>
        //---------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Disposing the timer stops further ticks on controls being torn down. Removing the
            // Resynced handler, again with an equal new delegate, stops the event from calling
            // into a disposed form.
            if (disposing)
            {
                m_curTimeTimer.Dispose();
                Schedule.Resynced -= new ResyncEventHandler(OnSchedule_DateTimeResynced);
            }
            // Releases the designer's component container, if the designer created one.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposes the child controls and the window handle.
            base.Dispose(disposing);
        }
        #endregion


    }
}
