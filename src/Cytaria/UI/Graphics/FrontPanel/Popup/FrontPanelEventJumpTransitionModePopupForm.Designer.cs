namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    partial class FrontPanelEventJumpTransitionModePopupForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpPlaylistTransition = new ObmeZo.CynodorGroupBoxCtrl();
            this.tblEventJumpTransition = new System.Windows.Forms.TableLayoutPanel();
            this.cmbEventJumpTransitionSettingMode = new ObmeZo.CynodorComboBoxCtrl();
            this.labelEventJumpTransitionSettingMode = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnApply = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnCancel = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnOk = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.bsEventJumpTransitionSettingMode = new System.Windows.Forms.BindingSource(this.components);
            this.grpPlaylistTransition.SuspendLayout();
            this.tblEventJumpTransition.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsEventJumpTransitionSettingMode)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPlaylistTransition
            // 
            this.grpPlaylistTransition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpPlaylistTransition.Controls.Add(this.tblEventJumpTransition);
            this.grpPlaylistTransition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpPlaylistTransition.Location = new System.Drawing.Point(14, 9);
            this.grpPlaylistTransition.Name = "grpPlaylistTransition";
            this.grpPlaylistTransition.Size = new System.Drawing.Size(566, 138);
            this.grpPlaylistTransition.SkinGetMode = ObmeZo.SkinGetType.FrontPanel;
            this.grpPlaylistTransition.TabIndex = 11;
            this.grpPlaylistTransition.TabStop = false;
            this.grpPlaylistTransition.Text = "Playlist Transition";
            // 
            // tblEventJumpTransition
            // 
            this.tblEventJumpTransition.ColumnCount = 2;
            this.tblEventJumpTransition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.05882F));
            this.tblEventJumpTransition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.94118F));
            this.tblEventJumpTransition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblEventJumpTransition.Controls.Add(this.cmbEventJumpTransitionSettingMode, 0, 0);
            this.tblEventJumpTransition.Controls.Add(this.labelEventJumpTransitionSettingMode, 0, 0);
            this.tblEventJumpTransition.Location = new System.Drawing.Point(12, 29);
            this.tblEventJumpTransition.Name = "tblEventJumpTransition";
            this.tblEventJumpTransition.RowCount = 1;
            this.tblEventJumpTransition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblEventJumpTransition.Size = new System.Drawing.Size(410, 37);
            this.tblEventJumpTransition.TabIndex = 5;
            // 
            // cmbEventJumpTransitionSettingMode
            // 
            this.cmbEventJumpTransitionSettingMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.cmbEventJumpTransitionSettingMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEventJumpTransitionSettingMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEventJumpTransitionSettingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEventJumpTransitionSettingMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbEventJumpTransitionSettingMode.FormattingEnabled = true;
            this.cmbEventJumpTransitionSettingMode.ItemHeight = 24;
            this.cmbEventJumpTransitionSettingMode.Location = new System.Drawing.Point(195, 3);
            this.cmbEventJumpTransitionSettingMode.Name = "cmbEventJumpTransitionSettingMode";
            this.cmbEventJumpTransitionSettingMode.Size = new System.Drawing.Size(212, 30);
            this.cmbEventJumpTransitionSettingMode.SkinGetMode = ObmeZo.SkinGetType.Workstation;
            this.cmbEventJumpTransitionSettingMode.TabIndex = 0;
            // 
            // labelEventJumpTransitionSettingMode
            // 
            this.labelEventJumpTransitionSettingMode.AutoSize = true;
            this.labelEventJumpTransitionSettingMode.ForeColor = System.Drawing.Color.White;
            this.labelEventJumpTransitionSettingMode.Location = new System.Drawing.Point(3, 3);
            this.labelEventJumpTransitionSettingMode.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelEventJumpTransitionSettingMode.Name = "labelEventJumpTransitionSettingMode";
            this.labelEventJumpTransitionSettingMode.Size = new System.Drawing.Size(82, 14);
            this.labelEventJumpTransitionSettingMode.TabIndex = 1;
            this.labelEventJumpTransitionSettingMode.Text = "Setting mode";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnApply);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Location = new System.Drawing.Point(46, 154);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(536, 59);
            this.panel1.TabIndex = 12;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.AutoResize = false;
            this.btnApply.BackColor = System.Drawing.Color.Transparent;
            this.btnApply.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnApply.ButtonImageCount = 2;
            this.btnApply.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnApply.DisabledButtonImageIndex = 0;
            this.btnApply.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnApply.FixedImageEdgeBottom = 11;
            this.btnApply.FixedImageEdgeLeft = 7;
            this.btnApply.FixedImageEdgeRight = 7;
            this.btnApply.FixedImageEdgeTop = 8;
            this.btnApply.Location = new System.Drawing.Point(451, 5);
            this.btnApply.Name = "btnApply";
            this.btnApply.NormalButtonImageIndex = 0;
            this.btnApply.PushedButtonImageIndex = 1;
            this.btnApply.Size = new System.Drawing.Size(82, 54);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "Apply";
            this.btnApply.Texts = new string[] {
        "Apply"};
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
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
            this.btnCancel.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnCancel.FixedImageEdgeBottom = 11;
            this.btnCancel.FixedImageEdgeLeft = 7;
            this.btnCancel.FixedImageEdgeRight = 7;
            this.btnCancel.FixedImageEdgeTop = 8;
            this.btnCancel.Location = new System.Drawing.Point(363, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalButtonImageIndex = 0;
            this.btnCancel.PushedButtonImageIndex = 1;
            this.btnCancel.Size = new System.Drawing.Size(82, 54);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Texts = new string[] {
        "Cancel"};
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
            this.btnOk.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnOk.FixedImageEdgeBottom = 11;
            this.btnOk.FixedImageEdgeLeft = 7;
            this.btnOk.FixedImageEdgeRight = 7;
            this.btnOk.FixedImageEdgeTop = 8;
            this.btnOk.Location = new System.Drawing.Point(273, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalButtonImageIndex = 0;
            this.btnOk.PushedButtonImageIndex = 1;
            this.btnOk.Size = new System.Drawing.Size(82, 54);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Texts = new string[] {
        "OK"};
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FrontPanelEventJumpTransitionModePopupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 225);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpPlaylistTransition);
            this.Name = "FrontPanelEventJumpTransitionModePopupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrontPanelEventJumpTransitionModePopupForm";
            this.Load += new System.EventHandler(this.FrontPanelEventJumpTransitionModePopupForm_Load);
            this.grpPlaylistTransition.ResumeLayout(false);
            this.tblEventJumpTransition.ResumeLayout(false);
            this.tblEventJumpTransition.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsEventJumpTransitionSettingMode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ObmeZo.CynodorGroupBoxCtrl grpPlaylistTransition;
        private System.Windows.Forms.TableLayoutPanel tblEventJumpTransition;
        private System.Windows.Forms.Label labelEventJumpTransitionSettingMode;
        private System.Windows.Forms.Panel panel1;
        private FrontPanelCtrl.FpImageButtonCtrl btnApply;
        private FrontPanelCtrl.FpImageButtonCtrl btnCancel;
        private FrontPanelCtrl.FpImageButtonCtrl btnOk;
        private System.Windows.Forms.BindingSource bsEventJumpTransitionSettingMode;
        private ObmeZo.CynodorComboBoxCtrl cmbEventJumpTransitionSettingMode;
    }
}
