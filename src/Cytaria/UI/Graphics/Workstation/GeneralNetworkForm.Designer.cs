using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation
{
    partial class GeneralNetworkForm
    {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.radioIpAddressAuto = new ObmeZo.CynodorRadioButtonCtrl();
			this.radioIpAddressStatic = new ObmeZo.CynodorRadioButtonCtrl();
			this.grpIpAddress = new ObmeZo.CynodorGroupBoxCtrl();
			this.lbDefaultGW = new ObmeZo.CynodorLabelCtrl();
			this.lbSubnetMask = new ObmeZo.CynodorLabelCtrl();
			this.lbIPAddress = new ObmeZo.CynodorLabelCtrl();
			this.tbIpAddress = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.tbSubnetMask = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.tbDefaultGW = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.grpDns = new ObmeZo.CynodorGroupBoxCtrl();
			this.lbAltDns = new ObmeZo.CynodorLabelCtrl();
			this.lbPrefDns = new ObmeZo.CynodorLabelCtrl();
			this.tbPrefDns = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.tbAltDns = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.radioDnsStatic = new ObmeZo.CynodorRadioButtonCtrl();
			this.radioDnsAuto = new ObmeZo.CynodorRadioButtonCtrl();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lbDhcpAddress = new ObmeZo.CynodorLabelCtrl();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lbDhcpDns = new ObmeZo.CynodorLabelCtrl();
			this.lbInterfaceName = new ObmeZo.CynodorLabelCtrl();
			this.grpIpAddress.SuspendLayout();
			this.grpDns.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// radioIpAddressAuto
			// 
			this.radioIpAddressAuto.AutoSize = true;
			this.radioIpAddressAuto.BackColor = System.Drawing.Color.Transparent;
			this.radioIpAddressAuto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.radioIpAddressAuto.Location = new System.Drawing.Point(13, 3);
			this.radioIpAddressAuto.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.radioIpAddressAuto.Name = "radioIpAddressAuto";
			this.radioIpAddressAuto.Size = new System.Drawing.Size(55, 18);
			this.radioIpAddressAuto.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.radioIpAddressAuto.TabIndex = 0;
			this.radioIpAddressAuto.TabStop = true;
			this.radioIpAddressAuto.Text = "DHCP";
			this.radioIpAddressAuto.UseVisualStyleBackColor = true;
			this.radioIpAddressAuto.CheckedChanged += new System.EventHandler(this.radioIpAddressAuto_CheckedChanged);
			// 
			// radioIpAddressStatic
			// 
			this.radioIpAddressStatic.AutoSize = true;
			this.radioIpAddressStatic.BackColor = System.Drawing.Color.Transparent;
			this.radioIpAddressStatic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.radioIpAddressStatic.Location = new System.Drawing.Point(13, 37);
			this.radioIpAddressStatic.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.radioIpAddressStatic.Name = "radioIpAddressStatic";
			this.radioIpAddressStatic.Size = new System.Drawing.Size(56, 18);
			this.radioIpAddressStatic.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.radioIpAddressStatic.TabIndex = 2;
			this.radioIpAddressStatic.TabStop = true;
			this.radioIpAddressStatic.Text = "Static";
			this.radioIpAddressStatic.UseVisualStyleBackColor = true;
			this.radioIpAddressStatic.CheckedChanged += new System.EventHandler(this.radioIpAddressStatic_CheckedChanged);
			// 
			// grpIpAddress
			// 
			this.grpIpAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.grpIpAddress.Controls.Add(this.lbDefaultGW);
			this.grpIpAddress.Controls.Add(this.lbSubnetMask);
			this.grpIpAddress.Controls.Add(this.lbIPAddress);
			this.grpIpAddress.Controls.Add(this.tbIpAddress);
			this.grpIpAddress.Controls.Add(this.tbSubnetMask);
			this.grpIpAddress.Controls.Add(this.tbDefaultGW);
			this.grpIpAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.grpIpAddress.Location = new System.Drawing.Point(2, 37);
			this.grpIpAddress.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.grpIpAddress.Name = "grpIpAddress";
			this.grpIpAddress.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.grpIpAddress.Size = new System.Drawing.Size(395, 117);
			this.grpIpAddress.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.grpIpAddress.TabIndex = 3;
			this.grpIpAddress.TabStop = false;
			this.grpIpAddress.Text = "            ";
			// 
			// lbDefaultGW
			// 
			this.lbDefaultGW.AutoSize = true;
			this.lbDefaultGW.BackColor = System.Drawing.Color.Transparent;
			this.lbDefaultGW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbDefaultGW.Location = new System.Drawing.Point(12, 88);
			this.lbDefaultGW.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lbDefaultGW.Name = "lbDefaultGW";
			this.lbDefaultGW.Size = new System.Drawing.Size(106, 14);
			this.lbDefaultGW.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.lbDefaultGW.TabIndex = 2;
			this.lbDefaultGW.Text = "&Default Gateway :";
			// 
			// lbSubnetMask
			// 
			this.lbSubnetMask.AutoSize = true;
			this.lbSubnetMask.BackColor = System.Drawing.Color.Transparent;
			this.lbSubnetMask.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbSubnetMask.Location = new System.Drawing.Point(12, 57);
			this.lbSubnetMask.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lbSubnetMask.Name = "lbSubnetMask";
			this.lbSubnetMask.Size = new System.Drawing.Size(85, 14);
			this.lbSubnetMask.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.lbSubnetMask.TabIndex = 1;
			this.lbSubnetMask.Text = "S&ubnet Mask :";
			// 
			// lbIPAddress
			// 
			this.lbIPAddress.AutoSize = true;
			this.lbIPAddress.BackColor = System.Drawing.Color.Transparent;
			this.lbIPAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbIPAddress.Location = new System.Drawing.Point(12, 26);
			this.lbIPAddress.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lbIPAddress.Name = "lbIPAddress";
			this.lbIPAddress.Size = new System.Drawing.Size(73, 14);
			this.lbIPAddress.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.lbIPAddress.TabIndex = 0;
			this.lbIPAddress.Text = "&IP Address :";
			// 
			// tbIpAddress
			// 
			this.tbIpAddress.Location = new System.Drawing.Point(205, 20);
			this.tbIpAddress.Name = "tbIpAddress";
			this.tbIpAddress.Padding = new System.Windows.Forms.Padding(4);
			this.tbIpAddress.ShowErrorDraw = false;
			this.tbIpAddress.Size = new System.Drawing.Size(127, 20);
			this.tbIpAddress.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.tbIpAddress.TabIndex = 3;
			// 
			// tbSubnetMask
			// 
			this.tbSubnetMask.Location = new System.Drawing.Point(205, 51);
			this.tbSubnetMask.Name = "tbSubnetMask";
			this.tbSubnetMask.Padding = new System.Windows.Forms.Padding(4);
			this.tbSubnetMask.ShowErrorDraw = false;
			this.tbSubnetMask.Size = new System.Drawing.Size(127, 20);
			this.tbSubnetMask.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.tbSubnetMask.TabIndex = 4;
			// 
			// tbDefaultGW
			// 
			this.tbDefaultGW.Location = new System.Drawing.Point(205, 82);
			this.tbDefaultGW.Name = "tbDefaultGW";
			this.tbDefaultGW.Padding = new System.Windows.Forms.Padding(4);
			this.tbDefaultGW.ShowErrorDraw = false;
			this.tbDefaultGW.Size = new System.Drawing.Size(127, 20);
			this.tbDefaultGW.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.tbDefaultGW.TabIndex = 5;
			// 
			// grpDns
			// 
			this.grpDns.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.grpDns.Controls.Add(this.lbAltDns);
			this.grpDns.Controls.Add(this.lbPrefDns);
			this.grpDns.Controls.Add(this.tbPrefDns);
			this.grpDns.Controls.Add(this.tbAltDns);
			this.grpDns.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.grpDns.Location = new System.Drawing.Point(5, 39);
			this.grpDns.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.grpDns.Name = "grpDns";
			this.grpDns.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.grpDns.Size = new System.Drawing.Size(395, 83);
			this.grpDns.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.grpDns.TabIndex = 3;
			this.grpDns.TabStop = false;
			this.grpDns.Text = "            ";
			// 
			// lbAltDns
			// 
			this.lbAltDns.AutoSize = true;
			this.lbAltDns.BackColor = System.Drawing.Color.Transparent;
			this.lbAltDns.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbAltDns.Location = new System.Drawing.Point(12, 57);
			this.lbAltDns.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lbAltDns.Name = "lbAltDns";
			this.lbAltDns.Size = new System.Drawing.Size(93, 14);
			this.lbAltDns.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.lbAltDns.TabIndex = 1;
			this.lbAltDns.Text = "&Alternate DNS :";
			// 
			// lbPrefDns
			// 
			this.lbPrefDns.AutoSize = true;
			this.lbPrefDns.BackColor = System.Drawing.Color.Transparent;
			this.lbPrefDns.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbPrefDns.Location = new System.Drawing.Point(12, 26);
			this.lbPrefDns.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lbPrefDns.Name = "lbPrefDns";
			this.lbPrefDns.Size = new System.Drawing.Size(132, 14);
			this.lbPrefDns.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.lbPrefDns.TabIndex = 0;
			this.lbPrefDns.Text = "&Preffered DNS Server :";
			// 
			// tbPrefDns
			// 
			this.tbPrefDns.Location = new System.Drawing.Point(205, 20);
			this.tbPrefDns.Name = "tbPrefDns";
			this.tbPrefDns.Padding = new System.Windows.Forms.Padding(4);
			this.tbPrefDns.ShowErrorDraw = false;
			this.tbPrefDns.Size = new System.Drawing.Size(127, 20);
			this.tbPrefDns.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.tbPrefDns.TabIndex = 2;
			// 
			// tbAltDns
			// 
			this.tbAltDns.Location = new System.Drawing.Point(205, 51);
			this.tbAltDns.Name = "tbAltDns";
			this.tbAltDns.Padding = new System.Windows.Forms.Padding(4);
			this.tbAltDns.ShowErrorDraw = false;
			this.tbAltDns.Size = new System.Drawing.Size(127, 20);
			this.tbAltDns.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.tbAltDns.TabIndex = 3;
			// 
			// radioDnsStatic
			// 
			this.radioDnsStatic.AutoSize = true;
			this.radioDnsStatic.BackColor = System.Drawing.Color.Transparent;
			this.radioDnsStatic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.radioDnsStatic.Location = new System.Drawing.Point(13, 38);
			this.radioDnsStatic.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.radioDnsStatic.Name = "radioDnsStatic";
			this.radioDnsStatic.Size = new System.Drawing.Size(56, 18);
			this.radioDnsStatic.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.radioDnsStatic.TabIndex = 2;
			this.radioDnsStatic.TabStop = true;
			this.radioDnsStatic.Text = "Static";
			this.radioDnsStatic.UseVisualStyleBackColor = true;
			this.radioDnsStatic.CheckedChanged += new System.EventHandler(this.radioDnsStatic_CheckedChanged);
			// 
			// radioDnsAuto
			// 
			this.radioDnsAuto.AutoSize = true;
			this.radioDnsAuto.BackColor = System.Drawing.Color.Transparent;
			this.radioDnsAuto.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioDnsAuto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.radioDnsAuto.Location = new System.Drawing.Point(13, 3);
			this.radioDnsAuto.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.radioDnsAuto.Name = "radioDnsAuto";
			this.radioDnsAuto.Size = new System.Drawing.Size(55, 18);
			this.radioDnsAuto.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.radioDnsAuto.TabIndex = 0;
			this.radioDnsAuto.TabStop = true;
			this.radioDnsAuto.Text = "DHCP";
			this.radioDnsAuto.UseVisualStyleBackColor = true;
			this.radioDnsAuto.CheckedChanged += new System.EventHandler(this.radioDnsAuto_CheckedChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lbDhcpAddress);
			this.panel1.Controls.Add(this.radioIpAddressAuto);
			this.panel1.Controls.Add(this.radioIpAddressStatic);
			this.panel1.Controls.Add(this.grpIpAddress);
			this.panel1.Location = new System.Drawing.Point(10, 41);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(478, 163);
			this.panel1.TabIndex = 1;
			// 
			// lbDhcpAddress
			// 
			this.lbDhcpAddress.AutoSize = true;
			this.lbDhcpAddress.BackColor = System.Drawing.Color.Transparent;
			this.lbDhcpAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbDhcpAddress.Location = new System.Drawing.Point(206, 22);
			this.lbDhcpAddress.Name = "lbDhcpAddress";
			this.lbDhcpAddress.Size = new System.Drawing.Size(122, 14);
			this.lbDhcpAddress.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.lbDhcpAddress.TabIndex = 1;
			this.lbDhcpAddress.Text = "192.168.111.111/24";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.radioDnsStatic);
			this.panel2.Controls.Add(this.lbDhcpDns);
			this.panel2.Controls.Add(this.radioDnsAuto);
			this.panel2.Controls.Add(this.grpDns);
			this.panel2.Location = new System.Drawing.Point(10, 210);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(478, 133);
			this.panel2.TabIndex = 2;
			// 
			// lbDhcpDns
			// 
			this.lbDhcpDns.AutoSize = true;
			this.lbDhcpDns.BackColor = System.Drawing.Color.Transparent;
			this.lbDhcpDns.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbDhcpDns.Location = new System.Drawing.Point(205, 22);
			this.lbDhcpDns.Name = "lbDhcpDns";
			this.lbDhcpDns.Size = new System.Drawing.Size(182, 14);
			this.lbDhcpDns.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.lbDhcpDns.TabIndex = 1;
			this.lbDhcpDns.Text = "111.111.111, 222.222.222.222";
			// 
			// lbInterfaceName
			// 
			this.lbInterfaceName.AutoSize = true;
			this.lbInterfaceName.BackColor = System.Drawing.Color.Transparent;
			this.lbInterfaceName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbInterfaceName.Location = new System.Drawing.Point(12, 12);
			this.lbInterfaceName.Name = "lbInterfaceName";
			this.lbInterfaceName.Size = new System.Drawing.Size(129, 14);
			this.lbInterfaceName.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.lbInterfaceName.TabIndex = 0;
			this.lbInterfaceName.Text = "Local Area Connection";
			// 
			// GeneralNetworkForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(500, 392);
			this.Controls.Add(this.lbInterfaceName);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Name = "GeneralNetworkForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "GeneralNetworkForm";
			this.Load += new System.EventHandler(this.GeneralNetworkForm_Load);
			this.grpIpAddress.ResumeLayout(false);
			this.grpIpAddress.PerformLayout();
			this.grpDns.ResumeLayout(false);
			this.grpDns.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

        #endregion

        private ObmeZo.CynodorRadioButtonCtrl radioIpAddressAuto;
        private ObmeZo.CynodorRadioButtonCtrl radioIpAddressStatic;
        private ObmeZo.CynodorGroupBoxCtrl grpIpAddress;
        private ObmeZo.CynodorLabelCtrl lbDefaultGW;
        private ObmeZo.CynodorLabelCtrl lbSubnetMask;
        private ObmeZo.CynodorLabelCtrl lbIPAddress;
        private ObmeZo.CynodorGroupBoxCtrl grpDns;
        private ObmeZo.CynodorLabelCtrl lbAltDns;
        private ObmeZo.CynodorLabelCtrl lbPrefDns;
        private ObmeZo.CynodorRadioButtonCtrl radioDnsStatic;
        private ObmeZo.CynodorRadioButtonCtrl radioDnsAuto;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private ObmeZo.CynodorTextBoxWrapCtrl tbIpAddress;
        private ObmeZo.CynodorTextBoxWrapCtrl tbSubnetMask;
        private ObmeZo.CynodorTextBoxWrapCtrl tbDefaultGW;
        private ObmeZo.CynodorTextBoxWrapCtrl tbPrefDns;
        private ObmeZo.CynodorTextBoxWrapCtrl tbAltDns;
        private ObmeZo.CynodorLabelCtrl lbInterfaceName;
        private ObmeZo.CynodorLabelCtrl lbDhcpAddress;
        private ObmeZo.CynodorLabelCtrl lbDhcpDns;
    }
}
