namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder.Schedule
{
    partial class WsScheduleRecItemMainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            this.buttonOK = new ObmeZo.CynodorButtonCtrl();
            this.textWrapScheduleName = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.labelScheduleName = new ObmeZo.CynodorLabelCtrl();
            this.groupSchedule = new ObmeZo.CynodorGroupBoxCtrl();
            this.checkSetEndDate = new ObmeZo.CynodorCheckboxCtrl();
            this.labelDayofweek = new ObmeZo.CynodorLabelCtrl();
            this.labelDateEnd = new ObmeZo.CynodorLabelCtrl();
            this.datePickerRecEnd = new System.Windows.Forms.DateTimePicker();
            this.chkRecWednesday = new ObmeZo.CynodorCheckboxCtrl();
            this.chkRecSaturday = new ObmeZo.CynodorCheckboxCtrl();
            this.chkRecFriday = new ObmeZo.CynodorCheckboxCtrl();
            this.chkRecThursday = new ObmeZo.CynodorCheckboxCtrl();
            this.chkRecTuesday = new ObmeZo.CynodorCheckboxCtrl();
            this.chkRecMonday = new ObmeZo.CynodorCheckboxCtrl();
            this.chkRecSunday = new ObmeZo.CynodorCheckboxCtrl();
            this.timeRecEnd = new System.Windows.Forms.DateTimePicker();
            this.labelEndTime = new ObmeZo.CynodorLabelCtrl();
            this.comboDateRepeatType = new ObmeZo.CynodorComboBoxCtrl();
            this.timeRecStart = new System.Windows.Forms.DateTimePicker();
            this.datePickerRecStart = new System.Windows.Forms.DateTimePicker();
            this.labelStartTime = new ObmeZo.CynodorLabelCtrl();
            this.labelDateStart = new ObmeZo.CynodorLabelCtrl();
            this.groupOutput = new ObmeZo.CynodorGroupBoxCtrl();
            this.buttonClipNameInputSupport = new ObmeZo.CynodorButtonCtrl();
            this.buttonAddBin = new ObmeZo.CynodorButtonCtrl();
            this.textWrapClipName = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.radioOutputDeviceExternal = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioOutputDeviceInternal = new ObmeZo.CynodorRadioButtonCtrl();
            this.labelOutputFilePath = new ObmeZo.CynodorLabelCtrl();
            this.labelClipName = new ObmeZo.CynodorLabelCtrl();
            this.labelCapturePath = new ObmeZo.CynodorLabelCtrl();
            this.comboOutputBin = new ObmeZo.CynodorComboBoxCtrl();
            this.groupFormat = new ObmeZo.CynodorGroupBoxCtrl();
            this.labelFormatInfo = new ObmeZo.CynodorLabelCtrl();
            this.buttonFormatSetting = new ObmeZo.CynodorButtonCtrl();
            this.labelCaptureFormat = new ObmeZo.CynodorLabelCtrl();
            this.groupOther = new ObmeZo.CynodorGroupBoxCtrl();
            this.radioRecordDisable = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioRecordEnable = new ObmeZo.CynodorRadioButtonCtrl();
            this.labelRecordAction = new ObmeZo.CynodorLabelCtrl();
            this.contextMenuClipNameInputSupport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuClipName_Date = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuClipName_Date_All = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuClipName_Date_Year = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuClipName_Date_Month = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuClipName_Date_Day = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuClipName_Time = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuClipName_Time_All = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuClipName_Time_Hour = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuClipName_Time_Minute = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuClipName_Time_Second = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuClipName_ScheduleTime = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuClipName_ScheduleTime_StartTime = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuClipName_ScheduleTime_EndTime = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuClipName_Channel = new System.Windows.Forms.ToolStripMenuItem();
            this.groupSchedule.SuspendLayout();
            this.groupOutput.SuspendLayout();
            this.groupFormat.SuspendLayout();
            this.groupOther.SuspendLayout();
            this.contextMenuClipNameInputSupport.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(542, 560);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOK.Location = new System.Drawing.Point(461, 560);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // textWrapScheduleName
            // 
            this.textWrapScheduleName.Location = new System.Drawing.Point(205, 41);
            this.textWrapScheduleName.Name = "textWrapScheduleName";
            this.textWrapScheduleName.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapScheduleName.ShowErrorDraw = false;
            this.textWrapScheduleName.Size = new System.Drawing.Size(401, 20);
            this.textWrapScheduleName.SkinGetMode = default(ObmeZo.SkinGetType);
            this.textWrapScheduleName.TabIndex = 1;
            // 
            // labelScheduleName
            // 
            this.labelScheduleName.AutoSize = true;
            this.labelScheduleName.BackColor = System.Drawing.Color.Transparent;
            this.labelScheduleName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelScheduleName.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelScheduleName.Location = new System.Drawing.Point(12, 45);
            this.labelScheduleName.Name = "labelScheduleName";
            this.labelScheduleName.SingleLineMode = false;
            this.labelScheduleName.Size = new System.Drawing.Size(100, 14);
            this.labelScheduleName.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelScheduleName.TabIndex = 0;
            this.labelScheduleName.Text = "Schedule Name :";
            // 
            // groupSchedule
            // 
            this.groupSchedule.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.groupSchedule.Controls.Add(this.checkSetEndDate);
            this.groupSchedule.Controls.Add(this.labelDayofweek);
            this.groupSchedule.Controls.Add(this.labelDateEnd);
            this.groupSchedule.Controls.Add(this.datePickerRecEnd);
            this.groupSchedule.Controls.Add(this.chkRecWednesday);
            this.groupSchedule.Controls.Add(this.chkRecSaturday);
            this.groupSchedule.Controls.Add(this.chkRecFriday);
            this.groupSchedule.Controls.Add(this.chkRecThursday);
            this.groupSchedule.Controls.Add(this.chkRecTuesday);
            this.groupSchedule.Controls.Add(this.chkRecMonday);
            this.groupSchedule.Controls.Add(this.chkRecSunday);
            this.groupSchedule.Controls.Add(this.timeRecEnd);
            this.groupSchedule.Controls.Add(this.labelEndTime);
            this.groupSchedule.Controls.Add(this.comboDateRepeatType);
            this.groupSchedule.Controls.Add(this.timeRecStart);
            this.groupSchedule.Controls.Add(this.datePickerRecStart);
            this.groupSchedule.Controls.Add(this.labelStartTime);
            this.groupSchedule.Controls.Add(this.labelDateStart);
            this.groupSchedule.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.groupSchedule.Location = new System.Drawing.Point(12, 67);
            this.groupSchedule.Name = "groupSchedule";
            this.groupSchedule.Size = new System.Drawing.Size(605, 164);
            this.groupSchedule.SkinGetMode = default(ObmeZo.SkinGetType);
            this.groupSchedule.TabIndex = 2;
            this.groupSchedule.TabStop = false;
            this.groupSchedule.Text = "Schedule";
            // 
            // checkSetEndDate
            // 
            this.checkSetEndDate.BackColor = System.Drawing.Color.Transparent;
            this.checkSetEndDate.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.checkSetEndDate.Location = new System.Drawing.Point(390, 52);
            this.checkSetEndDate.Name = "checkSetEndDate";
            this.checkSetEndDate.Size = new System.Drawing.Size(204, 18);
            this.checkSetEndDate.SkinGetMode = default(ObmeZo.SkinGetType);
            this.checkSetEndDate.TabIndex = 5;
            this.checkSetEndDate.Text = "Set end date";
            this.checkSetEndDate.UseVisualStyleBackColor = true;
            this.checkSetEndDate.CheckedChanged += new System.EventHandler(this.checkSetEndDate_CheckedChanged);
            // 
            // labelDayofweek
            // 
            this.labelDayofweek.BackColor = System.Drawing.Color.Transparent;
            this.labelDayofweek.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelDayofweek.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelDayofweek.Location = new System.Drawing.Point(12, 80);
            this.labelDayofweek.Name = "labelDayofweek";
            this.labelDayofweek.SingleLineMode = false;
            this.labelDayofweek.Size = new System.Drawing.Size(179, 19);
            this.labelDayofweek.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelDayofweek.TabIndex = 6;
            this.labelDayofweek.Text = "Day of week :";
            // 
            // labelDateEnd
            // 
            this.labelDateEnd.BackColor = System.Drawing.Color.Transparent;
            this.labelDateEnd.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelDateEnd.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelDateEnd.Location = new System.Drawing.Point(12, 54);
            this.labelDateEnd.Name = "labelDateEnd";
            this.labelDateEnd.SingleLineMode = false;
            this.labelDateEnd.Size = new System.Drawing.Size(179, 19);
            this.labelDateEnd.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelDateEnd.TabIndex = 3;
            this.labelDateEnd.Text = "End Date :";
            // 
            // datePickerRecEnd
            // 
            this.datePickerRecEnd.CalendarTitleBackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.datePickerRecEnd.Checked = false;
            this.datePickerRecEnd.Location = new System.Drawing.Point(196, 48);
            this.datePickerRecEnd.Name = "datePickerRecEnd";
            this.datePickerRecEnd.Size = new System.Drawing.Size(184, 22);
            this.datePickerRecEnd.TabIndex = 4;
            this.datePickerRecEnd.ValueChanged += new System.EventHandler(this.datePickerRecEnd_ValueChanged);
            // 
            // chkRecWednesday
            // 
            this.chkRecWednesday.BackColor = System.Drawing.Color.Transparent;
            this.chkRecWednesday.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.chkRecWednesday.Location = new System.Drawing.Point(370, 79);
            this.chkRecWednesday.Name = "chkRecWednesday";
            this.chkRecWednesday.Size = new System.Drawing.Size(53, 20);
            this.chkRecWednesday.SkinGetMode = default(ObmeZo.SkinGetType);
            this.chkRecWednesday.TabIndex = 10;
            this.chkRecWednesday.Text = "Wed";
            this.chkRecWednesday.UseVisualStyleBackColor = true;
            // 
            // chkRecSaturday
            // 
            this.chkRecSaturday.BackColor = System.Drawing.Color.Transparent;
            this.chkRecSaturday.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.chkRecSaturday.Location = new System.Drawing.Point(544, 79);
            this.chkRecSaturday.Name = "chkRecSaturday";
            this.chkRecSaturday.Size = new System.Drawing.Size(53, 20);
            this.chkRecSaturday.SkinGetMode = default(ObmeZo.SkinGetType);
            this.chkRecSaturday.TabIndex = 13;
            this.chkRecSaturday.Text = "Sat";
            this.chkRecSaturday.UseVisualStyleBackColor = true;
            // 
            // chkRecFriday
            // 
            this.chkRecFriday.BackColor = System.Drawing.Color.Transparent;
            this.chkRecFriday.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.chkRecFriday.Location = new System.Drawing.Point(486, 79);
            this.chkRecFriday.Name = "chkRecFriday";
            this.chkRecFriday.Size = new System.Drawing.Size(53, 20);
            this.chkRecFriday.SkinGetMode = default(ObmeZo.SkinGetType);
            this.chkRecFriday.TabIndex = 12;
            this.chkRecFriday.Text = "Fri";
            this.chkRecFriday.UseVisualStyleBackColor = true;
            // 
            // chkRecThursday
            // 
            this.chkRecThursday.BackColor = System.Drawing.Color.Transparent;
            this.chkRecThursday.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.chkRecThursday.Location = new System.Drawing.Point(428, 79);
            this.chkRecThursday.Name = "chkRecThursday";
            this.chkRecThursday.Size = new System.Drawing.Size(53, 20);
            this.chkRecThursday.SkinGetMode = default(ObmeZo.SkinGetType);
            this.chkRecThursday.TabIndex = 11;
            this.chkRecThursday.Text = "Thu";
            this.chkRecThursday.UseVisualStyleBackColor = true;
            // 
            // chkRecTuesday
            // 
            this.chkRecTuesday.BackColor = System.Drawing.Color.Transparent;
            this.chkRecTuesday.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.chkRecTuesday.Location = new System.Drawing.Point(312, 79);
            this.chkRecTuesday.Name = "chkRecTuesday";
            this.chkRecTuesday.Size = new System.Drawing.Size(53, 20);
            this.chkRecTuesday.SkinGetMode = default(ObmeZo.SkinGetType);
            this.chkRecTuesday.TabIndex = 9;
            this.chkRecTuesday.Text = "Tue";
            this.chkRecTuesday.UseVisualStyleBackColor = true;
            // 
            // chkRecMonday
            // 
            this.chkRecMonday.BackColor = System.Drawing.Color.Transparent;
            this.chkRecMonday.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.chkRecMonday.Location = new System.Drawing.Point(254, 79);
            this.chkRecMonday.Name = "chkRecMonday";
            this.chkRecMonday.Size = new System.Drawing.Size(53, 20);
            this.chkRecMonday.SkinGetMode = default(ObmeZo.SkinGetType);
            this.chkRecMonday.TabIndex = 8;
            this.chkRecMonday.Text = "Mon";
            this.chkRecMonday.UseVisualStyleBackColor = true;
            // 
            // chkRecSunday
            // 
            this.chkRecSunday.BackColor = System.Drawing.Color.Transparent;
            this.chkRecSunday.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.chkRecSunday.Location = new System.Drawing.Point(196, 79);
            this.chkRecSunday.Name = "chkRecSunday";
            this.chkRecSunday.Size = new System.Drawing.Size(53, 20);
            this.chkRecSunday.SkinGetMode = default(ObmeZo.SkinGetType);
            this.chkRecSunday.TabIndex = 7;
            this.chkRecSunday.Text = "Sun";
            this.chkRecSunday.UseVisualStyleBackColor = true;
            // 
            // timeRecEnd
            // 
            this.timeRecEnd.CalendarTitleBackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.timeRecEnd.Checked = false;
            this.timeRecEnd.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.timeRecEnd.Location = new System.Drawing.Point(196, 131);
            this.timeRecEnd.Name = "timeRecEnd";
            this.timeRecEnd.ShowUpDown = true;
            this.timeRecEnd.Size = new System.Drawing.Size(184, 22);
            this.timeRecEnd.TabIndex = 17;
            // 
            // labelEndTime
            // 
            this.labelEndTime.BackColor = System.Drawing.Color.Transparent;
            this.labelEndTime.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelEndTime.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelEndTime.Location = new System.Drawing.Point(12, 137);
            this.labelEndTime.Name = "labelEndTime";
            this.labelEndTime.SingleLineMode = false;
            this.labelEndTime.Size = new System.Drawing.Size(179, 19);
            this.labelEndTime.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelEndTime.TabIndex = 16;
            this.labelEndTime.Text = "End Time :";
            // 
            // comboDateRepeatType
            // 
            this.comboDateRepeatType.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboDateRepeatType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboDateRepeatType.DropDownHeight = 300;
            this.comboDateRepeatType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDateRepeatType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboDateRepeatType.FormattingEnabled = true;
            this.comboDateRepeatType.IntegralHeight = false;
            this.comboDateRepeatType.Location = new System.Drawing.Point(390, 20);
            this.comboDateRepeatType.Name = "comboDateRepeatType";
            this.comboDateRepeatType.Size = new System.Drawing.Size(204, 23);
            this.comboDateRepeatType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboDateRepeatType.TabIndex = 2;
            this.comboDateRepeatType.SelectedIndexChanged += new System.EventHandler(this.comboDateRepeatType_SelectedIndexChanged);
            // 
            // timeRecStart
            // 
            this.timeRecStart.CalendarTitleBackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.timeRecStart.Checked = false;
            this.timeRecStart.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.timeRecStart.Location = new System.Drawing.Point(196, 103);
            this.timeRecStart.Name = "timeRecStart";
            this.timeRecStart.ShowUpDown = true;
            this.timeRecStart.Size = new System.Drawing.Size(184, 22);
            this.timeRecStart.TabIndex = 15;
            // 
            // datePickerRecStart
            // 
            this.datePickerRecStart.CalendarTitleBackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.datePickerRecStart.Checked = false;
            this.datePickerRecStart.Location = new System.Drawing.Point(196, 20);
            this.datePickerRecStart.Name = "datePickerRecStart";
            this.datePickerRecStart.Size = new System.Drawing.Size(184, 22);
            this.datePickerRecStart.TabIndex = 1;
            this.datePickerRecStart.ValueChanged += new System.EventHandler(this.datePickerRecStart_ValueChanged);
            // 
            // labelStartTime
            // 
            this.labelStartTime.BackColor = System.Drawing.Color.Transparent;
            this.labelStartTime.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelStartTime.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelStartTime.Location = new System.Drawing.Point(12, 109);
            this.labelStartTime.Name = "labelStartTime";
            this.labelStartTime.SingleLineMode = false;
            this.labelStartTime.Size = new System.Drawing.Size(179, 19);
            this.labelStartTime.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelStartTime.TabIndex = 14;
            this.labelStartTime.Text = "Start Time :";
            // 
            // labelDateStart
            // 
            this.labelDateStart.BackColor = System.Drawing.Color.Transparent;
            this.labelDateStart.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelDateStart.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelDateStart.Location = new System.Drawing.Point(12, 26);
            this.labelDateStart.Name = "labelDateStart";
            this.labelDateStart.SingleLineMode = false;
            this.labelDateStart.Size = new System.Drawing.Size(179, 19);
            this.labelDateStart.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelDateStart.TabIndex = 0;
            this.labelDateStart.Text = "Start Date :";
            // 
            // groupOutput
            // 
            this.groupOutput.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.groupOutput.Controls.Add(this.buttonClipNameInputSupport);
            this.groupOutput.Controls.Add(this.buttonAddBin);
            this.groupOutput.Controls.Add(this.textWrapClipName);
            this.groupOutput.Controls.Add(this.radioOutputDeviceExternal);
            this.groupOutput.Controls.Add(this.radioOutputDeviceInternal);
            this.groupOutput.Controls.Add(this.labelOutputFilePath);
            this.groupOutput.Controls.Add(this.labelClipName);
            this.groupOutput.Controls.Add(this.labelCapturePath);
            this.groupOutput.Controls.Add(this.comboOutputBin);
            this.groupOutput.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.groupOutput.Location = new System.Drawing.Point(12, 237);
            this.groupOutput.Name = "groupOutput";
            this.groupOutput.Size = new System.Drawing.Size(605, 127);
            this.groupOutput.SkinGetMode = default(ObmeZo.SkinGetType);
            this.groupOutput.TabIndex = 3;
            this.groupOutput.TabStop = false;
            this.groupOutput.Text = "Output";
            // 
            // buttonClipNameInputSupport
            // 
            this.buttonClipNameInputSupport.Location = new System.Drawing.Point(547, 93);
            this.buttonClipNameInputSupport.Name = "buttonClipNameInputSupport";
            this.buttonClipNameInputSupport.Size = new System.Drawing.Size(52, 25);
            this.buttonClipNameInputSupport.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonClipNameInputSupport.TabIndex = 8;
            this.buttonClipNameInputSupport.Text = "...";
            this.buttonClipNameInputSupport.UseVisualStyleBackColor = true;
            this.buttonClipNameInputSupport.Click += new System.EventHandler(this.buttonClipNameInputSupport_Click);
            // 
            // buttonAddBin
            // 
            this.buttonAddBin.Location = new System.Drawing.Point(547, 47);
            this.buttonAddBin.Name = "buttonAddBin";
            this.buttonAddBin.Size = new System.Drawing.Size(52, 25);
            this.buttonAddBin.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonAddBin.TabIndex = 4;
            this.buttonAddBin.Text = "...";
            this.buttonAddBin.UseVisualStyleBackColor = true;
            this.buttonAddBin.Click += new System.EventHandler(this.buttonAddBin_Click);
            // 
            // textWrapClipName
            // 
            this.textWrapClipName.Location = new System.Drawing.Point(196, 95);
            this.textWrapClipName.Name = "textWrapClipName";
            this.textWrapClipName.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapClipName.ShowErrorDraw = false;
            this.textWrapClipName.Size = new System.Drawing.Size(345, 20);
            this.textWrapClipName.SkinGetMode = default(ObmeZo.SkinGetType);
            this.textWrapClipName.TabIndex = 7;
            // 
            // radioOutputDeviceExternal
            // 
            this.radioOutputDeviceExternal.AllowDrop = true;
            this.radioOutputDeviceExternal.BackColor = System.Drawing.Color.Transparent;
            this.radioOutputDeviceExternal.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.radioOutputDeviceExternal.Location = new System.Drawing.Point(340, 24);
            this.radioOutputDeviceExternal.Name = "radioOutputDeviceExternal";
            this.radioOutputDeviceExternal.Size = new System.Drawing.Size(158, 18);
            this.radioOutputDeviceExternal.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioOutputDeviceExternal.TabIndex = 2;
            this.radioOutputDeviceExternal.TabStop = true;
            this.radioOutputDeviceExternal.Text = "External";
            this.radioOutputDeviceExternal.UseVisualStyleBackColor = true;
            this.radioOutputDeviceExternal.CheckedChanged += new System.EventHandler(this.radioOutputDevice_CheckedChanged);
            // 
            // radioOutputDeviceInternal
            // 
            this.radioOutputDeviceInternal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.radioOutputDeviceInternal.BackColor = System.Drawing.Color.Transparent;
            this.radioOutputDeviceInternal.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.radioOutputDeviceInternal.Location = new System.Drawing.Point(196, 24);
            this.radioOutputDeviceInternal.Name = "radioOutputDeviceInternal";
            this.radioOutputDeviceInternal.Size = new System.Drawing.Size(184, 18);
            this.radioOutputDeviceInternal.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioOutputDeviceInternal.TabIndex = 1;
            this.radioOutputDeviceInternal.TabStop = true;
            this.radioOutputDeviceInternal.Text = "Internal";
            this.radioOutputDeviceInternal.UseVisualStyleBackColor = true;
            this.radioOutputDeviceInternal.CheckedChanged += new System.EventHandler(this.radioOutputDevice_CheckedChanged);
            // 
            // labelOutputFilePath
            // 
            this.labelOutputFilePath.BackColor = System.Drawing.Color.Transparent;
            this.labelOutputFilePath.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelOutputFilePath.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelOutputFilePath.Location = new System.Drawing.Point(193, 73);
            this.labelOutputFilePath.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOutputFilePath.Name = "labelOutputFilePath";
            this.labelOutputFilePath.SingleLineMode = false;
            this.labelOutputFilePath.Size = new System.Drawing.Size(305, 19);
            this.labelOutputFilePath.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelOutputFilePath.TabIndex = 5;
            this.labelOutputFilePath.Text = "(T:\\CapturePath)";
            // 
            // labelClipName
            // 
            this.labelClipName.BackColor = System.Drawing.Color.Transparent;
            this.labelClipName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelClipName.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelClipName.Location = new System.Drawing.Point(12, 96);
            this.labelClipName.Name = "labelClipName";
            this.labelClipName.SingleLineMode = false;
            this.labelClipName.Size = new System.Drawing.Size(179, 19);
            this.labelClipName.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelClipName.TabIndex = 6;
            this.labelClipName.Text = "Clip Name :";
            // 
            // labelCapturePath
            // 
            this.labelCapturePath.BackColor = System.Drawing.Color.Transparent;
            this.labelCapturePath.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelCapturePath.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelCapturePath.Location = new System.Drawing.Point(12, 26);
            this.labelCapturePath.Name = "labelCapturePath";
            this.labelCapturePath.SingleLineMode = false;
            this.labelCapturePath.Size = new System.Drawing.Size(179, 19);
            this.labelCapturePath.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelCapturePath.TabIndex = 0;
            this.labelCapturePath.Text = "Capture Path :";
            // 
            // comboOutputBin
            // 
            this.comboOutputBin.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboOutputBin.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboOutputBin.DropDownHeight = 300;
            this.comboOutputBin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOutputBin.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboOutputBin.FormattingEnabled = true;
            this.comboOutputBin.IntegralHeight = false;
            this.comboOutputBin.Location = new System.Drawing.Point(196, 48);
            this.comboOutputBin.Name = "comboOutputBin";
            this.comboOutputBin.Size = new System.Drawing.Size(345, 23);
            this.comboOutputBin.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboOutputBin.TabIndex = 3;
            this.comboOutputBin.SelectedIndexChanged += new System.EventHandler(this.comboOutputBin_SelectedIndexChanged);
            // 
            // groupFormat
            // 
            this.groupFormat.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.groupFormat.Controls.Add(this.labelFormatInfo);
            this.groupFormat.Controls.Add(this.buttonFormatSetting);
            this.groupFormat.Controls.Add(this.labelCaptureFormat);
            this.groupFormat.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.groupFormat.Location = new System.Drawing.Point(12, 370);
            this.groupFormat.Name = "groupFormat";
            this.groupFormat.Size = new System.Drawing.Size(605, 121);
            this.groupFormat.SkinGetMode = default(ObmeZo.SkinGetType);
            this.groupFormat.TabIndex = 4;
            this.groupFormat.TabStop = false;
            this.groupFormat.Text = "Format";
            // 
            // labelFormatInfo
            // 
            this.labelFormatInfo.BackColor = System.Drawing.Color.Transparent;
            this.labelFormatInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelFormatInfo.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelFormatInfo.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelFormatInfo.Location = new System.Drawing.Point(193, 45);
            this.labelFormatInfo.Name = "labelFormatInfo";
            this.labelFormatInfo.SingleLineMode = false;
            this.labelFormatInfo.Size = new System.Drawing.Size(401, 66);
            this.labelFormatInfo.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelFormatInfo.TabIndex = 2;
            this.labelFormatInfo.Text = "SDI 1920x1080 59.94i\r\nNorthwind HQ";
            // 
            // buttonFormatSetting
            // 
            this.buttonFormatSetting.Location = new System.Drawing.Point(193, 17);
            this.buttonFormatSetting.Name = "buttonFormatSetting";
            this.buttonFormatSetting.Size = new System.Drawing.Size(99, 25);
            this.buttonFormatSetting.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonFormatSetting.TabIndex = 1;
            this.buttonFormatSetting.Text = "Setting...";
            this.buttonFormatSetting.UseVisualStyleBackColor = true;
            this.buttonFormatSetting.Click += new System.EventHandler(this.buttonFormatSetting_Click);
            // 
            // labelCaptureFormat
            // 
            this.labelCaptureFormat.BackColor = System.Drawing.Color.Transparent;
            this.labelCaptureFormat.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelCaptureFormat.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelCaptureFormat.Location = new System.Drawing.Point(12, 22);
            this.labelCaptureFormat.Name = "labelCaptureFormat";
            this.labelCaptureFormat.SingleLineMode = false;
            this.labelCaptureFormat.Size = new System.Drawing.Size(179, 19);
            this.labelCaptureFormat.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelCaptureFormat.TabIndex = 0;
            this.labelCaptureFormat.Text = "Capture Format :";
            // 
            // groupOther
            // 
            this.groupOther.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.groupOther.Controls.Add(this.radioRecordDisable);
            this.groupOther.Controls.Add(this.radioRecordEnable);
            this.groupOther.Controls.Add(this.labelRecordAction);
            this.groupOther.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.groupOther.Location = new System.Drawing.Point(12, 497);
            this.groupOther.Name = "groupOther";
            this.groupOther.Size = new System.Drawing.Size(605, 49);
            this.groupOther.SkinGetMode = default(ObmeZo.SkinGetType);
            this.groupOther.TabIndex = 5;
            this.groupOther.TabStop = false;
            this.groupOther.Text = "Other";
            // 
            // radioRecordDisable
            // 
            this.radioRecordDisable.AllowDrop = true;
            this.radioRecordDisable.BackColor = System.Drawing.Color.Transparent;
            this.radioRecordDisable.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.radioRecordDisable.Location = new System.Drawing.Point(340, 23);
            this.radioRecordDisable.Name = "radioRecordDisable";
            this.radioRecordDisable.Size = new System.Drawing.Size(138, 18);
            this.radioRecordDisable.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioRecordDisable.TabIndex = 2;
            this.radioRecordDisable.TabStop = true;
            this.radioRecordDisable.Text = "Disable";
            this.radioRecordDisable.UseVisualStyleBackColor = true;
            // 
            // radioRecordEnable
            // 
            this.radioRecordEnable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.radioRecordEnable.BackColor = System.Drawing.Color.Transparent;
            this.radioRecordEnable.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.radioRecordEnable.Location = new System.Drawing.Point(193, 22);
            this.radioRecordEnable.Name = "radioRecordEnable";
            this.radioRecordEnable.Size = new System.Drawing.Size(184, 18);
            this.radioRecordEnable.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioRecordEnable.TabIndex = 1;
            this.radioRecordEnable.TabStop = true;
            this.radioRecordEnable.Text = "Enable";
            this.radioRecordEnable.UseVisualStyleBackColor = true;
            // 
            // labelRecordAction
            // 
            this.labelRecordAction.BackColor = System.Drawing.Color.Transparent;
            this.labelRecordAction.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelRecordAction.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelRecordAction.Location = new System.Drawing.Point(12, 22);
            this.labelRecordAction.Name = "labelRecordAction";
            this.labelRecordAction.SingleLineMode = false;
            this.labelRecordAction.Size = new System.Drawing.Size(179, 19);
            this.labelRecordAction.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelRecordAction.TabIndex = 0;
            this.labelRecordAction.Text = "Record action :";
            // 
            // contextMenuClipNameInputSupport
            // 
            this.contextMenuClipNameInputSupport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuClipName_Date,
            this.contextMenuClipName_Time,
            this.contextMenuClipName_ScheduleTime,
            this.contextMenuClipName_Channel});
            this.contextMenuClipNameInputSupport.Name = "contextMenuClipNameInputSupport";
            this.contextMenuClipNameInputSupport.Size = new System.Drawing.Size(181, 114);
            this.contextMenuClipNameInputSupport.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuClipNameInputSupport_Opening);
            // 
            // contextMenuClipName_Date
            // 
            this.contextMenuClipName_Date.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuClipName_Date_All,
            this.toolStripMenuItem1,
            this.contextMenuClipName_Date_Year,
            this.contextMenuClipName_Date_Month,
            this.contextMenuClipName_Date_Day});
            this.contextMenuClipName_Date.Name = "contextMenuClipName_Date";
            this.contextMenuClipName_Date.Size = new System.Drawing.Size(180, 22);
            this.contextMenuClipName_Date.Text = "Date";
            // 
            // contextMenuClipName_Date_All
            // 
            this.contextMenuClipName_Date_All.Name = "contextMenuClipName_Date_All";
            this.contextMenuClipName_Date_All.Size = new System.Drawing.Size(180, 22);
            this.contextMenuClipName_Date_All.Text = "All";
            this.contextMenuClipName_Date_All.Click += new System.EventHandler(this.contextMenuClipName_Date_All_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 6);
            // 
            // contextMenuClipName_Date_Year
            // 
            this.contextMenuClipName_Date_Year.Name = "contextMenuClipName_Date_Year";
            this.contextMenuClipName_Date_Year.Size = new System.Drawing.Size(180, 22);
            this.contextMenuClipName_Date_Year.Text = "Year";
            this.contextMenuClipName_Date_Year.Click += new System.EventHandler(this.contextMenuClipName_Date_Year_Click);
            // 
            // contextMenuClipName_Date_Month
            // 
            this.contextMenuClipName_Date_Month.Name = "contextMenuClipName_Date_Month";
            this.contextMenuClipName_Date_Month.Size = new System.Drawing.Size(180, 22);
            this.contextMenuClipName_Date_Month.Text = "Month";
            this.contextMenuClipName_Date_Month.Click += new System.EventHandler(this.contextMenuClipName_Date_Month_Click);
            // 
            // contextMenuClipName_Date_Day
            // 
            this.contextMenuClipName_Date_Day.Name = "contextMenuClipName_Date_Day";
            this.contextMenuClipName_Date_Day.Size = new System.Drawing.Size(180, 22);
            this.contextMenuClipName_Date_Day.Text = "Day";
            this.contextMenuClipName_Date_Day.Click += new System.EventHandler(this.contextMenuClipName_Date_Day_Click);
            // 
            // contextMenuClipName_Time
            // 
            this.contextMenuClipName_Time.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuClipName_Time_All,
            this.toolStripMenuItem2,
            this.contextMenuClipName_Time_Hour,
            this.contextMenuClipName_Time_Minute,
            this.contextMenuClipName_Time_Second});
            this.contextMenuClipName_Time.Name = "contextMenuClipName_Time";
            this.contextMenuClipName_Time.Size = new System.Drawing.Size(180, 22);
            this.contextMenuClipName_Time.Text = "Time";
            // 
            // contextMenuClipName_Time_All
            // 
            this.contextMenuClipName_Time_All.Name = "contextMenuClipName_Time_All";
            this.contextMenuClipName_Time_All.Size = new System.Drawing.Size(180, 22);
            this.contextMenuClipName_Time_All.Text = "All";
            this.contextMenuClipName_Time_All.Click += new System.EventHandler(this.contextMenuClipName_Time_All_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(177, 6);
            // 
            // contextMenuClipName_Time_Hour
            // 
            this.contextMenuClipName_Time_Hour.Name = "contextMenuClipName_Time_Hour";
            this.contextMenuClipName_Time_Hour.Size = new System.Drawing.Size(180, 22);
            this.contextMenuClipName_Time_Hour.Text = "Hour";
            this.contextMenuClipName_Time_Hour.Click += new System.EventHandler(this.contextMenuClipName_Time_Hour_Click);
            // 
            // contextMenuClipName_Time_Minute
            // 
            this.contextMenuClipName_Time_Minute.Name = "contextMenuClipName_Time_Minute";
            this.contextMenuClipName_Time_Minute.Size = new System.Drawing.Size(180, 22);
            this.contextMenuClipName_Time_Minute.Text = "Minute";
            this.contextMenuClipName_Time_Minute.Click += new System.EventHandler(this.contextMenuClipName_Time_Minute_Click);
            // 
            // contextMenuClipName_Time_Second
            // 
            this.contextMenuClipName_Time_Second.Name = "contextMenuClipName_Time_Second";
            this.contextMenuClipName_Time_Second.Size = new System.Drawing.Size(180, 22);
            this.contextMenuClipName_Time_Second.Text = "Second";
            this.contextMenuClipName_Time_Second.Click += new System.EventHandler(this.contextMenuClipName_Time_Second_Click);
            // 
            // contextMenuClipName_ScheduleTime
            // 
            this.contextMenuClipName_ScheduleTime.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuClipName_ScheduleTime_StartTime,
            this.contextMenuClipName_ScheduleTime_EndTime});
            this.contextMenuClipName_ScheduleTime.Name = "contextMenuClipName_ScheduleTime";
            this.contextMenuClipName_ScheduleTime.Size = new System.Drawing.Size(180, 22);
            this.contextMenuClipName_ScheduleTime.Text = "Schedule Time";
            // 
            // contextMenuClipName_ScheduleTime_StartTime
            // 
            this.contextMenuClipName_ScheduleTime_StartTime.Name = "contextMenuClipName_ScheduleTime_StartTime";
            this.contextMenuClipName_ScheduleTime_StartTime.Size = new System.Drawing.Size(180, 22);
            this.contextMenuClipName_ScheduleTime_StartTime.Text = "Start Time";
            this.contextMenuClipName_ScheduleTime_StartTime.Click += new System.EventHandler(this.contextMenuClipName_ScheduleTime_StartTime_Click);
            // 
            // contextMenuClipName_ScheduleTime_EndTime
            // 
            this.contextMenuClipName_ScheduleTime_EndTime.Name = "contextMenuClipName_ScheduleTime_EndTime";
            this.contextMenuClipName_ScheduleTime_EndTime.Size = new System.Drawing.Size(180, 22);
            this.contextMenuClipName_ScheduleTime_EndTime.Text = "End Time";
            this.contextMenuClipName_ScheduleTime_EndTime.Click += new System.EventHandler(this.contextMenuClipName_ScheduleTime_EndTime_Click);
            // 
            // contextMenuClipName_Channel
            // 
            this.contextMenuClipName_Channel.Name = "contextMenuClipName_Channel";
            this.contextMenuClipName_Channel.Size = new System.Drawing.Size(180, 22);
            this.contextMenuClipName_Channel.Text = "Channel";
            this.contextMenuClipName_Channel.Click += new System.EventHandler(this.contextMenuClipName_Channel_Click);
            // 
            // WsScheduleRecItemMainForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(629, 595);
            this.Controls.Add(this.groupOther);
            this.Controls.Add(this.groupFormat);
            this.Controls.Add(this.groupOutput);
            this.Controls.Add(this.groupSchedule);
            this.Controls.Add(this.textWrapScheduleName);
            this.Controls.Add(this.labelScheduleName);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WsScheduleRecItemMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "WsScheduleRecAddForm";
            this.Load += new System.EventHandler(this.WsScheduleRecItemMainForm_Load);
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.labelScheduleName, 0);
            this.Controls.SetChildIndex(this.textWrapScheduleName, 0);
            this.Controls.SetChildIndex(this.groupSchedule, 0);
            this.Controls.SetChildIndex(this.groupOutput, 0);
            this.Controls.SetChildIndex(this.groupFormat, 0);
            this.Controls.SetChildIndex(this.groupOther, 0);
            this.groupSchedule.ResumeLayout(false);
            this.groupOutput.ResumeLayout(false);
            this.groupFormat.ResumeLayout(false);
            this.groupOther.ResumeLayout(false);
            this.contextMenuClipNameInputSupport.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ObmeZo.CynodorButtonCtrl buttonCancel;
        private ObmeZo.CynodorButtonCtrl buttonOK;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapScheduleName;
        private ObmeZo.CynodorLabelCtrl labelScheduleName;
        private ObmeZo.CynodorGroupBoxCtrl groupSchedule;
        private System.Windows.Forms.DateTimePicker timeRecEnd;
        private ObmeZo.CynodorLabelCtrl labelEndTime;
        private ObmeZo.CynodorComboBoxCtrl comboDateRepeatType;
        private System.Windows.Forms.DateTimePicker timeRecStart;
        private System.Windows.Forms.DateTimePicker datePickerRecStart;
        private ObmeZo.CynodorLabelCtrl labelStartTime;
        private ObmeZo.CynodorLabelCtrl labelDateStart;
        private ObmeZo.CynodorGroupBoxCtrl groupOutput;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapClipName;
        private ObmeZo.CynodorRadioButtonCtrl radioOutputDeviceExternal;
        private ObmeZo.CynodorRadioButtonCtrl radioOutputDeviceInternal;
        private ObmeZo.CynodorLabelCtrl labelOutputFilePath;
        private ObmeZo.CynodorLabelCtrl labelClipName;
        private ObmeZo.CynodorLabelCtrl labelCapturePath;
        private ObmeZo.CynodorComboBoxCtrl comboOutputBin;
        private ObmeZo.CynodorGroupBoxCtrl groupFormat;
        private ObmeZo.CynodorLabelCtrl labelFormatInfo;
        private ObmeZo.CynodorButtonCtrl buttonFormatSetting;
        private ObmeZo.CynodorLabelCtrl labelCaptureFormat;
        private ObmeZo.CynodorGroupBoxCtrl groupOther;
        private ObmeZo.CynodorLabelCtrl labelRecordAction;
        private ObmeZo.CynodorRadioButtonCtrl radioRecordDisable;
        private ObmeZo.CynodorRadioButtonCtrl radioRecordEnable;
        private ObmeZo.CynodorCheckboxCtrl chkRecMonday;
        private ObmeZo.CynodorCheckboxCtrl chkRecSunday;
        private ObmeZo.CynodorCheckboxCtrl chkRecSaturday;
        private ObmeZo.CynodorCheckboxCtrl chkRecFriday;
        private ObmeZo.CynodorCheckboxCtrl chkRecThursday;
        private ObmeZo.CynodorCheckboxCtrl chkRecTuesday;
        private ObmeZo.CynodorCheckboxCtrl chkRecWednesday;
        private ObmeZo.CynodorButtonCtrl buttonAddBin;
        private ObmeZo.CynodorLabelCtrl labelDateEnd;
        private System.Windows.Forms.DateTimePicker datePickerRecEnd;
        private ObmeZo.CynodorLabelCtrl labelDayofweek;
        private ObmeZo.CynodorButtonCtrl buttonClipNameInputSupport;
        private System.Windows.Forms.ContextMenuStrip contextMenuClipNameInputSupport;
        private System.Windows.Forms.ToolStripMenuItem contextMenuClipName_Date;
        private System.Windows.Forms.ToolStripMenuItem contextMenuClipName_Date_All;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem contextMenuClipName_Date_Year;
        private System.Windows.Forms.ToolStripMenuItem contextMenuClipName_Date_Month;
        private System.Windows.Forms.ToolStripMenuItem contextMenuClipName_Date_Day;
        private System.Windows.Forms.ToolStripMenuItem contextMenuClipName_Time;
        private System.Windows.Forms.ToolStripMenuItem contextMenuClipName_Time_All;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem contextMenuClipName_Time_Hour;
        private System.Windows.Forms.ToolStripMenuItem contextMenuClipName_Time_Minute;
        private System.Windows.Forms.ToolStripMenuItem contextMenuClipName_Time_Second;
        private ObmeZo.CynodorCheckboxCtrl checkSetEndDate;
        private System.Windows.Forms.ToolStripMenuItem contextMenuClipName_ScheduleTime;
        private System.Windows.Forms.ToolStripMenuItem contextMenuClipName_ScheduleTime_StartTime;
        private System.Windows.Forms.ToolStripMenuItem contextMenuClipName_ScheduleTime_EndTime;
        private System.Windows.Forms.ToolStripMenuItem contextMenuClipName_Channel;
    }
}
