namespace Cytaria.UI.Graphics.Workstation
{
    partial class PlayRemoteForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupRemote = new ObmeZo.CynodorGroupBoxCtrl();
            this.numPostrollSec = new System.Windows.Forms.NumericUpDown();
            this.labelPostrollSecond = new ObmeZo.CynodorLabelCtrl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioPostrollOff = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioPostrollOn = new ObmeZo.CynodorRadioButtonCtrl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioPrerollOff = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioPrerollOn = new ObmeZo.CynodorRadioButtonCtrl();
            this.buttonTCChaseSettings = new ObmeZo.CynodorButtonCtrl();
            this.comboRemote = new ObmeZo.CynodorComboBoxCtrl();
            this.lbRemote = new ObmeZo.CynodorLabelCtrl();
            this.lbPostroll = new ObmeZo.CynodorLabelCtrl();
            this.lbPreroll = new ObmeZo.CynodorLabelCtrl();
            this.checkLocalOperation = new ObmeZo.CynodorCheckboxCtrl();
            this.lbPlaylistRemainTc = new ObmeZo.CynodorLabelCtrl();
            this.cmbPlaylistRemainTC = new ObmeZo.CynodorComboBoxCtrl();
            this.groupRemote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPostrollSec)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupRemote
            // 
            this.groupRemote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupRemote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupRemote.Controls.Add(this.numPostrollSec);
            this.groupRemote.Controls.Add(this.labelPostrollSecond);
            this.groupRemote.Controls.Add(this.panel2);
            this.groupRemote.Controls.Add(this.panel1);
            this.groupRemote.Controls.Add(this.buttonTCChaseSettings);
            this.groupRemote.Controls.Add(this.comboRemote);
            this.groupRemote.Controls.Add(this.lbRemote);
            this.groupRemote.Controls.Add(this.lbPostroll);
            this.groupRemote.Controls.Add(this.lbPreroll);
            this.groupRemote.Controls.Add(this.checkLocalOperation);
            this.groupRemote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupRemote.Location = new System.Drawing.Point(12, 40);
            this.groupRemote.Name = "groupRemote";
            this.groupRemote.Size = new System.Drawing.Size(476, 173);
            this.groupRemote.SkinGetMode = ObmeZo.SkinGetType.Resource;
            this.groupRemote.TabIndex = 2;
            this.groupRemote.TabStop = false;
            this.groupRemote.Text = "Remote";
            // 
            // numPostrollSec
            // 
            this.numPostrollSec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.numPostrollSec.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numPostrollSec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.numPostrollSec.Location = new System.Drawing.Point(176, 141);
            this.numPostrollSec.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numPostrollSec.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPostrollSec.Name = "numPostrollSec";
            this.numPostrollSec.Size = new System.Drawing.Size(61, 18);
            this.numPostrollSec.TabIndex = 8;
            this.numPostrollSec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPostrollSec.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // labelPostrollSecond
            // 
            this.labelPostrollSecond.AutoSize = true;
            this.labelPostrollSecond.BackColor = System.Drawing.Color.Transparent;
            this.labelPostrollSecond.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelPostrollSecond.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.NONE;
            this.labelPostrollSecond.Location = new System.Drawing.Point(243, 141);
            this.labelPostrollSecond.Name = "labelPostrollSecond";
            this.labelPostrollSecond.Size = new System.Drawing.Size(25, 14);
            this.labelPostrollSecond.SkinGetMode = ObmeZo.SkinGetType.Resource;
            this.labelPostrollSecond.TabIndex = 9;
            this.labelPostrollSecond.Text = "sec";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioPostrollOff);
            this.panel2.Controls.Add(this.radioPostrollOn);
            this.panel2.Location = new System.Drawing.Point(176, 108);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(155, 24);
            this.panel2.TabIndex = 7;
            // 
            // radioPostrollOff
            // 
            this.radioPostrollOff.AutoSize = true;
            this.radioPostrollOff.BackColor = System.Drawing.Color.Transparent;
            this.radioPostrollOff.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioPostrollOff.Location = new System.Drawing.Point(79, 3);
            this.radioPostrollOff.Name = "radioPostrollOff";
            this.radioPostrollOff.Size = new System.Drawing.Size(46, 18);
            this.radioPostrollOff.SkinGetMode = ObmeZo.SkinGetType.Resource;
            this.radioPostrollOff.TabIndex = 1;
            this.radioPostrollOff.TabStop = true;
            this.radioPostrollOff.Text = "OFF";
            this.radioPostrollOff.UseVisualStyleBackColor = true;
            this.radioPostrollOff.CheckedChanged += new System.EventHandler(this.radioPostroll_CheckedChanged);
            // 
            // radioPostrollOn
            // 
            this.radioPostrollOn.AutoSize = true;
            this.radioPostrollOn.BackColor = System.Drawing.Color.Transparent;
            this.radioPostrollOn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioPostrollOn.Location = new System.Drawing.Point(3, 3);
            this.radioPostrollOn.Name = "radioPostrollOn";
            this.radioPostrollOn.Size = new System.Drawing.Size(42, 18);
            this.radioPostrollOn.SkinGetMode = ObmeZo.SkinGetType.Resource;
            this.radioPostrollOn.TabIndex = 0;
            this.radioPostrollOn.TabStop = true;
            this.radioPostrollOn.Text = "ON";
            this.radioPostrollOn.UseVisualStyleBackColor = true;
            this.radioPostrollOn.CheckedChanged += new System.EventHandler(this.radioPostroll_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioPrerollOff);
            this.panel1.Controls.Add(this.radioPrerollOn);
            this.panel1.Location = new System.Drawing.Point(176, 78);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(155, 24);
            this.panel1.TabIndex = 5;
            // 
            // radioPrerollOff
            // 
            this.radioPrerollOff.AutoSize = true;
            this.radioPrerollOff.BackColor = System.Drawing.Color.Transparent;
            this.radioPrerollOff.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioPrerollOff.Location = new System.Drawing.Point(79, 3);
            this.radioPrerollOff.Name = "radioPrerollOff";
            this.radioPrerollOff.Size = new System.Drawing.Size(46, 18);
            this.radioPrerollOff.SkinGetMode = ObmeZo.SkinGetType.Resource;
            this.radioPrerollOff.TabIndex = 1;
            this.radioPrerollOff.TabStop = true;
            this.radioPrerollOff.Text = "OFF";
            this.radioPrerollOff.UseVisualStyleBackColor = true;
            // 
            // radioPrerollOn
            // 
            this.radioPrerollOn.AutoSize = true;
            this.radioPrerollOn.BackColor = System.Drawing.Color.Transparent;
            this.radioPrerollOn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioPrerollOn.Location = new System.Drawing.Point(3, 3);
            this.radioPrerollOn.Name = "radioPrerollOn";
            this.radioPrerollOn.Size = new System.Drawing.Size(42, 18);
            this.radioPrerollOn.SkinGetMode = ObmeZo.SkinGetType.Resource;
            this.radioPrerollOn.TabIndex = 0;
            this.radioPrerollOn.TabStop = true;
            this.radioPrerollOn.Text = "ON";
            this.radioPrerollOn.UseVisualStyleBackColor = true;
            // 
            // buttonTCChaseSettings
            // 
            this.buttonTCChaseSettings.Location = new System.Drawing.Point(301, 21);
            this.buttonTCChaseSettings.Name = "buttonTCChaseSettings";
            this.buttonTCChaseSettings.Size = new System.Drawing.Size(121, 23);
            this.buttonTCChaseSettings.SkinGetMode = ObmeZo.SkinGetType.Resource;
            this.buttonTCChaseSettings.TabIndex = 2;
            this.buttonTCChaseSettings.Text = "Settings...";
            this.buttonTCChaseSettings.UseVisualStyleBackColor = true;
            this.buttonTCChaseSettings.Click += new System.EventHandler(this.buttonTCChaseSettings_Click);
            // 
            // comboRemote
            // 
            this.comboRemote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboRemote.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboRemote.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRemote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboRemote.FormattingEnabled = true;
            this.comboRemote.Location = new System.Drawing.Point(174, 21);
            this.comboRemote.Name = "comboRemote";
            this.comboRemote.Size = new System.Drawing.Size(121, 23);
            this.comboRemote.SkinGetMode = ObmeZo.SkinGetType.Resource;
            this.comboRemote.TabIndex = 1;
            this.comboRemote.SelectedIndexChanged += new System.EventHandler(this.comboRemote_SelectedIndexChanged);
            // 
            // lbRemote
            // 
            this.lbRemote.BackColor = System.Drawing.Color.Transparent;
            this.lbRemote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbRemote.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.NONE;
            this.lbRemote.Location = new System.Drawing.Point(12, 24);
            this.lbRemote.Name = "lbRemote";
            this.lbRemote.Size = new System.Drawing.Size(155, 23);
            this.lbRemote.SkinGetMode = ObmeZo.SkinGetType.Resource;
            this.lbRemote.TabIndex = 0;
            this.lbRemote.Text = "Remote protocol :";
            // 
            // lbPostroll
            // 
            this.lbPostroll.AutoSize = true;
            this.lbPostroll.BackColor = System.Drawing.Color.Transparent;
            this.lbPostroll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbPostroll.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.NONE;
            this.lbPostroll.Location = new System.Drawing.Point(12, 111);
            this.lbPostroll.Name = "lbPostroll";
            this.lbPostroll.Size = new System.Drawing.Size(54, 14);
            this.lbPostroll.SkinGetMode = ObmeZo.SkinGetType.Resource;
            this.lbPostroll.TabIndex = 6;
            this.lbPostroll.Text = "Postroll :";
            // 
            // lbPreroll
            // 
            this.lbPreroll.AutoSize = true;
            this.lbPreroll.BackColor = System.Drawing.Color.Transparent;
            this.lbPreroll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbPreroll.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.NONE;
            this.lbPreroll.Location = new System.Drawing.Point(12, 82);
            this.lbPreroll.Name = "lbPreroll";
            this.lbPreroll.Size = new System.Drawing.Size(48, 14);
            this.lbPreroll.SkinGetMode = ObmeZo.SkinGetType.Resource;
            this.lbPreroll.TabIndex = 4;
            this.lbPreroll.Text = "Preroll :";
            // 
            // checkLocalOperation
            // 
            this.checkLocalOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkLocalOperation.BackColor = System.Drawing.Color.Transparent;
            this.checkLocalOperation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkLocalOperation.Location = new System.Drawing.Point(12, 52);
            this.checkLocalOperation.Name = "checkLocalOperation";
            this.checkLocalOperation.Size = new System.Drawing.Size(455, 18);
            this.checkLocalOperation.SkinGetMode = ObmeZo.SkinGetType.Resource;
            this.checkLocalOperation.TabIndex = 3;
            this.checkLocalOperation.Text = "Enable local operations while remote controlled.";
            this.checkLocalOperation.UseVisualStyleBackColor = true;
            // 
            // lbPlaylistRemainTc
            // 
            this.lbPlaylistRemainTc.AutoSize = true;
            this.lbPlaylistRemainTc.BackColor = System.Drawing.Color.Transparent;
            this.lbPlaylistRemainTc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbPlaylistRemainTc.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.NONE;
            this.lbPlaylistRemainTc.Location = new System.Drawing.Point(12, 15);
            this.lbPlaylistRemainTc.Name = "lbPlaylistRemainTc";
            this.lbPlaylistRemainTc.Size = new System.Drawing.Size(108, 14);
            this.lbPlaylistRemainTc.SkinGetMode = ObmeZo.SkinGetType.Resource;
            this.lbPlaylistRemainTc.TabIndex = 20;
            this.lbPlaylistRemainTc.Text = "Playlist Remain TC:";
            this.lbPlaylistRemainTc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPlaylistRemainTC
            // 
            this.cmbPlaylistRemainTC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.cmbPlaylistRemainTC.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPlaylistRemainTC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlaylistRemainTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbPlaylistRemainTC.FormattingEnabled = true;
            this.cmbPlaylistRemainTC.Location = new System.Drawing.Point(186, 12);
            this.cmbPlaylistRemainTC.MaxDropDownItems = 20;
            this.cmbPlaylistRemainTC.Name = "cmbPlaylistRemainTC";
            this.cmbPlaylistRemainTC.Size = new System.Drawing.Size(160, 23);
            this.cmbPlaylistRemainTC.SkinGetMode = ObmeZo.SkinGetType.Resource;
            this.cmbPlaylistRemainTC.TabIndex = 21;
            // 
            // PlayRemoteForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 373);
            this.Controls.Add(this.lbPlaylistRemainTc);
            this.Controls.Add(this.cmbPlaylistRemainTC);
            this.Controls.Add(this.groupRemote);
            this.Name = "PlayRemoteForm";
            this.Text = "PlayMonitorForm";
            this.Load += new System.EventHandler(this.PlayMonitorForm_Load);
            this.groupRemote.ResumeLayout(false);
            this.groupRemote.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPostrollSec)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ObmeZo.CynodorGroupBoxCtrl groupRemote;
        private ObmeZo.CynodorCheckboxCtrl checkLocalOperation;
        private ObmeZo.CynodorComboBoxCtrl comboRemote;
        private ObmeZo.CynodorLabelCtrl lbRemote;
        private System.Windows.Forms.Panel panel2;
        private ObmeZo.CynodorRadioButtonCtrl radioPostrollOff;
        private ObmeZo.CynodorRadioButtonCtrl radioPostrollOn;
        private System.Windows.Forms.Panel panel1;
        private ObmeZo.CynodorRadioButtonCtrl radioPrerollOff;
        private ObmeZo.CynodorRadioButtonCtrl radioPrerollOn;
        private System.Windows.Forms.NumericUpDown numPostrollSec;
        private ObmeZo.CynodorLabelCtrl labelPostrollSecond;
        private ObmeZo.CynodorLabelCtrl lbPostroll;
        private ObmeZo.CynodorLabelCtrl lbPreroll;
        private ObmeZo.CynodorButtonCtrl buttonTCChaseSettings;
        private ObmeZo.CynodorLabelCtrl lbPlaylistRemainTc;
        private ObmeZo.CynodorComboBoxCtrl cmbPlaylistRemainTC;
    }
}
