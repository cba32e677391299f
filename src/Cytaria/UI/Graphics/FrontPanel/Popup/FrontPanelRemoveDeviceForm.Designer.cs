namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    partial class FrontPanelRemoveDeviceForm
    {
        /// <summary>
        /// デザイナー変数。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region  fp control

        private void InitializeComponent()
        {
            this.btnRemove = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnClose = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.listRemove = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpListBoxCtrl();
            this.SuspendLayout();
            // 
            // btnRemove
            // 
            this.btnRemove.AutoResize = false;
            this.btnRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnRemove.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnRemove.ButtonImageCount = 2;
            this.btnRemove.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnRemove.DisabledButtonImageIndex = 0;
            this.btnRemove.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnRemove.FixedImageEdgeBottom = 11;
            this.btnRemove.FixedImageEdgeLeft = 7;
            this.btnRemove.FixedImageEdgeRight = 7;
            this.btnRemove.FixedImageEdgeTop = 8;
            this.btnRemove.Location = new System.Drawing.Point(263, 12);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.NormalButtonImageIndex = 0;
            this.btnRemove.PushedButtonImageIndex = 1;
            this.btnRemove.Size = new System.Drawing.Size(82, 54);
            this.btnRemove.TabIndex = 0;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Texts = new string[] {
        "Remove"};
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnClose
            // 
            this.btnClose.AutoResize = false;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnClose.ButtonImageCount = 2;
            this.btnClose.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnClose.DisabledButtonImageIndex = 0;
            this.btnClose.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnClose.FixedImageEdgeBottom = 11;
            this.btnClose.FixedImageEdgeLeft = 7;
            this.btnClose.FixedImageEdgeRight = 7;
            this.btnClose.FixedImageEdgeTop = 8;
            this.btnClose.Location = new System.Drawing.Point(263, 169);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalButtonImageIndex = 0;
            this.btnClose.PushedButtonImageIndex = 1;
            this.btnClose.Size = new System.Drawing.Size(82, 54);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Texts = new string[] {
        "Close"};
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // listRemove
            // 
            this.listRemove.HScrollBarVisible = false;
            this.listRemove.ImageList = null;
            this.listRemove.ItemHeight = 32;
            this.listRemove.Location = new System.Drawing.Point(12, 12);
            this.listRemove.Name = "listRemove";
            this.listRemove.Selectable = true;
            this.listRemove.SelectableInMouseDownMove = false;
            this.listRemove.SelectedIndex = -1;
            this.listRemove.Size = new System.Drawing.Size(245, 211);
            this.listRemove.TabIndex = 2;
            // 
            // FrontPanelRemoveDeviceForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(357, 235);
            this.Controls.Add(this.listRemove);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRemove);
            this.Name = "FrontPanelRemoveDeviceForm";
            this.ShowInTaskbar = false;
            this.Text = "FrontPanelRemoveDeviceForm";
            this.Load += new System.EventHandler(this.FrontPanelRemoveDeviceForm_Load);
            this.ResumeLayout(false);
        }

        private FrontPanelCtrl.FpImageButtonCtrl btnRemove;
        private FrontPanelCtrl.FpImageButtonCtrl btnClose;
        private FrontPanelCtrl.FpListBoxCtrl listRemove;

        #endregion

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
