namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Config
{
    partial class IpOutputSettingForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbNdiCurrentSourceChannelName = new ObmeZo.CynodorTextBoxCtrl();
            this.btnCancel = new ObmeZo.CynodorButtonCtrl();
            this.btnOk = new ObmeZo.CynodorButtonCtrl();
            this.btnSourceInputHelper = new ObmeZo.CynodorButtonCtrl();
            this.lbTerminal = new ObmeZo.CynodorLabelCtrl();
            this.lbFormat = new ObmeZo.CynodorLabelCtrl();
            this.lbNdiSourceName = new ObmeZo.CynodorLabelCtrl();
            this.cmbFormat = new ObmeZo.CynodorComboBoxCtrl();
            this.contextMenuChannelNameHelper = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuSourceInputHelper_IpAddress = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuSourceInputHelper_Channel = new System.Windows.Forms.ToolStripMenuItem();
            this.lbCurrentTerminal = new ObmeZo.CynodorLabelCtrl();
            this.lbNdiCurrentSourceName = new ObmeZo.CynodorLabelCtrl();
            this.contextMenuChannelNameHelper.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbNdiCurrentSourceChannelName
            // 
            this.tbNdiCurrentSourceChannelName.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.tbNdiCurrentSourceChannelName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbNdiCurrentSourceChannelName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbNdiCurrentSourceChannelName.Location = new System.Drawing.Point(139, 131);
            this.tbNdiCurrentSourceChannelName.Name = "tbNdiCurrentSourceChannelName";
            this.tbNdiCurrentSourceChannelName.Size = new System.Drawing.Size(230, 15);
            this.tbNdiCurrentSourceChannelName.SkinGetMode = default(ObmeZo.SkinGetType);
            this.tbNdiCurrentSourceChannelName.TabIndex = 2;
            this.tbNdiCurrentSourceChannelName.TextChanged += new System.EventHandler(this.tbNdiCurrentSourceChannelName_TextChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(359, 172);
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
            this.btnOk.Location = new System.Drawing.Point(278, 172);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.SkinGetMode = default(ObmeZo.SkinGetType);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnSourceInputHelper
            // 
            this.btnSourceInputHelper.Location = new System.Drawing.Point(382, 131);
            this.btnSourceInputHelper.Name = "btnSourceInputHelper";
            this.btnSourceInputHelper.Size = new System.Drawing.Size(52, 23);
            this.btnSourceInputHelper.SkinGetMode = default(ObmeZo.SkinGetType);
            this.btnSourceInputHelper.TabIndex = 3;
            this.btnSourceInputHelper.Text = "...";
            this.btnSourceInputHelper.UseVisualStyleBackColor = true;
            this.btnSourceInputHelper.Click += new System.EventHandler(this.btnSourceInputHelper_Click);
            // 
            // lbTerminal
            // 
            this.lbTerminal.AutoSize = true;
            this.lbTerminal.BackColor = System.Drawing.Color.Transparent;
            this.lbTerminal.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbTerminal.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbTerminal.Location = new System.Drawing.Point(13, 41);
            this.lbTerminal.Name = "lbTerminal";
            this.lbTerminal.SingleLineMode = false;
            this.lbTerminal.Size = new System.Drawing.Size(65, 14);
            this.lbTerminal.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbTerminal.TabIndex = 11;
            this.lbTerminal.Text = "Terminal : ";
            // 
            // lbFormat
            // 
            this.lbFormat.AutoSize = true;
            this.lbFormat.BackColor = System.Drawing.Color.Transparent;
            this.lbFormat.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbFormat.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbFormat.Location = new System.Drawing.Point(13, 71);
            this.lbFormat.Name = "lbFormat";
            this.lbFormat.SingleLineMode = false;
            this.lbFormat.Size = new System.Drawing.Size(57, 14);
            this.lbFormat.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbFormat.TabIndex = 12;
            this.lbFormat.Text = "Format : ";
            // 
            // lbNdiSourceName
            // 
            this.lbNdiSourceName.AutoSize = true;
            this.lbNdiSourceName.BackColor = System.Drawing.Color.Transparent;
            this.lbNdiSourceName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbNdiSourceName.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbNdiSourceName.Location = new System.Drawing.Point(13, 101);
            this.lbNdiSourceName.Name = "lbNdiSourceName";
            this.lbNdiSourceName.SingleLineMode = false;
            this.lbNdiSourceName.Size = new System.Drawing.Size(91, 14);
            this.lbNdiSourceName.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbNdiSourceName.TabIndex = 14;
            this.lbNdiSourceName.Text = "Source name : ";
            // 
            // cmbFormat
            // 
            this.cmbFormat.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.cmbFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormat.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cmbFormat.FormattingEnabled = true;
            this.cmbFormat.Location = new System.Drawing.Point(139, 69);
            this.cmbFormat.Name = "cmbFormat";
            this.cmbFormat.Size = new System.Drawing.Size(121, 23);
            this.cmbFormat.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cmbFormat.TabIndex = 1;
            // 
            // contextMenuChannelNameHelper
            // 
            this.contextMenuChannelNameHelper.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuSourceInputHelper_IpAddress,
            this.contextMenuSourceInputHelper_Channel});
            this.contextMenuChannelNameHelper.Name = "contextMenuClipNameInputSupport";
            this.contextMenuChannelNameHelper.Size = new System.Drawing.Size(181, 70);
            // 
            // contextMenuSourceInputHelper_IpAddress
            // 
            this.contextMenuSourceInputHelper_IpAddress.Name = "contextMenuSourceInputHelper_IpAddress";
            this.contextMenuSourceInputHelper_IpAddress.Size = new System.Drawing.Size(180, 22);
            this.contextMenuSourceInputHelper_IpAddress.Text = "IP Address";
            this.contextMenuSourceInputHelper_IpAddress.Click += new System.EventHandler(this.contextMenuSourceInputHelper_IpAddress_Click);
            // 
            // contextMenuSourceInputHelper_Channel
            // 
            this.contextMenuSourceInputHelper_Channel.Name = "contextMenuSourceInputHelper_Channel";
            this.contextMenuSourceInputHelper_Channel.Size = new System.Drawing.Size(180, 22);
            this.contextMenuSourceInputHelper_Channel.Text = "Channel";
            this.contextMenuSourceInputHelper_Channel.Click += new System.EventHandler(this.contextMenuSourceInputHelper_Channel_Click);
            // 
            // lbCurrentTerminal
            // 
            this.lbCurrentTerminal.AutoSize = true;
            this.lbCurrentTerminal.BackColor = System.Drawing.Color.Transparent;
            this.lbCurrentTerminal.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbCurrentTerminal.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbCurrentTerminal.Location = new System.Drawing.Point(139, 41);
            this.lbCurrentTerminal.Name = "lbCurrentTerminal";
            this.lbCurrentTerminal.SingleLineMode = false;
            this.lbCurrentTerminal.Size = new System.Drawing.Size(80, 14);
            this.lbCurrentTerminal.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbCurrentTerminal.TabIndex = 19;
            this.lbCurrentTerminal.Text = "3G-SDI / LAN";
            // 
            // lbNdiCurrentSourceName
            // 
            this.lbNdiCurrentSourceName.AutoSize = true;
            this.lbNdiCurrentSourceName.BackColor = System.Drawing.Color.Transparent;
            this.lbNdiCurrentSourceName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbNdiCurrentSourceName.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbNdiCurrentSourceName.Location = new System.Drawing.Point(139, 102);
            this.lbNdiCurrentSourceName.Name = "lbNdiCurrentSourceName";
            this.lbNdiCurrentSourceName.SingleLineMode = false;
            this.lbNdiCurrentSourceName.Size = new System.Drawing.Size(98, 14);
            this.lbNdiCurrentSourceName.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbNdiCurrentSourceName.TabIndex = 20;
            this.lbNdiCurrentSourceName.Text = "device (channel)";
            // 
            // IpOutputSettingForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(450, 207);
            this.Controls.Add(this.lbNdiCurrentSourceName);
            this.Controls.Add(this.lbCurrentTerminal);
            this.Controls.Add(this.cmbFormat);
            this.Controls.Add(this.lbNdiSourceName);
            this.Controls.Add(this.lbFormat);
            this.Controls.Add(this.lbTerminal);
            this.Controls.Add(this.btnSourceInputHelper);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tbNdiCurrentSourceChannelName);
            this.IsResizable = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IpOutputSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IP Output Setting";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.NdiOutputSettingForm_Load);
            this.Controls.SetChildIndex(this.tbNdiCurrentSourceChannelName, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSourceInputHelper, 0);
            this.Controls.SetChildIndex(this.lbTerminal, 0);
            this.Controls.SetChildIndex(this.lbFormat, 0);
            this.Controls.SetChildIndex(this.lbNdiSourceName, 0);
            this.Controls.SetChildIndex(this.cmbFormat, 0);
            this.Controls.SetChildIndex(this.lbCurrentTerminal, 0);
            this.Controls.SetChildIndex(this.lbNdiCurrentSourceName, 0);
            this.contextMenuChannelNameHelper.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ObmeZo.CynodorTextBoxCtrl tbNdiCurrentSourceChannelName;
        private ObmeZo.CynodorButtonCtrl btnCancel;
        private ObmeZo.CynodorButtonCtrl btnOk;
        private ObmeZo.CynodorButtonCtrl btnSourceInputHelper;
        private ObmeZo.CynodorLabelCtrl lbTerminal;
        private ObmeZo.CynodorLabelCtrl lbFormat;
        private ObmeZo.CynodorLabelCtrl lbNdiSourceName;
        private ObmeZo.CynodorComboBoxCtrl cmbFormat;
        private System.Windows.Forms.ContextMenuStrip contextMenuChannelNameHelper;
        private System.Windows.Forms.ToolStripMenuItem contextMenuSourceInputHelper_Channel;
        private System.Windows.Forms.ToolStripMenuItem contextMenuSourceInputHelper_IpAddress;
        private ObmeZo.CynodorLabelCtrl lbCurrentTerminal;
        private ObmeZo.CynodorLabelCtrl lbNdiCurrentSourceName;
    }
}
