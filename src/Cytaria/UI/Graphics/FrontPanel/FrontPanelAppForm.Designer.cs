namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanelAppForm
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

        private void InitializeComponent()
        {
            this.mainPanel = new System.Windows.Forms.Panel();
            this.lblCurrentTime = new ObmeZo.CynodorLabelCtrl();
            this.lblRaidState = new System.Windows.Forms.Label();
            this.pbxRaidStateRebuilding = new System.Windows.Forms.PictureBox();
            this.pbxRaidStateDegraded = new System.Windows.Forms.PictureBox();
            this.removeDriveIcon = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.controlCenterModeIndicator = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.remainingSpaceIndicator = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpRemainingSpaceIndicatorCtrl();
            this.btnTransfer = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageToggleButtonCtrl();
            this.btn1chView = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageToggleButtonCtrl();
            this.btn3chView = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageToggleButtonCtrl();
            this.btnBin = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageToggleButtonCtrl();
            this.btnConfig = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRaidStateRebuilding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRaidStateDegraded)).BeginInit();
            this.SuspendLayout();

            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Padding = new System.Windows.Forms.Padding(3, 2, 0, 2);
            this.mainPanel.Size = new System.Drawing.Size(704, 480);
            this.mainPanel.TabIndex = 0;

            this.lblCurrentTime.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentTime.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblCurrentTime.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblCurrentTime.Location = new System.Drawing.Point(704, 453);
            this.lblCurrentTime.Name = "lblCurrentTime";
            this.lblCurrentTime.Size = new System.Drawing.Size(96, 23);
            this.lblCurrentTime.SkinGetMode = ObmeZo.SkinGetType.None;
            this.lblCurrentTime.TabIndex = 5;
            this.lblCurrentTime.Text = "00:00";
            this.lblCurrentTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCurrentTime.Click += new System.EventHandler(this.lblCurrentTime_Click);

            this.lblRaidState.Location = new System.Drawing.Point(742, 304);
            this.lblRaidState.Name = "lblRaidState";
            this.lblRaidState.Size = new System.Drawing.Size(52, 25);
            this.lblRaidState.TabIndex = 15;
            this.lblRaidState.Text = "RAID";
            this.lblRaidState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.pbxRaidStateRebuilding.Location = new System.Drawing.Point(709, 304);
            this.pbxRaidStateRebuilding.Margin = new System.Windows.Forms.Padding(0);
            this.pbxRaidStateRebuilding.Name = "pbxRaidStateRebuilding";
            this.pbxRaidStateRebuilding.Size = new System.Drawing.Size(33, 25);
            this.pbxRaidStateRebuilding.TabIndex = 16;
            this.pbxRaidStateRebuilding.TabStop = false;

            this.pbxRaidStateDegraded.Location = new System.Drawing.Point(732, 304);
            this.pbxRaidStateDegraded.Margin = new System.Windows.Forms.Padding(0);
            this.pbxRaidStateDegraded.Name = "pbxRaidStateDegraded";
            this.pbxRaidStateDegraded.Size = new System.Drawing.Size(41, 25);
            this.pbxRaidStateDegraded.TabIndex = 17;
            this.pbxRaidStateDegraded.TabStop = false;

            this.removeDriveIcon.AutoResize = false;
            this.removeDriveIcon.BackColor = System.Drawing.Color.Transparent;
            this.removeDriveIcon.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_remove_drive_icon;
            this.removeDriveIcon.ButtonImageCount = 2;
            this.removeDriveIcon.ButtonSize = new System.Drawing.Size(82, 52);
            this.removeDriveIcon.DisabledButtonImageIndex = 1;
            this.removeDriveIcon.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.removeDriveIcon.FixedImageEdgeBottom = 11;
            this.removeDriveIcon.FixedImageEdgeLeft = 7;
            this.removeDriveIcon.FixedImageEdgeRight = 7;
            this.removeDriveIcon.FixedImageEdgeTop = 8;
            this.removeDriveIcon.Location = new System.Drawing.Point(711, 386);
            this.removeDriveIcon.Name = "removeDriveIcon";
            this.removeDriveIcon.NormalButtonImageIndex = 0;
            this.removeDriveIcon.PushedButtonImageIndex = 0;
            this.removeDriveIcon.Size = new System.Drawing.Size(82, 52);
            this.removeDriveIcon.TabIndex = 0;
            this.removeDriveIcon.Texts = new string[] { "" };
            this.removeDriveIcon.Visible = false;
            this.removeDriveIcon.ButtonClicked += new System.EventHandler(this.removeDriveIcon_ButtonClicked);

            this.controlCenterModeIndicator.AutoResize = false;
            this.controlCenterModeIndicator.BackColor = System.Drawing.Color.Transparent;
            this.controlCenterModeIndicator.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_control_center_mode_indicator;
            this.controlCenterModeIndicator.ButtonImageCount = 2;
            this.controlCenterModeIndicator.ButtonSize = new System.Drawing.Size(82, 52);
            this.controlCenterModeIndicator.DisabledButtonImageIndex = 1;
            this.controlCenterModeIndicator.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.controlCenterModeIndicator.FixedImageEdgeBottom = 11;
            this.controlCenterModeIndicator.FixedImageEdgeLeft = 7;
            this.controlCenterModeIndicator.FixedImageEdgeRight = 7;
            this.controlCenterModeIndicator.FixedImageEdgeTop = 8;
            this.controlCenterModeIndicator.Location = new System.Drawing.Point(711, 386);
            this.controlCenterModeIndicator.Name = "controlCenterModeIndicator";
            this.controlCenterModeIndicator.NormalButtonImageIndex = 1;
            this.controlCenterModeIndicator.PushedButtonImageIndex = 1;
            this.controlCenterModeIndicator.Size = new System.Drawing.Size(82, 52);
            this.controlCenterModeIndicator.TabIndex = 13;
            this.controlCenterModeIndicator.Text = "WS\r\nMode";
            this.controlCenterModeIndicator.Texts = new string[] { "WS", "Mode" };

            this.remainingSpaceIndicator.Location = new System.Drawing.Point(711, 333);
            this.remainingSpaceIndicator.Name = "remainingSpaceIndicator";
            this.remainingSpaceIndicator.RemainingRecordTime = "00:00";
            this.remainingSpaceIndicator.RemainingRecordTimeFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.remainingSpaceIndicator.RemainingTitle = "Remaining:";
            this.remainingSpaceIndicator.RemainingTitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.remainingSpaceIndicator.Size = new System.Drawing.Size(59, 37);
            this.remainingSpaceIndicator.TabIndex = 12;
            this.remainingSpaceIndicator.Text = "fpRemainingSpaceIndicatorCtrl1";

            this.btnTransfer.AutoResize = false;
            this.btnTransfer.BackColor = System.Drawing.Color.Transparent;
            this.btnTransfer.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnTransfer.ButtonImageCount = 2;
            this.btnTransfer.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnTransfer.Checked = false;
            this.btnTransfer.DisabledButtonImageIndex = 0;
            this.btnTransfer.DisabledPushedButtonImageIndex = 1;
            this.btnTransfer.DisabledTextColor = System.Drawing.Color.White;
            this.btnTransfer.FixedImageEdgeBottom = 11;
            this.btnTransfer.FixedImageEdgeLeft = 7;
            this.btnTransfer.FixedImageEdgeRight = 7;
            this.btnTransfer.FixedImageEdgeTop = 8;
            this.btnTransfer.Location = new System.Drawing.Point(711, 248);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.NormalButtonImageIndex = 0;
            this.btnTransfer.PushedButtonImageIndex = 1;
            this.btnTransfer.Size = new System.Drawing.Size(82, 54);
            this.btnTransfer.TabIndex = 11;
            this.btnTransfer.TemporaryPushedButtonImageIndex = 1;
            this.btnTransfer.Text = "Transfer";
            this.btnTransfer.Texts = new string[] { "Transfer" };

            this.btn1chView.AutoResize = false;
            this.btn1chView.BackColor = System.Drawing.Color.Transparent;
            this.btn1chView.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btn1chView.ButtonImageCount = 2;
            this.btn1chView.ButtonSize = new System.Drawing.Size(82, 54);
            this.btn1chView.Checked = false;
            this.btn1chView.DisabledButtonImageIndex = 0;
            this.btn1chView.DisabledPushedButtonImageIndex = 1;
            this.btn1chView.DisabledTextColor = System.Drawing.Color.White;
            this.btn1chView.FixedImageEdgeBottom = 11;
            this.btn1chView.FixedImageEdgeLeft = 7;
            this.btn1chView.FixedImageEdgeRight = 7;
            this.btn1chView.FixedImageEdgeTop = 8;
            this.btn1chView.Location = new System.Drawing.Point(711, 68);
            this.btn1chView.Name = "btn1chView";
            this.btn1chView.NormalButtonImageIndex = 0;
            this.btn1chView.PushedButtonImageIndex = 1;
            this.btn1chView.Size = new System.Drawing.Size(82, 54);
            this.btn1chView.TabIndex = 10;
            this.btn1chView.TemporaryPushedButtonImageIndex = 1;
            this.btn1chView.Text = "1ch\r\nView";
            this.btn1chView.Texts = new string[] { "1ch", "View" };

            this.btn3chView.AutoResize = false;
            this.btn3chView.BackColor = System.Drawing.Color.Transparent;
            this.btn3chView.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btn3chView.ButtonImageCount = 2;
            this.btn3chView.ButtonSize = new System.Drawing.Size(82, 54);
            this.btn3chView.Checked = false;
            this.btn3chView.DisabledButtonImageIndex = 0;
            this.btn3chView.DisabledPushedButtonImageIndex = 1;
            this.btn3chView.DisabledTextColor = System.Drawing.Color.White;
            this.btn3chView.FixedImageEdgeBottom = 11;
            this.btn3chView.FixedImageEdgeLeft = 7;
            this.btn3chView.FixedImageEdgeRight = 7;
            this.btn3chView.FixedImageEdgeTop = 8;
            this.btn3chView.Location = new System.Drawing.Point(711, 128);
            this.btn3chView.Name = "btn3chView";
            this.btn3chView.NormalButtonImageIndex = 0;
            this.btn3chView.PushedButtonImageIndex = 1;
            this.btn3chView.Size = new System.Drawing.Size(82, 54);
            this.btn3chView.TabIndex = 9;
            this.btn3chView.TemporaryPushedButtonImageIndex = 1;
            this.btn3chView.Text = "3ch\r\nView";
            this.btn3chView.Texts = new string[] { "3ch", "View" };

            this.btnBin.AutoResize = false;
            this.btnBin.BackColor = System.Drawing.Color.Transparent;
            this.btnBin.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnBin.ButtonImageCount = 2;
            this.btnBin.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnBin.Checked = false;
            this.btnBin.DisabledButtonImageIndex = 0;
            this.btnBin.DisabledPushedButtonImageIndex = 1;
            this.btnBin.DisabledTextColor = System.Drawing.Color.White;
            this.btnBin.FixedImageEdgeBottom = 11;
            this.btnBin.FixedImageEdgeLeft = 7;
            this.btnBin.FixedImageEdgeRight = 7;
            this.btnBin.FixedImageEdgeTop = 8;
            this.btnBin.Location = new System.Drawing.Point(711, 8);
            this.btnBin.Name = "btnBin";
            this.btnBin.NormalButtonImageIndex = 0;
            this.btnBin.PushedButtonImageIndex = 1;
            this.btnBin.Size = new System.Drawing.Size(82, 54);
            this.btnBin.TabIndex = 8;
            this.btnBin.TemporaryPushedButtonImageIndex = 1;
            this.btnBin.Text = "Bin";
            this.btnBin.Texts = new string[] { "Bin" };

            this.btnConfig.AutoResize = false;
            this.btnConfig.BackColor = System.Drawing.Color.Transparent;
            this.btnConfig.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnConfig.ButtonImageCount = 2;
            this.btnConfig.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnConfig.DisabledButtonImageIndex = 0;
            this.btnConfig.DisabledTextColor = System.Drawing.Color.White;
            this.btnConfig.FixedImageEdgeBottom = 11;
            this.btnConfig.FixedImageEdgeLeft = 7;
            this.btnConfig.FixedImageEdgeRight = 7;
            this.btnConfig.FixedImageEdgeTop = 8;
            this.btnConfig.Location = new System.Drawing.Point(711, 188);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.NormalButtonImageIndex = 0;
            this.btnConfig.PushedButtonImageIndex = 1;
            this.btnConfig.Size = new System.Drawing.Size(82, 54);
            this.btnConfig.TabIndex = 7;
            this.btnConfig.Text = "Config.";
            this.btnConfig.Texts = new string[] { "Config." };

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.pbxRaidStateDegraded);
            this.Controls.Add(this.pbxRaidStateRebuilding);
            this.Controls.Add(this.lblRaidState);
            this.Controls.Add(this.removeDriveIcon);
            this.Controls.Add(this.controlCenterModeIndicator);
            this.Controls.Add(this.remainingSpaceIndicator);
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.btn1chView);
            this.Controls.Add(this.btn3chView);
            this.Controls.Add(this.btnBin);
            this.Controls.Add(this.btnConfig);
            this.Controls.Add(this.lblCurrentTime);
            this.Controls.Add(this.mainPanel);
            this.KeyPreview = true;
            this.Name = "FrontPanelAppForm";
            this.Text = "FrontPanelAppForm";
            this.Activated += new System.EventHandler(this.FrontPanelAppForm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrontPanelAppForm_FormClosed);
            this.Load += new System.EventHandler(this.FrontPanelAppForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbxRaidStateRebuilding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRaidStateDegraded)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel mainPanel;
        private ObmeZo.CynodorLabelCtrl lblCurrentTime;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnConfig;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageToggleButtonCtrl btnBin;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageToggleButtonCtrl btn3chView;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageToggleButtonCtrl btn1chView;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageToggleButtonCtrl btnTransfer;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpRemainingSpaceIndicatorCtrl remainingSpaceIndicator;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl controlCenterModeIndicator;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl removeDriveIcon;
        private System.Windows.Forms.Label lblRaidState;
        private System.Windows.Forms.PictureBox pbxRaidStateRebuilding;
        private System.Windows.Forms.PictureBox pbxRaidStateDegraded;
    }
}
