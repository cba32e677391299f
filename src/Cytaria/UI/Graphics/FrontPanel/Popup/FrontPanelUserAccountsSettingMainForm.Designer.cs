namespace Cytaria.UI.Graphics.FrontPanel.Popup {
	partial class FrontPanelUserAccountsSettingMainForm {
		System.ComponentModel.IContainer components = null;
		ObmeZo.CynodorGroupBoxCtrl groupUserAccountList;
		ObmeZo.CynodorLabelCtrl labelUserAccountListDescription;
		Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpListViewCtrl listViewUserAccountList;
		Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnChange;
		Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnDelete;
		Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnAdd;
		Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnClose;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent() {
			this.groupUserAccountList = new ObmeZo.CynodorGroupBoxCtrl();
			this.labelUserAccountListDescription = new ObmeZo.CynodorLabelCtrl();
			this.listViewUserAccountList = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpListViewCtrl();
			this.btnChange = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
			this.btnDelete = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
			this.btnAdd = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
			this.btnClose = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
			this.groupUserAccountList.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupUserAccountList
			// 
			this.groupUserAccountList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.groupUserAccountList.BackColor = System.Drawing.Color.FromArgb(33, 32, 33);
			this.groupUserAccountList.Controls.Add(this.labelUserAccountListDescription);
			this.groupUserAccountList.Controls.Add(this.listViewUserAccountList);
			this.groupUserAccountList.Controls.Add(this.btnChange);
			this.groupUserAccountList.Controls.Add(this.btnDelete);
			this.groupUserAccountList.Controls.Add(this.btnAdd);
			this.groupUserAccountList.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
			this.groupUserAccountList.Location = new System.Drawing.Point(12, 12);
			this.groupUserAccountList.Name = "groupUserAccountList";
			this.groupUserAccountList.Size = new System.Drawing.Size(520, 325);
			this.groupUserAccountList.SkinGetMode = default(ObmeZo.SkinGetType);
			this.groupUserAccountList.TabIndex = 0;
			this.groupUserAccountList.TabStop = false;
			this.groupUserAccountList.Text = "User Accounts";
			// 
			// labelUserAccountListDescription
			// 
			this.labelUserAccountListDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.labelUserAccountListDescription.BackColor = System.Drawing.Color.Transparent;
			this.labelUserAccountListDescription.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
			this.labelUserAccountListDescription.Location = new System.Drawing.Point(10, 30);
			this.labelUserAccountListDescription.Name = "labelUserAccountListDescription";
			this.labelUserAccountListDescription.Size = new System.Drawing.Size(490, 48);
			this.labelUserAccountListDescription.SkinGetMode = default(ObmeZo.SkinGetType);
			this.labelUserAccountListDescription.TabIndex = 0;
			this.labelUserAccountListDescription.Text = "(T2 共有フォルダーにアクセスするためのユーザーアカウントを管理します。)";
			// 
			// listViewUserAccountList
			// 
			this.listViewUserAccountList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.listViewUserAccountList.AutoExtensionLastColumn = true;
			this.listViewUserAccountList.CaptionFont = null;
			this.listViewUserAccountList.CaptionIconImage = null;
			this.listViewUserAccountList.CaptionText = "";
			this.listViewUserAccountList.CaptionVisible = false;
			this.listViewUserAccountList.ColumnHeaderFont = null;
			this.listViewUserAccountList.ColumnHeaderVisible = true;
			this.listViewUserAccountList.HScrollBarVisible = false;
			this.listViewUserAccountList.ItemFont = null;
			this.listViewUserAccountList.ItemHeight = 32;
			this.listViewUserAccountList.Location = new System.Drawing.Point(10, 81);
			this.listViewUserAccountList.Name = "listViewUserAccountList";
			this.listViewUserAccountList.Selectable = true;
			this.listViewUserAccountList.SelectedIndex = -1;
			this.listViewUserAccountList.Size = new System.Drawing.Size(500, 178);
			this.listViewUserAccountList.TabIndex = 1;
			// 
			// btnChange
			// 
			this.btnChange.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btnChange.AutoResize = false;
			this.btnChange.BackColor = System.Drawing.Color.Transparent;
			this.btnChange.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
			this.btnChange.ButtonImageCount = 2;
			this.btnChange.ButtonSize = new System.Drawing.Size(100, 54);
			this.btnChange.DisabledButtonImageIndex = 0;
			this.btnChange.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.btnChange.FixedImageEdgeBottom = 11;
			this.btnChange.FixedImageEdgeLeft = 7;
			this.btnChange.FixedImageEdgeRight = 7;
			this.btnChange.FixedImageEdgeTop = 8;
			this.btnChange.Location = new System.Drawing.Point(218, 265);
			this.btnChange.Name = "btnChange";
			this.btnChange.NormalButtonImageIndex = 0;
			this.btnChange.PushedButtonImageIndex = 1;
			this.btnChange.Size = new System.Drawing.Size(100, 54);
			this.btnChange.TabIndex = 4;
			this.btnChange.Text = "Change...";
			this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btnDelete.AutoResize = false;
			this.btnDelete.BackColor = System.Drawing.Color.Transparent;
			this.btnDelete.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
			this.btnDelete.ButtonImageCount = 2;
			this.btnDelete.ButtonSize = new System.Drawing.Size(100, 54);
			this.btnDelete.DisabledButtonImageIndex = 0;
			this.btnDelete.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.btnDelete.FixedImageEdgeBottom = 11;
			this.btnDelete.FixedImageEdgeLeft = 7;
			this.btnDelete.FixedImageEdgeRight = 7;
			this.btnDelete.FixedImageEdgeTop = 8;
			this.btnDelete.Location = new System.Drawing.Point(112, 265);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.NormalButtonImageIndex = 0;
			this.btnDelete.PushedButtonImageIndex = 1;
			this.btnDelete.Size = new System.Drawing.Size(100, 54);
			this.btnDelete.TabIndex = 3;
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btnAdd.AutoResize = false;
			this.btnAdd.BackColor = System.Drawing.Color.Transparent;
			this.btnAdd.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
			this.btnAdd.ButtonImageCount = 2;
			this.btnAdd.ButtonSize = new System.Drawing.Size(100, 54);
			this.btnAdd.DisabledButtonImageIndex = 0;
			this.btnAdd.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.btnAdd.FixedImageEdgeBottom = 11;
			this.btnAdd.FixedImageEdgeLeft = 7;
			this.btnAdd.FixedImageEdgeRight = 7;
			this.btnAdd.FixedImageEdgeTop = 8;
			this.btnAdd.Location = new System.Drawing.Point(6, 265);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.NormalButtonImageIndex = 0;
			this.btnAdd.PushedButtonImageIndex = 1;
			this.btnAdd.Size = new System.Drawing.Size(100, 54);
			this.btnAdd.TabIndex = 2;
			this.btnAdd.Text = "Add...";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnClose
			// 
			this.btnClose.AutoResize = false;
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
			this.btnClose.ButtonImageCount = 2;
			this.btnClose.ButtonSize = new System.Drawing.Size(82, 54);
			this.btnClose.DisabledButtonImageIndex = 0;
			this.btnClose.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.btnClose.FixedImageEdgeBottom = 11;
			this.btnClose.FixedImageEdgeLeft = 7;
			this.btnClose.FixedImageEdgeRight = 7;
			this.btnClose.FixedImageEdgeTop = 8;
			this.btnClose.Location = new System.Drawing.Point(450, 343);
			this.btnClose.Name = "btnClose";
			this.btnClose.NormalButtonImageIndex = 0;
			this.btnClose.PushedButtonImageIndex = 1;
			this.btnClose.Size = new System.Drawing.Size(82, 54);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// FrontPanelUserAccountsSettingMainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(548, 409);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.groupUserAccountList);
			this.Name = "FrontPanelUserAccountsSettingMainForm";
			this.Text = "FrontPanelUserAccountsSettingMainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.groupUserAccountList.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
