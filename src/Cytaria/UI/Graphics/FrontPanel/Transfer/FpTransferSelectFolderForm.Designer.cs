namespace Cytaria.UI.Graphics.FrontPanel.Transfer
{
    partial class FpTransferSelectFolderForm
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
            this.cynodorBackBinPanelCtrl1 = new ObmeZo.CynodorBackBinPanelCtrl();
            this.folderTextBox = new ObmeZo.CynodorTextBoxCtrl();
            this.btnCancel = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnOk = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.folderListBox = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpListBoxCtrl();
            this.cynodorBackBinPanelCtrl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cynodorBackBinPanelCtrl1
            // 
            this.cynodorBackBinPanelCtrl1.Controls.Add(this.folderTextBox);
            this.cynodorBackBinPanelCtrl1.Controls.Add(this.btnCancel);
            this.cynodorBackBinPanelCtrl1.Controls.Add(this.btnOk);
            this.cynodorBackBinPanelCtrl1.Controls.Add(this.folderListBox);
            this.cynodorBackBinPanelCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cynodorBackBinPanelCtrl1.Location = new System.Drawing.Point(0, 0);
            this.cynodorBackBinPanelCtrl1.Margin = new System.Windows.Forms.Padding(0);
            this.cynodorBackBinPanelCtrl1.Name = "cynodorBackBinPanelCtrl1";
            this.cynodorBackBinPanelCtrl1.Size = new System.Drawing.Size(400, 450);
            this.cynodorBackBinPanelCtrl1.TabIndex = 0;
            // 
            // folderTextBox
            // 
            this.folderTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.folderTextBox.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.folderTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.folderTextBox.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.folderTextBox.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.folderTextBox.Location = new System.Drawing.Point(12, 23);
            this.folderTextBox.Name = "folderTextBox";
            this.folderTextBox.Size = new System.Drawing.Size(376, 19);
            this.folderTextBox.TabIndex = 3;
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
            this.btnCancel.Location = new System.Drawing.Point(306, 384);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalButtonImageIndex = 0;
            this.btnCancel.PushedButtonImageIndex = 1;
            this.btnCancel.Size = new System.Drawing.Size(82, 54);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "fpImageButtonCtrl2";
            this.btnCancel.Texts = new string[] {
        "Cancel"};
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.btnOk.Location = new System.Drawing.Point(218, 384);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalButtonImageIndex = 0;
            this.btnOk.PushedButtonImageIndex = 1;
            this.btnOk.Size = new System.Drawing.Size(82, 54);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "fpImageButtonCtrl1";
            this.btnOk.Texts = new string[] {
        "OK"};
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // folderListBox
            // 
            this.folderListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.folderListBox.HScrollBarVisible = true;
            this.folderListBox.ImageList = null;
            this.folderListBox.ItemHeight = 32;
            this.folderListBox.Location = new System.Drawing.Point(12, 65);
            this.folderListBox.Name = "folderListBox";
            this.folderListBox.Selectable = true;
            this.folderListBox.SelectableInMouseDownMove = true;
            this.folderListBox.SelectedIndex = -1;
            this.folderListBox.Size = new System.Drawing.Size(376, 313);
            this.folderListBox.TabIndex = 0;
            this.folderListBox.ItemMouseUp += new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpListBoxCtrl.ItemMouseEventHander(this.folderListBox_ItemMouseUp);
            this.folderListBox.SelectedIndexChanged += new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpListBoxCtrl.SelectedIndexChangedEventHandler(this.folderListBox_SelectedIndexChanged);
            // 
            // FpTransferSelectFolderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(400, 450);
            this.Controls.Add(this.cynodorBackBinPanelCtrl1);
            this.Name = "FpTransferSelectFolderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.cynodorBackBinPanelCtrl1.ResumeLayout(false);
            this.cynodorBackBinPanelCtrl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ObmeZo.CynodorBackBinPanelCtrl cynodorBackBinPanelCtrl1;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnCancel;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnOk;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpListBoxCtrl folderListBox;
        private ObmeZo.CynodorTextBoxCtrl folderTextBox;
    }
}
