namespace Cytaria.UI.Graphics.FrontPanel.Popup {
    partial class FrontPanelExitPopupForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.btnOk = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnCancel = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.lblConfirm = new ObmeZo.CynodorLabelCtrl();
            this.cmbExitType = new ObmeZo.CynodorComboBoxCtrl();
            this.lblDetail = new ObmeZo.CynodorLabelCtrl();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.AutoResize = false;
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnOk.ButtonImageCount = 2;
            this.btnOk.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnOk.DisabledButtonImageIndex = 0;
            this.btnOk.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.btnOk.FixedImageEdgeBottom = 11;
            this.btnOk.FixedImageEdgeLeft = 7;
            this.btnOk.FixedImageEdgeRight = 7;
            this.btnOk.FixedImageEdgeTop = 8;
            this.btnOk.Location = new System.Drawing.Point(268, 234);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalButtonImageIndex = 0;
            this.btnOk.PushedButtonImageIndex = 1;
            this.btnOk.Size = new System.Drawing.Size(82, 54);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.Texts = new string[] { "OK" };
            this.btnOk.ButtonClicked += new System.EventHandler(this.btnOk_ButtonClicked);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoResize = false;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnCancel.ButtonImageCount = 2;
            this.btnCancel.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnCancel.DisabledButtonImageIndex = 0;
            this.btnCancel.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.btnCancel.FixedImageEdgeBottom = 11;
            this.btnCancel.FixedImageEdgeLeft = 7;
            this.btnCancel.FixedImageEdgeRight = 7;
            this.btnCancel.FixedImageEdgeTop = 8;
            this.btnCancel.Location = new System.Drawing.Point(356, 234);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalButtonImageIndex = 0;
            this.btnCancel.PushedButtonImageIndex = 1;
            this.btnCancel.Size = new System.Drawing.Size(82, 54);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Texts = new string[] { "Cancel" };
            this.btnCancel.ButtonClicked += new System.EventHandler(this.btnCancel_ButtonClicked);
            // 
            // lblConfirm
            // 
            this.lblConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblConfirm.BackColor = System.Drawing.Color.Transparent;
            this.lblConfirm.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblConfirm.Location = new System.Drawing.Point(15, 15);
            this.lblConfirm.Name = "lblConfirm";
            this.lblConfirm.Size = new System.Drawing.Size(420, 24);
            this.lblConfirm.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lblConfirm.TabIndex = 6;
            this.lblConfirm.Text = "cynodorLabelCtrl1";
            this.lblConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbExitType
            // 
            this.cmbExitType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbExitType.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.cmbExitType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbExitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExitType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cmbExitType.FormattingEnabled = true;
            this.cmbExitType.ItemHeight = 24;
            this.cmbExitType.Location = new System.Drawing.Point(30, 50);
            this.cmbExitType.Name = "cmbExitType";
            this.cmbExitType.Size = new System.Drawing.Size(405, 30);
            this.cmbExitType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cmbExitType.TabIndex = 7;
            this.cmbExitType.SelectedIndexChanged += new System.EventHandler(this.cmbExitType_SelectedIndexChanged);
            // 
            // lblDetail
            // 
            this.lblDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDetail.BackColor = System.Drawing.Color.Transparent;
            this.lblDetail.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblDetail.Location = new System.Drawing.Point(30, 100);
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.Size = new System.Drawing.Size(405, 131);
            this.lblDetail.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lblDetail.TabIndex = 8;
            this.lblDetail.Text = "cynodorLabelCtrl2";
            // 
            // FrontPanelExitPopupForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(450, 300);
            this.Controls.Add(this.lblDetail);
            this.Controls.Add(this.cmbExitType);
            this.Controls.Add(this.lblConfirm);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "FrontPanelExitPopupForm";
            this.Text = "FrontPanelExitPopupForm";
            this.Load += new System.EventHandler(this.FrontPanelExitPopupForm_Load);
            this.ResumeLayout(false);
        }

        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnOk;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnCancel;
        private ObmeZo.CynodorLabelCtrl lblConfirm;
        private ObmeZo.CynodorComboBoxCtrl cmbExitType;
        private ObmeZo.CynodorLabelCtrl lblDetail;
    }
}
