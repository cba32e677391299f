namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanelConfigMiscAmpVdcpInfoForm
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
            this.comboAmpRemoteTransport = new ObmeZo.CynodorComboBoxCtrl();
            this.lbAmpRemoteTransport = new ObmeZo.CynodorLabelCtrl();
            this.grpAmp = new ObmeZo.CynodorGroupBoxCtrl();
            this.lbAmpEraseIdMode = new ObmeZo.CynodorLabelCtrl();
            this.comboAmpEraseIdMode = new ObmeZo.CynodorComboBoxCtrl();
            this.grpVdcp = new ObmeZo.CynodorGroupBoxCtrl();
            this.tbxVdcpPortNumber = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.lbVdcpPortNumberRange = new ObmeZo.CynodorLabelCtrl();
            this.lbVdcpPortNumber = new ObmeZo.CynodorLabelCtrl();
            this.lbVdcpDeleteIdMode = new ObmeZo.CynodorLabelCtrl();
            this.comboVdcpDeleteIdMode = new ObmeZo.CynodorComboBoxCtrl();
            this.lbVdcpRemoteTransport = new ObmeZo.CynodorLabelCtrl();
            this.comboVdcpRemoteTransport = new ObmeZo.CynodorComboBoxCtrl();
            this.grpAmp.SuspendLayout();
            this.grpVdcp.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboAmpRemoteTransport
            // 
            this.comboAmpRemoteTransport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboAmpRemoteTransport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAmpRemoteTransport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAmpRemoteTransport.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboAmpRemoteTransport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboAmpRemoteTransport.FormattingEnabled = true;
            this.comboAmpRemoteTransport.ItemHeight = 24;
            this.comboAmpRemoteTransport.Location = new System.Drawing.Point(252, 27);
            this.comboAmpRemoteTransport.Name = "comboAmpRemoteTransport";
            this.comboAmpRemoteTransport.Size = new System.Drawing.Size(148, 30);
            this.comboAmpRemoteTransport.SkinGetMode = ObmeZo.SkinGetType.Application;
            this.comboAmpRemoteTransport.TabIndex = 2;
            this.comboAmpRemoteTransport.SelectionChangeCommitted += new System.EventHandler(this.ComboBoxSelectionChangeCommitted);
            // 
            // lbAmpRemoteTransport
            // 
            this.lbAmpRemoteTransport.BackColor = System.Drawing.Color.Transparent;
            this.lbAmpRemoteTransport.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbAmpRemoteTransport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbAmpRemoteTransport.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbAmpRemoteTransport.Location = new System.Drawing.Point(12, 30);
            this.lbAmpRemoteTransport.Name = "lbAmpRemoteTransport";
            this.lbAmpRemoteTransport.SingleLineMode = false;
            this.lbAmpRemoteTransport.Size = new System.Drawing.Size(234, 24);
            this.lbAmpRemoteTransport.SkinGetMode = ObmeZo.SkinGetType.Application;
            this.lbAmpRemoteTransport.TabIndex = 1;
            this.lbAmpRemoteTransport.Text = "Transport protcol :";
            // 
            // grpAmp
            // 
            this.grpAmp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grpAmp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpAmp.Controls.Add(this.lbAmpEraseIdMode);
            this.grpAmp.Controls.Add(this.comboAmpEraseIdMode);
            this.grpAmp.Controls.Add(this.lbAmpRemoteTransport);
            this.grpAmp.Controls.Add(this.comboAmpRemoteTransport);
            this.grpAmp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpAmp.Location = new System.Drawing.Point(12, 12);
            this.grpAmp.Name = "grpAmp";
            this.grpAmp.Size = new System.Drawing.Size(576, 108);
            this.grpAmp.SkinGetMode = ObmeZo.SkinGetType.Application;
            this.grpAmp.TabIndex = 0;
            this.grpAmp.TabStop = false;
            this.grpAmp.Text = "AMP";
            // 
            // lbAmpEraseIdMode
            // 
            this.lbAmpEraseIdMode.BackColor = System.Drawing.Color.Transparent;
            this.lbAmpEraseIdMode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbAmpEraseIdMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbAmpEraseIdMode.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbAmpEraseIdMode.Location = new System.Drawing.Point(12, 66);
            this.lbAmpEraseIdMode.Name = "lbAmpEraseIdMode";
            this.lbAmpEraseIdMode.SingleLineMode = false;
            this.lbAmpEraseIdMode.Size = new System.Drawing.Size(234, 24);
            this.lbAmpEraseIdMode.SkinGetMode = ObmeZo.SkinGetType.Application;
            this.lbAmpEraseIdMode.TabIndex = 3;
            this.lbAmpEraseIdMode.Text = "EraseID :";
            // 
            // comboAmpEraseIdMode
            // 
            this.comboAmpEraseIdMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboAmpEraseIdMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAmpEraseIdMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAmpEraseIdMode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboAmpEraseIdMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboAmpEraseIdMode.FormattingEnabled = true;
            this.comboAmpEraseIdMode.ItemHeight = 24;
            this.comboAmpEraseIdMode.Location = new System.Drawing.Point(252, 63);
            this.comboAmpEraseIdMode.Name = "comboAmpEraseIdMode";
            this.comboAmpEraseIdMode.Size = new System.Drawing.Size(148, 30);
            this.comboAmpEraseIdMode.SkinGetMode = ObmeZo.SkinGetType.Application;
            this.comboAmpEraseIdMode.TabIndex = 4;
            this.comboAmpEraseIdMode.SelectionChangeCommitted += new System.EventHandler(this.ComboBoxSelectionChangeCommitted);
            // 
            // grpVdcp
            // 
            this.grpVdcp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grpVdcp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpVdcp.Controls.Add(this.tbxVdcpPortNumber);
            this.grpVdcp.Controls.Add(this.lbVdcpPortNumberRange);
            this.grpVdcp.Controls.Add(this.lbVdcpPortNumber);
            this.grpVdcp.Controls.Add(this.lbVdcpDeleteIdMode);
            this.grpVdcp.Controls.Add(this.comboVdcpDeleteIdMode);
            this.grpVdcp.Controls.Add(this.lbVdcpRemoteTransport);
            this.grpVdcp.Controls.Add(this.comboVdcpRemoteTransport);
            this.grpVdcp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpVdcp.Location = new System.Drawing.Point(12, 139);
            this.grpVdcp.Name = "grpVdcp";
            this.grpVdcp.Size = new System.Drawing.Size(576, 144);
            this.grpVdcp.SkinGetMode = ObmeZo.SkinGetType.Application;
            this.grpVdcp.TabIndex = 5;
            this.grpVdcp.TabStop = false;
            this.grpVdcp.Text = "VDCP";
            // 
            // tbxVdcpPortNumber
            // 
            this.tbxVdcpPortNumber.Location = new System.Drawing.Point(252, 63);
            this.tbxVdcpPortNumber.Name = "tbxVdcpPortNumber";
            this.tbxVdcpPortNumber.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbxVdcpPortNumber.ShowErrorDraw = false;
            this.tbxVdcpPortNumber.Size = new System.Drawing.Size(80, 24);
            this.tbxVdcpPortNumber.SkinGetMode = ObmeZo.SkinGetType.Application;
            this.tbxVdcpPortNumber.TabIndex = 9;
            // 
            // lbVdcpPortNumberRange
            // 
            this.lbVdcpPortNumberRange.BackColor = System.Drawing.Color.Transparent;
            this.lbVdcpPortNumberRange.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbVdcpPortNumberRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbVdcpPortNumberRange.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbVdcpPortNumberRange.Location = new System.Drawing.Point(342, 66);
            this.lbVdcpPortNumberRange.Name = "lbVdcpPortNumberRange";
            this.lbVdcpPortNumberRange.SingleLineMode = false;
            this.lbVdcpPortNumberRange.Size = new System.Drawing.Size(119, 24);
            this.lbVdcpPortNumberRange.SkinGetMode = ObmeZo.SkinGetType.Application;
            this.lbVdcpPortNumberRange.TabIndex = 10;
            this.lbVdcpPortNumberRange.Text = "(1 - 65535)";
            // 
            // lbVdcpPortNumber
            // 
            this.lbVdcpPortNumber.BackColor = System.Drawing.Color.Transparent;
            this.lbVdcpPortNumber.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbVdcpPortNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbVdcpPortNumber.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbVdcpPortNumber.Location = new System.Drawing.Point(12, 66);
            this.lbVdcpPortNumber.Name = "lbVdcpPortNumber";
            this.lbVdcpPortNumber.SingleLineMode = false;
            this.lbVdcpPortNumber.Size = new System.Drawing.Size(234, 24);
            this.lbVdcpPortNumber.SkinGetMode = ObmeZo.SkinGetType.Application;
            this.lbVdcpPortNumber.TabIndex = 8;
            this.lbVdcpPortNumber.Text = "Port Number :";
            // 
            // lbVdcpDeleteIdMode
            // 
            this.lbVdcpDeleteIdMode.BackColor = System.Drawing.Color.Transparent;
            this.lbVdcpDeleteIdMode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbVdcpDeleteIdMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbVdcpDeleteIdMode.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbVdcpDeleteIdMode.Location = new System.Drawing.Point(12, 102);
            this.lbVdcpDeleteIdMode.Name = "lbVdcpDeleteIdMode";
            this.lbVdcpDeleteIdMode.SingleLineMode = false;
            this.lbVdcpDeleteIdMode.Size = new System.Drawing.Size(234, 24);
            this.lbVdcpDeleteIdMode.SkinGetMode = ObmeZo.SkinGetType.Application;
            this.lbVdcpDeleteIdMode.TabIndex = 11;
            this.lbVdcpDeleteIdMode.Text = "DELETE ID :";
            // 
            // comboVdcpDeleteIdMode
            // 
            this.comboVdcpDeleteIdMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboVdcpDeleteIdMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboVdcpDeleteIdMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVdcpDeleteIdMode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboVdcpDeleteIdMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboVdcpDeleteIdMode.FormattingEnabled = true;
            this.comboVdcpDeleteIdMode.ItemHeight = 24;
            this.comboVdcpDeleteIdMode.Location = new System.Drawing.Point(252, 99);
            this.comboVdcpDeleteIdMode.Name = "comboVdcpDeleteIdMode";
            this.comboVdcpDeleteIdMode.Size = new System.Drawing.Size(148, 30);
            this.comboVdcpDeleteIdMode.SkinGetMode = ObmeZo.SkinGetType.Application;
            this.comboVdcpDeleteIdMode.TabIndex = 12;
            this.comboVdcpDeleteIdMode.SelectionChangeCommitted += new System.EventHandler(this.ComboBoxSelectionChangeCommitted);
            // 
            // lbVdcpRemoteTransport
            // 
            this.lbVdcpRemoteTransport.BackColor = System.Drawing.Color.Transparent;
            this.lbVdcpRemoteTransport.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbVdcpRemoteTransport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbVdcpRemoteTransport.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbVdcpRemoteTransport.Location = new System.Drawing.Point(12, 30);
            this.lbVdcpRemoteTransport.Name = "lbVdcpRemoteTransport";
            this.lbVdcpRemoteTransport.SingleLineMode = false;
            this.lbVdcpRemoteTransport.Size = new System.Drawing.Size(234, 24);
            this.lbVdcpRemoteTransport.SkinGetMode = ObmeZo.SkinGetType.Application;
            this.lbVdcpRemoteTransport.TabIndex = 6;
            this.lbVdcpRemoteTransport.Text = "Transport protcol :";
            // 
            // comboVdcpRemoteTransport
            // 
            this.comboVdcpRemoteTransport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboVdcpRemoteTransport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboVdcpRemoteTransport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVdcpRemoteTransport.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboVdcpRemoteTransport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboVdcpRemoteTransport.FormattingEnabled = true;
            this.comboVdcpRemoteTransport.ItemHeight = 24;
            this.comboVdcpRemoteTransport.Location = new System.Drawing.Point(252, 27);
            this.comboVdcpRemoteTransport.Name = "comboVdcpRemoteTransport";
            this.comboVdcpRemoteTransport.Size = new System.Drawing.Size(148, 30);
            this.comboVdcpRemoteTransport.SkinGetMode = ObmeZo.SkinGetType.Application;
            this.comboVdcpRemoteTransport.TabIndex = 7;
            this.comboVdcpRemoteTransport.SelectionChangeCommitted += new System.EventHandler(this.ComboBoxSelectionChangeCommitted);
            this.comboVdcpRemoteTransport.SelectedValueChanged += new System.EventHandler(this.ComboVdcpRemoteTransport_SelectedValueChanged);
            // 
            // FrontPanelConfigMiscAmpVdcpInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.grpVdcp);
            this.Controls.Add(this.grpAmp);
            this.Name = "FrontPanelConfigMiscAmpVdcpInfoForm";
            this.Text = "FrontPanelConfigMiscInfoForm";
            this.grpAmp.ResumeLayout(false);
            this.grpVdcp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ObmeZo.CynodorComboBoxCtrl comboAmpRemoteTransport;
        private ObmeZo.CynodorLabelCtrl lbAmpRemoteTransport;
        private ObmeZo.CynodorGroupBoxCtrl grpAmp;
        private ObmeZo.CynodorLabelCtrl lbAmpEraseIdMode;
        private ObmeZo.CynodorComboBoxCtrl comboAmpEraseIdMode;
        private ObmeZo.CynodorGroupBoxCtrl grpVdcp;
        private ObmeZo.CynodorLabelCtrl lbVdcpDeleteIdMode;
        private ObmeZo.CynodorComboBoxCtrl comboVdcpDeleteIdMode;
        private ObmeZo.CynodorLabelCtrl lbVdcpRemoteTransport;
        private ObmeZo.CynodorComboBoxCtrl comboVdcpRemoteTransport;
        private ObmeZo.CynodorLabelCtrl lbVdcpPortNumber;
        private ObmeZo.CynodorLabelCtrl lbVdcpPortNumberRange;
        private ObmeZo.CynodorTextBoxWrapCtrl tbxVdcpPortNumber;
    }
}
