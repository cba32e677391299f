/*
 * Edits one recording schedule in a modal dialog. The constructor localizes every caption and
 * hooks wheel, text and dispose events. Load then fills the repeat-type combo and the bin list,
 * and copies DefaultScheduleRecInfo into the controls. GetSchedule reads the controls back into a
 * new ScheduleRecInfo; OK accepts it only after the clip naming rule and IsCheckScheduleCondition
 * pass. m_targetSchedule, set through SetDefaultSchedule before the form loads, drives the
 * ended-schedule lock and the duplicate comparison, and m_formatDialog holds the capture format
 * that every GetSchedule clones. After each relevant change, ModifiedFlagOn recomputes which
 * controls are enabled and whether OK can be pressed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Common = Cytaria.Resource.Common;
using Cytaria.Resource.Workstation;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation.Forms.Tool;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Common;
using ObmeZo;
using Third.Common;
using static Third.Common.Logger;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder.Schedule
{
    public partial class WsScheduleRecItemMainForm : CynodorDialogWindow
    {
        ///////////////////////////////////
        // Members

        // Format's Dialog.
        private WsScheduleRecItemFormatForm m_formatDialog = new WsScheduleRecItemFormatForm(Third.Common.Application.ChannelType.R1);
        /// <summary>
        /// The getter is private, so callers can only set this. The constructor sets an empty
        /// ScheduleRecInfo and SetDefaultSchedule replaces it with a clone. It is read only in the
        /// Load handler, so setting it after the form has loaded does not change what the controls
        /// show.
        /// </summary>
        public ScheduleRecInfo DefaultScheduleRecInfo { private get; set; }
        /// <summary>
        /// The schedule being edited, or null when the dialog creates a new one.
        /// IsCheckScheduleCondition passes it to CheckParameter as the comparison target, and its
        /// End state makes IsScheduleEnded lock the controls and the OK button.
        /// </summary>
        private RecSchedule m_targetSchedule;

        /// <summary>
        /// Filled in the constructor and kept as fields because UpdateDateCtrls swaps
        /// labelDateStart between the one-time caption and the term-start caption each time the
        /// repeat type changes.
        /// </summary>
        private string LabelRecDate = "";
        private string LabelRecDateTermStart = "";
        private string LabelRecDateTermEnd = "";

        /// <summary>
        /// Base captions for the two schedule-time menu items. The Opening handler appends the
        /// current picker time to them on every popup, so the resource text alone is never shown.
        /// </summary>
        private string LabelInputSupport_ScheduleStartTime = "";
        private string LabelInputSupport_ScheduleEndTime = "";

        /// <summary>
        /// Display format for both time pickers, with a leading space. TIME_FORMAT has no
        /// separators and is used for text inserted into clip names: for example, 09:05:30 becomes
        /// "090530".
        /// </summary>
        readonly string TIME_FORMAT_WITHCORON = " HH:mm:ss";
        readonly string TIME_FORMAT = "HHmmss";

        /// <summary>
        /// Backing field for EditLimitMode. When true, UpdateEnableCtrls leaves only the schedule
        /// name and the end time editable among the controls it assigns.
        /// </summary>
        private bool m_editLimitMode = false;

        ///////////////////////////////////
        // Methods

        public WsScheduleRecItemMainForm()
        {
            // Must run first, because every following line assigns text or handlers to controls
            // that InitializeComponent creates.
            InitializeComponent();

            this.TopMost = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;

            this.Text = GuiHelper.RemoveLabelChar(Resources.Str_WsScheduleRecItemMainForm_WindowTitle);
            this.labelScheduleName.Text = GuiHelper.RemoveLabelChar(Resources.Str_WsScheduleRecItemMainForm_labelScheduleName);

            // The start and end term captions are also written straight into the date labels
            // below, so the labels read correctly before UpdateDateCtrls first runs on Load.
            LabelRecDate = GuiHelper.AddLabelChar(Resources.Str_WsScheduleRecItemMainForm_labelDate);
            LabelRecDateTermStart = GuiHelper.AddLabelChar(Resources.Str_WsScheduleRecItemMainForm_labelRecDateTermStart);
            LabelRecDateTermEnd = GuiHelper.AddLabelChar(Resources.Str_WsScheduleRecItemMainForm_labelRecDateTermEnd);

            this.groupSchedule.Text = GuiHelper.RemoveLabelChar(Resources.Str_WsScheduleRecItemMainForm_groupSchedule);

            this.labelDateStart.Text = LabelRecDateTermStart;
            this.labelDateEnd.Text = LabelRecDateTermEnd;

            this.checkSetEndDate.Text = GuiHelper.RemoveLabelChar(Resources.Str_WsScheduleRecItemMainForm_checkSetEndDate);

            this.labelDayofweek.Text = GuiHelper.AddLabelChar(Resources.Str_WsScheduleRecItemMainForm_labelDayofweek);
            this.chkRecSunday.Text = GuiHelper.RemoveLabelChar(Resources.Str_WsScheduleRecItemMainForm_chkRecSunday);
            this.chkRecMonday.Text = GuiHelper.RemoveLabelChar(Resources.Str_WsScheduleRecItemMainForm_chkRecMonday);
            this.chkRecTuesday.Text = GuiHelper.RemoveLabelChar(Resources.Str_WsScheduleRecItemMainForm_chkRecTuesday);
            this.chkRecWednesday.Text = GuiHelper.RemoveLabelChar(Resources.Str_WsScheduleRecItemMainForm_chkRecWednesday);
            this.chkRecThursday.Text = GuiHelper.RemoveLabelChar(Resources.Str_WsScheduleRecItemMainForm_chkRecThursday);
            this.chkRecFriday.Text = GuiHelper.RemoveLabelChar(Resources.Str_WsScheduleRecItemMainForm_chkRecFriday);
            this.chkRecSaturday.Text = GuiHelper.RemoveLabelChar(Resources.Str_WsScheduleRecItemMainForm_chkRecSaturday);
            this.labelStartTime.Text = GuiHelper.AddLabelChar(Resources.Str_WsScheduleRecItemMainForm_labelStartTime);
            this.labelEndTime.Text = GuiHelper.AddLabelChar(Resources.Str_WsScheduleRecItemMainForm_labelEndTime);

            this.groupOutput.Text = GuiHelper.RemoveLabelChar(Resources.Str_WsScheduleRecItemMainForm_groupOutput);
            this.labelCapturePath.Text = GuiHelper.AddLabelChar(Resources.Str_WsScheduleRecItemMainForm_labelCapturePath);
            this.radioOutputDeviceInternal.Text = GuiHelper.RemoveLabelChar(Resources.Str_WsScheduleRecItemMainForm_radioOutputDeviceInternal);
            this.radioOutputDeviceExternal.Text = GuiHelper.RemoveLabelChar(Resources.Str_WsScheduleRecItemMainForm_radioOutputDeviceExternal);
            this.labelClipName.Text = GuiHelper.AddLabelChar(Resources.Str_WsScheduleRecItemMainForm_labelClipName);

            this.contextMenuClipName_Date.Text = GuiHelper.RemoveLabelChar(Resources.Str_ClipNameInputSupport_Date);
            this.contextMenuClipName_Date_All.Text = GuiHelper.RemoveLabelChar(Resources.Str_ClipNameInputSupport_Date_PatternAll);
            this.contextMenuClipName_Date_Year.Text = GuiHelper.RemoveLabelChar(Resources.Str_ClipNameInputSupport_Date_PatternYear);
            this.contextMenuClipName_Date_Month.Text = GuiHelper.RemoveLabelChar(Resources.Str_ClipNameInputSupport_Date_PatternMonth);
            this.contextMenuClipName_Date_Day.Text = GuiHelper.RemoveLabelChar(Resources.Str_ClipNameInputSupport_Date_PatternDay);
            this.contextMenuClipName_Time.Text = GuiHelper.RemoveLabelChar(Resources.Str_ClipNameInputSupport_Time);
            this.contextMenuClipName_Time_All.Text = GuiHelper.RemoveLabelChar(Resources.Str_ClipNameInputSupport_Time_PatternAll);
            this.contextMenuClipName_Time_Hour.Text = GuiHelper.RemoveLabelChar(Resources.Str_ClipNameInputSupport_Time_PatternHour);
            this.contextMenuClipName_Time_Minute.Text = GuiHelper.RemoveLabelChar(Resources.Str_ClipNameInputSupport_Time_PatternMinute);
            this.contextMenuClipName_Time_Second.Text = GuiHelper.RemoveLabelChar(Resources.Str_ClipNameInputSupport_Time_PatternSecond);
            this.contextMenuClipName_ScheduleTime.Text = GuiHelper.RemoveLabelChar(Resources.Str_ClipNameInputSupport_ScheduleTime);
            this.LabelInputSupport_ScheduleStartTime = GuiHelper.RemoveLabelChar(Resources.Str_ClipNameInputSupport_ScheduleTime_StartTime);
            this.LabelInputSupport_ScheduleEndTime = GuiHelper.RemoveLabelChar(Resources.Str_ClipNameInputSupport_ScheduleTime_EndTime);

            this.groupFormat.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Format);
            this.labelCaptureFormat.Text = GuiHelper.AddLabelChar(Resources.Str_WsScheduleRecItemMainForm_labelCaptureFormat);
            this.buttonFormatSetting.Text = GuiHelper.RemoveLabelChar(Resources.Str_WsScheduleRecItemMainForm_buttonFormatSetting);

            this.groupOther.Text = GuiHelper.RemoveLabelChar(Resources.Str_WsScheduleRecItemMainForm_groupOther);
            this.labelRecordAction.Text = GuiHelper.AddLabelChar(Resources.Str_WsScheduleRecItemMainForm_labelRecordAction);
            this.radioRecordEnable.Text = GuiHelper.RemoveLabelChar(Resources.Str_WsScheduleRecItemMainForm_radioRecordEnable);
            this.radioRecordDisable.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Disabled);

            this.buttonOK.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Common_BtnOK);
            this.buttonCancel.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Common_BtnCancel);

            // The four pickers get wheel handlers that turn wheel movement into Up and Down key
            // presses, so scrolling steps the focused date or time field.
            this.datePickerRecStart.MouseWheel += new MouseEventHandler(OnDatePickerRecStart_MouseWheel);
            this.datePickerRecEnd.MouseWheel += new MouseEventHandler(OnDatePickerRecEnd_MouseWheel);
            this.timeRecStart.MouseWheel += new MouseEventHandler(OnTimeRecStart_MouseWheel);
            this.timeRecEnd.MouseWheel += new MouseEventHandler(OnTimeRecEnd_MouseWheel);
            // Every edit of the clip name, typed or inserted from the input-support menu, goes
            // through ModifiedFlagOn, so the OK button follows the naming rule while the user
            // types.
            this.textWrapClipName.TextBox.TextChanged += OnTextWrapClipNameTextBox_TextChanged;
            // The format dialog is created as a field and not placed in the components container,
            // so this handler is where it gets disposed.
            this.Disposed += new EventHandler(WsScheduleRecItemMainForm_Disposed);

            // Guarantees that the Load handler has a non-null info to show even when the caller
            // never calls SetDefaultSchedule; its values are those of a parameterless
            // ScheduleRecInfo.
            this.DefaultScheduleRecInfo = new ScheduleRecInfo();
        }

        private void WsScheduleRecItemMainForm_Load(object sender, EventArgs e)
        {
            // Order matters here. InitControls fills the repeat-type items and the bin list, and
            // UpdateViewBySchedule then looks up matching items in those lists. Reversed, the
            // lookups would find nothing and fall back to the first repeat type and no bin
            // selection.
            this.InitControls();
            this.UpdateViewBySchedule(this.DefaultScheduleRecInfo);
        }

        private void WsScheduleRecItemMainForm_Disposed(object sender, EventArgs e)
        {
            // Detaches itself first, so a second Disposed notification cannot run the cleanup
            // again.
            this.Disposed -= WsScheduleRecItemMainForm_Disposed;

            // The null check plus clearing the field keeps a repeated call from disposing the
            // dialog twice.
            if (m_formatDialog != null)
            {
                m_formatDialog.Dispose();
                m_formatDialog = null;
            }
        }

        public bool EditLimitMode
        {
            get
            {
                return m_editLimitMode;
            }
            set
            {
                m_editLimitMode = value;

                // The setter applies the new mode to the controls at once, so it can be set before
                // or after the form is shown.
                this.UpdateEnableCtrls();
            }
        }

        public void SetDefaultSchedule(RecSchedule schedule)
        {
            // Stored for IsScheduleEnded, IsNotApplicable and as the comparison target passed to
            // CheckParameter.
            m_targetSchedule = schedule;

            ScheduleRecInfo recInfo = new ScheduleRecInfo(schedule);
            // The view reads a clone. The format dialog, by contrast, receives the Format object
            // of the local conversion directly, not a copy.
            this.DefaultScheduleRecInfo = recInfo.Clone();

            m_formatDialog.Config = recInfo.Format;
        }

        /// <summary>
        /// Copies one ScheduleRecInfo into every control. A null argument returns at once and
        /// leaves the defaults that InitControls set.
        /// </summary>
        private void UpdateViewBySchedule(ScheduleRecInfo recInfo)
        {
            if (recInfo == null)
            {
                return;
            }

            this.textWrapScheduleName.TextBox.Text = recInfo.Name;

            // Only the date part is shown, because InitControls sets the picker to the short date
            // format.
            datePickerRecStart.Value = recInfo.RecDate;

            // The end term is read only for repeating schedules. In one-time mode checkSetEndDate
            // keeps whatever state it already had.
            if (recInfo.IsRepeatMode)
            {
                bool isTermEnable = false;

                try
                {
                    // The picker accepts only values between its MinDate and MaxDate. Assigning a
                    // value outside them throws, which the empty catch absorbs, leaving
                    // isTermEnable false and the checkbox unchecked. A null term or one at the
                    // picker maximum is treated as having no end date.
                    if (recInfo.RecToEndTermDate != null
                        && recInfo.RecToEndTermDate < DateTimePicker.MaximumDateTime)
                    {
                        datePickerRecEnd.Value = (DateTime)recInfo.RecToEndTermDate;
                        isTermEnable = true;
                    }
                }
                catch
                {
                    // do nothing.
                }

                // Checked only when a real end date was actually applied to the picker.
                checkSetEndDate.Checked = isTermEnable;
            }

            // Set default repeat term.
            if (!checkSetEndDate.Checked)
            {
                // With no end term, the hidden end picker still gets a value one month after the
                // start. AddMonths clamps the day to the target month's length, so a start on the
                // 31st can give the 30th or an earlier day.
                datePickerRecEnd.Value = datePickerRecStart.Value.AddMonths(1);
            }

            // Both pickers hold full date-time values, but only the time part is visible.
            // GetSchedule later uses only the time part of timeRecStart and the difference between
            // the two pickers.
            timeRecStart.Value = recInfo.RecStartDateTime;
            timeRecEnd.Value = recInfo.RecEndDateTime;

            // Runs after checkSetEndDate is set. Changing the combo selection fires
            // SelectedIndexChanged, which calls UpdateDateCtrls, and that reads the checkbox to
            // decide whether the end-date controls are visible.
            this.SetDateRepeatTypeCtrl(recInfo);
            this.SetWeekCheckBoxCtrl(recInfo);

            // Changing the radios fires radioOutputDevice_CheckedChanged, which rebuilds the bin
            // list for the chosen device. SetOutputBinComboCtrl below then selects the stored bin
            // inside that rebuilt list. A null OutputBin keeps the current radio state.
            if (recInfo.OutputBin != null)
            {
                this.radioOutputDeviceInternal.Checked = !recInfo.OutputBin.IsTemporary;
                this.radioOutputDeviceExternal.Checked = recInfo.OutputBin.IsTemporary;
            }

            this.SetOutputBinComboCtrl(recInfo);

            this.textWrapClipName.TextBox.Text = recInfo.ClipName;

            this.UpdateCtrlFormatInfo();

            // Both radios are set explicitly, so the pair always shows the stored Enabled value
            // whatever state they had before.
            this.radioRecordEnable.Checked = recInfo.Enabled;
            this.radioRecordDisable.Checked = !recInfo.Enabled;
        }

        // ScheduleRecInfo - inputed datas
        public ScheduleRecInfo GetSchedule()
        {
            // Uses the Enable/Disable radio for the returned Enabled flag. The overload lets
            // IsCheckScheduleCondition build a schedule with a fixed flag instead.
            return this.GetSchedule(radioRecordEnable.Checked);
        }

        // Get ScheduleRecInfo with changed
        public ScheduleRecInfo GetSchedule(bool isRecordEnable)
        {
            // A fresh object each call, so later edits in the dialog never change a result already
            // returned.
            ScheduleRecInfo recInfo = new ScheduleRecInfo();

            recInfo.Name = this.textWrapScheduleName.TextBox.Text;
            // Combines the calendar date of the start date picker with the hour, minute and second
            // of the start time picker. Seconds below one are dropped.
            recInfo.RecStartDateTime = new DateTime(datePickerRecStart.Value.Year, datePickerRecStart.Value.Month, datePickerRecStart.Value.Day, timeRecStart.Value.Hour, timeRecStart.Value.Minute, timeRecStart.Value.Second);
            // Normalizes the end time picker so that end minus start lies between zero and just
            // under one day. For example, start 23:00 and end 01:00 on the same date gives -22
            // hours, so the end moves forward one day and the duration becomes 2 hours. This
            // writes back into timeRecEnd, whose time-only format hides the date change.
            TimeSpan ts = timeRecEnd.Value - timeRecStart.Value;
            if (ts.TotalSeconds < 0)
            {
                timeRecEnd.Value = timeRecEnd.Value + new TimeSpan(1, 0, 0, 0);
            }
            else if (ts.Days >= 1)
            {
                // Handles an end already a day or more ahead, for example from an earlier call, by
                // removing the whole days: 1 day 3 hours becomes 3 hours.
                timeRecEnd.Value = timeRecEnd.Value - new TimeSpan(ts.Days, 0, 0, 0);
            }

            recInfo.RecDurationTimeSpan = timeRecEnd.Value - timeRecStart.Value;
            // Null for one-time schedules and for weekly schedules with no weekday ticked.
            recInfo.Days = this.GetDays();
            // An end term is stored only when the checkbox is on and the schedule repeats. It is
            // set to 23:59:59 on the chosen day, so recordings on that day still fall inside the
            // term.
            if (this.checkSetEndDate.Checked && recInfo.Days != null)
            {
                recInfo.RecToEndTermDate = new DateTime(datePickerRecEnd.Value.Year, datePickerRecEnd.Value.Month, datePickerRecEnd.Value.Day, 23, 59, 59);
            }

            recInfo.ClipName = textWrapClipName.TextBox.Text;

            // The placeholder item that InitOutputDeviceInfos adds for an empty list has a null
            // OutputBin, so it yields null here just like no selection.
            recInfo.OutputBin = (this.comboOutputBin.SelectedItem != null) ? (this.comboOutputBin.SelectedItem as OutputBinInfo).OutputBin : null;
            recInfo.Enabled = isRecordEnable;
            // Cloned so that later changes in the format dialog do not reach the returned info.
            recInfo.Format = m_formatDialog.Config.Clone();

            return recInfo;
        }

        /// <summary>
        /// Validates the form's values as a complete schedule and optionally shows a message for
        /// the first failure. The state bits are tested in a fixed order: Duplicated, InvalidName,
        /// Invalid, then NotApplicable. Only the first matching branch runs, and every matching
        /// branch returns false.
        /// </summary>
        private bool IsCheckScheduleCondition(bool isShowMessage)
        {
            bool result = true;
            RecSchedule inputItem = new RecSchedule();

            // The schedule passed to SaveRecSchedule is built with Enabled false, while
            // CheckParameter below receives the radio's actual enable state as its second
            // argument.
            bool dummyFlag = false;

            // Fills the blank RecSchedule from the current control values, so CheckParameter
            // judges exactly what OK would accept. GetSchedule here also normalizes the end time
            // picker as a side effect.
            AfxGetApp.Schedule.SaveRecSchedule(inputItem, this.GetSchedule(dummyFlag));

            ParamState state = inputItem.CheckParameter(m_targetSchedule, radioRecordEnable.Checked);

            // The Duplicated bit must be set here, while the checks below fire on any single bit of
            // their masks.
            if ((state & ParamState.Duplicated) == ParamState.Duplicated)
            {
                result = false;

                if (isShowMessage)
                {
                    string msg = Resources.Str_ScheduleRec_ScheduleDuplicate_Message + "\r\n\r\n" + Resources.Str_ScheduleRec_ScheduleCheck_Message;
                    string title = GuiHelper.RemoveLabelChar(Resources.Str_ScheduleRec_Confirm_Caption);
                    new CynodorMessageDialogWindow().Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else if ((state & ParamState.InvalidName) != 0)
            {
                result = false;

                if (isShowMessage)
                {
                    string msg = Resources.Str_ScheduleRec_ScheduleNameInvalid_Message + "\r\n\r\n" + Resources.Str_ScheduleRec_ScheduleNameCheck_Message;
                    string title = GuiHelper.RemoveLabelChar(Resources.Str_ScheduleRec_Confirm_Caption);
                    new CynodorMessageDialogWindow().Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                // Focus and selection move to the name box even when isShowMessage is false, so
                // the user can retype the invalid name at once.
                this.textWrapScheduleName.TextBox.Focus();
                this.textWrapScheduleName.TextBox.SelectAll();
            }
            else if ((state & ParamState.Invalid) != 0)
            {
                result = false;

                if (isShowMessage)
                {
                    string msg = Resources.Str_ScheduleRec_ScheduleInvalid_Message + "\r\n\r\n" + Resources.Str_ScheduleRec_ScheduleCheck_Message;
                    string title = GuiHelper.RemoveLabelChar(Resources.Str_ScheduleRec_Confirm_Caption);
                    new CynodorMessageDialogWindow().Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else if ((state & ParamState.NotApplicable) != 0)
            {
                // Both outcomes reject the schedule. With Truncated also set, the user sees the
                // general invalid-schedule message; without it, the user sees the just-before
                // message.
                if ((state & ParamState.Truncated) != 0)
                {
                    result = false;

                    if (isShowMessage)
                    {
                        string msg = Resources.Str_ScheduleRec_ScheduleInvalid_Message + "\r\n\r\n" + Resources.Str_ScheduleRec_ScheduleCheck_Message;
                        string title = GuiHelper.RemoveLabelChar(Resources.Str_ScheduleRec_Confirm_Caption);
                        new CynodorMessageDialogWindow().Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    result = false;

                    if (isShowMessage)
                    {
                        string msg = Resources.Str_ScheduleRec_ScheduleJustBefore_Message + "\r\n\r\n" + Resources.Str_ScheduleRec_ScheduleCheck_Message;
                        string title = GuiHelper.RemoveLabelChar(Resources.Str_ScheduleRec_Confirm_Caption);
                        new CynodorMessageDialogWindow().Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Resets the controls to a new-schedule state on Load, before any stored values are
        /// applied.
        /// </summary>
        private void InitControls()
        {
            this.textWrapScheduleName.TextBox.Text = "";

            this.datePickerRecStart.Format = DateTimePickerFormat.Short;
            this.datePickerRecEnd.Format = DateTimePickerFormat.Short;

            this.timeRecStart.Format = DateTimePickerFormat.Custom;

            this.timeRecStart.CustomFormat = TIME_FORMAT_WITHCORON;

            this.timeRecEnd.Format = DateTimePickerFormat.Custom;
            this.timeRecEnd.CustomFormat = TIME_FORMAT_WITHCORON;

            // The items are added in this order on purpose: index 0 is OneTime, which is both this
            // default and the fallback used by SetDateRepeatTypeCtrl.
            this.comboDateRepeatType.Items.Add(new DateRepeatType(emDateRepeatType.OneTime, Resources.Str_ScheduleRec_DaysType_OneTime));
            this.comboDateRepeatType.Items.Add(new DateRepeatType(emDateRepeatType.EveryDay, Resources.Str_ScheduleRec_DaysType_EveryDay));
            this.comboDateRepeatType.Items.Add(new DateRepeatType(emDateRepeatType.EveryWeek, Resources.Str_ScheduleRec_DaysType_EveryWeek));

            // Selecting an item fires SelectedIndexChanged, so the layout for OneTime is applied
            // here too, and again explicitly at the end of this method.
            this.comboDateRepeatType.SelectedIndex = 0;

            // Internal is checked before the bin list is built, so InitOutputDeviceInfos loads the
            // regular bin list rather than the removable one.
            this.radioOutputDeviceInternal.Checked = true;
            this.InitOutputDeviceInfos();

            textWrapClipName.TextBox.Text = "";

            this.UpdateByDateRepeatType();
        }

        /// <summary>
        /// Combo item that pairs a repeat type with its display title. ToString returns Title, so
        /// the combo shows the localized text while SelectedItem still carries the enum value.
        /// </summary>
        private class DateRepeatType
        {
            public DateRepeatType(emDateRepeatType type, string title)
            {
                this.RepeatType = type;
                this.Title = title;
            }

            public emDateRepeatType RepeatType { get; set; }
            public string Title { get; set; }

            public override string ToString()
            {
                return this.Title;
            }
        }

        /// <summary>
        /// Applies the ended-schedule lock and the edit-limit mode to the input controls. For an
        /// ended schedule every listed control is disabled first. The assignments below then set
        /// the final state of each control they name. radioRecordEnable and radioRecordDisable are
        /// not among them, so they stay disabled once the schedule has ended.
        /// </summary>
        private void UpdateEnableCtrls()
        {
            bool editLimitMode = this.EditLimitMode;

            if (IsScheduleEnded())
            {
                foreach (Control ctrl in new Control[]{
                        this.textWrapScheduleName.TextBox,
                        this.datePickerRecStart,
                        this.comboDateRepeatType,
                        this.datePickerRecEnd,
                        this.checkSetEndDate,
                        this.chkRecSunday,
                        this.chkRecMonday,
                        this.chkRecTuesday,
                        this.chkRecWednesday,
                        this.chkRecThursday,
                        this.chkRecFriday,
                        this.chkRecSaturday,
                        this.timeRecStart,
                        this.timeRecEnd,
                        this.radioOutputDeviceInternal,
                        this.radioOutputDeviceExternal,
                        this.comboOutputBin,
                        this.buttonAddBin,
                        this.textWrapClipName,
                        this.buttonClipNameInputSupport,
                        this.buttonFormatSetting,
                        this.radioRecordEnable,
                        this.radioRecordDisable
                    })
                {
                    ctrl.Enabled = false;
                }
            }

            // The schedule name and end time are left enabled by these lines in every mode. All
            // other assigned controls are enabled only when EditLimitMode is off.
            this.textWrapScheduleName.TextBox.Enabled = true;
            this.datePickerRecStart.Enabled = !editLimitMode;
            this.comboDateRepeatType.Enabled = !editLimitMode;
            this.datePickerRecEnd.Enabled = !editLimitMode;
            this.checkSetEndDate.Enabled = !editLimitMode;
            this.chkRecSunday.Enabled = !editLimitMode;
            this.chkRecMonday.Enabled = !editLimitMode;
            this.chkRecTuesday.Enabled = !editLimitMode;
            this.chkRecWednesday.Enabled = !editLimitMode;
            this.chkRecThursday.Enabled = !editLimitMode;
            this.chkRecFriday.Enabled = !editLimitMode;
            this.chkRecSaturday.Enabled = !editLimitMode;
            this.timeRecStart.Enabled = !editLimitMode;
            this.timeRecEnd.Enabled = true;
            this.radioOutputDeviceInternal.Enabled = !editLimitMode;
            this.radioOutputDeviceExternal.Enabled = !editLimitMode;
            this.comboOutputBin.Enabled = !editLimitMode;
            this.buttonAddBin.Enabled = !editLimitMode;
            this.textWrapClipName.TextBox.Enabled = !editLimitMode;
            this.buttonClipNameInputSupport.Enabled = !editLimitMode;
            this.buttonFormatSetting.Enabled = !editLimitMode;
        }

        /// <summary>
        /// Converts the repeat type and weekday boxes into an array in Sunday-to-Saturday order.
        /// EveryDay returns all seven days. EveryWeek with Mon and Fri ticked returns Monday and
        /// Friday. No selection, OneTime, or no ticked box returns null.
        /// </summary>
        private DayOfWeek[] GetDays()
        {
            List<DayOfWeek> days = new List<DayOfWeek>();

            DateRepeatType repeatType = this.comboDateRepeatType.SelectedItem as DateRepeatType;

            if (repeatType == null)
            {
                return null;
            }

            if (repeatType.RepeatType == emDateRepeatType.OneTime)
            {
                return null;
            }
            else if (repeatType.RepeatType == emDateRepeatType.EveryDay)
            {
                days.Add(DayOfWeek.Sunday);
                days.Add(DayOfWeek.Monday);
                days.Add(DayOfWeek.Tuesday);
                days.Add(DayOfWeek.Wednesday);
                days.Add(DayOfWeek.Thursday);
                days.Add(DayOfWeek.Friday);
                days.Add(DayOfWeek.Saturday);
            }
            else if (repeatType.RepeatType == emDateRepeatType.EveryWeek)
            {
                if (chkRecSunday.Checked)
                {
                    days.Add(DayOfWeek.Sunday);
                }

                if (chkRecMonday.Checked)
                {
                    days.Add(DayOfWeek.Monday);
                }

                if (chkRecTuesday.Checked)
                {
                    days.Add(DayOfWeek.Tuesday);
                }

                if (chkRecWednesday.Checked)
                {
                    days.Add(DayOfWeek.Wednesday);
                }

                if (chkRecThursday.Checked)
                {
                    days.Add(DayOfWeek.Thursday);
                }

                if (chkRecFriday.Checked)
                {
                    days.Add(DayOfWeek.Friday);
                }

                if (chkRecSaturday.Checked)
                {
                    days.Add(DayOfWeek.Saturday);
                }
            }

            // The list is never null at this point; the empty case is what turns an unticked
            // weekly schedule into null.
            if (days == null || days.Count == 0)
            {
                return null;
            }

            return days.ToArray();
        }

        /// <summary>
        /// Falls back to OneTime when nothing is selected, which matches the default branch in
        /// UpdateDateCtrls.
        /// </summary>
        private emDateRepeatType GetDateRepeatTypeCtrl()
        {
            DateRepeatType repeatType = this.comboDateRepeatType.SelectedItem as DateRepeatType;
            if (repeatType != null)
            {
                return repeatType.RepeatType;
            }

            return emDateRepeatType.OneTime;
        }

        /// <summary>
        /// Selects the combo item whose enum equals recInfo.GetDateRepeatType(). Selecting an item
        /// fires SelectedIndexChanged, so the date and weekday layout follows the new selection.
        /// </summary>
        private void SetDateRepeatTypeCtrl(ScheduleRecInfo recInfo)
        {
            DateRepeatType targetType = null;
            if (recInfo != null)
            {
                emDateRepeatType repeatType = recInfo.GetDateRepeatType();
                foreach (DateRepeatType type in this.comboDateRepeatType.Items)
                {
                    if (type != null
                        && type.RepeatType == repeatType)
                    {
                        targetType = type;
                        break;
                    }
                }
            }

            // Not found, set default
            if (targetType == null)
            {
                // Index 0 is OneTime, because InitControls adds the items in that order.
                this.comboDateRepeatType.SelectedIndex = 0; // Initialize
            }
            else
            {
                this.comboDateRepeatType.SelectedItem = targetType;
            }
        }

        /// <summary>
        /// Starts with every box cleared, then ticks one box per day in recInfo.Days. A repeated
        /// day simply sets the same flag again, and a null Days leaves all seven boxes unticked.
        /// </summary>
        private void SetWeekCheckBoxCtrl(ScheduleRecInfo recInfo)
        {
            bool recSun = false;
            bool recMon = false;
            bool recTue = false;
            bool recWed = false;
            bool recThu = false;
            bool recFri = false;
            bool recSat = false;

            if (recInfo != null
                && recInfo.Days != null)
            {
                foreach (DayOfWeek day in recInfo.Days)
                {
                    if (day == DayOfWeek.Sunday)
                    {
                        recSun = true;
                    }
                    else if (day == DayOfWeek.Monday)
                    {
                        recMon = true;
                    }
                    else if (day == DayOfWeek.Tuesday)
                    {
                        recTue = true;
                    }
                    else if (day == DayOfWeek.Wednesday)
                    {
                        recWed = true;
                    }
                    else if (day == DayOfWeek.Thursday)
                    {
                        recThu = true;
                    }
                    else if (day == DayOfWeek.Friday)
                    {
                        recFri = true;
                    }
                    else if (day == DayOfWeek.Saturday)
                    {
                        recSat = true;
                    }
                }
            }

            this.chkRecSunday.Checked = recSun;
            this.chkRecMonday.Checked = recMon;
            this.chkRecTuesday.Checked = recTue;
            this.chkRecWednesday.Checked = recWed;
            this.chkRecThursday.Checked = recThu;
            this.chkRecFriday.Checked = recFri;
            this.chkRecSaturday.Checked = recSat;
        }

        // Update Ctrls visible by DateRepeatType
        private void UpdateByDateRepeatType()
        {
            // Date controls first, then weekday boxes; both read the current combo selection.
            this.UpdateDateCtrls();
            this.UpdateVisibleWeekCheckBox();
        }

        // Update Date Ctrls visible by DateRepeatType
        private void UpdateDateCtrls()
        {
            // Unknown values share the OneTime layout through the default label. EveryWeek and
            // EveryDay have identical layouts, and in both the end-date label and picker are
            // visible only while checkSetEndDate is ticked.
            switch (this.GetDateRepeatTypeCtrl())
            {
                case emDateRepeatType.OneTime:
                default:
                    labelDateStart.Text = LabelRecDate;
                    this.labelDateStart.Visible = true;
                    this.datePickerRecStart.Visible = true;
                    this.checkSetEndDate.Visible = false;
                    this.labelDateEnd.Visible = false;
                    this.datePickerRecEnd.Visible = false;
                    break;

                case emDateRepeatType.EveryWeek:
                    labelDateStart.Text = LabelRecDateTermStart;
                    this.labelDateStart.Visible = true;
                    this.datePickerRecStart.Visible = true;
                    this.checkSetEndDate.Visible = true;
                    this.labelDateEnd.Text = LabelRecDateTermEnd;
                    this.labelDateEnd.Visible = this.checkSetEndDate.Checked;
                    this.datePickerRecEnd.Visible = this.checkSetEndDate.Checked;
                    break;

                case emDateRepeatType.EveryDay:
                    labelDateStart.Text = LabelRecDateTermStart;
                    this.labelDateStart.Visible = true;
                    this.datePickerRecStart.Visible = true;
                    this.checkSetEndDate.Visible = true;
                    this.labelDateEnd.Text = LabelRecDateTermEnd;
                    this.labelDateEnd.Visible = this.checkSetEndDate.Checked;
                    this.datePickerRecEnd.Visible = this.checkSetEndDate.Checked;
                    break;
            }
        }

        // Update Week CheckBox visible by DateRepeatType
        private void UpdateVisibleWeekCheckBox()
        {
            // Only the weekly type shows the weekday boxes. Hidden boxes keep their ticks, but
            // GetDays reads them only for EveryWeek.
            emDateRepeatType repeatType = this.GetDateRepeatTypeCtrl();

            bool visible = false;
            switch (repeatType)
            {
                case emDateRepeatType.OneTime:
                    visible = false;
                    break;

                case emDateRepeatType.EveryWeek:
                    visible = true;
                    break;

                case emDateRepeatType.EveryDay:
                    visible = false;
                    break;
            }

            this.labelDayofweek.Visible = visible;

            this.chkRecSunday.Visible = visible;
            this.chkRecMonday.Visible = visible;
            this.chkRecTuesday.Visible = visible;
            this.chkRecWednesday.Visible = visible;
            this.chkRecThursday.Visible = visible;
            this.chkRecFriday.Visible = visible;
            this.chkRecSaturday.Visible = visible;
        }

        private void InitOutputDeviceInfos()
        {
            // Passes -1 as the bin to select. Unless some bin has that id, the first entry ends up
            // selected.
            InitOutputDeviceInfos(-1);
        }

        /// <summary>
        /// Rebuilds the bin combo from the removable bin list when External is checked, otherwise
        /// from the regular bin list, and selects the bin whose BinID equals selBinID. For example,
        /// bins with ids 3, 7 and 9 and selBinID 7 give selIndex 1. Any exception is swallowed and
        /// leaves the combo as filled so far.
        /// </summary>
        private void InitOutputDeviceInfos(int selBinID)
        {
            try
            {
                this.comboOutputBin.Items.Clear();

                List<Bin> binList = null;

                if (this.radioOutputDeviceExternal.Checked)
                {
                    binList = AfxGetApp.Database.GetBrowseRemovableBinList();
                }
                else
                {
                    binList = AfxGetApp.Database.GetBinList();
                }

                int selIndex = 0;
                int setDefaultIndex = 0;
                foreach (Bin bin in binList)
                {
                    this.comboOutputBin.Items.Add(new OutputBinInfo(bin));
                    if(selBinID == bin.BinID)
                    {
                        selIndex = setDefaultIndex;
                    }

                    setDefaultIndex++;
                }

                // An empty list gets a single placeholder with a null bin. The combo therefore
                // always has an item to select, while IsOKEnableApply and GetSchedule still see no
                // bin.
                if (this.comboOutputBin.Items.Count <= 0)
                {
                    string title = "<" + Resources.Str_Config_R1CaptureDestSettingForm_NotEntry + ">";
                    this.comboOutputBin.Items.Add(new OutputBinInfo(title));
                }

                // Setting the index fires comboOutputBin_SelectedIndexChanged, which runs the same
                // update as the explicit call that follows.
                this.comboOutputBin.SelectedIndex = selIndex;
                this.UpdateInitOutputDevideInfos();
            }
            catch
            {
                // do nothing.
            }
        }

        /// <summary>
        /// Shows the folder path only for an external device with a real bin selected, then
        /// refreshes the enable states and the OK button through ModifiedFlagOn.
        /// </summary>
        private void UpdateInitOutputDevideInfos()
        {
            bool visible = false;

            if (this.radioOutputDeviceExternal.Checked)
            {
                OutputBinInfo binInfo = this.comboOutputBin.SelectedItem as OutputBinInfo;

                if (binInfo != null
                    && binInfo.OutputBin != null)
                {
                    this.labelOutputFilePath.Text = binInfo.OutputBin.FolderPath;
                    visible = true;
                }
            }

            this.labelOutputFilePath.Visible = visible;

            this.ModifiedFlagOn();
        }

        /// <summary>
        /// Prefers the bin stored in the schedule, matched by BinID. Otherwise it selects the
        /// database default bin. If that is not in the list either, SelectedItem is set to null,
        /// which clears the selection.
        /// </summary>
        private void SetOutputBinComboCtrl(ScheduleRecInfo recInfo)
        {
            bool hit = false;

            if (recInfo != null
                && recInfo.OutputBin != null)
            {
                OutputBinInfo hitItem = this.GetComboOutputBinInfo(recInfo.OutputBin);
                if (hitItem != null)
                {
                    this.comboOutputBin.SelectedItem = hitItem;
                    hit = true;
                }
            }

            if (!hit)
            {
                this.comboOutputBin.SelectedItem = this.GetComboOutputBinInfo(AfxGetApp.Database.GetDefaultBin());
            }
        }

        /// <summary>
        /// Combo item for the bin list. A real bin gets an empty SpecialTitle. The placeholder gets
        /// a title and a null bin, which is how the rest of the form recognizes it.
        /// </summary>
        private class OutputBinInfo
        {
            public OutputBinInfo(Bin bin)
                : this(bin, "")
            {
            }

            public OutputBinInfo(string specialTitle)
                : this(null, specialTitle)
            {
            }

            public OutputBinInfo(Bin bin, string specialTitle)
            {
                this.OutputBin = bin;
                this.SpecialTitle = specialTitle;
            }

            public Bin OutputBin { get; set; }
            public string SpecialTitle { get; set; }

            /// <summary>
            /// A non-empty SpecialTitle wins. Otherwise the bin's FolderName is shown, and
            /// "Untitled" only when neither is available.
            /// </summary>
            public override string ToString()
            {
                if (this.SpecialTitle != "")
                {
                    return this.SpecialTitle;
                }

                const string untitled = "Untitled";
                if(OutputBin != null)
                {
                    return OutputBin.FolderName;
                }
                else
                {
                    return untitled;
                }
            }
        }

        private void UpdateCtrlFormatInfo()
        {
            // The summary comes from the format dialog's current Config. It is refreshed on Load
            // and after the format dialog closes with OK.
            this.labelFormatInfo.Text = m_formatDialog.GetFormatSummaryText();
        }

        /// <summary>
        /// Matches by BinID rather than by object identity, so a Bin from the schedule or the
        /// database finds its entry in the combo. The placeholder is skipped because its bin is
        /// null. A null argument or no match returns null.
        /// </summary>
        private OutputBinInfo GetComboOutputBinInfo(Bin bin)
        {
            if (bin == null)
            {
                return null;
            }

            foreach (OutputBinInfo binInfo in this.comboOutputBin.Items)
            {
                if (binInfo.OutputBin != null
                    && binInfo.OutputBin.BinID == bin.BinID)
                {
                    return binInfo;
                }
            }

            return null;
        }

        private bool IsScheduleEnded()
        {
            if (m_targetSchedule != null
                && m_targetSchedule.ScheduleState == ScheduleState.End)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when the stored schedule, checked against no other schedule and with its own
        /// Enabled flag, reports the NotApplicable bit. False when no schedule was set.
        /// </summary>
        private bool IsNotApplicable()
        {
            if (m_targetSchedule != null
                && (m_targetSchedule.CheckParameter(null, m_targetSchedule.Enabled) & ParamState.NotApplicable) != 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// OK is allowed only when the schedule has not ended, an external device has a real bin
        /// selected, and the clip name passes Naming.IsValidNamingRule. An internal device with
        /// only the placeholder selected passes this check.
        /// </summary>
        private bool IsOKEnableApply()
        {
            // Ended Rec-Schedule cannot modfied.
            if (IsScheduleEnded())
            {
                return false;
            }

            if (this.radioOutputDeviceExternal.Checked)
            {
                OutputBinInfo binInfo = this.comboOutputBin.SelectedItem as OutputBinInfo;

                if (binInfo == null
                    || binInfo.OutputBin == null)
                {
                    return false;
                }
            }

            if (Naming.IsValidNamingRule(this.textWrapClipName.TextBox.Text) == false)
            {
                return false;
            }

            // No problem
            return true;
        }

        /// <summary>
        /// The single refresh point after a change: control enable states first, then the OK
        /// button.
        /// </summary>
        private void ModifiedFlagOn()
        {
            this.UpdateEnableCtrls();

            if (this.IsOKEnableApply())
            {
                this.buttonOK.Enabled = true;
            }
            else
            {
                this.buttonOK.Enabled = false;
            }
        }

        private void SetTextInputSupport(TextInputType type)
        {
            // The text to insert comes from the general clip-name templates for the chosen type
            // and is appended like any other input-support text.
            string support = AfxGetApp.General.GetClipNameTextTemplate(type);
            this.InsertClipNameInput(support);
        }
        /// <summary>
        /// Appends text to the clip name with a hyphen. An empty name takes the text alone, and
        /// null or empty text changes nothing. For example, "News" plus "213000" gives
        /// "News-213000". Setting Text fires TextChanged, so the OK state is rechecked.
        /// </summary>
        private void InsertClipNameInput(string value)
        {
            string support = value;

            if (support == null || support == "")
            {
                return;
            }

            string clipName = this.textWrapClipName.TextBox.Text;
            if (clipName == null || clipName == "")
            {
                clipName = support;
            }
            else
            {
                clipName = clipName + "-" + support;
            }

            this.textWrapClipName.TextBox.Text = clipName;
        }
        private void OnDatePickerRecStart_MouseWheel(object sender, MouseEventArgs e)
        {
            Operation.Info("WsScheduleRecItemMainForm::OnDatePickerRecStart_MouseWheel()");

            // Positive delta is sent as Up. Negative and zero deltas are sent as Down. SendKeys
            // delivers the key to the control that has focus.
            if (e.Delta > 0)
            {
                SendKeys.Send("{UP}");
            }
            else
            {
                SendKeys.Send("{DOWN}");
            }
        }

        private void OnDatePickerRecEnd_MouseWheel(object sender, MouseEventArgs e)
        {
            Operation.Info("WsScheduleRecItemMainForm::OnDatePickerRecEnd_MouseWheel()");

            // Same wheel-to-key mapping, for the end date picker.
            if (e.Delta > 0)
            {
                SendKeys.Send("{UP}");
            }
            else
            {
                SendKeys.Send("{DOWN}");
            }
        }

        private void OnTimeRecStart_MouseWheel(object sender, MouseEventArgs e)
        {
            Operation.Info("WsScheduleRecItemMainForm::OnTimeRecStart_MouseWheel()");

            // Same mapping; with the up-down time format, Up and Down step the selected time
            // field.
            if (e.Delta > 0)
            {
                SendKeys.Send("{UP}");
            }
            else
            {
                SendKeys.Send("{DOWN}");
            }
        }

        private void OnTimeRecEnd_MouseWheel(object sender, MouseEventArgs e)
        {
            Operation.Info("WsScheduleRecItemMainForm::OnTimeRecEnd_MouseWheel()");

            // Same mapping, for the end time picker.
            if (e.Delta > 0)
            {
                SendKeys.Send("{UP}");
            }
            else
            {
                SendKeys.Send("{DOWN}");
            }
        }

        private void datePickerRecStart_ValueChanged(object sender, EventArgs e)
        {
        }

        private void datePickerRecEnd_ValueChanged(object sender, EventArgs e)
        {
        }

        private void comboDateRepeatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching repeat type updates both the date controls and the weekday boxes.
            this.UpdateByDateRepeatType();
        }

        private void checkSetEndDate_CheckedChanged(object sender, EventArgs e)
        {
            // Only the end-date label and picker depend on this checkbox, so only the date
            // controls are refreshed.
            this.UpdateDateCtrls();
        }

        /// <summary>
        /// Both device radios share this handler, and a switch raises it once for the button being
        /// checked and once for the one being cleared. The test is true only once per switch. From
        /// Internal to External, it passes on External's event, when both are true. From External
        /// to Internal, it passes on External's event, when both are false. The bin list is rebuilt
        /// exactly once either way.
        /// </summary>
        private void radioOutputDevice_CheckedChanged(object sender, EventArgs e)
        {
            CynodorRadioButtonCtrl radioButton = sender as CynodorRadioButtonCtrl;
            if (radioButton == null)
            {
                return;
            }

            if (this.radioOutputDeviceExternal.Checked == radioButton.Checked)
            {
                this.InitOutputDeviceInfos();
                this.UpdateInitOutputDevideInfos();
            }

            this.ModifiedFlagOn();
        }

        private void comboOutputBin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the path label and the OK state in step with the selected bin.
            this.UpdateInitOutputDevideInfos();
        }

        private void buttonAddBin_Click(object sender, EventArgs e)
        {
            Operation.Info("WsScheduleRecItemMainForm::buttonAddBin_Click()");

            // Nothing happens unless the bin main form exists, even though only the external
            // branch uses it.
            Cytaria.UI.Graphics.Workstation.Forms.Contents.WorkstationContentsMainForm mainForm = AfxGetApp.Instance.AppForm.FormBinMain;
            if (mainForm != null)
            {
                if (this.radioOutputDeviceInternal.Checked)
                {
                    // A cancelled or failed creation returns null and leaves the list untouched.
                    // Otherwise the list is reloaded with the new bin selected.
                    Bin newInternalBin = CommonCreateBinInput.ShowCreateNewBinDialog();
                    if (newInternalBin != null)
                    {
                        this.InitOutputDeviceInfos(newInternalBin.BinID);
                    }
                }
                else
                {
                    Bin newExternalBin = CommonConnectBrowse.ShowRemovableNewConnectDialog();
                    if (newExternalBin != null)
                    {
                        // The main form switches to its browse-folder tab before the combo reloads
                        // the removable list with the newly connected bin selected.
                        mainForm.ChangeBinTab_ByTabSelOnly(BinFolderType.BrowseFolderItem);
                        this.InitOutputDeviceInfos(newExternalBin.BinID);
                    }
                }
            }
        }

        private void OnTextWrapClipNameTextBox_TextChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn();
        }

        private void buttonClipNameInputSupport_Click(object sender, EventArgs e)
        {
            Operation.Info("WsScheduleRecItemMainForm::buttonClipNameInputSupport_Click()");

            // The menu opens at the mouse pointer. Its Opening handler refreshes the start and end
            // time captions first.
            contextMenuClipNameInputSupport.Show(Cursor.Position);
        }

        /// <summary>
        /// Checks run in order: clip naming rule, then the full schedule check with messages, then
        /// a folder check for external bins. Only when all pass does it set DialogResult to OK,
        /// which closes the modal dialog. Any failure returns and leaves the dialog open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            Operation.Info("WsScheduleRecItemMainForm::buttonOK_Click()");

            if (!Naming.IsValidNamingRule(this.textWrapClipName.TextBox.Text))
            {
                CynodorMessageDialogWindow clipNameInvalidDlg = new CynodorMessageDialogWindow();
                clipNameInvalidDlg.Show(Resources.Str_Message_InvalidName, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            bool isShowMessage = true;
            if (!IsCheckScheduleCondition(isShowMessage))
            {
                return;
            }

            if (this.radioOutputDeviceExternal.Checked)
            {
                OutputBinInfo binInfo = this.comboOutputBin.SelectedItem as OutputBinInfo;

                if (binInfo != null)
                {
                    // The external dirctory may be changed.
                    Logic.CheckBinFolderPath(binInfo.OutputBin);
                }
            }

            this.DialogResult = DialogResult.OK;
        }

        private void buttonFormatSetting_Click(object sender, EventArgs e)
        {
            Operation.Info("WsScheduleRecItemMainForm::buttonFormatSetting_Click()");

            // GetSchedule gives the current format as a clone to load into the dialog; it also
            // normalizes the end time picker.
            ScheduleRecInfo inputInfo = this.GetSchedule();

            if (inputInfo == null)
            {
                return;
            }

            m_formatDialog.SetControlsValue(inputInfo.Format);

            // Only OK refreshes the summary label; Cancel leaves it as it was.
            if (m_formatDialog.ShowDialog() == DialogResult.OK)
            {
                this.UpdateCtrlFormatInfo();
            }
        }

        private void contextMenuClipName_Date_All_Click(object sender, EventArgs e)
        {
            Operation.Info("WsScheduleRecItemMainForm::contextMenuClipName_Date_All_Click()");

            // Each date and time menu handler only differs in the TextInputType passed to
            // SetTextInputSupport.
            this.SetTextInputSupport(TextInputType.AllDate);
        }

        private void contextMenuClipName_Date_Year_Click(object sender, EventArgs e)
        {
            Operation.Info("WsScheduleRecItemMainForm::contextMenuClipName_Date_Year_Click()");

            this.SetTextInputSupport(TextInputType.Year);
        }

        private void contextMenuClipName_Date_Month_Click(object sender, EventArgs e)
        {
            Operation.Info("WsScheduleRecItemMainForm::contextMenuClipName_Date_Month_Click()");

            this.SetTextInputSupport(TextInputType.Month);
        }

        private void contextMenuClipName_Date_Day_Click(object sender, EventArgs e)
        {
            Operation.Info("WsScheduleRecItemMainForm::contextMenuClipName_Date_Day_Click()");

            this.SetTextInputSupport(TextInputType.Day);
        }

        private void contextMenuClipName_Time_All_Click(object sender, EventArgs e)
        {
            Operation.Info("WsScheduleRecItemMainForm::contextMenuClipName_Time_All_Click()");

            // Inserts the template for the whole time.
            this.SetTextInputSupport(TextInputType.AllTime);
        }

        private void contextMenuClipName_Time_Hour_Click(object sender, EventArgs e)
        {
            Operation.Info("WsScheduleRecItemMainForm::contextMenuClipName_Time_Hour_Click()");

            this.SetTextInputSupport(TextInputType.Hour);
        }

        private void contextMenuClipName_Time_Minute_Click(object sender, EventArgs e)
        {
            Operation.Info("WsScheduleRecItemMainForm::contextMenuClipName_Time_Minute_Click()");

            this.SetTextInputSupport(TextInputType.Minute);
        }

        private void contextMenuClipName_Time_Second_Click(object sender, EventArgs e)
        {
            Operation.Info("WsScheduleRecItemMainForm::contextMenuClipName_Time_Second_Click()");

            this.SetTextInputSupport(TextInputType.Second);
        }

        private void contextMenuClipName_ScheduleTime_StartTime_Click(object sender, EventArgs e)
        {
            Operation.Info("WsScheduleRecItemMainForm::contextMenuClipName_ScheduleTime_StartTime_Click()");

            // Inserts the start picker time without separators: 21:30:00 becomes "213000".
            this.InsertClipNameInput(this.timeRecStart.Value.ToString(this.TIME_FORMAT));
        }

        private void contextMenuClipName_ScheduleTime_EndTime_Click(object sender, EventArgs e)
        {
            Operation.Info("WsScheduleRecItemMainForm::contextMenuClipName_ScheduleTime_EndTime_Click()");

            // Same as for the start time, but reads the end picker.
            this.InsertClipNameInput(this.timeRecEnd.Value.ToString(this.TIME_FORMAT));
        }

        private void contextMenuClipNameInputSupport_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Rebuilt on every popup, so each caption shows the time it will insert, as the label
            // followed by, for example, " (213000)".
            this.contextMenuClipName_ScheduleTime_StartTime.Text = this.LabelInputSupport_ScheduleStartTime + " (" + this.timeRecStart.Value.ToString(this.TIME_FORMAT) + ")";
            this.contextMenuClipName_ScheduleTime_EndTime.Text = this.LabelInputSupport_ScheduleEndTime + " (" + this.timeRecEnd.Value.ToString(this.TIME_FORMAT) + ")";
        }

        private void contextMenuClipName_Channel_Click(object sender, EventArgs e)
        {
            Operation.Info("WsScheduleRecItemMainForm::contextMenuClipName_Channel_Click()");

            // Inserts the channel template text through the same append path as the date and time
            // items.
            this.SetTextInputSupport(TextInputType.Channel);
        }
    }
}
