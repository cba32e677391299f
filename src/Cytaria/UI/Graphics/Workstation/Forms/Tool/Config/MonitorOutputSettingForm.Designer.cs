namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Config
{
    partial class MonitorOutputSettingForm
    {
        private System.ComponentModel.IContainer components;
        private ObmeZo.CynodorButtonCtrl btnCancel;
        private ObmeZo.CynodorButtonCtrl btnOk;
        private ObmeZo.CynodorLabelCtrl lbMonitorOutputTypeInClipMode;
        private ObmeZo.CynodorLabelCtrl lbMonitorOutputTypeInPlaylistMode;
        private ObmeZo.CynodorComboBoxCtrl cmbMoniorOutputTypeInClipMode;
        private ObmeZo.CynodorGroupBoxCtrl grpMonitorOutputType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ObmeZo.CynodorComboBoxCtrl cmbMoniorOutputTypeInPlaylistMode;
        private ObmeZo.CynodorLabelCtrl lbChannel;
        private ObmeZo.CynodorLabelCtrl lbChannelTitle;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnCancel = new ObmeZo.CynodorButtonCtrl();
            this.btnOk = new ObmeZo.CynodorButtonCtrl();
            this.lbMonitorOutputTypeInClipMode = new ObmeZo.CynodorLabelCtrl();
            this.lbMonitorOutputTypeInPlaylistMode = new ObmeZo.CynodorLabelCtrl();
            this.cmbMoniorOutputTypeInClipMode = new ObmeZo.CynodorComboBoxCtrl();
            this.grpMonitorOutputType = new ObmeZo.CynodorGroupBoxCtrl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbMoniorOutputTypeInPlaylistMode = new ObmeZo.CynodorComboBoxCtrl();
            this.lbChannel = new ObmeZo.CynodorLabelCtrl();
            this.lbChannelTitle = new ObmeZo.CynodorLabelCtrl();
            this.grpMonitorOutputType.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(341, 171);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.SkinGetMode = default(ObmeZo.SkinGetType);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(260, 171);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.SkinGetMode = default(ObmeZo.SkinGetType);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lbMonitorOutputTypeInClipMode
            // 
            this.lbMonitorOutputTypeInClipMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbMonitorOutputTypeInClipMode.AutoSize = true;
            this.lbMonitorOutputTypeInClipMode.BackColor = System.Drawing.Color.Transparent;
            this.lbMonitorOutputTypeInClipMode.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbMonitorOutputTypeInClipMode.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbMonitorOutputTypeInClipMode.Location = new System.Drawing.Point(3, 3);
            this.lbMonitorOutputTypeInClipMode.Name = "lbMonitorOutputTypeInClipMode";
            this.lbMonitorOutputTypeInClipMode.SingleLineMode = false;
            this.lbMonitorOutputTypeInClipMode.Size = new System.Drawing.Size(107, 22);
            this.lbMonitorOutputTypeInClipMode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbMonitorOutputTypeInClipMode.TabIndex = 11;
            this.lbMonitorOutputTypeInClipMode.Text = "Clip mode : ";
            // 
            // lbMonitorOutputTypeInPlaylistMode
            // 
            this.lbMonitorOutputTypeInPlaylistMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbMonitorOutputTypeInPlaylistMode.AutoSize = true;
            this.lbMonitorOutputTypeInPlaylistMode.BackColor = System.Drawing.Color.Transparent;
            this.lbMonitorOutputTypeInPlaylistMode.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbMonitorOutputTypeInPlaylistMode.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbMonitorOutputTypeInPlaylistMode.Location = new System.Drawing.Point(3, 33);
            this.lbMonitorOutputTypeInPlaylistMode.Name = "lbMonitorOutputTypeInPlaylistMode";
            this.lbMonitorOutputTypeInPlaylistMode.SingleLineMode = false;
            this.lbMonitorOutputTypeInPlaylistMode.Size = new System.Drawing.Size(132, 22);
            this.lbMonitorOutputTypeInPlaylistMode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbMonitorOutputTypeInPlaylistMode.TabIndex = 12;
            this.lbMonitorOutputTypeInPlaylistMode.Text = "Playlist mode : ";
            // 
            // cmbMoniorOutputTypeInClipMode
            // 
            this.cmbMoniorOutputTypeInClipMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbMoniorOutputTypeInClipMode.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.cmbMoniorOutputTypeInClipMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMoniorOutputTypeInClipMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMoniorOutputTypeInClipMode.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cmbMoniorOutputTypeInClipMode.FormattingEnabled = true;
            this.cmbMoniorOutputTypeInClipMode.Location = new System.Drawing.Point(141, 3);
            this.cmbMoniorOutputTypeInClipMode.Name = "cmbMoniorOutputTypeInClipMode";
            this.cmbMoniorOutputTypeInClipMode.Size = new System.Drawing.Size(253, 30);
            this.cmbMoniorOutputTypeInClipMode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cmbMoniorOutputTypeInClipMode.TabIndex = 1;
            // 
            // grpMonitorOutputType
            // 
            this.grpMonitorOutputType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpMonitorOutputType.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.grpMonitorOutputType.Controls.Add(this.tableLayoutPanel1);
            this.grpMonitorOutputType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.grpMonitorOutputType.Location = new System.Drawing.Point(12, 62);
            this.grpMonitorOutputType.Name = "grpMonitorOutputType";
            this.grpMonitorOutputType.Size = new System.Drawing.Size(403, 87);
            this.grpMonitorOutputType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.grpMonitorOutputType.TabIndex = 13;
            this.grpMonitorOutputType.TabStop = false;
            this.grpMonitorOutputType.Text = "Moniot output type";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.cmbMoniorOutputTypeInPlaylistMode, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbMonitorOutputTypeInClipMode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbMoniorOutputTypeInClipMode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbMonitorOutputTypeInPlaylistMode, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(397, 59);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // cmbMoniorOutputTypeInPlaylistMode
            // 
            this.cmbMoniorOutputTypeInPlaylistMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbMoniorOutputTypeInPlaylistMode.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.cmbMoniorOutputTypeInPlaylistMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMoniorOutputTypeInPlaylistMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMoniorOutputTypeInPlaylistMode.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cmbMoniorOutputTypeInPlaylistMode.FormattingEnabled = true;
            this.cmbMoniorOutputTypeInPlaylistMode.Location = new System.Drawing.Point(141, 32);
            this.cmbMoniorOutputTypeInPlaylistMode.Name = "cmbMoniorOutputTypeInPlaylistMode";
            this.cmbMoniorOutputTypeInPlaylistMode.Size = new System.Drawing.Size(253, 30);
            this.cmbMoniorOutputTypeInPlaylistMode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cmbMoniorOutputTypeInPlaylistMode.TabIndex = 13;
            // 
            // lbChannel
            // 
            this.lbChannel.BackColor = System.Drawing.Color.Transparent;
            this.lbChannel.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbChannel.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbChannel.Location = new System.Drawing.Point(178, 38);
            this.lbChannel.Name = "lbChannel";
            this.lbChannel.SingleLineMode = false;
            this.lbChannel.Size = new System.Drawing.Size(166, 16);
            this.lbChannel.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbChannel.TabIndex = 15;
            this.lbChannel.Text = "Px";
            // 
            // lbChannelTitle
            // 
            this.lbChannelTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbChannelTitle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbChannelTitle.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbChannelTitle.Location = new System.Drawing.Point(12, 38);
            this.lbChannelTitle.Name = "lbChannelTitle";
            this.lbChannelTitle.SingleLineMode = false;
            this.lbChannelTitle.Size = new System.Drawing.Size(153, 16);
            this.lbChannelTitle.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbChannelTitle.TabIndex = 14;
            this.lbChannelTitle.Text = "Channel :";
            // 
            // MonitorOutputSettingForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(432, 206);
            this.Controls.Add(this.lbChannel);
            this.Controls.Add(this.lbChannelTitle);
            this.Controls.Add(this.grpMonitorOutputType);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.IsResizable = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MonitorOutputSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Monitor Output Setting";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.NdiOutputSettingForm_Load);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.grpMonitorOutputType, 0);
            this.Controls.SetChildIndex(this.lbChannelTitle, 0);
            this.Controls.SetChildIndex(this.lbChannel, 0);
            this.grpMonitorOutputType.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
