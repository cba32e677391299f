namespace Cytaria.UI.Graphics.FrontPanel {
   partial class FrontPanelConfigPlayMonitorInfoForm {
      /// <summary>
      /// 必要なデザイナー変数です。
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// 使用中のリソースをすべてクリーンアップします。
      /// </summary>
      /// <param name="disposing">マネージド リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region コンポーネント デザイナーで生成されたコード

      /// <summary>
      /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
      /// コード エディターで変更しないでください。
      /// </summary>
      private void InitializeComponent() {
         this.lbRemote = new ObmeZo.CynodorLabelCtrl();
         this.comboRemote = new ObmeZo.CynodorComboBoxCtrl();
         this.checkLocalOperation = new ObmeZo.CynodorCheckboxCtrl();
         this.grpRemote = new ObmeZo.CynodorGroupBoxCtrl();
         this.btnTCChaseSettings = new FrontPanelCtrl.FpImageButtonCtrl();
         this.labelPostrollSecond = new ObmeZo.CynodorLabelCtrl();
         this.panel2 = new System.Windows.Forms.Panel();
         this.radioPostrollOff = new ObmeZo.CynodorRadioButtonCtrl();
         this.radioPostrollOn = new ObmeZo.CynodorRadioButtonCtrl();
         this.lbPostroll = new ObmeZo.CynodorLabelCtrl();
         this.lbPreroll = new ObmeZo.CynodorLabelCtrl();
         this.tbxPostrollSec = new ObmeZo.CynodorTextBoxWrapCtrl();
         this.panel1 = new System.Windows.Forms.Panel();
         this.radioPrerollOff = new ObmeZo.CynodorRadioButtonCtrl();
         this.radioPrerollOn = new ObmeZo.CynodorRadioButtonCtrl();
         this.lbPlaylistRemainTc = new ObmeZo.CynodorLabelCtrl();
         this.cmbPlaylistRemainTC = new ObmeZo.CynodorComboBoxCtrl();
         this.grpRemote.SuspendLayout();
         this.panel2.SuspendLayout();
         this.panel1.SuspendLayout();
         this.SuspendLayout();
         // 
         // lbRemote
         // 
         this.lbRemote.AutoSize = true;
         this.lbRemote.BackColor = System.Drawing.Color.Transparent;
         this.lbRemote.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.lbRemote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         this.lbRemote.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.ColorHighlight;
         this.lbRemote.Location = new System.Drawing.Point(12, 32);
         this.lbRemote.Name = "lbRemote";
         this.lbRemote.SingleLineMode = false;
         this.lbRemote.Size = new System.Drawing.Size(147, 16);
         this.lbRemote.SkinGetMode = ObmeZo.SkinGetType.None;
         this.lbRemote.TabIndex = 0;
         this.lbRemote.Text = "Remote Protocol :";
         // 
         // comboRemote
         // 
         this.comboRemote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
         this.comboRemote.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.comboRemote.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboRemote.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.comboRemote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         this.comboRemote.FormattingEnabled = true;
         this.comboRemote.ItemHeight = 24;
         this.comboRemote.Location = new System.Drawing.Point(228, 29);
         this.comboRemote.Name = "comboRemote";
         this.comboRemote.Size = new System.Drawing.Size(183, 30);
         this.comboRemote.SkinGetMode = ObmeZo.SkinGetType.None;
         this.comboRemote.TabIndex = 1;
         this.comboRemote.SelectedIndexChanged += new System.EventHandler(this.comboRemote_SelectedIndexChanged);
         // 
         // checkLocalOperation
         // 
         this.checkLocalOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.checkLocalOperation.BackColor = System.Drawing.Color.Transparent;
         this.checkLocalOperation.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.checkLocalOperation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         this.checkLocalOperation.Location = new System.Drawing.Point(12, 78);
         this.checkLocalOperation.Name = "checkLocalOperation";
         this.checkLocalOperation.Size = new System.Drawing.Size(510, 40);
         this.checkLocalOperation.SkinGetMode = ObmeZo.SkinGetType.None;
         this.checkLocalOperation.TabIndex = 3;
         this.checkLocalOperation.Text = "Enable local operations while remote controlled.";
         this.checkLocalOperation.UseVisualStyleBackColor = true;
         this.checkLocalOperation.CheckedChanged += new System.EventHandler(this.checkLocalOperation_CheckedChanged);
         // 
         // grpRemote
         // 
         this.grpRemote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.grpRemote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
         this.grpRemote.Controls.Add(this.btnTCChaseSettings);
         this.grpRemote.Controls.Add(this.labelPostrollSecond);
         this.grpRemote.Controls.Add(this.panel2);
         this.grpRemote.Controls.Add(this.lbPostroll);
         this.grpRemote.Controls.Add(this.lbPreroll);
         this.grpRemote.Controls.Add(this.lbRemote);
         this.grpRemote.Controls.Add(this.comboRemote);
         this.grpRemote.Controls.Add(this.checkLocalOperation);
         this.grpRemote.Controls.Add(this.tbxPostrollSec);
         this.grpRemote.Controls.Add(this.panel1);
         this.grpRemote.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.grpRemote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         this.grpRemote.Location = new System.Drawing.Point(12, 48);
         this.grpRemote.Name = "grpRemote";
         this.grpRemote.Size = new System.Drawing.Size(536, 239);
         this.grpRemote.SkinGetMode = ObmeZo.SkinGetType.None;
         this.grpRemote.TabIndex = 2;
         this.grpRemote.TabStop = false;
         this.grpRemote.Text = "Remote";
         // 
         // btnTCChaseSettings
         // 
         this.btnTCChaseSettings.AutoResize = false;
         this.btnTCChaseSettings.BackColor = System.Drawing.Color.Transparent;
         this.btnTCChaseSettings.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
         this.btnTCChaseSettings.ButtonImageCount = 2;
         this.btnTCChaseSettings.ButtonSize = new System.Drawing.Size(100, 54);
         this.btnTCChaseSettings.DisabledButtonImageIndex = 0;
         this.btnTCChaseSettings.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
         this.btnTCChaseSettings.FixedImageEdgeBottom = 11;
         this.btnTCChaseSettings.FixedImageEdgeLeft = 7;
         this.btnTCChaseSettings.FixedImageEdgeRight = 7;
         this.btnTCChaseSettings.FixedImageEdgeTop = 8;
         this.btnTCChaseSettings.Location = new System.Drawing.Point(422, 18);
         this.btnTCChaseSettings.Name = "btnTCChaseSettings";
         this.btnTCChaseSettings.NormalButtonImageIndex = 0;
         this.btnTCChaseSettings.PushedButtonImageIndex = 1;
         this.btnTCChaseSettings.Size = new System.Drawing.Size(100, 54);
         this.btnTCChaseSettings.TabIndex = 2;
         this.btnTCChaseSettings.Text = "Settings...";
         this.btnTCChaseSettings.Texts = new string[] {
        "Settings..."};
         this.btnTCChaseSettings.Click += new System.EventHandler(this.btnTCChaseSettings_Click);
         // 
         // labelPostrollSecond
         // 
         this.labelPostrollSecond.AutoSize = true;
         this.labelPostrollSecond.BackColor = System.Drawing.Color.Transparent;
         this.labelPostrollSecond.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.labelPostrollSecond.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         this.labelPostrollSecond.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.ColorHighlight;
         this.labelPostrollSecond.Location = new System.Drawing.Point(311, 200);
         this.labelPostrollSecond.Name = "labelPostrollSecond";
         this.labelPostrollSecond.SingleLineMode = false;
         this.labelPostrollSecond.Size = new System.Drawing.Size(31, 16);
         this.labelPostrollSecond.SkinGetMode = ObmeZo.SkinGetType.None;
         this.labelPostrollSecond.TabIndex = 9;
         this.labelPostrollSecond.Text = "sec";
         this.labelPostrollSecond.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // panel2
         // 
         this.panel2.Controls.Add(this.radioPostrollOff);
         this.panel2.Controls.Add(this.radioPostrollOn);
         this.panel2.Location = new System.Drawing.Point(228, 161);
         this.panel2.Name = "panel2";
         this.panel2.Size = new System.Drawing.Size(183, 31);
         this.panel2.TabIndex = 7;
         // 
         // radioPostrollOff
         // 
         this.radioPostrollOff.AutoSize = true;
         this.radioPostrollOff.BackColor = System.Drawing.Color.Transparent;
         this.radioPostrollOff.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         this.radioPostrollOff.Location = new System.Drawing.Point(107, 5);
         this.radioPostrollOff.Margin = new System.Windows.Forms.Padding(0);
         this.radioPostrollOff.Name = "radioPostrollOff";
         this.radioPostrollOff.Size = new System.Drawing.Size(58, 20);
         this.radioPostrollOff.SkinGetMode = ObmeZo.SkinGetType.None;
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
         this.radioPostrollOn.Location = new System.Drawing.Point(17, 5);
         this.radioPostrollOn.Margin = new System.Windows.Forms.Padding(0);
         this.radioPostrollOn.Name = "radioPostrollOn";
         this.radioPostrollOn.Size = new System.Drawing.Size(49, 20);
         this.radioPostrollOn.SkinGetMode = ObmeZo.SkinGetType.None;
         this.radioPostrollOn.TabIndex = 0;
         this.radioPostrollOn.TabStop = true;
         this.radioPostrollOn.Text = "ON";
         this.radioPostrollOn.UseVisualStyleBackColor = true;
         this.radioPostrollOn.CheckedChanged += new System.EventHandler(this.radioPostroll_CheckedChanged);
         // 
         // lbPostroll
         // 
         this.lbPostroll.AutoSize = true;
         this.lbPostroll.BackColor = System.Drawing.Color.Transparent;
         this.lbPostroll.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.lbPostroll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         this.lbPostroll.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.ColorHighlight;
         this.lbPostroll.Location = new System.Drawing.Point(12, 168);
         this.lbPostroll.Name = "lbPostroll";
         this.lbPostroll.SingleLineMode = false;
         this.lbPostroll.Size = new System.Drawing.Size(67, 16);
         this.lbPostroll.SkinGetMode = ObmeZo.SkinGetType.None;
         this.lbPostroll.TabIndex = 6;
         this.lbPostroll.Text = "Postroll :";
         // 
         // lbPreroll
         // 
         this.lbPreroll.AutoSize = true;
         this.lbPreroll.BackColor = System.Drawing.Color.Transparent;
         this.lbPreroll.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.lbPreroll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         this.lbPreroll.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.ColorHighlight;
         this.lbPreroll.Location = new System.Drawing.Point(12, 132);
         this.lbPreroll.Name = "lbPreroll";
         this.lbPreroll.SingleLineMode = false;
         this.lbPreroll.Size = new System.Drawing.Size(60, 16);
         this.lbPreroll.SkinGetMode = ObmeZo.SkinGetType.None;
         this.lbPreroll.TabIndex = 4;
         this.lbPreroll.Text = "Preroll :";
         // 
         // tbxPostrollSec
         // 
         this.tbxPostrollSec.Location = new System.Drawing.Point(245, 198);
         this.tbxPostrollSec.Name = "tbxPostrollSec";
         this.tbxPostrollSec.Padding = new System.Windows.Forms.Padding(4);
         this.tbxPostrollSec.ShowErrorDraw = false;
         this.tbxPostrollSec.Size = new System.Drawing.Size(60, 24);
         this.tbxPostrollSec.SkinGetMode = ObmeZo.SkinGetType.None;
         this.tbxPostrollSec.TabIndex = 8;
         // 
         // panel1
         // 
         this.panel1.Controls.Add(this.radioPrerollOff);
         this.panel1.Controls.Add(this.radioPrerollOn);
         this.panel1.Location = new System.Drawing.Point(228, 124);
         this.panel1.Name = "panel1";
         this.panel1.Size = new System.Drawing.Size(183, 31);
         this.panel1.TabIndex = 5;
         // 
         // radioPrerollOff
         // 
         this.radioPrerollOff.AutoSize = true;
         this.radioPrerollOff.BackColor = System.Drawing.Color.Transparent;
         this.radioPrerollOff.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         this.radioPrerollOff.Location = new System.Drawing.Point(107, 6);
         this.radioPrerollOff.Margin = new System.Windows.Forms.Padding(0);
         this.radioPrerollOff.Name = "radioPrerollOff";
         this.radioPrerollOff.Size = new System.Drawing.Size(58, 20);
         this.radioPrerollOff.SkinGetMode = ObmeZo.SkinGetType.None;
         this.radioPrerollOff.TabIndex = 1;
         this.radioPrerollOff.TabStop = true;
         this.radioPrerollOff.Text = "OFF";
         this.radioPrerollOff.UseVisualStyleBackColor = true;
         this.radioPrerollOff.CheckedChanged += new System.EventHandler(this.radioPreroll_CheckedChanged);
         // 
         // radioPrerollOn
         // 
         this.radioPrerollOn.AutoSize = true;
         this.radioPrerollOn.BackColor = System.Drawing.Color.Transparent;
         this.radioPrerollOn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         this.radioPrerollOn.Location = new System.Drawing.Point(17, 6);
         this.radioPrerollOn.Margin = new System.Windows.Forms.Padding(0);
         this.radioPrerollOn.Name = "radioPrerollOn";
         this.radioPrerollOn.Size = new System.Drawing.Size(49, 20);
         this.radioPrerollOn.SkinGetMode = ObmeZo.SkinGetType.None;
         this.radioPrerollOn.TabIndex = 0;
         this.radioPrerollOn.TabStop = true;
         this.radioPrerollOn.Text = "ON";
         this.radioPrerollOn.UseVisualStyleBackColor = true;
         this.radioPrerollOn.CheckedChanged += new System.EventHandler(this.radioPreroll_CheckedChanged);
         // 
         // lbPlaylistRemainTc
         // 
         this.lbPlaylistRemainTc.BackColor = System.Drawing.Color.Transparent;
         this.lbPlaylistRemainTc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
         this.lbPlaylistRemainTc.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.ColorHighlight;
         this.lbPlaylistRemainTc.Location = new System.Drawing.Point(12, 4);
         this.lbPlaylistRemainTc.Name = "lbPlaylistRemainTc";
         this.lbPlaylistRemainTc.SingleLineMode = false;
         this.lbPlaylistRemainTc.Size = new System.Drawing.Size(222, 43);
         this.lbPlaylistRemainTc.SkinGetMode = ObmeZo.SkinGetType.None;
         this.lbPlaylistRemainTc.TabIndex = 0;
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
         this.cmbPlaylistRemainTC.ItemHeight = 24;
         this.cmbPlaylistRemainTC.Location = new System.Drawing.Point(240, 12);
         this.cmbPlaylistRemainTC.MaxDropDownItems = 20;
         this.cmbPlaylistRemainTC.Name = "cmbPlaylistRemainTC";
         this.cmbPlaylistRemainTC.Size = new System.Drawing.Size(183, 30);
         this.cmbPlaylistRemainTC.SkinGetMode = ObmeZo.SkinGetType.None;
         this.cmbPlaylistRemainTC.TabIndex = 1;
         // 
         // FrontPanelConfigPlayMonitorInfoForm
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.ClientSize = new System.Drawing.Size(560, 481);
         this.Controls.Add(this.lbPlaylistRemainTc);
         this.Controls.Add(this.cmbPlaylistRemainTC);
         this.Controls.Add(this.grpRemote);
         this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.Margin = new System.Windows.Forms.Padding(4);
         this.Name = "FrontPanelConfigPlayMonitorInfoForm";
         this.Text = "FrontPanelConfigPlayMonitorInfoForm";
         this.Load += new System.EventHandler(this.FrontPanelConfigPlayMonitorInfoForm_Load);
         this.grpRemote.ResumeLayout(false);
         this.grpRemote.PerformLayout();
         this.panel2.ResumeLayout(false);
         this.panel2.PerformLayout();
         this.panel1.ResumeLayout(false);
         this.panel1.PerformLayout();
         this.ResumeLayout(false);

      }

      #endregion
       private ObmeZo.CynodorLabelCtrl lbRemote;
       private ObmeZo.CynodorComboBoxCtrl comboRemote;
       private ObmeZo.CynodorCheckboxCtrl checkLocalOperation;
       private ObmeZo.CynodorGroupBoxCtrl grpRemote;
       private ObmeZo.CynodorLabelCtrl lbPreroll;
       private ObmeZo.CynodorLabelCtrl lbPostroll;
       private ObmeZo.CynodorTextBoxWrapCtrl tbxPostrollSec;
       private ObmeZo.CynodorLabelCtrl labelPostrollSecond;
      private System.Windows.Forms.Panel panel1;
      private ObmeZo.CynodorRadioButtonCtrl radioPrerollOff;
      private ObmeZo.CynodorRadioButtonCtrl radioPrerollOn;
      private System.Windows.Forms.Panel panel2;
      private ObmeZo.CynodorRadioButtonCtrl radioPostrollOff;
      private ObmeZo.CynodorRadioButtonCtrl radioPostrollOn;
      private FrontPanelCtrl.FpImageButtonCtrl btnTCChaseSettings;
      private ObmeZo.CynodorLabelCtrl lbPlaylistRemainTc;
      private ObmeZo.CynodorComboBoxCtrl cmbPlaylistRemainTC;
   }
}
