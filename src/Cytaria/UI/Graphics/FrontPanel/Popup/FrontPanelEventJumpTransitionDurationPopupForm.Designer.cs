namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    partial class FrontPanelEventJumpTransitionDurationPopupForm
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
            this.grpPlaylistTransition = new ObmeZo.CynodorGroupBoxCtrl();
            this.tblEventJumpTransition = new System.Windows.Forms.TableLayoutPanel();
            this.tbxEventJumpTransitionDuration = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.labelEventJumpTransitionDuration = new System.Windows.Forms.Label();
            this.labelEventJumpTransitionDurationUnit = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnApply = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnCancel = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnOk = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.grpPlaylistTransition.SuspendLayout();
            this.tblEventJumpTransition.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.grpPlaylistTransition.SkinGetMode = (ObmeZo.SkinGetType)2;
            this.grpPlaylistTransition.TabIndex = 11;
            this.grpPlaylistTransition.TabStop = false;
            this.grpPlaylistTransition.Text = "Playlist Transition";
            // 
            // tblEventJumpTransition
            // 
            this.tblEventJumpTransition.ColumnCount = 3;
            this.tblEventJumpTransition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tblEventJumpTransition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tblEventJumpTransition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tblEventJumpTransition.Controls.Add(this.tbxEventJumpTransitionDuration, 0, 0);
            this.tblEventJumpTransition.Controls.Add(this.labelEventJumpTransitionDuration, 0, 0);
            this.tblEventJumpTransition.Controls.Add(this.labelEventJumpTransitionDurationUnit, 2, 0);
            this.tblEventJumpTransition.Location = new System.Drawing.Point(12, 29);
            this.tblEventJumpTransition.Name = "tblEventJumpTransition";
            this.tblEventJumpTransition.RowCount = 1;
            this.tblEventJumpTransition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblEventJumpTransition.Size = new System.Drawing.Size(410, 30);
            this.tblEventJumpTransition.TabIndex = 5;
            // 
            // tbxEventJumpTransitionDuration
            // 
            this.tbxEventJumpTransitionDuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxEventJumpTransitionDuration.Location = new System.Drawing.Point(167, 3);
            this.tbxEventJumpTransitionDuration.Name = "tbxEventJumpTransitionDuration";
            this.tbxEventJumpTransitionDuration.Padding = new System.Windows.Forms.Padding(4);
            this.tbxEventJumpTransitionDuration.ShowErrorDraw = false;
            this.tbxEventJumpTransitionDuration.Size = new System.Drawing.Size(178, 24);
            this.tbxEventJumpTransitionDuration.SkinGetMode = (ObmeZo.SkinGetType)0;
            this.tbxEventJumpTransitionDuration.TabIndex = 0;
            // 
            // labelEventJumpTransitionDuration
            // 
            this.labelEventJumpTransitionDuration.AutoSize = true;
            this.labelEventJumpTransitionDuration.ForeColor = System.Drawing.Color.White;
            this.labelEventJumpTransitionDuration.Location = new System.Drawing.Point(3, 3);
            this.labelEventJumpTransitionDuration.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelEventJumpTransitionDuration.Name = "labelEventJumpTransitionDuration";
            this.labelEventJumpTransitionDuration.Size = new System.Drawing.Size(53, 14);
            this.labelEventJumpTransitionDuration.TabIndex = 1;
            this.labelEventJumpTransitionDuration.Text = "Duration";
            // 
            // labelEventJumpTransitionDurationUnit
            // 
            this.labelEventJumpTransitionDurationUnit.AutoSize = true;
            this.labelEventJumpTransitionDurationUnit.ForeColor = System.Drawing.Color.White;
            this.labelEventJumpTransitionDurationUnit.Location = new System.Drawing.Point(351, 10);
            this.labelEventJumpTransitionDurationUnit.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.labelEventJumpTransitionDurationUnit.Name = "labelEventJumpTransitionDurationUnit";
            this.labelEventJumpTransitionDurationUnit.Size = new System.Drawing.Size(29, 14);
            this.labelEventJumpTransitionDurationUnit.TabIndex = 6;
            this.labelEventJumpTransitionDurationUnit.Text = "sec.";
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
            // FrontPanelEventJumpTransitionDurationPopupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 225);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpPlaylistTransition);
            this.Name = "FrontPanelEventJumpTransitionDurationPopupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrontPanelEventJumpTransitionDurationPopupForm";
            this.Load += new System.EventHandler(this.FrontPanelEventJumpTransitionDurationPopupForm_Load);
            this.grpPlaylistTransition.ResumeLayout(false);
            this.tblEventJumpTransition.ResumeLayout(false);
            this.tblEventJumpTransition.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ObmeZo.CynodorGroupBoxCtrl grpPlaylistTransition;
        private System.Windows.Forms.TableLayoutPanel tblEventJumpTransition;
        private System.Windows.Forms.Label labelEventJumpTransitionDuration;
        private System.Windows.Forms.Label labelEventJumpTransitionDurationUnit;
        private ObmeZo.CynodorTextBoxWrapCtrl tbxEventJumpTransitionDuration;
        private System.Windows.Forms.Panel panel1;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnApply;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnCancel;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnOk;
    }
}
