namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
	partial class FrontPanelCaptureDestSettingPopupForm
	{
		private System.ComponentModel.IContainer components = null;

		#region Windows フォーム デザイナーで生成されたコード

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.buttonOK = new global::Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
			this.buttonCancel = new global::Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
			this.groupCaptureNamingRule = new ObmeZo.CynodorGroupBoxCtrl();
			this.buttonClipNamingRuleHelp = new global::Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageToggleButtonCtrl();
			this.textWrapClipNameRule = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.lbCaptureNamingRuleDescription = new ObmeZo.CynodorLabelCtrl();
			this.groupCaptureSaveLocation = new ObmeZo.CynodorGroupBoxCtrl();
			this.radioOutputDeviceExternal = new ObmeZo.CynodorRadioButtonCtrl();
			this.radioOutputDeviceInternal = new ObmeZo.CynodorRadioButtonCtrl();
			this.comboExternalOutputBin = new ObmeZo.CynodorComboBoxCtrl();
			this.comboInternalOutputBin = new ObmeZo.CynodorComboBoxCtrl();
			this.buttonApply = new global::Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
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
			this.groupCaptureNamingRule.SuspendLayout();
			this.groupCaptureSaveLocation.SuspendLayout();
			this.contextMenuClipNameInputSupport.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.AutoResize = false;
			this.buttonOK.BackColor = System.Drawing.Color.Transparent;
			this.buttonOK.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
			this.buttonOK.ButtonImageCount = 2;
			this.buttonOK.ButtonSize = new System.Drawing.Size(82, 54);
			this.buttonOK.DisabledButtonImageIndex = 0;
			this.buttonOK.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.buttonOK.FixedImageEdgeBottom = 11;
			this.buttonOK.FixedImageEdgeLeft = 7;
			this.buttonOK.FixedImageEdgeRight = 7;
			this.buttonOK.FixedImageEdgeTop = 8;
			this.buttonOK.Location = new System.Drawing.Point(214, 368);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.NormalButtonImageIndex = 0;
			this.buttonOK.PushedButtonImageIndex = 1;
			this.buttonOK.Size = new System.Drawing.Size(82, 54);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.Texts = new string[] { "OK" };
			this.buttonOK.ButtonClicked += new System.EventHandler(this.buttonOK_ButtonClicked);
			// 
			// buttonCancel
			// 
			this.buttonCancel.AutoResize = false;
			this.buttonCancel.BackColor = System.Drawing.Color.Transparent;
			this.buttonCancel.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
			this.buttonCancel.ButtonImageCount = 2;
			this.buttonCancel.ButtonSize = new System.Drawing.Size(82, 54);
			this.buttonCancel.DisabledButtonImageIndex = 0;
			this.buttonCancel.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.buttonCancel.FixedImageEdgeBottom = 11;
			this.buttonCancel.FixedImageEdgeLeft = 7;
			this.buttonCancel.FixedImageEdgeRight = 7;
			this.buttonCancel.FixedImageEdgeTop = 8;
			this.buttonCancel.Location = new System.Drawing.Point(302, 368);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.NormalButtonImageIndex = 0;
			this.buttonCancel.PushedButtonImageIndex = 1;
			this.buttonCancel.Size = new System.Drawing.Size(82, 54);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Texts = new string[] { "Cancel" };
			this.buttonCancel.ButtonClicked += new System.EventHandler(this.buttonCancel_ButtonClicked);
			// 
			// groupCaptureNamingRule
			// 
			this.groupCaptureNamingRule.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
			this.groupCaptureNamingRule.Controls.Add(this.buttonClipNamingRuleHelp);
			this.groupCaptureNamingRule.Controls.Add(this.textWrapClipNameRule);
			this.groupCaptureNamingRule.Controls.Add(this.lbCaptureNamingRuleDescription);
			this.groupCaptureNamingRule.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.groupCaptureNamingRule.Location = new System.Drawing.Point(15, 202);
			this.groupCaptureNamingRule.Name = "groupCaptureNamingRule";
			this.groupCaptureNamingRule.Size = new System.Drawing.Size(457, 160);
			this.groupCaptureNamingRule.SkinGetMode = ObmeZo.SkinGetType.Auto;
			this.groupCaptureNamingRule.TabIndex = 1;
			this.groupCaptureNamingRule.TabStop = false;
			this.groupCaptureNamingRule.Text = "クリップ命名規則";
			// 
			// buttonClipNamingRuleHelp
			// 
			this.buttonClipNamingRuleHelp.AutoResize = false;
			this.buttonClipNamingRuleHelp.BackColor = System.Drawing.Color.Transparent;
			this.buttonClipNamingRuleHelp.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
			this.buttonClipNamingRuleHelp.ButtonImageCount = 2;
			this.buttonClipNamingRuleHelp.ButtonSize = new System.Drawing.Size(82, 54);
			this.buttonClipNamingRuleHelp.Checked = false;
			this.buttonClipNamingRuleHelp.DisabledButtonImageIndex = 0;
			this.buttonClipNamingRuleHelp.DisabledPushedButtonImageIndex = 1;
			this.buttonClipNamingRuleHelp.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.buttonClipNamingRuleHelp.FixedImageEdgeBottom = 11;
			this.buttonClipNamingRuleHelp.FixedImageEdgeLeft = 7;
			this.buttonClipNamingRuleHelp.FixedImageEdgeRight = 7;
			this.buttonClipNamingRuleHelp.FixedImageEdgeTop = 8;
			this.buttonClipNamingRuleHelp.Location = new System.Drawing.Point(42, 98);
			this.buttonClipNamingRuleHelp.Name = "buttonClipNamingRuleHelp";
			this.buttonClipNamingRuleHelp.NormalButtonImageIndex = 0;
			this.buttonClipNamingRuleHelp.PushedButtonImageIndex = 1;
			this.buttonClipNamingRuleHelp.Size = new System.Drawing.Size(82, 54);
			this.buttonClipNamingRuleHelp.TabIndex = 2;
			this.buttonClipNamingRuleHelp.TemporaryPushedButtonImageIndex = 1;
			this.buttonClipNamingRuleHelp.Text = "...";
			this.buttonClipNamingRuleHelp.Texts = new string[] { "..." };
			this.buttonClipNamingRuleHelp.ButtonClicked += new System.EventHandler(this.buttonClipNamingRuleHelp_ButtonClicked);
			// 
			// textWrapClipNameRule
			// 
			this.textWrapClipNameRule.Location = new System.Drawing.Point(42, 68);
			this.textWrapClipNameRule.Name = "textWrapClipNameRule";
			this.textWrapClipNameRule.Padding = new System.Windows.Forms.Padding(4);
			this.textWrapClipNameRule.ShowErrorDraw = false;
			this.textWrapClipNameRule.Size = new System.Drawing.Size(409, 24);
			this.textWrapClipNameRule.SkinGetMode = ObmeZo.SkinGetType.Auto;
			this.textWrapClipNameRule.TabIndex = 1;
			// 
			// lbCaptureNamingRuleDescription
			// 
			this.lbCaptureNamingRuleDescription.BackColor = System.Drawing.Color.Transparent;
			this.lbCaptureNamingRuleDescription.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.lbCaptureNamingRuleDescription.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.lbCaptureNamingRuleDescription.Location = new System.Drawing.Point(15, 27);
			this.lbCaptureNamingRuleDescription.Name = "lbCaptureNamingRuleDescription";
			this.lbCaptureNamingRuleDescription.SingleLineMode = false;
			this.lbCaptureNamingRuleDescription.Size = new System.Drawing.Size(436, 36);
			this.lbCaptureNamingRuleDescription.SkinGetMode = ObmeZo.SkinGetType.Auto;
			this.lbCaptureNamingRuleDescription.TabIndex = 0;
			this.lbCaptureNamingRuleDescription.Text = "キャプチャーするクリップの命名規則を設定します。";
			// 
			// groupCaptureSaveLocation
			// 
			this.groupCaptureSaveLocation.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
			this.groupCaptureSaveLocation.Controls.Add(this.radioOutputDeviceExternal);
			this.groupCaptureSaveLocation.Controls.Add(this.radioOutputDeviceInternal);
			this.groupCaptureSaveLocation.Controls.Add(this.comboExternalOutputBin);
			this.groupCaptureSaveLocation.Controls.Add(this.comboInternalOutputBin);
			this.groupCaptureSaveLocation.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.groupCaptureSaveLocation.Location = new System.Drawing.Point(15, 12);
			this.groupCaptureSaveLocation.Name = "groupCaptureSaveLocation";
			this.groupCaptureSaveLocation.Size = new System.Drawing.Size(457, 184);
			this.groupCaptureSaveLocation.SkinGetMode = ObmeZo.SkinGetType.Auto;
			this.groupCaptureSaveLocation.TabIndex = 0;
			this.groupCaptureSaveLocation.TabStop = false;
			this.groupCaptureSaveLocation.Text = "保存先";
			// 
			// radioOutputDeviceExternal
			// 
			this.radioOutputDeviceExternal.AllowDrop = true;
			this.radioOutputDeviceExternal.BackColor = System.Drawing.Color.Transparent;
			this.radioOutputDeviceExternal.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
			this.radioOutputDeviceExternal.Location = new System.Drawing.Point(18, 99);
			this.radioOutputDeviceExternal.Name = "radioOutputDeviceExternal";
			this.radioOutputDeviceExternal.Size = new System.Drawing.Size(391, 40);
			this.radioOutputDeviceExternal.SkinGetMode = ObmeZo.SkinGetType.Auto;
			this.radioOutputDeviceExternal.TabIndex = 2;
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
			this.radioOutputDeviceInternal.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
			this.radioOutputDeviceInternal.Location = new System.Drawing.Point(18, 21);
			this.radioOutputDeviceInternal.Name = "radioOutputDeviceInternal";
			this.radioOutputDeviceInternal.Size = new System.Drawing.Size(433, 40);
			this.radioOutputDeviceInternal.SkinGetMode = ObmeZo.SkinGetType.Auto;
			this.radioOutputDeviceInternal.TabIndex = 0;
			this.radioOutputDeviceInternal.TabStop = true;
			this.radioOutputDeviceInternal.Text = "本機（内部）のストレージに保存する。";
			this.radioOutputDeviceInternal.UseVisualStyleBackColor = true;
			this.radioOutputDeviceInternal.CheckedChanged += new System.EventHandler(this.radioOutputDeviceInternal_CheckedChanged);
			// 
			// comboExternalOutputBin
			// 
			this.comboExternalOutputBin.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
			this.comboExternalOutputBin.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboExternalOutputBin.DropDownHeight = 300;
			this.comboExternalOutputBin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboExternalOutputBin.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.comboExternalOutputBin.FormattingEnabled = true;
			this.comboExternalOutputBin.IntegralHeight = false;
			this.comboExternalOutputBin.Location = new System.Drawing.Point(42, 142);
			this.comboExternalOutputBin.Name = "comboExternalOutputBin";
			this.comboExternalOutputBin.Size = new System.Drawing.Size(409, 23);
			this.comboExternalOutputBin.SkinGetMode = ObmeZo.SkinGetType.Auto;
			this.comboExternalOutputBin.TabIndex = 3;
			this.comboExternalOutputBin.SelectedIndexChanged += new System.EventHandler(this.comboInternalOutputBin_SelectedIndexChanged);
			// 
			// comboInternalOutputBin
			// 
			this.comboInternalOutputBin.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
			this.comboInternalOutputBin.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboInternalOutputBin.DropDownHeight = 300;
			this.comboInternalOutputBin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboInternalOutputBin.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.comboInternalOutputBin.FormattingEnabled = true;
			this.comboInternalOutputBin.IntegralHeight = false;
			this.comboInternalOutputBin.Location = new System.Drawing.Point(42, 64);
			this.comboInternalOutputBin.Name = "comboInternalOutputBin";
			this.comboInternalOutputBin.Size = new System.Drawing.Size(409, 23);
			this.comboInternalOutputBin.SkinGetMode = ObmeZo.SkinGetType.Auto;
			this.comboInternalOutputBin.TabIndex = 1;
			this.comboInternalOutputBin.SelectedIndexChanged += new System.EventHandler(this.comboInternalOutputBin_SelectedIndexChanged);
			// 
			// buttonApply
			// 
			this.buttonApply.AutoResize = false;
			this.buttonApply.BackColor = System.Drawing.Color.Transparent;
			this.buttonApply.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
			this.buttonApply.ButtonImageCount = 2;
			this.buttonApply.ButtonSize = new System.Drawing.Size(82, 54);
			this.buttonApply.DisabledButtonImageIndex = 0;
			this.buttonApply.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.buttonApply.FixedImageEdgeBottom = 11;
			this.buttonApply.FixedImageEdgeLeft = 7;
			this.buttonApply.FixedImageEdgeRight = 7;
			this.buttonApply.FixedImageEdgeTop = 8;
			this.buttonApply.Location = new System.Drawing.Point(390, 368);
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.NormalButtonImageIndex = 0;
			this.buttonApply.PushedButtonImageIndex = 1;
			this.buttonApply.Size = new System.Drawing.Size(82, 54);
			this.buttonApply.TabIndex = 4;
			this.buttonApply.Text = "Apply";
			this.buttonApply.Texts = new string[] { "Apply" };
			this.buttonApply.ButtonClicked += new System.EventHandler(this.buttonApply_ButtonClicked);
			// 
			// contextMenuClipNameInputSupport
			// 
			this.contextMenuClipNameInputSupport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuClipName_Date,
            this.contextMenuClipName_Time,
            this.contextMenuClipName_Channel});
			this.contextMenuClipNameInputSupport.Name = "contextMenuClipNameInputSupport";
			this.contextMenuClipNameInputSupport.Size = new System.Drawing.Size(181, 92);
			this.contextMenuClipNameInputSupport.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.contextMenuClipNameInputSupport_Closed);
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
			// contextMenuClipName_Channel
			// 
			this.contextMenuClipName_Channel.Name = "contextMenuClipName_Channel";
			this.contextMenuClipName_Channel.Size = new System.Drawing.Size(180, 22);
			this.contextMenuClipName_Channel.Text = "Channel";
			this.contextMenuClipName_Channel.Click += new System.EventHandler(this.contextMenuClipName_Channel_Click);
			// 
			// FrontPanelCaptureDestSettingPopupForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(487, 437);
			this.Controls.Add(this.groupCaptureNamingRule);
			this.Controls.Add(this.groupCaptureSaveLocation);
			this.Controls.Add(this.buttonApply);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Name = "FrontPanelCaptureDestSettingPopupForm";
			this.Text = "FrontPanelBinSelectionPopupForm";
			this.groupCaptureNamingRule.ResumeLayout(false);
			this.groupCaptureSaveLocation.ResumeLayout(false);
			this.contextMenuClipNameInputSupport.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private global::Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl buttonOK;
		private global::Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl buttonCancel;
		private ObmeZo.CynodorGroupBoxCtrl groupCaptureNamingRule;
		private ObmeZo.CynodorTextBoxWrapCtrl textWrapClipNameRule;
		private ObmeZo.CynodorLabelCtrl lbCaptureNamingRuleDescription;
		private ObmeZo.CynodorGroupBoxCtrl groupCaptureSaveLocation;
		private ObmeZo.CynodorRadioButtonCtrl radioOutputDeviceExternal;
		private ObmeZo.CynodorRadioButtonCtrl radioOutputDeviceInternal;
		private ObmeZo.CynodorComboBoxCtrl comboExternalOutputBin;
		private ObmeZo.CynodorComboBoxCtrl comboInternalOutputBin;
		private global::Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl buttonApply;
		private global::Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageToggleButtonCtrl buttonClipNamingRuleHelp;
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
