namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    partial class FrontPanelListPopupForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.lblText = new ObmeZo.CynodorLabelCtrl();
            this.listView = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpListViewCtrl();
            this.btnLeft = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnCenter = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnRight = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.BackColor = System.Drawing.Color.Transparent;
            this.lblText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblText.Location = new System.Drawing.Point(25, 25);
            this.lblText.Name = "labelText";
            this.lblText.Size = new System.Drawing.Size(450, 50);
            this.lblText.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.lblText.TabIndex = 2;
            this.lblText.Text = "cynodorLabelCtrl1";
            // 
            // listView
            // 
            this.listView.AutoExtensionLastColumn = true;
            this.listView.CaptionFont = null;
            this.listView.CaptionIconImage = null;
            this.listView.CaptionText = "";
            this.listView.CaptionVisible = false;
            this.listView.ColumnHeaderFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView.ColumnHeaderVisible = true;
            this.listView.HScrollBarVisible = true;
            this.listView.ItemFont = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView.ItemHeight = 32;
            this.listView.Location = new System.Drawing.Point(27, 87);
            this.listView.Name = "listView";
            this.listView.Selectable = true;
            this.listView.SelectedIndex = -1;
            this.listView.Size = new System.Drawing.Size(448, 241);
            this.listView.TabIndex = 3;
            // 
            // btnLeft
            // 
            this.btnLeft.AutoResize = false;
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnLeft.ButtonImageCount = 2;

            this.btnLeft.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnLeft.DisabledButtonImageIndex = 0;
            this.btnLeft.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnLeft.FixedImageEdgeBottom = 11;
            this.btnLeft.FixedImageEdgeLeft = 7;
            this.btnLeft.FixedImageEdgeRight = 7;
            this.btnLeft.FixedImageEdgeTop = 8;
            this.btnLeft.Location = new System.Drawing.Point(230, 334);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.NormalButtonImageIndex = 0;
            this.btnLeft.PushedButtonImageIndex = 1;
            this.btnLeft.Size = new System.Drawing.Size(82, 54);
            this.btnLeft.TabIndex = 4;
            this.btnLeft.Texts = null;
            // 
            // btnCenter
            // 
            this.btnCenter.AutoResize = false;
            this.btnCenter.BackColor = System.Drawing.Color.Transparent;
            this.btnCenter.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnCenter.ButtonImageCount = 2;
            this.btnCenter.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnCenter.DisabledButtonImageIndex = 0;
            this.btnCenter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnCenter.FixedImageEdgeBottom = 11;
            this.btnCenter.FixedImageEdgeLeft = 7;
            this.btnCenter.FixedImageEdgeRight = 7;
            this.btnCenter.FixedImageEdgeTop = 8;
            this.btnCenter.Location = new System.Drawing.Point(318, 334);
            this.btnCenter.Name = "btnCenter";
            this.btnCenter.NormalButtonImageIndex = 0;
            this.btnCenter.PushedButtonImageIndex = 1;
            this.btnCenter.Size = new System.Drawing.Size(82, 54);
            this.btnCenter.TabIndex = 5;
            this.btnCenter.Texts = null;
            // 
            // btnRight
            // 
            this.btnRight.AutoResize = false;
            this.btnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnRight.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnRight.ButtonImageCount = 2;
            this.btnRight.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnRight.DisabledButtonImageIndex = 0;
            this.btnRight.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnRight.FixedImageEdgeBottom = 11;
            this.btnRight.FixedImageEdgeLeft = 7;
            this.btnRight.FixedImageEdgeRight = 7;
            this.btnRight.FixedImageEdgeTop = 8;
            this.btnRight.Location = new System.Drawing.Point(406, 334);
            this.btnRight.Name = "btnRight";
            this.btnRight.NormalButtonImageIndex = 0;
            this.btnRight.PushedButtonImageIndex = 1;
            this.btnRight.Size = new System.Drawing.Size(82, 54);
            this.btnRight.TabIndex = 6;
            this.btnRight.Texts = null;
            // 
            // FrontPanelListPopupForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.btnCenter);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.lblText);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "FrontPanelListPopupForm";
            this.Text = "FrontPanelPopupListForm";
            this.ResumeLayout(false);

        }

        private ObmeZo.CynodorLabelCtrl lblText;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpListViewCtrl listView;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnLeft;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnCenter;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnRight;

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
