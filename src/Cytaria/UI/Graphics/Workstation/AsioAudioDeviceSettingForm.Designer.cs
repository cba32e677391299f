using System.Windows.Forms;
using System;
using System.Drawing;


namespace Cytaria.UI.Graphics.Workstation {

    partial class AsioAudioDeviceSettingForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.btnApply = new ObmeZo.CynodorButtonCtrl();
            this.btnCancel = new ObmeZo.CynodorButtonCtrl();
            this.btnOk = new ObmeZo.CynodorButtonCtrl();
            this.comboAsioDevices = new ObmeZo.CynodorComboBoxCtrl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDevice = new ObmeZo.CynodorLabelCtrl();
            this.tabDetail = new ObmeZo.CynodorTabControlCtrl();
            this.pageInput = new System.Windows.Forms.TabPage();
            this.pageOutput = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4.SuspendLayout();
            this.tabDetail.SuspendLayout();
            this.pageInput.SuspendLayout();
            this.pageOutput.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Location = new System.Drawing.Point(333, 455);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.SkinGetMode = ObmeZo.SkinGetType.ControlBackground;
            this.btnApply.TabIndex = 6;
            this.btnApply.Text = "&Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(252, 455);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.SkinGetMode = ObmeZo.SkinGetType.ControlBackground;
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(171, 455);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.SkinGetMode = ObmeZo.SkinGetType.ControlBackground;
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // comboAsioDevices
            // 
            this.comboAsioDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboAsioDevices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboAsioDevices.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAsioDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAsioDevices.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboAsioDevices.FormattingEnabled = true;
            this.comboAsioDevices.Location = new System.Drawing.Point(53, 7);
            this.comboAsioDevices.Margin = new System.Windows.Forms.Padding(0);
            this.comboAsioDevices.Name = "comboAsioDevices";
            this.comboAsioDevices.Size = new System.Drawing.Size(343, 23);
            this.comboAsioDevices.SkinGetMode = ObmeZo.SkinGetType.ControlBackground;
            this.comboAsioDevices.TabIndex = 16;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.labelDevice, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.comboAsioDevices, 1, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(12, 33);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(396, 35);
            this.tableLayoutPanel4.TabIndex = 7;

            // 
            // labelDevice
            // 
            this.labelDevice.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDevice.AutoSize = true;
            this.labelDevice.BackColor = System.Drawing.Color.Transparent;
            this.labelDevice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelDevice.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelDevice.Location = new System.Drawing.Point(3, 10);
            this.labelDevice.Name = "labelDevice";
            this.labelDevice.SingleLineMode = false;
            this.labelDevice.Size = new System.Drawing.Size(47, 14);
            this.labelDevice.SkinGetMode = ObmeZo.SkinGetType.ControlBackground;
            this.labelDevice.TabIndex = 17;
            this.labelDevice.Text = "Device:";
            // 
            // tabDetail
            // 
            this.tabDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabDetail.Controls.Add(this.pageInput);
            this.tabDetail.Controls.Add(this.pageOutput);
            this.tabDetail.Location = new System.Drawing.Point(12, 71);
            this.tabDetail.Name = "tabDetail";
            this.tabDetail.Padding = new System.Drawing.Point(0,0);
            this.tabDetail.SelectedIndex = 0;
            this.tabDetail.Size = new System.Drawing.Size(396, 371);
            this.tabDetail.SkinGetMode = ObmeZo.SkinGetType.ControlBackground;
            this.tabDetail.TabIndex = 8;
            // 
            // pageInput
            // 
            this.pageInput.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.pageInput.Controls.Add(this.wsInputForm);
            this.pageInput.Location = new System.Drawing.Point(4, 28);
            this.pageInput.Name = "pageInput";
            this.pageInput.Padding = new System.Windows.Forms.Padding(3);
            this.pageInput.Size = new System.Drawing.Size(388, 339);
            this.pageInput.TabIndex = 0;
            this.pageInput.Text = "<Input>";
            // 
            // wsInputForm
            // 
            this.wsInputForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wsInputForm.Location = new System.Drawing.Point(3, 3);
            this.wsInputForm.Margin = new System.Windows.Forms.Padding(0);
            this.wsInputForm.Name = "wsInputForm";
            this.wsInputForm.Size = new System.Drawing.Size(382, 333);
            this.wsInputForm.TabIndex = 0;
            // 
            // pageOutput
            // 
            this.pageOutput.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.pageOutput.Controls.Add(this.wsOutputForm);
            this.pageOutput.Location = new System.Drawing.Point(4, 28);
            this.pageOutput.Name = "pageOutput";
            this.pageOutput.Padding = new System.Windows.Forms.Padding(3);
            this.pageOutput.Size = new System.Drawing.Size(192, 68);
            this.pageOutput.TabIndex = 1;
            this.pageOutput.Text = "<Output>";
            // 
            // wsOutputForm
            // 
            this.wsOutputForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wsOutputForm.Location = new System.Drawing.Point(3, 3);
            this.wsOutputForm.Margin = new System.Windows.Forms.Padding(0);
            this.wsOutputForm.Name = "wsOutputForm";
            this.wsOutputForm.Size = new System.Drawing.Size(186, 62);
            this.wsOutputForm.TabIndex = 0;
            // 
            // AsioAudioDeviceSettingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 490);
            this.Controls.Add(this.tabDetail);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AsioAudioDeviceSettingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AsioAudioDeviceSettingForm";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.AsioAudioDeviceSettingForm_Load);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnApply, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel4, 0);
            this.Controls.SetChildIndex(this.tabDetail, 0);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tabDetail.ResumeLayout(false);
            this.pageInput.ResumeLayout(false);
            this.pageOutput.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ObmeZo.CynodorButtonCtrl btnApply;
        private ObmeZo.CynodorButtonCtrl btnCancel;
        private ObmeZo.CynodorButtonCtrl btnOk;
        private ObmeZo.CynodorComboBoxCtrl comboAsioDevices;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private ObmeZo.CynodorLabelCtrl labelDevice;
        private ObmeZo.CynodorTabControlCtrl tabDetail;
        private System.Windows.Forms.TabPage pageInput;
        private WsAsioDevicePageForm wsInputForm;
        private System.Windows.Forms.TabPage pageOutput;
        private WsAsioDevicePageForm wsOutputForm;
    }
}
