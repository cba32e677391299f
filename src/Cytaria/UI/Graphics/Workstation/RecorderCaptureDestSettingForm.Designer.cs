using Cytaria.Config;
using Cytaria.Resource.Common;
using Cytaria.Resource.Workstation;
using Cytaria.UI.Graphics.Workstation.Forms.Contents;

namespace Cytaria.UI.Graphics.Workstation
{
    partial class RecorderCaptureDestSettingForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupCaptureSaveLocation = new ObmeZo.CynodorGroupBoxCtrl();
            this.checkWSBinSelectLink = new ObmeZo.CynodorCheckboxCtrl();
            this.lbExternalSaveLocationNoticeB = new ObmeZo.CynodorLabelCtrl();
            this.lbNoticeWSBinSelectLink = new ObmeZo.CynodorLabelCtrl();
            this.lbExternalSaveLocationNoticeA = new ObmeZo.CynodorLabelCtrl();
            this.buttonExternalAddBin = new ObmeZo.CynodorButtonCtrl();
            this.buttonInternalAddBin = new ObmeZo.CynodorButtonCtrl();
            this.radioOutputDeviceExternal = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioOutputDeviceInternal = new ObmeZo.CynodorRadioButtonCtrl();
            this.comboExternalOutputBin = new ObmeZo.CynodorComboBoxCtrl();
            this.comboInternalOutputBin = new ObmeZo.CynodorComboBoxCtrl();
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            this.buttonOK = new ObmeZo.CynodorButtonCtrl();
            this.buttonApply = new ObmeZo.CynodorButtonCtrl();
            this.groupCaptureNamingRule = new ObmeZo.CynodorGroupBoxCtrl();
            this.buttonClipNamingRuleHelp = new ObmeZo.CynodorButtonCtrl();
            this.textWrapClipNameRule = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.lbCaptureNamingRuleDescription = new ObmeZo.CynodorLabelCtrl();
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
            this.contextMenuClipName_Channel = new System.Windows.Forms.ToolStripMenuItem();
            this.groupCaptureSaveLocation.SuspendLayout();
            this.groupCaptureNamingRule.SuspendLayout();
            this.contextMenuClipNameInputSupport.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupCaptureSaveLocation
            // 
            this.groupCaptureSaveLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupCaptureSaveLocation.Controls.Add(this.checkWSBinSelectLink);
            this.groupCaptureSaveLocation.Controls.Add(this.lbExternalSaveLocationNoticeB);
            this.groupCaptureSaveLocation.Controls.Add(this.lbNoticeWSBinSelectLink);
            this.groupCaptureSaveLocation.Controls.Add(this.lbExternalSaveLocationNoticeA);
            this.groupCaptureSaveLocation.Controls.Add(this.buttonExternalAddBin);
            this.groupCaptureSaveLocation.Controls.Add(this.buttonInternalAddBin);
            this.groupCaptureSaveLocation.Controls.Add(this.radioOutputDeviceExternal);
            this.groupCaptureSaveLocation.Controls.Add(this.radioOutputDeviceInternal);
            this.groupCaptureSaveLocation.Controls.Add(this.comboExternalOutputBin);
            this.groupCaptureSaveLocation.Controls.Add(this.comboInternalOutputBin);
            this.groupCaptureSaveLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupCaptureSaveLocation.Location = new System.Drawing.Point(12, 37);
            this.groupCaptureSaveLocation.Name = "groupCaptureSaveLocation";
            this.groupCaptureSaveLocation.Size = new System.Drawing.Size(418, 300);
            this.groupCaptureSaveLocation.SkinGetMode = ObmeZo.SkinGetType.C1;
            this.groupCaptureSaveLocation.TabIndex = 0;
            this.groupCaptureSaveLocation.TabStop = false;
            this.groupCaptureSaveLocation.Text = "保存先";
            // 
            // checkWSBinSelectLink
            // 
            this.checkWSBinSelectLink.BackColor = System.Drawing.Color.Transparent;
            this.checkWSBinSelectLink.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkWSBinSelectLink.Location = new System.Drawing.Point(42, 83);
            this.checkWSBinSelectLink.Name = "checkWSBinSelectLink";
            this.checkWSBinSelectLink.Size = new System.Drawing.Size(366, 31);
            this.checkWSBinSelectLink.SkinGetMode = ObmeZo.SkinGetType.C1;
            this.checkWSBinSelectLink.TabIndex = 3;
            this.checkWSBinSelectLink.Text = "カレントビンの選択に連動して保存先を変更する。";
            this.checkWSBinSelectLink.UseVisualStyleBackColor = true;
            this.checkWSBinSelectLink.CheckedChanged += new System.EventHandler(this.checkWSBinSelectLink_CheckedChanged);
            // 
            // lbExternalSaveLocationNoticeB
            // 
            this.lbExternalSaveLocationNoticeB.BackColor = System.Drawing.Color.Transparent;
            this.lbExternalSaveLocationNoticeB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbExternalSaveLocationNoticeB.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbExternalSaveLocationNoticeB.Location = new System.Drawing.Point(39, 256);
            this.lbExternalSaveLocationNoticeB.Name = "lbExternalSaveLocationNoticeB";
            this.lbExternalSaveLocationNoticeB.SingleLineMode = false;
            this.lbExternalSaveLocationNoticeB.Size = new System.Drawing.Size(368, 34);
            this.lbExternalSaveLocationNoticeB.SkinGetMode = ObmeZo.SkinGetType.C1;
            this.lbExternalSaveLocationNoticeB.TabIndex = 9;
            this.lbExternalSaveLocationNoticeB.Text = "* 書き込みが間に合わない場合、キャプチャーを停止することがあります。";
            // 
            // lbNoticeWSBinSelectLink
            // 
            this.lbNoticeWSBinSelectLink.BackColor = System.Drawing.Color.Transparent;
            this.lbNoticeWSBinSelectLink.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbNoticeWSBinSelectLink.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbNoticeWSBinSelectLink.Location = new System.Drawing.Point(64, 117);
            this.lbNoticeWSBinSelectLink.Name = "lbNoticeWSBinSelectLink";
            this.lbNoticeWSBinSelectLink.SingleLineMode = false;
            this.lbNoticeWSBinSelectLink.Size = new System.Drawing.Size(344, 34);
            this.lbNoticeWSBinSelectLink.SkinGetMode = ObmeZo.SkinGetType.C1;
            this.lbNoticeWSBinSelectLink.TabIndex = 4;
            this.lbNoticeWSBinSelectLink.Text = "* Workstationモード時のみ";
            // 
            // lbExternalSaveLocationNoticeA
            // 
            this.lbExternalSaveLocationNoticeA.BackColor = System.Drawing.Color.Transparent;
            this.lbExternalSaveLocationNoticeA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbExternalSaveLocationNoticeA.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbExternalSaveLocationNoticeA.Location = new System.Drawing.Point(39, 222);
            this.lbExternalSaveLocationNoticeA.Name = "lbExternalSaveLocationNoticeA";
            this.lbExternalSaveLocationNoticeA.SingleLineMode = false;
            this.lbExternalSaveLocationNoticeA.Size = new System.Drawing.Size(368, 34);
            this.lbExternalSaveLocationNoticeA.SkinGetMode = ObmeZo.SkinGetType.C1;
            this.lbExternalSaveLocationNoticeA.TabIndex = 8;
            this.lbExternalSaveLocationNoticeA.Text = "* キャプチャー開始時、外部のストレージに保存できない場合は、本機のストレージに保存さ" +
    "れます。";
            // 
            // buttonExternalAddBin
            // 
            this.buttonExternalAddBin.Location = new System.Drawing.Point(356, 189);
            this.buttonExternalAddBin.Name = "buttonExternalAddBin";
            this.buttonExternalAddBin.Size = new System.Drawing.Size(52, 25);
            this.buttonExternalAddBin.SkinGetMode = ObmeZo.SkinGetType.C1;
            this.buttonExternalAddBin.TabIndex = 7;
            this.buttonExternalAddBin.Text = "...";
            this.buttonExternalAddBin.UseVisualStyleBackColor = true;
            this.buttonExternalAddBin.Click += new System.EventHandler(this.buttonExternalAddBin_Click);
            // 
            // buttonInternalAddBin
            // 
            this.buttonInternalAddBin.Location = new System.Drawing.Point(356, 54);
            this.buttonInternalAddBin.Name = "buttonInternalAddBin";
            this.buttonInternalAddBin.Size = new System.Drawing.Size(52, 25);
            this.buttonInternalAddBin.SkinGetMode = ObmeZo.SkinGetType.C1;
            this.buttonInternalAddBin.TabIndex = 2;
            this.buttonInternalAddBin.Text = "...";
            this.buttonInternalAddBin.UseVisualStyleBackColor = true;
            this.buttonInternalAddBin.Click += new System.EventHandler(this.buttonInternalAddBin_Click);
            // 
            // radioOutputDeviceExternal
            // 
            this.radioOutputDeviceExternal.AllowDrop = true;
            this.radioOutputDeviceExternal.BackColor = System.Drawing.Color.Transparent;
            this.radioOutputDeviceExternal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioOutputDeviceExternal.Location = new System.Drawing.Point(12, 156);
            this.radioOutputDeviceExternal.Name = "radioOutputDeviceExternal";
            this.radioOutputDeviceExternal.Size = new System.Drawing.Size(391, 31);
            this.radioOutputDeviceExternal.SkinGetMode = ObmeZo.SkinGetType.C1;
            this.radioOutputDeviceExternal.TabIndex = 5;
            this.radioOutputDeviceExternal.TabStop = true;
            this.radioOutputDeviceExternal.Text = "外部のストレージに保存する。";
            this.radioOutputDeviceExternal.UseVisualStyleBackColor = true;
            this.radioOutputDeviceExternal.CheckedChanged += new System.EventHandler(this.radioOutputDeviceExternal_CheckedChanged);
            // 
            // radioOutputDeviceInternal
            // 
            this.radioOutputDeviceInternal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioOutputDeviceInternal.BackColor = System.Drawing.Color.Transparent;
            this.radioOutputDeviceInternal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioOutputDeviceInternal.Location = new System.Drawing.Point(12, 21);
            this.radioOutputDeviceInternal.Name = "radioOutputDeviceInternal";
            this.radioOutputDeviceInternal.Size = new System.Drawing.Size(394, 31);
            this.radioOutputDeviceInternal.SkinGetMode = ObmeZo.SkinGetType.C1;
            this.radioOutputDeviceInternal.TabIndex = 0;
            this.radioOutputDeviceInternal.TabStop = true;
            this.radioOutputDeviceInternal.Text = "本機（内部）のストレージに保存する。";
            this.radioOutputDeviceInternal.UseVisualStyleBackColor = true;
            this.radioOutputDeviceInternal.CheckedChanged += new System.EventHandler(this.radioOutputDeviceInternal_CheckedChanged);
            // 
            // comboExternalOutputBin
            // 
            this.comboExternalOutputBin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboExternalOutputBin.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboExternalOutputBin.DropDownHeight = 300;
            this.comboExternalOutputBin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboExternalOutputBin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboExternalOutputBin.FormattingEnabled = true;
            this.comboExternalOutputBin.IntegralHeight = false;
            this.comboExternalOutputBin.Location = new System.Drawing.Point(42, 191);
            this.comboExternalOutputBin.Name = "comboExternalOutputBin";
            this.comboExternalOutputBin.Size = new System.Drawing.Size(308, 23);
            this.comboExternalOutputBin.SkinGetMode = ObmeZo.SkinGetType.C1;
            this.comboExternalOutputBin.TabIndex = 6;
            this.comboExternalOutputBin.SelectedIndexChanged += new System.EventHandler(this.comboExternalOutputBin_SelectedIndexChanged);
            // 
            // comboInternalOutputBin
            // 
            this.comboInternalOutputBin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboInternalOutputBin.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboInternalOutputBin.DropDownHeight = 300;
            this.comboInternalOutputBin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboInternalOutputBin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboInternalOutputBin.FormattingEnabled = true;
            this.comboInternalOutputBin.IntegralHeight = false;
            this.comboInternalOutputBin.Location = new System.Drawing.Point(42, 56);
            this.comboInternalOutputBin.Name = "comboInternalOutputBin";
            this.comboInternalOutputBin.Size = new System.Drawing.Size(308, 23);
            this.comboInternalOutputBin.SkinGetMode = ObmeZo.SkinGetType.C1;
            this.comboInternalOutputBin.TabIndex = 1;
            this.comboInternalOutputBin.SelectedIndexChanged += new System.EventHandler(this.comboInternalOutputBin_SelectedIndexChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(274, 453);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.SkinGetMode = ObmeZo.SkinGetType.C1;
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(193, 453);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.SkinGetMode = ObmeZo.SkinGetType.C1;
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Location = new System.Drawing.Point(355, 453);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.SkinGetMode = ObmeZo.SkinGetType.C1;
            this.buttonApply.TabIndex = 4;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // groupCaptureNamingRule
            // 
            this.groupCaptureNamingRule.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupCaptureNamingRule.Controls.Add(this.buttonClipNamingRuleHelp);
            this.groupCaptureNamingRule.Controls.Add(this.textWrapClipNameRule);
            this.groupCaptureNamingRule.Controls.Add(this.lbCaptureNamingRuleDescription);
            this.groupCaptureNamingRule.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupCaptureNamingRule.Location = new System.Drawing.Point(12, 343);
            this.groupCaptureNamingRule.Name = "groupCaptureNamingRule";
            this.groupCaptureNamingRule.Size = new System.Drawing.Size(418, 104);
            this.groupCaptureNamingRule.SkinGetMode = ObmeZo.SkinGetType.C1;
            this.groupCaptureNamingRule.TabIndex = 1;
            this.groupCaptureNamingRule.TabStop = false;
            this.groupCaptureNamingRule.Text = "クリップ命名規則";
            // 
            // buttonClipNamingRuleHelp
            // 
            this.buttonClipNamingRuleHelp.Location = new System.Drawing.Point(356, 65);
            this.buttonClipNamingRuleHelp.Name = "buttonClipNamingRuleHelp";
            this.buttonClipNamingRuleHelp.Size = new System.Drawing.Size(52, 25);
            this.buttonClipNamingRuleHelp.SkinGetMode = ObmeZo.SkinGetType.C1;
            this.buttonClipNamingRuleHelp.TabIndex = 2;
            this.buttonClipNamingRuleHelp.Text = "...";
            this.buttonClipNamingRuleHelp.UseVisualStyleBackColor = true;
            this.buttonClipNamingRuleHelp.Click += new System.EventHandler(this.buttonClipNamingRuleHelp_Click);
            // 
            // textWrapClipNameRule
            // 
            this.textWrapClipNameRule.Location = new System.Drawing.Point(42, 65);
            this.textWrapClipNameRule.Name = "textWrapClipNameRule";
            this.textWrapClipNameRule.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapClipNameRule.ShowErrorDraw = false;
            this.textWrapClipNameRule.Size = new System.Drawing.Size(308, 20);
            this.textWrapClipNameRule.SkinGetMode = ObmeZo.SkinGetType.C1;
            this.textWrapClipNameRule.TabIndex = 1;
            // 
            // lbCaptureNamingRuleDescription
            // 
            this.lbCaptureNamingRuleDescription.BackColor = System.Drawing.Color.Transparent;
            this.lbCaptureNamingRuleDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbCaptureNamingRuleDescription.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbCaptureNamingRuleDescription.Location = new System.Drawing.Point(12, 28);
            this.lbCaptureNamingRuleDescription.Name = "lbCaptureNamingRuleDescription";
            this.lbCaptureNamingRuleDescription.SingleLineMode = false;
            this.lbCaptureNamingRuleDescription.Size = new System.Drawing.Size(368, 34);
            this.lbCaptureNamingRuleDescription.SkinGetMode = ObmeZo.SkinGetType.C1;
            this.lbCaptureNamingRuleDescription.TabIndex = 0;
            this.lbCaptureNamingRuleDescription.Text = "キャプチャーするクリップの命名規則を設定します。";
            // 
            // contextMenuClipNameInputSupport
            // 
            this.contextMenuClipNameInputSupport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuClipName_Date,
            this.contextMenuClipName_Time,
            this.contextMenuClipName_Channel});
            this.contextMenuClipNameInputSupport.Name = "contextMenuClipNameInputSupport";
            this.contextMenuClipNameInputSupport.Size = new System.Drawing.Size(181, 92);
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
            this.contextMenuClipName_Date_All.Size = new System.Drawing.Size(110, 22);
            this.contextMenuClipName_Date_All.Text = "All";
            this.contextMenuClipName_Date_All.Click += new System.EventHandler(this.contextMenuClipName_Date_All_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(107, 6);
            // 
            // contextMenuClipName_Date_Year
            // 
            this.contextMenuClipName_Date_Year.Name = "contextMenuClipName_Date_Year";
            this.contextMenuClipName_Date_Year.Size = new System.Drawing.Size(110, 22);
            this.contextMenuClipName_Date_Year.Text = "Year";
            this.contextMenuClipName_Date_Year.Click += new System.EventHandler(this.contextMenuClipName_Date_Year_Click);
            // 
            // contextMenuClipName_Date_Month
            // 
            this.contextMenuClipName_Date_Month.Name = "contextMenuClipName_Date_Month";
            this.contextMenuClipName_Date_Month.Size = new System.Drawing.Size(110, 22);
            this.contextMenuClipName_Date_Month.Text = "Month";
            this.contextMenuClipName_Date_Month.Click += new System.EventHandler(this.contextMenuClipName_Date_Month_Click);
            // 
            // contextMenuClipName_Date_Day
            // 
            this.contextMenuClipName_Date_Day.Name = "contextMenuClipName_Date_Day";
            this.contextMenuClipName_Date_Day.Size = new System.Drawing.Size(110, 22);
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
            // contextMenuClipName_Channel
            // 
            this.contextMenuClipName_Channel.Name = "contextMenuClipName_Channel";
            this.contextMenuClipName_Channel.Size = new System.Drawing.Size(180, 22);
            this.contextMenuClipName_Channel.Text = "Channel";
            this.contextMenuClipName_Channel.Click += new System.EventHandler(this.contextMenuClipName_Channel_Click);
            // 
            // RecorderCaptureDestSettingForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(442, 488);
            this.Controls.Add(this.groupCaptureNamingRule);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupCaptureSaveLocation);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RecorderCaptureDestSettingForm";
            this.Text = "Capture Destination";
            this.Controls.SetChildIndex(this.groupCaptureSaveLocation, 0);
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.buttonApply, 0);
            this.Controls.SetChildIndex(this.groupCaptureNamingRule, 0);
            this.groupCaptureSaveLocation.ResumeLayout(false);
            this.groupCaptureNamingRule.ResumeLayout(false);
            this.contextMenuClipNameInputSupport.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ObmeZo.CynodorGroupBoxCtrl groupCaptureSaveLocation;
        private ObmeZo.CynodorButtonCtrl buttonCancel;
        private ObmeZo.CynodorButtonCtrl buttonOK;
        private ObmeZo.CynodorButtonCtrl buttonApply;
        private ObmeZo.CynodorButtonCtrl buttonExternalAddBin;
        private ObmeZo.CynodorButtonCtrl buttonInternalAddBin;
        private ObmeZo.CynodorRadioButtonCtrl radioOutputDeviceExternal;
        private ObmeZo.CynodorRadioButtonCtrl radioOutputDeviceInternal;
        private ObmeZo.CynodorComboBoxCtrl comboExternalOutputBin;
        private ObmeZo.CynodorComboBoxCtrl comboInternalOutputBin;
        private ObmeZo.CynodorGroupBoxCtrl groupCaptureNamingRule;
        private ObmeZo.CynodorLabelCtrl lbExternalSaveLocationNoticeA;
        private ObmeZo.CynodorLabelCtrl lbExternalSaveLocationNoticeB;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapClipNameRule;
        private ObmeZo.CynodorButtonCtrl buttonClipNamingRuleHelp;
        private ObmeZo.CynodorCheckboxCtrl checkWSBinSelectLink;
        private ObmeZo.CynodorLabelCtrl lbNoticeWSBinSelectLink;
        private ObmeZo.CynodorLabelCtrl lbCaptureNamingRuleDescription;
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
        private System.Windows.Forms.ToolStripMenuItem contextMenuClipName_Channel;
    }
}
