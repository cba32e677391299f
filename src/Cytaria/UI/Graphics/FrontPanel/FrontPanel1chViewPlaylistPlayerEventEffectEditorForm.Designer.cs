namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanel1chViewPlaylistPlayerEventEffectEditorForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
			this.cynodorBackBinPanelCtrl1 = new ObmeZo.CynodorBackBinPanelCtrl();
			this.tabEffect = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpTabCtrl();
			this.btnApply = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
			this.btnClose = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
			this.cynodorBackBinPanelCtrl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cynodorBackBinPanelCtrl1
			// 
			this.cynodorBackBinPanelCtrl1.Controls.Add(this.tabEffect);
			this.cynodorBackBinPanelCtrl1.Controls.Add(this.btnApply);
			this.cynodorBackBinPanelCtrl1.Controls.Add(this.btnClose);
			this.cynodorBackBinPanelCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cynodorBackBinPanelCtrl1.Location = new System.Drawing.Point(0, 0);
			this.cynodorBackBinPanelCtrl1.Margin = new System.Windows.Forms.Padding(0);
			this.cynodorBackBinPanelCtrl1.Name = "cynodorBackBinPanelCtrl1";
			this.cynodorBackBinPanelCtrl1.Size = new System.Drawing.Size(366, 466);
			this.cynodorBackBinPanelCtrl1.TabIndex = 4;
			// 
			// tabEffect
			// 
			this.tabEffect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.tabEffect.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tabEffect.Location = new System.Drawing.Point(13, 13);
			this.tabEffect.Margin = new System.Windows.Forms.Padding(4);
			this.tabEffect.Name = "tabEffect";
			this.tabEffect.Size = new System.Drawing.Size(340, 380);
			this.tabEffect.TabIndex = 4;
			// 
			// btnApply
			// 
			this.btnApply.AutoResize = false;
			this.btnApply.BackColor = System.Drawing.Color.Transparent;
			this.btnApply.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
			this.btnApply.ButtonImageCount = 2;
			this.btnApply.ButtonSize = new System.Drawing.Size(82, 54);
			this.btnApply.DisabledButtonImageIndex = 0;
			this.btnApply.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
			this.btnApply.FixedImageEdgeBottom = 11;
			this.btnApply.FixedImageEdgeLeft = 7;
			this.btnApply.FixedImageEdgeRight = 7;
			this.btnApply.FixedImageEdgeTop = 8;
			this.btnApply.Location = new System.Drawing.Point(184, 400);
			this.btnApply.Name = "btnApply";
			this.btnApply.NormalButtonImageIndex = 0;
			this.btnApply.PushedButtonImageIndex = 1;
			this.btnApply.Size = new System.Drawing.Size(82, 54);
			this.btnApply.TabIndex = 2;
			this.btnApply.Text = "fpImageButtonCtrl1";
			this.btnApply.Texts = new string[] {
        "Apply"};
			this.btnApply.ButtonClicked += new System.EventHandler(this.btnApply_ButtonClicked);
			// 
			// btnClose
			// 
			this.btnClose.AutoResize = false;
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
			this.btnClose.ButtonImageCount = 2;
			this.btnClose.ButtonSize = new System.Drawing.Size(82, 54);
			this.btnClose.DisabledButtonImageIndex = 0;
			this.btnClose.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
			this.btnClose.FixedImageEdgeBottom = 11;
			this.btnClose.FixedImageEdgeLeft = 7;
			this.btnClose.FixedImageEdgeRight = 7;
			this.btnClose.FixedImageEdgeTop = 8;
			this.btnClose.Location = new System.Drawing.Point(272, 400);
			this.btnClose.Name = "btnClose";
			this.btnClose.NormalButtonImageIndex = 0;
			this.btnClose.PushedButtonImageIndex = 1;
			this.btnClose.Size = new System.Drawing.Size(82, 54);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "fpImageButtonCtrl2";
			this.btnClose.Texts = new string[] {
        "Close"};
			this.btnClose.ButtonClicked += new System.EventHandler(this.btnClose_ButtonClicked);
			// 
			// FrontPanel1chViewPlaylistPlayerEventEffectEditorForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(366, 466);
			this.Controls.Add(this.cynodorBackBinPanelCtrl1);
			this.Name = "FrontPanel1chViewPlaylistPlayerEventEffectEditorForm";
			this.Text = "FrontPanel1chViewPlaylistPlayerEventEffectEditorForm";
			this.cynodorBackBinPanelCtrl1.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

		private FrontPanelCtrl.FpImageButtonCtrl btnApply;
		private FrontPanelCtrl.FpImageButtonCtrl btnClose;
		private ObmeZo.CynodorBackBinPanelCtrl cynodorBackBinPanelCtrl1;
		private FrontPanelCtrl.FpTabCtrl tabEffect;
    }
}
