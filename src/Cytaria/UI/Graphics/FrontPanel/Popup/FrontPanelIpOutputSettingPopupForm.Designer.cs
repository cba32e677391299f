namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    partial class FrontPanelIpOutputSettingPopupForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupIpOutputSetting = new ObmeZo.CynodorGroupBoxCtrl();
            this.tblIpOutputSetting = new System.Windows.Forms.TableLayoutPanel();
            this.lbNdiCurrentSourceName = new ObmeZo.CynodorLabelCtrl();
            this.lbNdiSourceName = new ObmeZo.CynodorLabelCtrl();
            this.btnSourceInputHelper = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.lbFormat = new ObmeZo.CynodorLabelCtrl();
            this.lbTerminal = new ObmeZo.CynodorLabelCtrl();
            this.cmbFormat = new ObmeZo.CynodorComboBoxCtrl();
            this.lbCurrentTerminal = new ObmeZo.CynodorLabelCtrl();
            this.tbNdiCurrentSourceChannelName = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.btnCancel = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnOk = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.groupIpOutputSetting.SuspendLayout();
            this.tblIpOutputSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupIpOutputSetting
            // 
            this.groupIpOutputSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupIpOutputSetting.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.groupIpOutputSetting.Controls.Add(this.tblIpOutputSetting);
            this.groupIpOutputSetting.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.groupIpOutputSetting.Location = new System.Drawing.Point(14, 15);
            this.groupIpOutputSetting.Name = "groupIpOutputSetting";
            this.groupIpOutputSetting.Size = new System.Drawing.Size(672, 194);
            this.groupIpOutputSetting.SkinGetMode = ObmeZo.SkinGetType.Custom;
            this.groupIpOutputSetting.TabIndex = 7;
            this.groupIpOutputSetting.TabStop = false;
            this.groupIpOutputSetting.Text = "IP Output Setting";
            // 
            // tblIpOutputSetting
            // 
            this.tblIpOutputSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tblIpOutputSetting.BackColor = System.Drawing.Color.Transparent;
            this.tblIpOutputSetting.ColumnCount = 3;
            this.tblIpOutputSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tblIpOutputSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tblIpOutputSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblIpOutputSetting.Controls.Add(this.lbNdiCurrentSourceName, 1, 2);
            this.tblIpOutputSetting.Controls.Add(this.lbNdiSourceName, 0, 2);
            this.tblIpOutputSetting.Controls.Add(this.btnSourceInputHelper, 2, 3);
            this.tblIpOutputSetting.Controls.Add(this.lbFormat, 0, 1);
            this.tblIpOutputSetting.Controls.Add(this.lbTerminal, 0, 0);
            this.tblIpOutputSetting.Controls.Add(this.cmbFormat, 1, 1);
            this.tblIpOutputSetting.Controls.Add(this.lbCurrentTerminal, 1, 0);
            this.tblIpOutputSetting.Controls.Add(this.tbNdiCurrentSourceChannelName, 1, 3);
            this.tblIpOutputSetting.Location = new System.Drawing.Point(7, 21);
            this.tblIpOutputSetting.Name = "tblIpOutputSetting";
            this.tblIpOutputSetting.RowCount = 4;
            this.tblIpOutputSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tblIpOutputSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tblIpOutputSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tblIpOutputSetting.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblIpOutputSetting.Size = new System.Drawing.Size(659, 166);
            this.tblIpOutputSetting.TabIndex = 0;
            // 
            // lbNdiCurrentSourceName
            // 
            this.lbNdiCurrentSourceName.AutoSize = true;
            this.lbNdiCurrentSourceName.BackColor = System.Drawing.Color.Transparent;
            this.tblIpOutputSetting.SetColumnSpan(this.lbNdiCurrentSourceName, 2);
            this.lbNdiCurrentSourceName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNdiCurrentSourceName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbNdiCurrentSourceName.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbNdiCurrentSourceName.Location = new System.Drawing.Point(168, 76);
            this.lbNdiCurrentSourceName.Name = "lbNdiCurrentSourceName";
            this.lbNdiCurrentSourceName.SingleLineMode = false;
            this.lbNdiCurrentSourceName.Size = new System.Drawing.Size(488, 38);
            this.lbNdiCurrentSourceName.SkinGetMode = ObmeZo.SkinGetType.Auto;
            this.lbNdiCurrentSourceName.TabIndex = 9;
            this.lbNdiCurrentSourceName.Text = "device (channel)";
            this.lbNdiCurrentSourceName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbNdiSourceName
            // 
            this.lbNdiSourceName.AutoSize = true;
            this.lbNdiSourceName.BackColor = System.Drawing.Color.Transparent;
            this.lbNdiSourceName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNdiSourceName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbNdiSourceName.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbNdiSourceName.Location = new System.Drawing.Point(3, 76);
            this.lbNdiSourceName.Name = "lbNdiSourceName";
            this.lbNdiSourceName.SingleLineMode = false;
            this.lbNdiSourceName.Size = new System.Drawing.Size(159, 38);
            this.lbNdiSourceName.SkinGetMode = ObmeZo.SkinGetType.Auto;
            this.lbNdiSourceName.TabIndex = 8;
            this.lbNdiSourceName.Text = "Source name :";
            this.lbNdiSourceName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSourceInputHelper
            // 
            this.btnSourceInputHelper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSourceInputHelper.AutoResize = false;
            this.btnSourceInputHelper.BackColor = System.Drawing.Color.Transparent;
            this.btnSourceInputHelper.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnSourceInputHelper.ButtonImageCount = 2;
            this.btnSourceInputHelper.ButtonSize = new System.Drawing.Size(100, 54);
            this.btnSourceInputHelper.DisabledButtonImageIndex = 0;
            this.btnSourceInputHelper.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.btnSourceInputHelper.FixedImageEdgeBottom = 11;
            this.btnSourceInputHelper.FixedImageEdgeLeft = 7;
            this.btnSourceInputHelper.FixedImageEdgeRight = 7;
            this.btnSourceInputHelper.FixedImageEdgeTop = 8;
            this.btnSourceInputHelper.Location = new System.Drawing.Point(555, 117);
            this.btnSourceInputHelper.Name = "btnSourceInputHelper";
            this.btnSourceInputHelper.NormalButtonImageIndex = 0;
            this.btnSourceInputHelper.PushedButtonImageIndex = 1;
            this.btnSourceInputHelper.Size = new System.Drawing.Size(100, 54);
            this.btnSourceInputHelper.TabIndex = 8;
            this.btnSourceInputHelper.Text = "...";
            this.btnSourceInputHelper.Texts = new string[] { "..." };
            this.btnSourceInputHelper.Click += new System.EventHandler(this.btnSourceInputHelper_Click);
            // 
            // lbFormat
            // 
            this.lbFormat.AutoSize = true;
            this.lbFormat.BackColor = System.Drawing.Color.Transparent;
            this.lbFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbFormat.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbFormat.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbFormat.Location = new System.Drawing.Point(3, 38);
            this.lbFormat.Name = "lbFormat";
            this.lbFormat.SingleLineMode = false;
            this.lbFormat.Size = new System.Drawing.Size(159, 38);
            this.lbFormat.SkinGetMode = ObmeZo.SkinGetType.Auto;
            this.lbFormat.TabIndex = 2;
            this.lbFormat.Text = "Format :";
            this.lbFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTerminal
            // 
            this.lbTerminal.AutoSize = true;
            this.lbTerminal.BackColor = System.Drawing.Color.Transparent;
            this.lbTerminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTerminal.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbTerminal.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbTerminal.Location = new System.Drawing.Point(3, 0);
            this.lbTerminal.Name = "lbTerminal";
            this.lbTerminal.SingleLineMode = false;
            this.lbTerminal.Size = new System.Drawing.Size(159, 38);
            this.lbTerminal.SkinGetMode = ObmeZo.SkinGetType.Auto;
            this.lbTerminal.TabIndex = 0;
            this.lbTerminal.Text = "Channel :";
            this.lbTerminal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFormat
            // 
            this.cmbFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFormat.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.cmbFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormat.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cmbFormat.FormattingEnabled = true;
            this.cmbFormat.ItemHeight = 24;
            this.cmbFormat.Location = new System.Drawing.Point(168, 42);
            this.cmbFormat.Name = "cmbFormat";
            this.cmbFormat.Size = new System.Drawing.Size(381, 30);
            this.cmbFormat.SkinGetMode = ObmeZo.SkinGetType.Auto;
            this.cmbFormat.TabIndex = 3;
            // 
            // lbCurrentTerminal
            // 
            this.lbCurrentTerminal.AutoSize = true;
            this.lbCurrentTerminal.BackColor = System.Drawing.Color.Transparent;
            this.lbCurrentTerminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCurrentTerminal.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbCurrentTerminal.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbCurrentTerminal.Location = new System.Drawing.Point(168, 0);
            this.lbCurrentTerminal.Name = "lbCurrentTerminal";
            this.lbCurrentTerminal.SingleLineMode = false;
            this.lbCurrentTerminal.Size = new System.Drawing.Size(381, 38);
            this.lbCurrentTerminal.SkinGetMode = ObmeZo.SkinGetType.Auto;
            this.lbCurrentTerminal.TabIndex = 7;
            this.lbCurrentTerminal.Text = "3G-SDI / LAN";
            this.lbCurrentTerminal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNdiCurrentSourceChannelName
            // 
            this.tbNdiCurrentSourceChannelName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNdiCurrentSourceChannelName.Location = new System.Drawing.Point(168, 131);
            this.tbNdiCurrentSourceChannelName.Name = "tbNdiCurrentSourceChannelName";
            this.tbNdiCurrentSourceChannelName.Padding = new System.Windows.Forms.Padding(4);
            this.tbNdiCurrentSourceChannelName.ShowErrorDraw = false;
            this.tbNdiCurrentSourceChannelName.Size = new System.Drawing.Size(381, 26);
            this.tbNdiCurrentSourceChannelName.SkinGetMode = ObmeZo.SkinGetType.Auto;
            this.tbNdiCurrentSourceChannelName.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoResize = false;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnCancel.ButtonImageCount = 2;
            this.btnCancel.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnCancel.DisabledButtonImageIndex = 0;
            this.btnCancel.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.btnCancel.FixedImageEdgeBottom = 11;
            this.btnCancel.FixedImageEdgeLeft = 7;
            this.btnCancel.FixedImageEdgeRight = 7;
            this.btnCancel.FixedImageEdgeTop = 8;
            this.btnCancel.Location = new System.Drawing.Point(604, 224);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalButtonImageIndex = 0;
            this.btnCancel.PushedButtonImageIndex = 1;
            this.btnCancel.Size = new System.Drawing.Size(82, 54);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Texts = new string[] { "Cancel" };
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.AutoResize = false;
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnOk.ButtonImageCount = 2;
            this.btnOk.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnOk.DisabledButtonImageIndex = 0;
            this.btnOk.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.btnOk.FixedImageEdgeBottom = 11;
            this.btnOk.FixedImageEdgeLeft = 7;
            this.btnOk.FixedImageEdgeRight = 7;
            this.btnOk.FixedImageEdgeTop = 8;
            this.btnOk.Location = new System.Drawing.Point(516, 224);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalButtonImageIndex = 0;
            this.btnOk.PushedButtonImageIndex = 1;
            this.btnOk.Size = new System.Drawing.Size(82, 54);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "OK";
            this.btnOk.Texts = new string[] { "OK" };
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FrontPanelIpOutputSettingPopupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 293);
            this.Controls.Add(this.groupIpOutputSetting);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Name = "FrontPanelIpOutputSettingPopupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrontPanelIpOutputSettingPopupForm";
            this.Load += new System.EventHandler(this.FrontPanelIpOutputSettingPopupForm_Load);
            this.groupIpOutputSetting.ResumeLayout(false);
            this.tblIpOutputSetting.ResumeLayout(false);
            this.tblIpOutputSetting.PerformLayout();
            this.ResumeLayout(false);
        }

        private ObmeZo.CynodorGroupBoxCtrl groupIpOutputSetting;
        private System.Windows.Forms.TableLayoutPanel tblIpOutputSetting;
        private ObmeZo.CynodorLabelCtrl lbFormat;
        private ObmeZo.CynodorLabelCtrl lbTerminal;
        private ObmeZo.CynodorComboBoxCtrl cmbFormat;
        private ObmeZo.CynodorLabelCtrl lbCurrentTerminal;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnCancel;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnSourceInputHelper;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnOk;
        private ObmeZo.CynodorLabelCtrl lbNdiSourceName;
        private ObmeZo.CynodorLabelCtrl lbNdiCurrentSourceName;
        private ObmeZo.CynodorTextBoxWrapCtrl tbNdiCurrentSourceChannelName;
    }
}
