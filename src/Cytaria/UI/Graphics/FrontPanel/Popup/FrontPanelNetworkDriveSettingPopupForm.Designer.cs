namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
	partial class FrontPanelNetworkDriveSettingPopupForm
	{
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form 디자이너에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblDriveTitle = new ObmeZo.CynodorLabelCtrl();
			this.lblFolderPathTitle = new ObmeZo.CynodorLabelCtrl();
			this.tbxFolderPath = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.btnOk = new FrontPanelCtrl.FpImageButtonCtrl();
			this.btnCancel = new FrontPanelCtrl.FpImageButtonCtrl();
			this.lblFolderPathExample = new ObmeZo.CynodorLabelCtrl();
			this.tbxDrive = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.SuspendLayout();
			// 
			// lblDriveTitle
			// 
			this.lblDriveTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblDriveTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.lblDriveTitle.Location = new System.Drawing.Point(20, 20);
			this.lblDriveTitle.Name = "lblDriveTitle";
			this.lblDriveTitle.Size = new System.Drawing.Size(100, 24);
			this.lblDriveTitle.SkinGetMode = ObmeZo.SkinGetType.Local;
			this.lblDriveTitle.TabIndex = 0;
			this.lblDriveTitle.Text = "Drive :";
			this.lblDriveTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFolderPathTitle
			// 
			this.lblFolderPathTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblFolderPathTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.lblFolderPathTitle.Location = new System.Drawing.Point(20, 60);
			this.lblFolderPathTitle.Name = "lblFolderPathTitle";
			this.lblFolderPathTitle.Size = new System.Drawing.Size(100, 24);
			this.lblFolderPathTitle.SkinGetMode = ObmeZo.SkinGetType.Local;
			this.lblFolderPathTitle.TabIndex = 1;
			this.lblFolderPathTitle.Text = "Folder :";
			this.lblFolderPathTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbxFolderPath
			// 
			this.tbxFolderPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbxFolderPath.Location = new System.Drawing.Point(130, 60);
			this.tbxFolderPath.Name = "tbxFolderPath";
			this.tbxFolderPath.Padding = new System.Windows.Forms.Padding(4);
			this.tbxFolderPath.Size = new System.Drawing.Size(410, 24);
			this.tbxFolderPath.SkinGetMode = ObmeZo.SkinGetType.Local;
			this.tbxFolderPath.TabIndex = 2;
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
			this.btnOk.Location = new System.Drawing.Point(378, 149);
			this.btnOk.Name = "btnOk";
			this.btnOk.NormalButtonImageIndex = 0;
			this.btnOk.PushedButtonImageIndex = 1;
			this.btnOk.Size = new System.Drawing.Size(82, 54);
			this.btnOk.TabIndex = 27;
			this.btnOk.Text = "OK";
			this.btnOk.Texts = new string[] {
        "OK"};
			this.btnOk.ButtonClicked += new System.EventHandler(this.btnOk_ButtonClicked);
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
			this.btnCancel.Location = new System.Drawing.Point(466, 149);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.NormalButtonImageIndex = 0;
			this.btnCancel.PushedButtonImageIndex = 1;
			this.btnCancel.Size = new System.Drawing.Size(82, 54);
			this.btnCancel.TabIndex = 28;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Texts = new string[] {
        "Cancel"};
			this.btnCancel.ButtonClicked += new System.EventHandler(this.btnCancel_ButtonClicked);
			// 
			// lblFolderPathExample
			// 
			this.lblFolderPathExample.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblFolderPathExample.BackColor = System.Drawing.Color.Transparent;
			this.lblFolderPathExample.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.lblFolderPathExample.Location = new System.Drawing.Point(130, 95);
			this.lblFolderPathExample.Name = "lblFolderPathExample";
			this.lblFolderPathExample.Size = new System.Drawing.Size(410, 24);
			this.lblFolderPathExample.SkinGetMode = ObmeZo.SkinGetType.Local;
			this.lblFolderPathExample.TabIndex = 29;
			this.lblFolderPathExample.Text = "Example: \\\\server\\share";
			this.lblFolderPathExample.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbxDrive
			// 
			this.tbxDrive.Location = new System.Drawing.Point(130, 20);
			this.tbxDrive.Name = "tbxDrive";
			this.tbxDrive.Padding = new System.Windows.Forms.Padding(4);
			this.tbxDrive.Size = new System.Drawing.Size(80, 24);
			this.tbxDrive.SkinGetMode = ObmeZo.SkinGetType.Local;
			this.tbxDrive.TabIndex = 30;
			// 
			// FrontPanelNetworkDriveSettingPopupForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(560, 215);
			this.Controls.Add(this.tbxDrive);
			this.Controls.Add(this.lblFolderPathExample);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.tbxFolderPath);
			this.Controls.Add(this.lblFolderPathTitle);
			this.Controls.Add(this.lblDriveTitle);
			this.Name = "FrontPanelNetworkDriveSettingPopupForm";
			this.Text = "FrontPanelNetworkDriveSettingPopupForm";
			this.ResumeLayout(false);

		}

		#endregion

		private ObmeZo.CynodorLabelCtrl lblDriveTitle;
		private ObmeZo.CynodorLabelCtrl lblFolderPathTitle;
		private ObmeZo.CynodorTextBoxWrapCtrl tbxFolderPath;
		private FrontPanelCtrl.FpImageButtonCtrl btnOk;
		private FrontPanelCtrl.FpImageButtonCtrl btnCancel;
		private ObmeZo.CynodorLabelCtrl lblFolderPathExample;
		private ObmeZo.CynodorTextBoxWrapCtrl tbxDrive;
	}
}
