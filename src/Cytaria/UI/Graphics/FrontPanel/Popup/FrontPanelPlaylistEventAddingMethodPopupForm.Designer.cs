namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
	partial class FrontPanelPlaylistEventAddingMethodPopupForm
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
			this.lblWarning = new ObmeZo.CynodorLabelCtrl();
			this.btnAddEvents = new ObmeZo.CynodorRadioButtonCtrl();
			this.btnAddPlaylist = new ObmeZo.CynodorRadioButtonCtrl();
			this.btnOk = new FrontPanelCtrl.FpImageButtonCtrl();
			this.btnCancel = new FrontPanelCtrl.FpImageButtonCtrl();
			this.SuspendLayout();
			// 
			// lblWarning
			// 
			this.lblWarning.BackColor = System.Drawing.Color.Transparent;
			this.lblWarning.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.lblWarning.Location = new System.Drawing.Point(12, 9);
			this.lblWarning.Name = "lblWarning";
			this.lblWarning.Size = new System.Drawing.Size(426, 50);
			this.lblWarning.TabIndex = 0;
			this.lblWarning.Text = "This playlist contains playlist events.";
			// 
			// btnAddEvents
			// 
			this.btnAddEvents.AutoSize = true;
			this.btnAddEvents.BackColor = System.Drawing.Color.Transparent;
			this.btnAddEvents.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.btnAddEvents.Location = new System.Drawing.Point(20, 100);
			this.btnAddEvents.Name = "btnAddEvents";
			this.btnAddEvents.Size = new System.Drawing.Size(160, 16);
			this.btnAddEvents.TabIndex = 1;
			this.btnAddEvents.TabStop = true;
			this.btnAddEvents.Text = "Add events in this playlist.";
			this.btnAddEvents.UseVisualStyleBackColor = true;
			// 
			// btnAddPlaylist
			// 
			this.btnAddPlaylist.AutoSize = true;
			this.btnAddPlaylist.BackColor = System.Drawing.Color.Transparent;
			this.btnAddPlaylist.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.btnAddPlaylist.Location = new System.Drawing.Point(20, 130);
			this.btnAddPlaylist.Name = "btnAddPlaylist";
			this.btnAddPlaylist.Size = new System.Drawing.Size(364, 16);
			this.btnAddPlaylist.TabIndex = 2;
			this.btnAddPlaylist.TabStop = true;
			this.btnAddPlaylist.Text = "Add this playlist whose playlist events are epanded to clip events.";
			this.btnAddPlaylist.UseVisualStyleBackColor = true;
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
			this.btnOk.Location = new System.Drawing.Point(268, 184);
			this.btnOk.Name = "btnOk";
			this.btnOk.NormalButtonImageIndex = 0;
			this.btnOk.PushedButtonImageIndex = 1;
			this.btnOk.Size = new System.Drawing.Size(82, 54);
			this.btnOk.TabIndex = 4;
			this.btnOk.Text = "fpImageButtonCtrl1";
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
			this.btnCancel.Location = new System.Drawing.Point(356, 184);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.NormalButtonImageIndex = 0;
			this.btnCancel.PushedButtonImageIndex = 1;
			this.btnCancel.Size = new System.Drawing.Size(82, 54);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "fpImageButtonCtrl2";
			this.btnCancel.Texts = new string[] {
        "Cancel"};
			this.btnCancel.ButtonClicked += new System.EventHandler(this.btnCancel_ButtonClicked);
			// 
			// FrontPanelPlaylistEventAddingMethodPopupForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(450, 250);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAddPlaylist);
			this.Controls.Add(this.btnAddEvents);
			this.Controls.Add(this.lblWarning);
			this.Name = "FrontPanelPlaylistEventAddingMethodPopupForm";
			this.Text = "FrontPanelPlaylistEventAddingMethodPopupForm";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private ObmeZo.CynodorLabelCtrl lblWarning;
		private ObmeZo.CynodorRadioButtonCtrl btnAddEvents;
		private ObmeZo.CynodorRadioButtonCtrl btnAddPlaylist;
		private FrontPanelCtrl.FpImageButtonCtrl btnOk;
		private FrontPanelCtrl.FpImageButtonCtrl btnCancel;
	}
}
