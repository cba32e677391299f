namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    partial class FrontPanelDateTimeSettingPopupForm
    {
        /// <summary>
        /// 必要なデザイナ変数
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupDateAndTime = new ObmeZo.CynodorGroupBoxCtrl();
            this.labelTimezoneMainteNotice = new ObmeZo.CynodorLabelCtrl();
            this.labelTimeZoneInfo = new ObmeZo.CynodorLabelCtrl();
            this.labelTimeZone = new ObmeZo.CynodorLabelCtrl();
            this.labelCurTime = new ObmeZo.CynodorLabelCtrl();
            this.labelTime = new ObmeZo.CynodorLabelCtrl();
            this.timePickerTime = new System.Windows.Forms.DateTimePicker();
            this.labelDate = new ObmeZo.CynodorLabelCtrl();
            this.datePickerDate = new System.Windows.Forms.DateTimePicker();
            this.buttonOK = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.buttonApply = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.buttonCancel = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.groupInternetTime = new ObmeZo.CynodorGroupBoxCtrl();
            this.labelInternetTimeNotice = new ObmeZo.CynodorLabelCtrl();
            this.labelResyncResultInfo = new ObmeZo.CynodorLabelCtrl();
            this.buttonUpdateNowInternetTime = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.textWrapTimeServer = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.labelTimeServer = new ObmeZo.CynodorLabelCtrl();
            this.checkSyncWithInternetTimeServer = new ObmeZo.CynodorCheckboxCtrl();
            this.groupDateAndTime.SuspendLayout();
            this.groupInternetTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupDateAndTime
            // 
            this.groupDateAndTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupDateAndTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.groupDateAndTime.Controls.Add(this.labelTimezoneMainteNotice);
            this.groupDateAndTime.Controls.Add(this.labelTimeZoneInfo);
            this.groupDateAndTime.Controls.Add(this.labelTimeZone);
            this.groupDateAndTime.Controls.Add(this.labelCurTime);
            this.groupDateAndTime.Controls.Add(this.labelTime);
            this.groupDateAndTime.Controls.Add(this.timePickerTime);
            this.groupDateAndTime.Controls.Add(this.labelDate);
            this.groupDateAndTime.Controls.Add(this.datePickerDate);
            this.groupDateAndTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.groupDateAndTime.Location = new System.Drawing.Point(14, 9);
            this.groupDateAndTime.Name = "groupDateAndTime";
            this.groupDateAndTime.Size = new System.Drawing.Size(520, 176);
            this.groupDateAndTime.SkinGetMode = default(ObmeZo.SkinGetType);
            this.groupDateAndTime.TabIndex = 0;
            this.groupDateAndTime.TabStop = false;
            this.groupDateAndTime.Text = "Date and Time";
            // 
            // labelTimezoneMainteNotice
            // 
            this.labelTimezoneMainteNotice.BackColor = System.Drawing.Color.Transparent;
            this.labelTimezoneMainteNotice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelTimezoneMainteNotice.Location = new System.Drawing.Point(29, 134);
            this.labelTimezoneMainteNotice.Name = "labelTimezoneMainteNotice";
            this.labelTimezoneMainteNotice.Size = new System.Drawing.Size(483, 36);
            this.labelTimezoneMainteNotice.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelTimezoneMainteNotice.TabIndex = 18;
            this.labelTimezoneMainteNotice.Text = "(* タイムゾーンを変更するには、メンテナンスモードから行ってください。)";
            // 
            // labelTimeZoneInfo
            // 
            this.labelTimeZoneInfo.BackColor = System.Drawing.Color.Transparent;
            this.labelTimeZoneInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelTimeZoneInfo.Location = new System.Drawing.Point(29, 108);
            this.labelTimeZoneInfo.Name = "labelTimeZoneInfo";
            this.labelTimeZoneInfo.Size = new System.Drawing.Size(483, 19);
            this.labelTimeZoneInfo.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelTimeZoneInfo.TabIndex = 17;
            this.labelTimeZoneInfo.Text = "(time zone info)";
            // 
            // labelTimeZone
            // 
            this.labelTimeZone.BackColor = System.Drawing.Color.Transparent;
            this.labelTimeZone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelTimeZone.Location = new System.Drawing.Point(10, 87);
            this.labelTimeZone.Name = "labelTimeZone";
            this.labelTimeZone.Size = new System.Drawing.Size(384, 16);
            this.labelTimeZone.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelTimeZone.TabIndex = 16;
            this.labelTimeZone.Text = "Time zone :";
            // 
            // labelCurTime
            // 
            this.labelCurTime.BackColor = System.Drawing.Color.Transparent;
            this.labelCurTime.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCurTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelCurTime.Location = new System.Drawing.Point(397, 51);
            this.labelCurTime.Name = "labelCurTime";
            this.labelCurTime.Size = new System.Drawing.Size(115, 29);
            this.labelCurTime.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelCurTime.TabIndex = 15;
            this.labelCurTime.Text = "00:00:00";
            // 
            // labelTime
            // 
            this.labelTime.BackColor = System.Drawing.Color.Transparent;
            this.labelTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelTime.Location = new System.Drawing.Point(242, 26);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(149, 16);
            this.labelTime.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelTime.TabIndex = 14;
            this.labelTime.Text = "Time :";
            // 
            // timePickerTime
            // 
            this.timePickerTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.timePickerTime.Checked = false;
            this.timePickerTime.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timePickerTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.timePickerTime.Location = new System.Drawing.Point(245, 47);
            this.timePickerTime.Name = "timePickerTime";
            this.timePickerTime.ShowUpDown = true;
            this.timePickerTime.Size = new System.Drawing.Size(146, 33);
            this.timePickerTime.TabIndex = 13;
            this.timePickerTime.ValueChanged += new System.EventHandler(this.timePickerTime_ValueChanged);
            // 
            // labelDate
            // 
            this.labelDate.BackColor = System.Drawing.Color.Transparent;
            this.labelDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelDate.Location = new System.Drawing.Point(7, 26);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(214, 16);
            this.labelDate.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelDate.TabIndex = 12;
            this.labelDate.Text = "Date :";
            // 
            // datePickerDate
            // 
            this.datePickerDate.CalendarFont = new System.Drawing.Font("Tahoma", 24F);
            this.datePickerDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.datePickerDate.Checked = false;
            this.datePickerDate.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datePickerDate.Location = new System.Drawing.Point(10, 47);
            this.datePickerDate.Name = "datePickerDate";
            this.datePickerDate.Size = new System.Drawing.Size(211, 33);
            this.datePickerDate.TabIndex = 3;
            this.datePickerDate.ValueChanged += new System.EventHandler(this.datePickerDate_ValueChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.AutoResize = false;
            this.buttonOK.BackColor = System.Drawing.Color.Transparent;
            this.buttonOK.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.buttonOK.ButtonImageCount = 2;
            this.buttonOK.ButtonSize = new System.Drawing.Size(82, 54);
            this.buttonOK.DisabledButtonImageIndex = 0;
            this.buttonOK.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.buttonOK.FixedImageEdgeBottom = 11;
            this.buttonOK.FixedImageEdgeLeft = 7;
            this.buttonOK.FixedImageEdgeRight = 7;
            this.buttonOK.FixedImageEdgeTop = 8;
            this.buttonOK.Location = new System.Drawing.Point(276, 401);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.NormalButtonImageIndex = 0;
            this.buttonOK.PushedButtonImageIndex = 1;
            this.buttonOK.Size = new System.Drawing.Size(82, 54);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.Texts = new string[] {
        "OK"};
            this.buttonOK.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonOK_MouseClick);
            // 
            // buttonApply
            // 
            this.buttonApply.AutoResize = false;
            this.buttonApply.BackColor = System.Drawing.Color.Transparent;
            this.buttonApply.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.buttonApply.ButtonImageCount = 2;
            this.buttonApply.ButtonSize = new System.Drawing.Size(82, 54);
            this.buttonApply.DisabledButtonImageIndex = 0;
            this.buttonApply.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.buttonApply.FixedImageEdgeBottom = 11;
            this.buttonApply.FixedImageEdgeLeft = 7;
            this.buttonApply.FixedImageEdgeRight = 7;
            this.buttonApply.FixedImageEdgeTop = 8;
            this.buttonApply.Location = new System.Drawing.Point(452, 401);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.NormalButtonImageIndex = 0;
            this.buttonApply.PushedButtonImageIndex = 1;
            this.buttonApply.Size = new System.Drawing.Size(82, 54);
            this.buttonApply.TabIndex = 7;
            this.buttonApply.Text = "Apply";
            this.buttonApply.Texts = new string[] {
        "Apply"};
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click_1);
            // 
            // buttonCancel
            // 
            this.buttonCancel.AutoResize = false;
            this.buttonCancel.BackColor = System.Drawing.Color.Transparent;
            this.buttonCancel.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.buttonCancel.ButtonImageCount = 2;
            this.buttonCancel.ButtonSize = new System.Drawing.Size(82, 54);
            this.buttonCancel.DisabledButtonImageIndex = 0;
            this.buttonCancel.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.buttonCancel.FixedImageEdgeBottom = 11;
            this.buttonCancel.FixedImageEdgeLeft = 7;
            this.buttonCancel.FixedImageEdgeRight = 7;
            this.buttonCancel.FixedImageEdgeTop = 8;
            this.buttonCancel.Location = new System.Drawing.Point(364, 401);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.NormalButtonImageIndex = 0;
            this.buttonCancel.PushedButtonImageIndex = 1;
            this.buttonCancel.Size = new System.Drawing.Size(82, 54);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Texts = new string[] {
        "Cancel"};
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click_1);
            // 
            // groupInternetTime
            // 
            this.groupInternetTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupInternetTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.groupInternetTime.Controls.Add(this.labelInternetTimeNotice);
            this.groupInternetTime.Controls.Add(this.labelResyncResultInfo);
            this.groupInternetTime.Controls.Add(this.buttonUpdateNowInternetTime);
            this.groupInternetTime.Controls.Add(this.textWrapTimeServer);
            this.groupInternetTime.Controls.Add(this.labelTimeServer);
            this.groupInternetTime.Controls.Add(this.checkSyncWithInternetTimeServer);
            this.groupInternetTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.groupInternetTime.Location = new System.Drawing.Point(14, 189);
            this.groupInternetTime.Name = "groupInternetTime";
            this.groupInternetTime.Size = new System.Drawing.Size(520, 206);
            this.groupInternetTime.SkinGetMode = default(ObmeZo.SkinGetType);
            this.groupInternetTime.TabIndex = 8;
            this.groupInternetTime.TabStop = false;
            this.groupInternetTime.Text = "Internet Time";
            // 
            // labelInternetTimeNotice
            // 
            this.labelInternetTimeNotice.BackColor = System.Drawing.Color.Transparent;
            this.labelInternetTimeNotice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelInternetTimeNotice.Location = new System.Drawing.Point(10, 163);
            this.labelInternetTimeNotice.Name = "labelInternetTimeNotice";
            this.labelInternetTimeNotice.Size = new System.Drawing.Size(502, 36);
            this.labelInternetTimeNotice.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelInternetTimeNotice.TabIndex = 16;
            this.labelInternetTimeNotice.Text = "(* システム起動時 および {0}時間毎に時刻の同期が実行されます。)";
            // 
            // labelResyncResultInfo
            // 
            this.labelResyncResultInfo.BackColor = System.Drawing.Color.Transparent;
            this.labelResyncResultInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelResyncResultInfo.Location = new System.Drawing.Point(10, 122);
            this.labelResyncResultInfo.Name = "labelResyncResultInfo";
            this.labelResyncResultInfo.Size = new System.Drawing.Size(502, 36);
            this.labelResyncResultInfo.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelResyncResultInfo.TabIndex = 15;
            this.labelResyncResultInfo.Text = "(Result)";
            // 
            // buttonUpdateNowInternetTime
            // 
            this.buttonUpdateNowInternetTime.AutoResize = false;
            this.buttonUpdateNowInternetTime.BackColor = System.Drawing.Color.Transparent;
            this.buttonUpdateNowInternetTime.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.buttonUpdateNowInternetTime.ButtonImageCount = 2;
            this.buttonUpdateNowInternetTime.ButtonSize = new System.Drawing.Size(82, 54);
            this.buttonUpdateNowInternetTime.DisabledButtonImageIndex = 0;
            this.buttonUpdateNowInternetTime.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.buttonUpdateNowInternetTime.FixedImageEdgeBottom = 11;
            this.buttonUpdateNowInternetTime.FixedImageEdgeLeft = 7;
            this.buttonUpdateNowInternetTime.FixedImageEdgeRight = 7;
            this.buttonUpdateNowInternetTime.FixedImageEdgeTop = 8;
            this.buttonUpdateNowInternetTime.Location = new System.Drawing.Point(432, 67);
            this.buttonUpdateNowInternetTime.Name = "buttonUpdateNowInternetTime";
            this.buttonUpdateNowInternetTime.NormalButtonImageIndex = 0;
            this.buttonUpdateNowInternetTime.PushedButtonImageIndex = 1;
            this.buttonUpdateNowInternetTime.Size = new System.Drawing.Size(82, 54);
            this.buttonUpdateNowInternetTime.TabIndex = 14;
            this.buttonUpdateNowInternetTime.Text = "Update now";
            this.buttonUpdateNowInternetTime.Texts = new string[] {
        "Update now"};
            this.buttonUpdateNowInternetTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonUpdateNowInternetTime_MouseClick);
            // 
            // textWrapTimeServer
            // 
            this.textWrapTimeServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textWrapTimeServer.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textWrapTimeServer.Location = new System.Drawing.Point(10, 84);
            this.textWrapTimeServer.Name = "textWrapTimeServer";
            this.textWrapTimeServer.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapTimeServer.Size = new System.Drawing.Size(416, 24);
            this.textWrapTimeServer.SkinGetMode = default(ObmeZo.SkinGetType);
            this.textWrapTimeServer.TabIndex = 12;
            // 
            // labelTimeServer
            // 
            this.labelTimeServer.BackColor = System.Drawing.Color.Transparent;
            this.labelTimeServer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelTimeServer.Location = new System.Drawing.Point(7, 60);
            this.labelTimeServer.Name = "labelTimeServer";
            this.labelTimeServer.Size = new System.Drawing.Size(384, 16);
            this.labelTimeServer.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelTimeServer.TabIndex = 11;
            this.labelTimeServer.Text = "Server :";
            // 
            // checkSyncWithInternetTimeServer
            // 
            this.checkSyncWithInternetTimeServer.BackColor = System.Drawing.Color.Transparent;
            this.checkSyncWithInternetTimeServer.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.checkSyncWithInternetTimeServer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.checkSyncWithInternetTimeServer.Location = new System.Drawing.Point(10, 28);
            this.checkSyncWithInternetTimeServer.Name = "checkSyncWithInternetTimeServer";
            this.checkSyncWithInternetTimeServer.Size = new System.Drawing.Size(504, 20);
            this.checkSyncWithInternetTimeServer.SkinGetMode = default(ObmeZo.SkinGetType);
            this.checkSyncWithInternetTimeServer.TabIndex = 3;
            this.checkSyncWithInternetTimeServer.Text = "Synchronize with an Internet time server";
            this.checkSyncWithInternetTimeServer.UseVisualStyleBackColor = true;
            this.checkSyncWithInternetTimeServer.CheckedChanged += new System.EventHandler(this.checkSyncWithInternetTimeServer_CheckedChanged);
            // 
            // FrontPanelDateTimeSettingPopupForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(546, 470);
            this.Controls.Add(this.groupInternetTime);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupDateAndTime);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Name = "FrontPanelDateTimeSettingPopupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrontPanelConfigGeneralFtpForm";
            this.groupDateAndTime.ResumeLayout(false);
            this.groupInternetTime.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ObmeZo.CynodorGroupBoxCtrl groupDateAndTime;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl buttonOK;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl buttonApply;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl buttonCancel;
        private ObmeZo.CynodorGroupBoxCtrl groupInternetTime;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapTimeServer;
        private ObmeZo.CynodorLabelCtrl labelTimeServer;
        private ObmeZo.CynodorCheckboxCtrl checkSyncWithInternetTimeServer;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl buttonUpdateNowInternetTime;
        private ObmeZo.CynodorLabelCtrl labelResyncResultInfo;
        private ObmeZo.CynodorLabelCtrl labelInternetTimeNotice;
        private System.Windows.Forms.DateTimePicker datePickerDate;
        private ObmeZo.CynodorLabelCtrl labelDate;
        private ObmeZo.CynodorLabelCtrl labelTime;
        private System.Windows.Forms.DateTimePicker timePickerTime;
        private ObmeZo.CynodorLabelCtrl labelTimeZone;
        private ObmeZo.CynodorLabelCtrl labelCurTime;
        private ObmeZo.CynodorLabelCtrl labelTimeZoneInfo;
        private ObmeZo.CynodorLabelCtrl labelTimezoneMainteNotice;
    }
}
