namespace Cytaria.UI.Graphics.FrontPanel.Popup {
	partial class FrontPanelAllClipsPopupForm {
		System.ComponentModel.IContainer components = null;
		Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnOk;
		Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpListViewCtrl listView;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent() {
			this.btnOk = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
			this.listView = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpListViewCtrl();
			this.SuspendLayout();
			// 
			// btnOk
			// 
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
			this.btnOk.Location = new System.Drawing.Point(406, 334);
			this.btnOk.Name = "btnOk";
			this.btnOk.NormalButtonImageIndex = 0;
			this.btnOk.PushedButtonImageIndex = 1;
			this.btnOk.Size = new System.Drawing.Size(82, 54);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "OK";
			this.btnOk.Texts = new string[] { "OK" };
			// 
			// listView
			// 
			this.listView.AutoExtensionLastColumn = true;
			this.listView.CaptionFont = null;
			this.listView.CaptionIconImage = null;
			this.listView.CaptionText = "";
			this.listView.CaptionVisible = false;
			this.listView.ColumnHeaderFont = null;
			this.listView.ColumnHeaderVisible = true;
			this.listView.HScrollBarVisible = true;
			this.listView.ItemFont = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView.ItemHeight = 32;
			this.listView.Location = new System.Drawing.Point(12, 12);
			this.listView.Name = "listView";
			this.listView.Selectable = true;
			this.listView.SelectedIndex = -1;
			this.listView.Size = new System.Drawing.Size(476, 316);
			this.listView.TabIndex = 1;
			// 
			// FrontPanelAllClipsPopupForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(500, 400);
			this.Controls.Add(this.listView);
			this.Controls.Add(this.btnOk);
			this.Name = "FrontPanelAllClipsPopupForm";
			this.Text = "FrontPanelAllClipsPopupForm";
			this.ResumeLayout(false);
		}
	}
}
