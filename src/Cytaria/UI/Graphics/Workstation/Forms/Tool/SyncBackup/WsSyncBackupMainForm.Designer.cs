namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.SyncBackup
{
	partial class WsSyncBackupMainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelMainInfo = new ObmeZo.CynodorLabelCtrl();
			this.groupMode = new ObmeZo.CynodorGroupBoxCtrl();
			this.buttonSlaveSetting = new ObmeZo.CynodorButtonCtrl();
			this.radioModeSlave = new ObmeZo.CynodorRadioButtonCtrl();
			this.radioModeMaster = new ObmeZo.CynodorRadioButtonCtrl();
			this.radioModeNone = new ObmeZo.CynodorRadioButtonCtrl();
			this.labelSlaveCount = new ObmeZo.CynodorLabelCtrl();
			this.buttonClose = new ObmeZo.CynodorButtonCtrl();
			this.buttonStartSync = new ObmeZo.CynodorButtonCtrl();
			this.buttonStopSync = new ObmeZo.CynodorButtonCtrl();
			this.tabCtrl = new ObmeZo.CynodorTabControlCtrl();
			this.tabSyncProgress = new System.Windows.Forms.TabPage();
			this.progressIcon = new System.Windows.Forms.PictureBox();
			this.progressCurrentSync = new ObmeZo.CynodorProgressBarCtrl();
			this.labelSyncClientIPAddress = new ObmeZo.CynodorLabelCtrl();
			this.labelElapsedTime = new ObmeZo.CynodorLabelCtrl();
			this.labelSyncFileProgressInfo = new ObmeZo.CynodorLabelCtrl();
			this.labelSyncProgressInfo = new ObmeZo.CynodorLabelCtrl();
			this.progressTotalSync = new ObmeZo.CynodorProgressBarCtrl();
			this.tabInformation = new System.Windows.Forms.TabPage();
			this.listInfo = new ObmeZo.CynodorListBoxCtrlEx();
			this.groupMode.SuspendLayout();
			this.tabCtrl.SuspendLayout();
			this.tabSyncProgress.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.progressIcon)).BeginInit();
			this.tabInformation.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelMainInfo
			// 
			this.labelMainInfo.BackColor = System.Drawing.Color.Transparent;
			this.labelMainInfo.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
			this.labelMainInfo.Location = new System.Drawing.Point(12, 39);
			this.labelMainInfo.Name = "labelMainInfo";
			this.labelMainInfo.Size = new System.Drawing.Size(519, 100);
			this.labelMainInfo.SkinGetMode = default(ObmeZo.SkinGetType);
			this.labelMainInfo.TabIndex = 0;
			this.labelMainInfo.Text = "「マスターのT2」と「スレーブのT2」のデータの同期を行うことができます。\r\n\r\n(1) 同期先のT2で「スレーブモード」に設定します。\r\n(2) 同期元のT2で「マスターモード」に設定し、同期先のスレーブを設定します。\r\n(3) 同期元のT2で「同期の開始」ボタンをクリックします。";
			// 
			// groupMode
			// 
			this.groupMode.BackColor = System.Drawing.Color.FromArgb(33, 32, 33);
			this.groupMode.Controls.Add(this.buttonSlaveSetting);
			this.groupMode.Controls.Add(this.radioModeSlave);
			this.groupMode.Controls.Add(this.radioModeMaster);
			this.groupMode.Controls.Add(this.radioModeNone);
			this.groupMode.Controls.Add(this.labelSlaveCount);
			this.groupMode.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
			this.groupMode.Location = new System.Drawing.Point(15, 139);
			this.groupMode.Name = "groupMode";
			this.groupMode.Size = new System.Drawing.Size(516, 102);
			this.groupMode.SkinGetMode = default(ObmeZo.SkinGetType);
			this.groupMode.TabIndex = 1;
			this.groupMode.TabStop = false;
			this.groupMode.Text = "動作モード";
			// 
			// buttonSlaveSetting
			// 
			this.buttonSlaveSetting.Location = new System.Drawing.Point(170, 49);
			this.buttonSlaveSetting.Name = "buttonSlaveSetting";
			this.buttonSlaveSetting.Size = new System.Drawing.Size(189, 23);
			this.buttonSlaveSetting.SkinGetMode = default(ObmeZo.SkinGetType);
			this.buttonSlaveSetting.TabIndex = 3;
			this.buttonSlaveSetting.Text = "同期先スレーブ設定...";
			this.buttonSlaveSetting.UseVisualStyleBackColor = true;
			this.buttonSlaveSetting.Click += new System.EventHandler(this.buttonSlaveSetting_Click);
			// 
			// radioModeSlave
			// 
			this.radioModeSlave.BackColor = System.Drawing.Color.Transparent;
			this.radioModeSlave.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
			this.radioModeSlave.Location = new System.Drawing.Point(26, 75);
			this.radioModeSlave.Name = "radioModeSlave";
			this.radioModeSlave.Size = new System.Drawing.Size(484, 18);
			this.radioModeSlave.SkinGetMode = default(ObmeZo.SkinGetType);
			this.radioModeSlave.TabIndex = 2;
			this.radioModeSlave.TabStop = true;
			this.radioModeSlave.Text = "スレーブモード";
			this.radioModeSlave.UseVisualStyleBackColor = true;
			// 
			// radioModeMaster
			// 
			this.radioModeMaster.AllowDrop = true;
			this.radioModeMaster.BackColor = System.Drawing.Color.Transparent;
			this.radioModeMaster.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
			this.radioModeMaster.Location = new System.Drawing.Point(26, 51);
			this.radioModeMaster.Name = "radioModeMaster";
			this.radioModeMaster.Size = new System.Drawing.Size(138, 18);
			this.radioModeMaster.SkinGetMode = default(ObmeZo.SkinGetType);
			this.radioModeMaster.TabIndex = 1;
			this.radioModeMaster.TabStop = true;
			this.radioModeMaster.Text = "マスターモード";
			this.radioModeMaster.UseVisualStyleBackColor = true;
			// 
			// radioModeNone
			// 
			this.radioModeNone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.radioModeNone.BackColor = System.Drawing.Color.Transparent;
			this.radioModeNone.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
			this.radioModeNone.Location = new System.Drawing.Point(26, 26);
			this.radioModeNone.Name = "radioModeNone";
			this.radioModeNone.Size = new System.Drawing.Size(484, 18);
			this.radioModeNone.SkinGetMode = default(ObmeZo.SkinGetType);
			this.radioModeNone.TabIndex = 0;
			this.radioModeNone.TabStop = true;
			this.radioModeNone.Text = "設定なし";
			this.radioModeNone.UseVisualStyleBackColor = true;
			// 
			// labelSlaveCount
			// 
			this.labelSlaveCount.BackColor = System.Drawing.Color.Transparent;
			this.labelSlaveCount.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
			this.labelSlaveCount.Location = new System.Drawing.Point(365, 53);
			this.labelSlaveCount.Name = "labelSlaveCount";
			this.labelSlaveCount.Size = new System.Drawing.Size(122, 14);
			this.labelSlaveCount.SkinGetMode = default(ObmeZo.SkinGetType);
			this.labelSlaveCount.TabIndex = 4;
			this.labelSlaveCount.Text = "Count : 0";
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.Location = new System.Drawing.Point(439, 425);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(92, 23);
			this.buttonClose.SkinGetMode = default(ObmeZo.SkinGetType);
			this.buttonClose.TabIndex = 5;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// buttonStartSync
			// 
			this.buttonStartSync.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonStartSync.Location = new System.Drawing.Point(19, 409);
			this.buttonStartSync.Name = "buttonStartSync";
			this.buttonStartSync.Size = new System.Drawing.Size(120, 39);
			this.buttonStartSync.SkinGetMode = default(ObmeZo.SkinGetType);
			this.buttonStartSync.TabIndex = 3;
			this.buttonStartSync.Text = "同期の開始";
			this.buttonStartSync.UseVisualStyleBackColor = true;
			this.buttonStartSync.Click += new System.EventHandler(this.buttonStartSync_Click);
			// 
			// buttonStopSync
			// 
			this.buttonStopSync.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonStopSync.Location = new System.Drawing.Point(145, 409);
			this.buttonStopSync.Name = "buttonStopSync";
			this.buttonStopSync.Size = new System.Drawing.Size(120, 39);
			this.buttonStopSync.SkinGetMode = default(ObmeZo.SkinGetType);
			this.buttonStopSync.TabIndex = 4;
			this.buttonStopSync.Text = "停止";
			this.buttonStopSync.UseVisualStyleBackColor = true;
			this.buttonStopSync.Click += new System.EventHandler(this.buttonStopSync_Click);
			// 
			// tabCtrl
			// 
			this.tabCtrl.Controls.Add(this.tabSyncProgress);
			this.tabCtrl.Controls.Add(this.tabInformation);
			this.tabCtrl.Location = new System.Drawing.Point(15, 247);
			this.tabCtrl.Name = "tabCtrl";
			this.tabCtrl.SelectedIndex = 0;
			this.tabCtrl.Size = new System.Drawing.Size(516, 155);
			this.tabCtrl.SkinGetMode = default(ObmeZo.SkinGetType);
			this.tabCtrl.TabIndex = 2;
			// 
			// tabSyncProgress
			// 
			this.tabSyncProgress.BackColor = System.Drawing.Color.FromArgb(33, 32, 33);
			this.tabSyncProgress.Controls.Add(this.progressIcon);
			this.tabSyncProgress.Controls.Add(this.progressCurrentSync);
			this.tabSyncProgress.Controls.Add(this.labelSyncClientIPAddress);
			this.tabSyncProgress.Controls.Add(this.labelElapsedTime);
			this.tabSyncProgress.Controls.Add(this.labelSyncFileProgressInfo);
			this.tabSyncProgress.Controls.Add(this.labelSyncProgressInfo);
			this.tabSyncProgress.Controls.Add(this.progressTotalSync);
			this.tabSyncProgress.Location = new System.Drawing.Point(4, 28);
			this.tabSyncProgress.Name = "tabSyncProgress";
			this.tabSyncProgress.Padding = new System.Windows.Forms.Padding(3);
			this.tabSyncProgress.Size = new System.Drawing.Size(508, 123);
			this.tabSyncProgress.TabIndex = 0;
			this.tabSyncProgress.Text = "進捗状況";
			// 
			// progressIcon
			// 
			this.progressIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.progressIcon.Location = new System.Drawing.Point(8, 3);
			this.progressIcon.Name = "progressIcon";
			this.progressIcon.Size = new System.Drawing.Size(36, 32);
			this.progressIcon.TabIndex = 18;
			this.progressIcon.TabStop = false;
			// 
			// progressCurrentSync
			// 
			this.progressCurrentSync.Location = new System.Drawing.Point(51, 26);
			this.progressCurrentSync.Name = "progressCurrentSync";
			this.progressCurrentSync.ProgressText = "";
			this.progressCurrentSync.ProgressTextFont = null;
			this.progressCurrentSync.Size = new System.Drawing.Size(451, 23);
			this.progressCurrentSync.SkinGetMode = default(ObmeZo.SkinGetType);
			this.progressCurrentSync.TabIndex = 2;
			// 
			// labelSyncClientIPAddress
			// 
			this.labelSyncClientIPAddress.BackColor = System.Drawing.Color.Transparent;
			this.labelSyncClientIPAddress.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
			this.labelSyncClientIPAddress.Location = new System.Drawing.Point(48, 8);
			this.labelSyncClientIPAddress.Name = "labelSyncClientIPAddress";
			this.labelSyncClientIPAddress.Size = new System.Drawing.Size(247, 14);
			this.labelSyncClientIPAddress.SkinGetMode = default(ObmeZo.SkinGetType);
			this.labelSyncClientIPAddress.TabIndex = 0;
			this.labelSyncClientIPAddress.Text = "192.168.0.1";
			this.labelSyncClientIPAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelElapsedTime
			// 
			this.labelElapsedTime.BackColor = System.Drawing.Color.Transparent;
			this.labelElapsedTime.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
			this.labelElapsedTime.Location = new System.Drawing.Point(431, 8);
			this.labelElapsedTime.Name = "labelElapsedTime";
			this.labelElapsedTime.Size = new System.Drawing.Size(71, 14);
			this.labelElapsedTime.SkinGetMode = default(ObmeZo.SkinGetType);
			this.labelElapsedTime.TabIndex = 1;
			this.labelElapsedTime.Text = "00:00:00";
			this.labelElapsedTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelSyncFileProgressInfo
			// 
			this.labelSyncFileProgressInfo.BackColor = System.Drawing.Color.Transparent;
			this.labelSyncFileProgressInfo.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
			this.labelSyncFileProgressInfo.Location = new System.Drawing.Point(51, 79);
			this.labelSyncFileProgressInfo.Name = "labelSyncFileProgressInfo";
			this.labelSyncFileProgressInfo.Size = new System.Drawing.Size(451, 20);
			this.labelSyncFileProgressInfo.SkinGetMode = default(ObmeZo.SkinGetType);
			this.labelSyncFileProgressInfo.TabIndex = 4;
			this.labelSyncFileProgressInfo.Text = "-";
			this.labelSyncFileProgressInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelSyncProgressInfo
			// 
			this.labelSyncProgressInfo.BackColor = System.Drawing.Color.Transparent;
			this.labelSyncProgressInfo.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
			this.labelSyncProgressInfo.Location = new System.Drawing.Point(51, 99);
			this.labelSyncProgressInfo.Name = "labelSyncProgressInfo";
			this.labelSyncProgressInfo.Size = new System.Drawing.Size(451, 20);
			this.labelSyncProgressInfo.SkinGetMode = default(ObmeZo.SkinGetType);
			this.labelSyncProgressInfo.TabIndex = 5;
			this.labelSyncProgressInfo.Text = "-";
			this.labelSyncProgressInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// progressTotalSync
			// 
			this.progressTotalSync.Location = new System.Drawing.Point(51, 53);
			this.progressTotalSync.Name = "progressTotalSync";
			this.progressTotalSync.ProgressText = "";
			this.progressTotalSync.ProgressTextFont = null;
			this.progressTotalSync.Size = new System.Drawing.Size(451, 23);
			this.progressTotalSync.SkinGetMode = default(ObmeZo.SkinGetType);
			this.progressTotalSync.TabIndex = 3;
			// 
			// tabInformation
			// 
			this.tabInformation.BackColor = System.Drawing.Color.FromArgb(33, 32, 33);
			this.tabInformation.Controls.Add(this.listInfo);
			this.tabInformation.Location = new System.Drawing.Point(4, 28);
			this.tabInformation.Name = "tabInformation";
			this.tabInformation.Padding = new System.Windows.Forms.Padding(3);
			this.tabInformation.Size = new System.Drawing.Size(508, 123);
			this.tabInformation.TabIndex = 1;
			this.tabInformation.Text = "情報";
			// 
			// listInfo
			// 
			this.listInfo.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
			this.listInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listInfo.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.listInfo.FormattingEnabled = true;
			this.listInfo.ItemHeight = 14;
			this.listInfo.Location = new System.Drawing.Point(6, 6);
			this.listInfo.Name = "listInfo";
			this.listInfo.Size = new System.Drawing.Size(496, 126);
			this.listInfo.SkinGetMode = default(ObmeZo.SkinGetType);
			this.listInfo.TabIndex = 0;
			// 
			// WsSyncBackupMainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(543, 460);
			this.CloseBox = false;
			this.Controls.Add(this.tabCtrl);
			this.Controls.Add(this.buttonStopSync);
			this.Controls.Add(this.buttonStartSync);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.groupMode);
			this.Controls.Add(this.labelMainInfo);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WsSyncBackupMainForm";
			this.Text = "T2 Data Sync";
			this.Controls.SetChildIndex(this.labelMainInfo, 0);
			this.Controls.SetChildIndex(this.groupMode, 0);
			this.Controls.SetChildIndex(this.buttonClose, 0);
			this.Controls.SetChildIndex(this.buttonStartSync, 0);
			this.Controls.SetChildIndex(this.buttonStopSync, 0);
			this.Controls.SetChildIndex(this.tabCtrl, 0);
			this.groupMode.ResumeLayout(false);
			this.tabCtrl.ResumeLayout(false);
			this.tabSyncProgress.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.progressIcon)).EndInit();
			this.tabInformation.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private ObmeZo.CynodorLabelCtrl labelMainInfo;
		private ObmeZo.CynodorGroupBoxCtrl groupMode;
		private ObmeZo.CynodorRadioButtonCtrl radioModeNone;
		private ObmeZo.CynodorButtonCtrl buttonSlaveSetting;
		private ObmeZo.CynodorRadioButtonCtrl radioModeSlave;
		private ObmeZo.CynodorRadioButtonCtrl radioModeMaster;
		private ObmeZo.CynodorButtonCtrl buttonClose;
		private ObmeZo.CynodorButtonCtrl buttonStartSync;
		private ObmeZo.CynodorButtonCtrl buttonStopSync;
		private ObmeZo.CynodorLabelCtrl labelSlaveCount;
		private ObmeZo.CynodorTabControlCtrl tabCtrl;
		private System.Windows.Forms.TabPage tabSyncProgress;
		private System.Windows.Forms.TabPage tabInformation;
		private System.Windows.Forms.PictureBox progressIcon;
		private ObmeZo.CynodorProgressBarCtrl progressCurrentSync;
		private ObmeZo.CynodorLabelCtrl labelElapsedTime;
		private ObmeZo.CynodorLabelCtrl labelSyncFileProgressInfo;
		private ObmeZo.CynodorLabelCtrl labelSyncProgressInfo;
		private ObmeZo.CynodorProgressBarCtrl progressTotalSync;
		private ObmeZo.CynodorLabelCtrl labelSyncClientIPAddress;
		private ObmeZo.CynodorListBoxCtrlEx listInfo;
	}
}
