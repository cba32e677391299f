namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanelConfigGeneralNetworkInfoForm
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbDhcpDns = new ObmeZo.CynodorLabelCtrl();
            this.radioDnsAuto = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioDnsStatic = new ObmeZo.CynodorRadioButtonCtrl();
            this.grpDns = new ObmeZo.CynodorGroupBoxCtrl();
            this.lbAltDns = new ObmeZo.CynodorLabelCtrl();
            this.lbPrefDns = new ObmeZo.CynodorLabelCtrl();
            this.tbPrefDns = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.tbAltDns = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbDhcpAddress = new ObmeZo.CynodorLabelCtrl();
            this.radioIpAddressAuto = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioIpAddressStatic = new ObmeZo.CynodorRadioButtonCtrl();
            this.grpIpAddress = new ObmeZo.CynodorGroupBoxCtrl();
            this.lbDefaultGW = new ObmeZo.CynodorLabelCtrl();
            this.lbSubnetMask = new ObmeZo.CynodorLabelCtrl();
            this.lbIPAddress = new ObmeZo.CynodorLabelCtrl();
            this.tbIpAddress = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.tbSubnetMask = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.tbDefaultGW = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.lbInterfaceName = new ObmeZo.CynodorLabelCtrl();
            this.panel2.SuspendLayout();
            this.grpDns.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpIpAddress.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.lbDhcpDns);
            this.panel2.Controls.Add(this.radioDnsAuto);
            this.panel2.Controls.Add(this.radioDnsStatic);
            this.panel2.Controls.Add(this.grpDns);
            this.panel2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.panel2.Location = new System.Drawing.Point(12, 194);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(539, 129);
            this.panel2.TabIndex = 2;
            // 
            // lbDhcpDns
            // 
            this.lbDhcpDns.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDhcpDns.BackColor = System.Drawing.Color.Transparent;
            this.lbDhcpDns.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbDhcpDns.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbDhcpDns.Location = new System.Drawing.Point(286, 22);
            this.lbDhcpDns.Name = "lbDhcpDns";
            this.lbDhcpDns.Size = new System.Drawing.Size(253, 22);
            this.lbDhcpDns.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbDhcpDns.TabIndex = 1;
            this.lbDhcpDns.Text = "203.0.113.111, 203.0.113.222";
            this.lbDhcpDns.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radioDnsAuto
            // 
            this.radioDnsAuto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioDnsAuto.BackColor = System.Drawing.Color.Transparent;
            this.radioDnsAuto.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioDnsAuto.Location = new System.Drawing.Point(12, 0);
            this.radioDnsAuto.Margin = new System.Windows.Forms.Padding(0);
            this.radioDnsAuto.Name = "radioDnsAuto";
            this.radioDnsAuto.Size = new System.Drawing.Size(539, 22);
            this.radioDnsAuto.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.radioDnsAuto.TabIndex = 0;
            this.radioDnsAuto.TabStop = true;
            this.radioDnsAuto.Text = "DHCP";
            this.radioDnsAuto.UseVisualStyleBackColor = true;
            this.radioDnsAuto.CheckedChanged += new System.EventHandler(this.radioDnsAuto_CheckedChanged);
            // 
            // radioDnsStatic
            // 
            this.radioDnsStatic.BackColor = System.Drawing.Color.Transparent;
            this.radioDnsStatic.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioDnsStatic.Location = new System.Drawing.Point(12, 45);
            this.radioDnsStatic.Margin = new System.Windows.Forms.Padding(0);
            this.radioDnsStatic.Name = "radioDnsStatic";
            this.radioDnsStatic.Size = new System.Drawing.Size(128, 20);
            this.radioDnsStatic.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.radioDnsStatic.TabIndex = 2;
            this.radioDnsStatic.TabStop = true;
            this.radioDnsStatic.Text = "Static";
            this.radioDnsStatic.UseVisualStyleBackColor = true;
            this.radioDnsStatic.CheckedChanged += new System.EventHandler(this.radioDnsStatic_CheckedChanged);
            // 
            // grpDns
            // 
            this.grpDns.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDns.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpDns.Controls.Add(this.lbAltDns);
            this.grpDns.Controls.Add(this.lbPrefDns);
            this.grpDns.Controls.Add(this.tbPrefDns);
            this.grpDns.Controls.Add(this.tbAltDns);
            this.grpDns.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpDns.Location = new System.Drawing.Point(0, 44);
            this.grpDns.Margin = new System.Windows.Forms.Padding(0);
            this.grpDns.Name = "grpDns";
            this.grpDns.Padding = new System.Windows.Forms.Padding(0);
            this.grpDns.Size = new System.Drawing.Size(539, 85);
            this.grpDns.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.grpDns.TabIndex = 3;
            this.grpDns.TabStop = false;
            this.grpDns.Text = "            ";
            // 
            // lbAltDns
            // 
            this.lbAltDns.AutoSize = true;
            this.lbAltDns.BackColor = System.Drawing.Color.Transparent;
            this.lbAltDns.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbAltDns.Location = new System.Drawing.Point(12, 55);
            this.lbAltDns.Margin = new System.Windows.Forms.Padding(0);
            this.lbAltDns.Name = "lbAltDns";
            this.lbAltDns.Size = new System.Drawing.Size(114, 16);
            this.lbAltDns.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbAltDns.TabIndex = 2;
            this.lbAltDns.Text = "&Alternate DNS :";
            // 
            // lbPrefDns
            // 
            this.lbPrefDns.AutoSize = true;
            this.lbPrefDns.BackColor = System.Drawing.Color.Transparent;
            this.lbPrefDns.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbPrefDns.Location = new System.Drawing.Point(12, 25);
            this.lbPrefDns.Margin = new System.Windows.Forms.Padding(0);
            this.lbPrefDns.Name = "lbPrefDns";
            this.lbPrefDns.Size = new System.Drawing.Size(115, 16);
            this.lbPrefDns.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbPrefDns.TabIndex = 0;
            this.lbPrefDns.Text = "&Preffered DNS :";
            // 
            // tbPrefDns
            // 
            this.tbPrefDns.Location = new System.Drawing.Point(226, 21);
            this.tbPrefDns.Margin = new System.Windows.Forms.Padding(0);
            this.tbPrefDns.Name = "tbPrefDns";
            this.tbPrefDns.Padding = new System.Windows.Forms.Padding(4);
            this.tbPrefDns.ShowErrorDraw = false;
            this.tbPrefDns.Size = new System.Drawing.Size(148, 24);
            this.tbPrefDns.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.tbPrefDns.TabIndex = 1;
            // 
            // tbAltDns
            // 
            this.tbAltDns.Location = new System.Drawing.Point(226, 51);
            this.tbAltDns.Margin = new System.Windows.Forms.Padding(0);
            this.tbAltDns.Name = "tbAltDns";
            this.tbAltDns.Padding = new System.Windows.Forms.Padding(4);
            this.tbAltDns.ShowErrorDraw = false;
            this.tbAltDns.Size = new System.Drawing.Size(148, 24);
            this.tbAltDns.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.tbAltDns.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.lbDhcpAddress);
            this.panel1.Controls.Add(this.radioIpAddressAuto);
            this.panel1.Controls.Add(this.radioIpAddressStatic);
            this.panel1.Controls.Add(this.grpIpAddress);
            this.panel1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.panel1.Location = new System.Drawing.Point(12, 35);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(539, 159);
            this.panel1.TabIndex = 1;
            // 
            // lbDhcpAddress
            // 
            this.lbDhcpAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDhcpAddress.BackColor = System.Drawing.Color.Transparent;
            this.lbDhcpAddress.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbDhcpAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbDhcpAddress.Location = new System.Drawing.Point(286, 22);
            this.lbDhcpAddress.Name = "lbDhcpAddress";
            this.lbDhcpAddress.Size = new System.Drawing.Size(253, 22);
            this.lbDhcpAddress.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbDhcpAddress.TabIndex = 1;
            this.lbDhcpAddress.Text = "192.168.111.111/24";
            this.lbDhcpAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radioIpAddressAuto
            // 
            this.radioIpAddressAuto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioIpAddressAuto.BackColor = System.Drawing.Color.Transparent;
            this.radioIpAddressAuto.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioIpAddressAuto.Location = new System.Drawing.Point(12, 0);
            this.radioIpAddressAuto.Margin = new System.Windows.Forms.Padding(0);
            this.radioIpAddressAuto.Name = "radioIpAddressAuto";
            this.radioIpAddressAuto.Size = new System.Drawing.Size(539, 22);
            this.radioIpAddressAuto.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.radioIpAddressAuto.TabIndex = 0;
            this.radioIpAddressAuto.TabStop = true;
            this.radioIpAddressAuto.Text = "DHCP";
            this.radioIpAddressAuto.UseVisualStyleBackColor = true;
            this.radioIpAddressAuto.CheckedChanged += new System.EventHandler(this.radioIpAddressAuto_CheckedChanged);
            // 
            // radioIpAddressStatic
            // 
            this.radioIpAddressStatic.BackColor = System.Drawing.Color.Transparent;
            this.radioIpAddressStatic.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioIpAddressStatic.Location = new System.Drawing.Point(12, 45);
            this.radioIpAddressStatic.Margin = new System.Windows.Forms.Padding(0);
            this.radioIpAddressStatic.Name = "radioIpAddressStatic";
            this.radioIpAddressStatic.Size = new System.Drawing.Size(128, 20);
            this.radioIpAddressStatic.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.radioIpAddressStatic.TabIndex = 2;
            this.radioIpAddressStatic.TabStop = true;
            this.radioIpAddressStatic.Text = "Static";
            this.radioIpAddressStatic.UseVisualStyleBackColor = true;
            this.radioIpAddressStatic.CheckedChanged += new System.EventHandler(this.radioIpAddressStatic_CheckedChanged);
            // 
            // grpIpAddress
            // 
            this.grpIpAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpIpAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpIpAddress.Controls.Add(this.lbDefaultGW);
            this.grpIpAddress.Controls.Add(this.lbSubnetMask);
            this.grpIpAddress.Controls.Add(this.lbIPAddress);
            this.grpIpAddress.Controls.Add(this.tbIpAddress);
            this.grpIpAddress.Controls.Add(this.tbSubnetMask);
            this.grpIpAddress.Controls.Add(this.tbDefaultGW);
            this.grpIpAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpIpAddress.Location = new System.Drawing.Point(0, 44);
            this.grpIpAddress.Margin = new System.Windows.Forms.Padding(0);
            this.grpIpAddress.Name = "grpIpAddress";
            this.grpIpAddress.Padding = new System.Windows.Forms.Padding(0);
            this.grpIpAddress.Size = new System.Drawing.Size(539, 115);
            this.grpIpAddress.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.grpIpAddress.TabIndex = 3;
            this.grpIpAddress.TabStop = false;
            this.grpIpAddress.Text = "            ";
            // 
            // lbDefaultGW
            // 
            this.lbDefaultGW.AutoSize = true;
            this.lbDefaultGW.BackColor = System.Drawing.Color.Transparent;
            this.lbDefaultGW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbDefaultGW.Location = new System.Drawing.Point(12, 85);
            this.lbDefaultGW.Margin = new System.Windows.Forms.Padding(0);
            this.lbDefaultGW.Name = "lbDefaultGW";
            this.lbDefaultGW.Size = new System.Drawing.Size(128, 16);
            this.lbDefaultGW.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbDefaultGW.TabIndex = 4;
            this.lbDefaultGW.Text = "&Default Gateway :";
            // 
            // lbSubnetMask
            // 
            this.lbSubnetMask.AutoSize = true;
            this.lbSubnetMask.BackColor = System.Drawing.Color.Transparent;
            this.lbSubnetMask.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbSubnetMask.Location = new System.Drawing.Point(12, 55);
            this.lbSubnetMask.Margin = new System.Windows.Forms.Padding(0);
            this.lbSubnetMask.Name = "lbSubnetMask";
            this.lbSubnetMask.Size = new System.Drawing.Size(103, 16);
            this.lbSubnetMask.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbSubnetMask.TabIndex = 2;
            this.lbSubnetMask.Text = "S&ubnet Mask :";
            // 
            // lbIPAddress
            // 
            this.lbIPAddress.AutoSize = true;
            this.lbIPAddress.BackColor = System.Drawing.Color.Transparent;
            this.lbIPAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbIPAddress.Location = new System.Drawing.Point(12, 25);
            this.lbIPAddress.Margin = new System.Windows.Forms.Padding(0);
            this.lbIPAddress.Name = "lbIPAddress";
            this.lbIPAddress.Size = new System.Drawing.Size(89, 16);
            this.lbIPAddress.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbIPAddress.TabIndex = 0;
            this.lbIPAddress.Text = "&IP Address :";
            // 
            // tbIpAddress
            // 
            this.tbIpAddress.Location = new System.Drawing.Point(226, 21);
            this.tbIpAddress.Margin = new System.Windows.Forms.Padding(0);
            this.tbIpAddress.Name = "tbIpAddress";
            this.tbIpAddress.Padding = new System.Windows.Forms.Padding(4);
            this.tbIpAddress.ShowErrorDraw = false;
            this.tbIpAddress.Size = new System.Drawing.Size(148, 24);
            this.tbIpAddress.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.tbIpAddress.TabIndex = 1;
            // 
            // tbSubnetMask
            // 
            this.tbSubnetMask.Location = new System.Drawing.Point(226, 51);
            this.tbSubnetMask.Margin = new System.Windows.Forms.Padding(0);
            this.tbSubnetMask.Name = "tbSubnetMask";
            this.tbSubnetMask.Padding = new System.Windows.Forms.Padding(4);
            this.tbSubnetMask.ShowErrorDraw = false;
            this.tbSubnetMask.Size = new System.Drawing.Size(148, 24);
            this.tbSubnetMask.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.tbSubnetMask.TabIndex = 3;
            // 
            // tbDefaultGW
            // 
            this.tbDefaultGW.Location = new System.Drawing.Point(226, 81);
            this.tbDefaultGW.Margin = new System.Windows.Forms.Padding(0);
            this.tbDefaultGW.Name = "tbDefaultGW";
            this.tbDefaultGW.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tbDefaultGW.ShowErrorDraw = false;
            this.tbDefaultGW.Size = new System.Drawing.Size(148, 24);
            this.tbDefaultGW.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.tbDefaultGW.TabIndex = 5;
            // 
            // lbInterfaceName
            // 
            this.lbInterfaceName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbInterfaceName.BackColor = System.Drawing.Color.Transparent;
            this.lbInterfaceName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbInterfaceName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbInterfaceName.Location = new System.Drawing.Point(12, 10);
            this.lbInterfaceName.Name = "lbInterfaceName";
            this.lbInterfaceName.Size = new System.Drawing.Size(520, 20);
            this.lbInterfaceName.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbInterfaceName.TabIndex = 0;
            this.lbInterfaceName.Text = "lbInterfaceName";
            this.lbInterfaceName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrontPanelConfigGeneralNetworkInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(560, 338);
            this.Controls.Add(this.lbInterfaceName);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrontPanelConfigGeneralNetworkInfoForm";
            this.Text = "FrontPanelConfigGeneralNetworkInfoForm";
            this.panel2.ResumeLayout(false);
            this.grpDns.ResumeLayout(false);
            this.grpDns.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpIpAddress.ResumeLayout(false);
            this.grpIpAddress.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private ObmeZo.CynodorRadioButtonCtrl radioDnsAuto;
        private ObmeZo.CynodorRadioButtonCtrl radioDnsStatic;
        private ObmeZo.CynodorGroupBoxCtrl grpDns;
        private ObmeZo.CynodorLabelCtrl lbAltDns;
        private ObmeZo.CynodorLabelCtrl lbPrefDns;
        private ObmeZo.CynodorTextBoxWrapCtrl tbPrefDns;
        private ObmeZo.CynodorTextBoxWrapCtrl tbAltDns;
        private System.Windows.Forms.Panel panel1;
        private ObmeZo.CynodorRadioButtonCtrl radioIpAddressAuto;
        private ObmeZo.CynodorRadioButtonCtrl radioIpAddressStatic;
        private ObmeZo.CynodorGroupBoxCtrl grpIpAddress;
        private ObmeZo.CynodorLabelCtrl lbDefaultGW;
        private ObmeZo.CynodorLabelCtrl lbSubnetMask;
        private ObmeZo.CynodorLabelCtrl lbIPAddress;
        private ObmeZo.CynodorTextBoxWrapCtrl tbIpAddress;
        private ObmeZo.CynodorTextBoxWrapCtrl tbSubnetMask;
        private ObmeZo.CynodorTextBoxWrapCtrl tbDefaultGW;
        private ObmeZo.CynodorLabelCtrl lbInterfaceName;
        private ObmeZo.CynodorLabelCtrl lbDhcpAddress;
        private ObmeZo.CynodorLabelCtrl lbDhcpDns;
    }
}
