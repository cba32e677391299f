namespace Cytaria.UI.Graphics.Workstation
{
    partial class PlayMonitorForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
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
            ((System.Windows.Forms.Control)(this.groupRemote)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPostrollSec)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkLocalOperation
            // 
            this.checkLocalOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            ((System.Windows.Forms.Control)(this.checkLocalOperation)).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)(this.checkLocalOperation)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            ((System.Windows.Forms.Control)(this.checkLocalOperation)).Location = new System.Drawing.Point(12, 52);
            ((System.Windows.Forms.Control)(this.checkLocalOperation)).Name = "checkLocalOperation";
            ((System.Windows.Forms.Control)(this.checkLocalOperation)).Size = new System.Drawing.Size(455, 18);
            this.checkLocalOperation.SkinGetMode = ObmeZo.SkinGetType.RegisteredComponents;
            ((System.Windows.Forms.Control)(this.checkLocalOperation)).TabIndex = 3;
            ((System.Windows.Forms.Control)(this.checkLocalOperation)).Text = "Enable local operations while remote controlled.";
            ((System.Windows.Forms.ButtonBase)(this.checkLocalOperation)).UseVisualStyleBackColor = true;
            // 
            // groupRemote
            // 
            this.groupRemote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupRemote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            ((System.Windows.Forms.Control)(this.groupRemote)).Controls.Add(this.numPostrollSec);
            ((System.Windows.Forms.Control)(this.groupRemote)).Controls.Add(this.labelPostrollSecond);
            ((System.Windows.Forms.Control)(this.groupRemote)).Controls.Add(this.panel2);
            ((System.Windows.Forms.Control)(this.groupRemote)).Controls.Add(this.panel1);
            ((System.Windows.Forms.Control)(this.groupRemote)).Controls.Add(this.buttonTCChaseSettings);
            ((System.Windows.Forms.Control)(this.groupRemote)).Controls.Add(this.comboRemote);
            ((System.Windows.Forms.Control)(this.groupRemote)).Controls.Add(this.lbRemote);
            ((System.Windows.Forms.Control)(this.groupRemote)).Controls.Add(this.lbPostroll);
            ((System.Windows.Forms.Control)(this.groupRemote)).Controls.Add(this.lbPreroll);
            ((System.Windows.Forms.Control)(this.groupRemote)).Controls.Add(this.checkLocalOperation);
            this.groupRemote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            ((System.Windows.Forms.Control)(this.groupRemote)).Location = new System.Drawing.Point(12, 12);
            ((System.Windows.Forms.Control)(this.groupRemote)).Name = "groupRemote";
            ((System.Windows.Forms.Control)(this.groupRemote)).Size = new System.Drawing.Size(476, 173);
            this.groupRemote.SkinGetMode = ObmeZo.SkinGetType.RegisteredComponents;
            ((System.Windows.Forms.Control)(this.groupRemote)).TabIndex = 1;
            ((System.Windows.Forms.GroupBox)(this.groupRemote)).TabStop = false;
            ((System.Windows.Forms.Control)(this.groupRemote)).Text = "Remote";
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
            this.labelPostrollSecond.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelPostrollSecond.Location = new System.Drawing.Point(243, 141);
            this.labelPostrollSecond.Name = "labelPostrollSecond";
            this.labelPostrollSecond.Size = new System.Drawing.Size(25, 14);
            this.labelPostrollSecond.SkinGetMode = ObmeZo.SkinGetType.RegisteredComponents;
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
            this.radioPostrollOff.SkinGetMode = ObmeZo.SkinGetType.RegisteredComponents;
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
            this.radioPostrollOn.SkinGetMode = ObmeZo.SkinGetType.RegisteredComponents;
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
            this.radioPrerollOff.SkinGetMode = ObmeZo.SkinGetType.RegisteredComponents;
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
            this.radioPrerollOn.SkinGetMode = ObmeZo.SkinGetType.RegisteredComponents;
            this.radioPrerollOn.TabIndex = 0;
            this.radioPrerollOn.TabStop = true;
            this.radioPrerollOn.Text = "ON";
            this.radioPrerollOn.UseVisualStyleBackColor = true;
            // 
            // buttonTCChaseSettings
            // 
            this.buttonTCChaseSettings.Location = new System.Drawing.Point(301, 21);
            this.buttonTCChaseSettings.Name = "buttonTCChaseSettings";
            this.buttonTCChaseSettings.Size = new System.Drawing.Size(112, 23);
            this.buttonTCChaseSettings.SkinGetMode = ObmeZo.SkinGetType.RegisteredComponents;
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
            this.comboRemote.SkinGetMode = ObmeZo.SkinGetType.RegisteredComponents;
            this.comboRemote.TabIndex = 1;
            this.comboRemote.SelectedIndexChanged += new System.EventHandler(this.comboRemote_SelectedIndexChanged);
            // 
            // lbRemote
            // 
            this.lbRemote.BackColor = System.Drawing.Color.Transparent;
            this.lbRemote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbRemote.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbRemote.Location = new System.Drawing.Point(12, 24);
            this.lbRemote.Name = "lbRemote";
            this.lbRemote.Size = new System.Drawing.Size(155, 23);
            this.lbRemote.SkinGetMode = ObmeZo.SkinGetType.RegisteredComponents;
            this.lbRemote.TabIndex = 0;
            this.lbRemote.Text = "Remote protocol :";
            // 
            // lbPostroll
            // 
            this.lbPostroll.AutoSize = true;
            this.lbPostroll.BackColor = System.Drawing.Color.Transparent;
            this.lbPostroll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbPostroll.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbPostroll.Location = new System.Drawing.Point(12, 111);
            this.lbPostroll.Name = "lbPostroll";
            this.lbPostroll.Size = new System.Drawing.Size(54, 14);
            this.lbPostroll.SkinGetMode = ObmeZo.SkinGetType.RegisteredComponents;
            this.lbPostroll.TabIndex = 6;
            this.lbPostroll.Text = "Postroll :";
            // 
            // lbPreroll
            // 
            this.lbPreroll.AutoSize = true;
            this.lbPreroll.BackColor = System.Drawing.Color.Transparent;
            this.lbPreroll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbPreroll.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbPreroll.Location = new System.Drawing.Point(12, 82);
            this.lbPreroll.Name = "lbPreroll";
            this.lbPreroll.Size = new System.Drawing.Size(48, 14);
            this.lbPreroll.SkinGetMode = ObmeZo.SkinGetType.RegisteredComponents;
            this.lbPreroll.TabIndex = 4;
            this.lbPreroll.Text = "Preroll :";
            // 
            // PlayMonitorForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 373);
            this.Controls.Add(this.groupRemote);
            this.Name = "PlayMonitorForm";
            this.Text = "PlayMonitorForm";
            this.Load += new System.EventHandler(this.PlayMonitorForm_Load);
            ((System.Windows.Forms.Control)(this.groupRemote)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.groupRemote)).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPostrollSec)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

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

	}
}
