namespace Cytaria.Mainte.ToolMain
{
    partial class WatchdogTimerSettingForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblWatchdogTimerSetting = new System.Windows.Forms.TableLayoutPanel();
            this.tblWatchdogTimerSettingButton = new System.Windows.Forms.TableLayoutPanel();
            this.btnWatchdogTimerSettingCancel = new System.Windows.Forms.Button();
            this.btnWatchdogTimerSettingOk = new System.Windows.Forms.Button();
            this.btnWatchdogTimerSettingDefault = new System.Windows.Forms.Button();
            this.tblWatchdogTimerSettingDetail = new System.Windows.Forms.TableLayoutPanel();
            this.grpSwWatchdogTimer = new System.Windows.Forms.GroupBox();
            this.tblSwWatchdogTimer = new System.Windows.Forms.TableLayoutPanel();
            this.lblSwWatchdogTimer = new System.Windows.Forms.Label();
            this.lblSwWatchdogTimerAction = new System.Windows.Forms.Label();
            this.lblSwWatchdogTimerTimeoutCrashed = new System.Windows.Forms.Label();
            this.lblSwWatchdogTimerTimeoutFreezed = new System.Windows.Forms.Label();
            this.cmbSwWatchdogTimerAction = new System.Windows.Forms.ComboBox();
            this.lblSwWatchdogTimerTimeoutCrashedUnit = new System.Windows.Forms.Label();
            this.lblSwWatchdogTimerTimeoutFreezedUnit = new System.Windows.Forms.Label();
            this.tbxSwWatchdogTimerTimeoutCrashed = new System.Windows.Forms.NumericUpDown();
            this.tbxSwWatchdogTimerTimeoutFreezed = new System.Windows.Forms.NumericUpDown();
            this.grpHwWatchdogTimer = new System.Windows.Forms.GroupBox();
            this.tblHwWatchdogTimer = new System.Windows.Forms.TableLayoutPanel();
            this.lblHwWatchdogTimer = new System.Windows.Forms.Label();
            this.lblHwWatchdogTimerAction = new System.Windows.Forms.Label();
            this.cmbHwWatchdogTimerAction = new System.Windows.Forms.ComboBox();
            this.bsWatchdogTimer = new System.Windows.Forms.BindingSource(this.components);
            this.tblWatchdogTimerSetting.SuspendLayout();
            this.tblWatchdogTimerSettingButton.SuspendLayout();
            this.tblWatchdogTimerSettingDetail.SuspendLayout();
            this.grpSwWatchdogTimer.SuspendLayout();
            this.tblSwWatchdogTimer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSwWatchdogTimerTimeoutCrashed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSwWatchdogTimerTimeoutFreezed)).BeginInit();
            this.grpHwWatchdogTimer.SuspendLayout();
            this.tblHwWatchdogTimer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsWatchdogTimer)).BeginInit();
            this.SuspendLayout();
            // 
            // tblWatchdogTimerSetting
            // 
            this.tblWatchdogTimerSetting.ColumnCount = 1;
            this.tblWatchdogTimerSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblWatchdogTimerSetting.Controls.Add(this.tblWatchdogTimerSettingButton, 0, 1);
            this.tblWatchdogTimerSetting.Controls.Add(this.tblWatchdogTimerSettingDetail, 0, 0);
            this.tblWatchdogTimerSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblWatchdogTimerSetting.Location = new System.Drawing.Point(0, 0);
            this.tblWatchdogTimerSetting.Name = "tblWatchdogTimerSetting";
            this.tblWatchdogTimerSetting.RowCount = 2;
            this.tblWatchdogTimerSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblWatchdogTimerSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tblWatchdogTimerSetting.Size = new System.Drawing.Size(354, 307);
            this.tblWatchdogTimerSetting.TabIndex = 0;
            // 
            // tblWatchdogTimerSettingButton
            // 
            this.tblWatchdogTimerSettingButton.ColumnCount = 4;
            this.tblWatchdogTimerSettingButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblWatchdogTimerSettingButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblWatchdogTimerSettingButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblWatchdogTimerSettingButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblWatchdogTimerSettingButton.Controls.Add(this.btnWatchdogTimerSettingCancel, 3, 0);
            this.tblWatchdogTimerSettingButton.Controls.Add(this.btnWatchdogTimerSettingOk, 2, 0);
            this.tblWatchdogTimerSettingButton.Controls.Add(this.btnWatchdogTimerSettingDefault, 0, 0);
            this.tblWatchdogTimerSettingButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblWatchdogTimerSettingButton.Location = new System.Drawing.Point(3, 262);
            this.tblWatchdogTimerSettingButton.Margin = new System.Windows.Forms.Padding(3, 15, 3, 15);
            this.tblWatchdogTimerSettingButton.Name = "tblWatchdogTimerSettingButton";
            this.tblWatchdogTimerSettingButton.RowCount = 1;
            this.tblWatchdogTimerSettingButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblWatchdogTimerSettingButton.Size = new System.Drawing.Size(348, 30);
            this.tblWatchdogTimerSettingButton.TabIndex = 0;
            // 
            // btnWatchdogTimerSettingCancel
            // 
            this.btnWatchdogTimerSettingCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWatchdogTimerSettingCancel.Location = new System.Drawing.Point(258, 4);
            this.btnWatchdogTimerSettingCancel.Name = "btnWatchdogTimerSettingCancel";
            this.btnWatchdogTimerSettingCancel.Size = new System.Drawing.Size(87, 23);
            this.btnWatchdogTimerSettingCancel.TabIndex = 0;
            this.btnWatchdogTimerSettingCancel.Text = "Cancel";
            this.btnWatchdogTimerSettingCancel.UseVisualStyleBackColor = true;
            this.btnWatchdogTimerSettingCancel.Click += new System.EventHandler(this.btnWatchdogTimerSettingCancel_Click);
            // 
            // btnWatchdogTimerSettingOk
            // 
            this.btnWatchdogTimerSettingOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWatchdogTimerSettingOk.Location = new System.Drawing.Point(158, 4);
            this.btnWatchdogTimerSettingOk.Name = "btnWatchdogTimerSettingOk";
            this.btnWatchdogTimerSettingOk.Size = new System.Drawing.Size(87, 23);
            this.btnWatchdogTimerSettingOk.TabIndex = 1;
            this.btnWatchdogTimerSettingOk.Text = "OK";
            this.btnWatchdogTimerSettingOk.UseVisualStyleBackColor = true;
            this.btnWatchdogTimerSettingOk.Click += new System.EventHandler(this.btnWatchdogTimerSettingOk_Click);
            // 
            // btnWatchdogTimerSettingDefault
            // 
            this.btnWatchdogTimerSettingDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnWatchdogTimerSettingDefault.Location = new System.Drawing.Point(3, 4);
            this.btnWatchdogTimerSettingDefault.Name = "btnWatchdogTimerSettingDefault";
            this.btnWatchdogTimerSettingDefault.Size = new System.Drawing.Size(87, 23);
            this.btnWatchdogTimerSettingDefault.TabIndex = 2;
            this.btnWatchdogTimerSettingDefault.Text = "Default";
            this.btnWatchdogTimerSettingDefault.UseVisualStyleBackColor = true;
            this.btnWatchdogTimerSettingDefault.Click += new System.EventHandler(this.btnWatchdogTimerSettingDefault_Click);
            // 
            // tblWatchdogTimerSettingDetail
            // 
            this.tblWatchdogTimerSettingDetail.ColumnCount = 1;
            this.tblWatchdogTimerSettingDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblWatchdogTimerSettingDetail.Controls.Add(this.grpSwWatchdogTimer, 0, 1);
            this.tblWatchdogTimerSettingDetail.Controls.Add(this.grpHwWatchdogTimer, 0, 0);
            this.tblWatchdogTimerSettingDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblWatchdogTimerSettingDetail.Location = new System.Drawing.Point(3, 3);
            this.tblWatchdogTimerSettingDetail.Name = "tblWatchdogTimerSettingDetail";
            this.tblWatchdogTimerSettingDetail.RowCount = 2;
            this.tblWatchdogTimerSettingDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.29412F));
            this.tblWatchdogTimerSettingDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64.70588F));
            this.tblWatchdogTimerSettingDetail.Size = new System.Drawing.Size(348, 241);
            this.tblWatchdogTimerSettingDetail.TabIndex = 1;
            // 
            // grpSwWatchdogTimer
            // 
            this.grpSwWatchdogTimer.Controls.Add(this.tblSwWatchdogTimer);
            this.grpSwWatchdogTimer.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpSwWatchdogTimer.Location = new System.Drawing.Point(3, 88);
            this.grpSwWatchdogTimer.Name = "grpSwWatchdogTimer";
            this.grpSwWatchdogTimer.Size = new System.Drawing.Size(342, 129);
            this.grpSwWatchdogTimer.TabIndex = 2;
            this.grpSwWatchdogTimer.TabStop = false;
            this.grpSwWatchdogTimer.Text = "Software Watchdog Timer";
            // 
            // tblSwWatchdogTimer
            // 
            this.tblSwWatchdogTimer.ColumnCount = 3;
            this.tblSwWatchdogTimer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblSwWatchdogTimer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblSwWatchdogTimer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblSwWatchdogTimer.Controls.Add(this.lblSwWatchdogTimer, 0, 0);
            this.tblSwWatchdogTimer.Controls.Add(this.lblSwWatchdogTimerAction, 0, 1);
            this.tblSwWatchdogTimer.Controls.Add(this.lblSwWatchdogTimerTimeoutCrashed, 0, 2);
            this.tblSwWatchdogTimer.Controls.Add(this.lblSwWatchdogTimerTimeoutFreezed, 0, 3);
            this.tblSwWatchdogTimer.Controls.Add(this.cmbSwWatchdogTimerAction, 1, 1);
            this.tblSwWatchdogTimer.Controls.Add(this.lblSwWatchdogTimerTimeoutCrashedUnit, 2, 2);
            this.tblSwWatchdogTimer.Controls.Add(this.lblSwWatchdogTimerTimeoutFreezedUnit, 2, 3);
            this.tblSwWatchdogTimer.Controls.Add(this.tbxSwWatchdogTimerTimeoutCrashed, 1, 2);
            this.tblSwWatchdogTimer.Controls.Add(this.tbxSwWatchdogTimerTimeoutFreezed, 1, 3);
            this.tblSwWatchdogTimer.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblSwWatchdogTimer.Location = new System.Drawing.Point(3, 15);
            this.tblSwWatchdogTimer.Name = "tblSwWatchdogTimer";
            this.tblSwWatchdogTimer.RowCount = 4;
            this.tblSwWatchdogTimer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblSwWatchdogTimer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSwWatchdogTimer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSwWatchdogTimer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSwWatchdogTimer.Size = new System.Drawing.Size(336, 109);
            this.tblSwWatchdogTimer.TabIndex = 0;
            // 
            // lblSwWatchdogTimer
            // 
            this.lblSwWatchdogTimer.AutoSize = true;
            this.tblSwWatchdogTimer.SetColumnSpan(this.lblSwWatchdogTimer, 3);
            this.lblSwWatchdogTimer.Location = new System.Drawing.Point(3, 3);
            this.lblSwWatchdogTimer.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblSwWatchdogTimer.Name = "lblSwWatchdogTimer";
            this.lblSwWatchdogTimer.Size = new System.Drawing.Size(246, 13);
            this.lblSwWatchdogTimer.TabIndex = 0;
            this.lblSwWatchdogTimer.Text = "Detects hang-ups in the T2 4K application";
            // 
            // lblSwWatchdogTimerAction
            // 
            this.lblSwWatchdogTimerAction.AutoSize = true;
            this.lblSwWatchdogTimerAction.Location = new System.Drawing.Point(3, 36);
            this.lblSwWatchdogTimerAction.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSwWatchdogTimerAction.Name = "lblSwWatchdogTimerAction";
            this.lblSwWatchdogTimerAction.Size = new System.Drawing.Size(51, 13);
            this.lblSwWatchdogTimerAction.TabIndex = 1;
            this.lblSwWatchdogTimerAction.Text = "Action: ";
            // 
            // lblSwWatchdogTimerTimeoutCrashed
            // 
            this.lblSwWatchdogTimerTimeoutCrashed.AutoSize = true;
            this.lblSwWatchdogTimerTimeoutCrashed.Location = new System.Drawing.Point(3, 62);
            this.lblSwWatchdogTimerTimeoutCrashed.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSwWatchdogTimerTimeoutCrashed.Name = "lblSwWatchdogTimerTimeoutCrashed";
            this.lblSwWatchdogTimerTimeoutCrashed.Size = new System.Drawing.Size(119, 13);
            this.lblSwWatchdogTimerTimeoutCrashed.TabIndex = 2;
            this.lblSwWatchdogTimerTimeoutCrashed.Text = "Timeout (Crashed): ";
            // 
            // lblSwWatchdogTimerTimeoutFreezed
            // 
            this.lblSwWatchdogTimerTimeoutFreezed.AutoSize = true;
            this.lblSwWatchdogTimerTimeoutFreezed.Location = new System.Drawing.Point(3, 87);
            this.lblSwWatchdogTimerTimeoutFreezed.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSwWatchdogTimerTimeoutFreezed.Name = "lblSwWatchdogTimerTimeoutFreezed";
            this.lblSwWatchdogTimerTimeoutFreezed.Size = new System.Drawing.Size(133, 13);
            this.lblSwWatchdogTimerTimeoutFreezed.TabIndex = 3;
            this.lblSwWatchdogTimerTimeoutFreezed.Text = "Timeout (GUI freeze): ";
            // 
            // cmbSwWatchdogTimerAction
            // 
            this.tblSwWatchdogTimer.SetColumnSpan(this.cmbSwWatchdogTimerAction, 2);
            this.cmbSwWatchdogTimerAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSwWatchdogTimerAction.FormattingEnabled = true;
            this.cmbSwWatchdogTimerAction.Location = new System.Drawing.Point(153, 33);
            this.cmbSwWatchdogTimerAction.Name = "cmbSwWatchdogTimerAction";
            this.cmbSwWatchdogTimerAction.Size = new System.Drawing.Size(180, 20);
            this.cmbSwWatchdogTimerAction.TabIndex = 4;
            // 
            // lblSwWatchdogTimerTimeoutCrashedUnit
            // 
            this.lblSwWatchdogTimerTimeoutCrashedUnit.AutoSize = true;
            this.lblSwWatchdogTimerTimeoutCrashedUnit.Location = new System.Drawing.Point(253, 62);
            this.lblSwWatchdogTimerTimeoutCrashedUnit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSwWatchdogTimerTimeoutCrashedUnit.Name = "lblSwWatchdogTimerTimeoutCrashedUnit";
            this.lblSwWatchdogTimerTimeoutCrashedUnit.Size = new System.Drawing.Size(89, 13);
            this.lblSwWatchdogTimerTimeoutCrashedUnit.TabIndex = 7;
            this.lblSwWatchdogTimerTimeoutCrashedUnit.Text = "sec (10 - 300)";
            // 
            // lblSwWatchdogTimerTimeoutFreezedUnit
            // 
            this.lblSwWatchdogTimerTimeoutFreezedUnit.AutoSize = true;
            this.lblSwWatchdogTimerTimeoutFreezedUnit.Location = new System.Drawing.Point(253, 87);
            this.lblSwWatchdogTimerTimeoutFreezedUnit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSwWatchdogTimerTimeoutFreezedUnit.Name = "lblSwWatchdogTimerTimeoutFreezedUnit";
            this.lblSwWatchdogTimerTimeoutFreezedUnit.Size = new System.Drawing.Size(89, 13);
            this.lblSwWatchdogTimerTimeoutFreezedUnit.TabIndex = 8;
            this.lblSwWatchdogTimerTimeoutFreezedUnit.Text = "sec (90 - 900)";
            // 
            // tbxSwWatchdogTimerTimeoutCrashed
            // 
            this.tbxSwWatchdogTimerTimeoutCrashed.Location = new System.Drawing.Point(153, 59);
            this.tbxSwWatchdogTimerTimeoutCrashed.Name = "tbxSwWatchdogTimerTimeoutCrashed";
            this.tbxSwWatchdogTimerTimeoutCrashed.Size = new System.Drawing.Size(94, 19);
            this.tbxSwWatchdogTimerTimeoutCrashed.TabIndex = 9;
            // 
            // tbxSwWatchdogTimerTimeoutFreezed
            // 
            this.tbxSwWatchdogTimerTimeoutFreezed.Location = new System.Drawing.Point(153, 84);
            this.tbxSwWatchdogTimerTimeoutFreezed.Name = "tbxSwWatchdogTimerTimeoutFreezed";
            this.tbxSwWatchdogTimerTimeoutFreezed.Size = new System.Drawing.Size(94, 19);
            this.tbxSwWatchdogTimerTimeoutFreezed.TabIndex = 10;
            // 
            // grpHwWatchdogTimer
            // 
            this.grpHwWatchdogTimer.Controls.Add(this.tblHwWatchdogTimer);
            this.grpHwWatchdogTimer.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpHwWatchdogTimer.Location = new System.Drawing.Point(3, 3);
            this.grpHwWatchdogTimer.Name = "grpHwWatchdogTimer";
            this.grpHwWatchdogTimer.Size = new System.Drawing.Size(342, 77);
            this.grpHwWatchdogTimer.TabIndex = 0;
            this.grpHwWatchdogTimer.TabStop = false;
            this.grpHwWatchdogTimer.Text = "Hardware Watchdog Timer";
            // 
            // tblHwWatchdogTimer
            // 
            this.tblHwWatchdogTimer.ColumnCount = 2;
            this.tblHwWatchdogTimer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblHwWatchdogTimer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblHwWatchdogTimer.Controls.Add(this.lblHwWatchdogTimer, 0, 0);
            this.tblHwWatchdogTimer.Controls.Add(this.lblHwWatchdogTimerAction, 0, 1);
            this.tblHwWatchdogTimer.Controls.Add(this.cmbHwWatchdogTimerAction, 1, 1);
            this.tblHwWatchdogTimer.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblHwWatchdogTimer.Location = new System.Drawing.Point(3, 15);
            this.tblHwWatchdogTimer.Name = "tblHwWatchdogTimer";
            this.tblHwWatchdogTimer.RowCount = 2;
            this.tblHwWatchdogTimer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblHwWatchdogTimer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblHwWatchdogTimer.Size = new System.Drawing.Size(336, 57);
            this.tblHwWatchdogTimer.TabIndex = 0;
            // 
            // lblHwWatchdogTimer
            // 
            this.lblHwWatchdogTimer.AutoSize = true;
            this.tblHwWatchdogTimer.SetColumnSpan(this.lblHwWatchdogTimer, 2);
            this.lblHwWatchdogTimer.Location = new System.Drawing.Point(3, 3);
            this.lblHwWatchdogTimer.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblHwWatchdogTimer.Name = "lblHwWatchdogTimer";
            this.lblHwWatchdogTimer.Size = new System.Drawing.Size(304, 13);
            this.lblHwWatchdogTimer.TabIndex = 0;
            this.lblHwWatchdogTimer.Text = "Detects hang-ups in the OS and kernel mode drivers";
            // 
            // lblHwWatchdogTimerAction
            // 
            this.lblHwWatchdogTimerAction.AutoSize = true;
            this.lblHwWatchdogTimerAction.Location = new System.Drawing.Point(3, 36);
            this.lblHwWatchdogTimerAction.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblHwWatchdogTimerAction.Name = "lblHwWatchdogTimerAction";
            this.lblHwWatchdogTimerAction.Size = new System.Drawing.Size(51, 13);
            this.lblHwWatchdogTimerAction.TabIndex = 1;
            this.lblHwWatchdogTimerAction.Text = "Action: ";
            // 
            // cmbHwWatchdogTimerAction
            // 
            this.cmbHwWatchdogTimerAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHwWatchdogTimerAction.FormattingEnabled = true;
            this.cmbHwWatchdogTimerAction.Location = new System.Drawing.Point(153, 33);
            this.cmbHwWatchdogTimerAction.Name = "cmbHwWatchdogTimerAction";
            this.cmbHwWatchdogTimerAction.Size = new System.Drawing.Size(180, 20);
            this.cmbHwWatchdogTimerAction.TabIndex = 2;
            // 
            // WatchdogTimerSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 307);
            this.Controls.Add(this.tblWatchdogTimerSetting);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(370, 346);
            this.Name = "WatchdogTimerSettingForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Watchdog Timer";
            this.Load += new System.EventHandler(this.WatchdogTimerSettingForm_Load);
            this.tblWatchdogTimerSetting.ResumeLayout(false);
            this.tblWatchdogTimerSettingButton.ResumeLayout(false);
            this.tblWatchdogTimerSettingDetail.ResumeLayout(false);
            this.grpSwWatchdogTimer.ResumeLayout(false);
            this.tblSwWatchdogTimer.ResumeLayout(false);
            this.tblSwWatchdogTimer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSwWatchdogTimerTimeoutCrashed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSwWatchdogTimerTimeoutFreezed)).EndInit();
            this.grpHwWatchdogTimer.ResumeLayout(false);
            this.tblHwWatchdogTimer.ResumeLayout(false);
            this.tblHwWatchdogTimer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsWatchdogTimer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblWatchdogTimerSetting;
        private System.Windows.Forms.TableLayoutPanel tblWatchdogTimerSettingButton;
        private System.Windows.Forms.Button btnWatchdogTimerSettingCancel;
        private System.Windows.Forms.TableLayoutPanel tblWatchdogTimerSettingDetail;
        private System.Windows.Forms.GroupBox grpHwWatchdogTimer;
        private System.Windows.Forms.GroupBox grpSwWatchdogTimer;
        private System.Windows.Forms.TableLayoutPanel tblSwWatchdogTimer;
        private System.Windows.Forms.Label lblSwWatchdogTimer;
        private System.Windows.Forms.Label lblSwWatchdogTimerAction;
        private System.Windows.Forms.Label lblSwWatchdogTimerTimeoutCrashed;
        private System.Windows.Forms.Label lblSwWatchdogTimerTimeoutFreezed;
        private System.Windows.Forms.ComboBox cmbSwWatchdogTimerAction;
        private System.Windows.Forms.Label lblSwWatchdogTimerTimeoutCrashedUnit;
        private System.Windows.Forms.Label lblSwWatchdogTimerTimeoutFreezedUnit;
        private System.Windows.Forms.TableLayoutPanel tblHwWatchdogTimer;
        private System.Windows.Forms.Label lblHwWatchdogTimer;
        private System.Windows.Forms.Label lblHwWatchdogTimerAction;
        private System.Windows.Forms.ComboBox cmbHwWatchdogTimerAction;
        private System.Windows.Forms.Button btnWatchdogTimerSettingOk;
        private System.Windows.Forms.Button btnWatchdogTimerSettingDefault;
        private System.Windows.Forms.BindingSource bsWatchdogTimer;
        private System.Windows.Forms.NumericUpDown tbxSwWatchdogTimerTimeoutCrashed;
        private System.Windows.Forms.NumericUpDown tbxSwWatchdogTimerTimeoutFreezed;
    }
}
