namespace Cytaria.UI.Graphics.Workstation
{
  partial class MiscAmpVdcpForm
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
    #region

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
      this.comboAmpEraseIdMode = new ObmeZo.CynodorComboBoxCtrl();
      this.lbAmpEraseIdMode = new ObmeZo.CynodorLabelCtrl();
      this.groupAmp = new ObmeZo.CynodorGroupBoxCtrl();
      this.comboAmpRemoteTransport = new ObmeZo.CynodorComboBoxCtrl();
      this.lbAmpRemoteTransport = new ObmeZo.CynodorLabelCtrl();
      this.comboVdcpRemoteTransport = new ObmeZo.CynodorComboBoxCtrl();
      this.lbVdcpRemoteTransport = new ObmeZo.CynodorLabelCtrl();
      this.groupVdcp = new ObmeZo.CynodorGroupBoxCtrl();
      this.lbVdcpPortNumberRange = new ObmeZo.CynodorLabelCtrl();
      this.tbxVdcpPortNumber = new ObmeZo.CynodorTextBoxWrapCtrl();
      this.lbVdcpPortNumber = new ObmeZo.CynodorLabelCtrl();
      this.lbVdcpDeleteIdMode = new ObmeZo.CynodorLabelCtrl();
      this.comboVdcpDeleteIdMode = new ObmeZo.CynodorComboBoxCtrl();
      this.groupAmp.SuspendLayout();
      this.groupVdcp.SuspendLayout();
      this.SuspendLayout();
      // 
      // comboAmpEraseIdMode
      // 
      this.comboAmpEraseIdMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
      this.comboAmpEraseIdMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.comboAmpEraseIdMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboAmpEraseIdMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.comboAmpEraseIdMode.FormattingEnabled = true;
      this.comboAmpEraseIdMode.Items.AddRange(new object[] {
            "English",
            "Japanese"});
      this.comboAmpEraseIdMode.Location = new System.Drawing.Point(180, 50);
      this.comboAmpEraseIdMode.Name = "comboAmpEraseIdMode";
      this.comboAmpEraseIdMode.Size = new System.Drawing.Size(144, 23);
      this.comboAmpEraseIdMode.SkinGetMode = ObmeZo.SkinGetType.Auto;
      this.comboAmpEraseIdMode.TabIndex = 5;
      // 
      // lbAmpEraseIdMode
      // 
      this.lbAmpEraseIdMode.AutoSize = true;
      this.lbAmpEraseIdMode.BackColor = System.Drawing.Color.Transparent;
      this.lbAmpEraseIdMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lbAmpEraseIdMode.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Default;
      this.lbAmpEraseIdMode.Location = new System.Drawing.Point(12, 53);
      this.lbAmpEraseIdMode.Name = "lbAmpEraseIdMode";
      this.lbAmpEraseIdMode.SingleLineMode = false;
      this.lbAmpEraseIdMode.Size = new System.Drawing.Size(56, 14);
      this.lbAmpEraseIdMode.SkinGetMode = ObmeZo.SkinGetType.Auto;
      this.lbAmpEraseIdMode.TabIndex = 4;
      this.lbAmpEraseIdMode.Text = "EraseID :";
      // 
      // groupAmp
      // 
      this.groupAmp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
      this.groupAmp.Controls.Add(this.comboAmpRemoteTransport);
      this.groupAmp.Controls.Add(this.lbAmpRemoteTransport);
      this.groupAmp.Controls.Add(this.lbAmpEraseIdMode);
      this.groupAmp.Controls.Add(this.comboAmpEraseIdMode);
      this.groupAmp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.groupAmp.Location = new System.Drawing.Point(12, 12);
      this.groupAmp.Name = "groupAmp";
      this.groupAmp.Size = new System.Drawing.Size(476, 87);
      this.groupAmp.SkinGetMode = ObmeZo.SkinGetType.Auto;
      this.groupAmp.TabIndex = 1;
      this.groupAmp.TabStop = false;
      this.groupAmp.Text = "AMP";
      // 
      // comboAmpRemoteTransport
      // 
      this.comboAmpRemoteTransport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
      this.comboAmpRemoteTransport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.comboAmpRemoteTransport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboAmpRemoteTransport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.comboAmpRemoteTransport.FormattingEnabled = true;
      this.comboAmpRemoteTransport.Items.AddRange(new object[] {
            "English",
            "Japanese"});
      this.comboAmpRemoteTransport.Location = new System.Drawing.Point(180, 21);
      this.comboAmpRemoteTransport.Name = "comboAmpRemoteTransport";
      this.comboAmpRemoteTransport.Size = new System.Drawing.Size(144, 23);
      this.comboAmpRemoteTransport.SkinGetMode = ObmeZo.SkinGetType.Auto;
      this.comboAmpRemoteTransport.TabIndex = 3;
      // 
      // lbAmpRemoteTransport
      // 
      this.lbAmpRemoteTransport.AutoSize = true;
      this.lbAmpRemoteTransport.BackColor = System.Drawing.Color.Transparent;
      this.lbAmpRemoteTransport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lbAmpRemoteTransport.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Default;
      this.lbAmpRemoteTransport.Location = new System.Drawing.Point(12, 24);
      this.lbAmpRemoteTransport.Name = "lbAmpRemoteTransport";
      this.lbAmpRemoteTransport.SingleLineMode = false;
      this.lbAmpRemoteTransport.Size = new System.Drawing.Size(112, 14);
      this.lbAmpRemoteTransport.SkinGetMode = ObmeZo.SkinGetType.Auto;
      this.lbAmpRemoteTransport.TabIndex = 2;
      this.lbAmpRemoteTransport.Text = "Remote transport :";
      // 
      // comboVdcpRemoteTransport
      // 
      this.comboVdcpRemoteTransport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
      this.comboVdcpRemoteTransport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.comboVdcpRemoteTransport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboVdcpRemoteTransport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.comboVdcpRemoteTransport.FormattingEnabled = true;
      this.comboVdcpRemoteTransport.Items.AddRange(new object[] {
            "English",
            "Japanese"});
      this.comboVdcpRemoteTransport.Location = new System.Drawing.Point(180, 21);
      this.comboVdcpRemoteTransport.Name = "comboVdcpRemoteTransport";
      this.comboVdcpRemoteTransport.Size = new System.Drawing.Size(144, 23);
      this.comboVdcpRemoteTransport.SkinGetMode = ObmeZo.SkinGetType.Auto;
      this.comboVdcpRemoteTransport.TabIndex = 8;
      this.comboVdcpRemoteTransport.SelectedValueChanged += new System.EventHandler(this.ComboVdcpRemoteTransport_SelectValueChanged);
      // 
      // lbVdcpRemoteTransport
      // 
      this.lbVdcpRemoteTransport.AutoSize = true;
      this.lbVdcpRemoteTransport.BackColor = System.Drawing.Color.Transparent;
      this.lbVdcpRemoteTransport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lbVdcpRemoteTransport.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Default;
      this.lbVdcpRemoteTransport.Location = new System.Drawing.Point(12, 24);
      this.lbVdcpRemoteTransport.Name = "lbVdcpRemoteTransport";
      this.lbVdcpRemoteTransport.SingleLineMode = false;
      this.lbVdcpRemoteTransport.Size = new System.Drawing.Size(112, 14);
      this.lbVdcpRemoteTransport.SkinGetMode = ObmeZo.SkinGetType.Auto;
      this.lbVdcpRemoteTransport.TabIndex = 7;
      this.lbVdcpRemoteTransport.Text = "Remote transport :";
      // 
      // groupVdcp
      // 
      this.groupVdcp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
      this.groupVdcp.Controls.Add(this.lbVdcpPortNumberRange);
      this.groupVdcp.Controls.Add(this.tbxVdcpPortNumber);
      this.groupVdcp.Controls.Add(this.lbVdcpPortNumber);
      this.groupVdcp.Controls.Add(this.lbVdcpDeleteIdMode);
      this.groupVdcp.Controls.Add(this.comboVdcpDeleteIdMode);
      this.groupVdcp.Controls.Add(this.lbVdcpRemoteTransport);
      this.groupVdcp.Controls.Add(this.comboVdcpRemoteTransport);
      this.groupVdcp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.groupVdcp.Location = new System.Drawing.Point(12, 105);
      this.groupVdcp.Name = "groupVdcp";
      this.groupVdcp.Size = new System.Drawing.Size(476, 116);
      this.groupVdcp.SkinGetMode = ObmeZo.SkinGetType.Auto;
      this.groupVdcp.TabIndex = 6;
      this.groupVdcp.TabStop = false;
      this.groupVdcp.Text = "VDCP";
      // 
      // lbVdcpPortNumberRange
      // 
      this.lbVdcpPortNumberRange.AutoSize = true;
      this.lbVdcpPortNumberRange.BackColor = System.Drawing.Color.Transparent;
      this.lbVdcpPortNumberRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lbVdcpPortNumberRange.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Default;
      this.lbVdcpPortNumberRange.Location = new System.Drawing.Point(250, 53);
      this.lbVdcpPortNumberRange.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lbVdcpPortNumberRange.Name = "lbVdcpPortNumberRange";
      this.lbVdcpPortNumberRange.SingleLineMode = false;
      this.lbVdcpPortNumberRange.Size = new System.Drawing.Size(71, 14);
      this.lbVdcpPortNumberRange.SkinGetMode = ObmeZo.SkinGetType.Auto;
      this.lbVdcpPortNumberRange.TabIndex = 11;
      this.lbVdcpPortNumberRange.Text = "(1 - 65535)";
      // 
      // tbxVdcpPortNumber
      // 
      this.tbxVdcpPortNumber.Location = new System.Drawing.Point(180, 50);
      this.tbxVdcpPortNumber.Name = "tbxVdcpPortNumber";
      this.tbxVdcpPortNumber.Padding = new System.Windows.Forms.Padding(4);
      this.tbxVdcpPortNumber.ShowErrorDraw = false;
      this.tbxVdcpPortNumber.Size = new System.Drawing.Size(56, 20);
      this.tbxVdcpPortNumber.SkinGetMode = ObmeZo.SkinGetType.Auto;
      this.tbxVdcpPortNumber.TabIndex = 10;
      // 
      // lbVdcpPortNumber
      // 
      this.lbVdcpPortNumber.AutoSize = true;
      this.lbVdcpPortNumber.BackColor = System.Drawing.Color.Transparent;
      this.lbVdcpPortNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lbVdcpPortNumber.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Default;
      this.lbVdcpPortNumber.Location = new System.Drawing.Point(12, 53);
      this.lbVdcpPortNumber.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lbVdcpPortNumber.Name = "lbVdcpPortNumber";
      this.lbVdcpPortNumber.SingleLineMode = false;
      this.lbVdcpPortNumber.Size = new System.Drawing.Size(81, 14);
      this.lbVdcpPortNumber.SkinGetMode = ObmeZo.SkinGetType.Auto;
      this.lbVdcpPortNumber.TabIndex = 9;
      this.lbVdcpPortNumber.Text = "Port Number:";
      // 
      // lbVdcpDeleteIdMode
      // 
      this.lbVdcpDeleteIdMode.AutoSize = true;
      this.lbVdcpDeleteIdMode.BackColor = System.Drawing.Color.Transparent;
      this.lbVdcpDeleteIdMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lbVdcpDeleteIdMode.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Default;
      this.lbVdcpDeleteIdMode.Location = new System.Drawing.Point(12, 82);
      this.lbVdcpDeleteIdMode.Name = "lbVdcpDeleteIdMode";
      this.lbVdcpDeleteIdMode.SingleLineMode = false;
      this.lbVdcpDeleteIdMode.Size = new System.Drawing.Size(74, 14);
      this.lbVdcpDeleteIdMode.SkinGetMode = ObmeZo.SkinGetType.Auto;
      this.lbVdcpDeleteIdMode.TabIndex = 12;
      this.lbVdcpDeleteIdMode.Text = "DELETE ID :";
      // 
      // comboVdcpDeleteIdMode
      // 
      this.comboVdcpDeleteIdMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
      this.comboVdcpDeleteIdMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.comboVdcpDeleteIdMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboVdcpDeleteIdMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.comboVdcpDeleteIdMode.FormattingEnabled = true;
      this.comboVdcpDeleteIdMode.Items.AddRange(new object[] {
            "English",
            "Japanese"});
      this.comboVdcpDeleteIdMode.Location = new System.Drawing.Point(180, 79);
      this.comboVdcpDeleteIdMode.Name = "comboVdcpDeleteIdMode";
      this.comboVdcpDeleteIdMode.Size = new System.Drawing.Size(144, 23);
      this.comboVdcpDeleteIdMode.SkinGetMode = ObmeZo.SkinGetType.Auto;
      this.comboVdcpDeleteIdMode.TabIndex = 13;
      // 
      // MiscAmpVdcpForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(500, 392);
      this.Controls.Add(this.groupVdcp);
      this.Controls.Add(this.groupAmp);
      this.Name = "MiscAmpVdcpForm";
      this.Text = "MiscAmpForm";
      this.Load += new System.EventHandler(this.MiscAmpForm_Load);
      this.groupAmp.ResumeLayout(false);
      this.groupAmp.PerformLayout();
      this.groupVdcp.ResumeLayout(false);
      this.groupVdcp.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

    private ObmeZo.CynodorComboBoxCtrl comboAmpEraseIdMode;
    private ObmeZo.CynodorLabelCtrl lbAmpEraseIdMode;
    private ObmeZo.CynodorGroupBoxCtrl groupAmp;
    private ObmeZo.CynodorComboBoxCtrl comboVdcpRemoteTransport;
    private ObmeZo.CynodorLabelCtrl lbVdcpRemoteTransport;
    private ObmeZo.CynodorGroupBoxCtrl groupVdcp;
    private ObmeZo.CynodorLabelCtrl lbVdcpDeleteIdMode;
    private ObmeZo.CynodorComboBoxCtrl comboVdcpDeleteIdMode;
    private ObmeZo.CynodorComboBoxCtrl comboAmpRemoteTransport;
    private ObmeZo.CynodorLabelCtrl lbAmpRemoteTransport;
    private ObmeZo.CynodorLabelCtrl lbVdcpPortNumber;
    private ObmeZo.CynodorTextBoxWrapCtrl tbxVdcpPortNumber;
    private ObmeZo.CynodorLabelCtrl lbVdcpPortNumberRange;
  }
}
