namespace Cytaria.UI.Graphics.FrontPanel
{
	partial class FrontPanel3chViewRecorderForm
	{
		/// <summary> 
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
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

		#region コンポーネント デザイナーで生成されたコード

		/// <summary> 
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.previewFrame = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpSmallPreviewFrameCtrl();
			this.levelMeters = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpSmallPreviewAudioCtrl();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tbxClipName = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.lblClipNameTitle = new ObmeZo.CynodorLabelCtrl();
			this.lblCurrentTcTitle = new ObmeZo.CynodorLabelCtrl();
			this.lblElapsedTcTitle = new ObmeZo.CynodorLabelCtrl();
			this.lblCurrentTc = new ObmeZo.CynodorLabelCtrl();
			this.lblElapsedTc = new ObmeZo.CynodorLabelCtrl();
			this.previewFrame.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// previewFrame
			// 
			this.previewFrame.BackColor = System.Drawing.Color.Transparent;
			this.previewFrame.Controls.Add(this.levelMeters);
			this.previewFrame.Location = new System.Drawing.Point(0, 0);
			this.previewFrame.Name = "previewFrame";
			this.previewFrame.Size = new System.Drawing.Size(307, 147);
			this.previewFrame.TabIndex = 0;
			// 
			// levelMeters
			// 
			this.levelMeters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
			this.levelMeters.LevelFineMaxdB = 3;
			this.levelMeters.LevelFineMindB = -3;
			this.levelMeters.LevelPeak0MaxdB = 0;
			this.levelMeters.LevelPeak0MindB = -60;
			this.levelMeters.LevelRef0MaxdB = 20;
			this.levelMeters.LevelRef0MindB = -40;
			this.levelMeters.Location = new System.Drawing.Point(248, 9);
			this.levelMeters.Name = "levelMeters";
			this.levelMeters.ReferenceLevel = ObmeZo.AudioLevelMeterReferenceLevel.Level0;
			this.levelMeters.ScaleMode = ObmeZo.AudioLevelMeterScaleMode.Peak0;
			this.levelMeters.Size = new System.Drawing.Size(48, 126);
			this.levelMeters.TabIndex = 0;
			this.levelMeters.ViewMode = ObmeZo.AudioLevelMeterViewMode.VU;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.tbxClipName, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblClipNameTitle, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblCurrentTcTitle, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblElapsedTcTitle, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblCurrentTc, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblElapsedTc, 1, 2);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(312, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(316, 147);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// tbxClipName
			// 
			this.tbxClipName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxClipName.Location = new System.Drawing.Point(73, 3);
			this.tbxClipName.Name = "tbxClipName";
			this.tbxClipName.Padding = new System.Windows.Forms.Padding(4);
			this.tbxClipName.Size = new System.Drawing.Size(240, 24);
			this.tbxClipName.SkinGetMode = ObmeZo.SkinGetType.SubMenu;
			this.tbxClipName.TabIndex = 0;
			this.tbxClipName.Click += new System.EventHandler(this.tbxClipName_Click);
			// 
			// lblClipNameTitle
			// 
			this.lblClipNameTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblClipNameTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblClipNameTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.lblClipNameTitle.Location = new System.Drawing.Point(3, 0);
			this.lblClipNameTitle.Name = "lblClipNameTitle";
			this.lblClipNameTitle.Size = new System.Drawing.Size(64, 30);
			this.lblClipNameTitle.SkinGetMode = ObmeZo.SkinGetType.SubMenu;
			this.lblClipNameTitle.TabIndex = 1;
			this.lblClipNameTitle.Text = "Clip:";
			this.lblClipNameTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblCurrentTcTitle
			// 
			this.lblCurrentTcTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblCurrentTcTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCurrentTcTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.lblCurrentTcTitle.Location = new System.Drawing.Point(3, 30);
			this.lblCurrentTcTitle.Name = "lblCurrentTcTitle";
			this.lblCurrentTcTitle.Size = new System.Drawing.Size(64, 58);
			this.lblCurrentTcTitle.SkinGetMode = ObmeZo.SkinGetType.SubMenu;
			this.lblCurrentTcTitle.TabIndex = 2;
			this.lblCurrentTcTitle.Text = "Cur:";
			this.lblCurrentTcTitle.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// lblElapsedTcTitle
			// 
			this.lblElapsedTcTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblElapsedTcTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblElapsedTcTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.lblElapsedTcTitle.Location = new System.Drawing.Point(3, 88);
			this.lblElapsedTcTitle.Name = "lblElapsedTcTitle";
			this.lblElapsedTcTitle.Size = new System.Drawing.Size(64, 29);
			this.lblElapsedTcTitle.SkinGetMode = ObmeZo.SkinGetType.SubMenu;
			this.lblElapsedTcTitle.TabIndex = 3;
			this.lblElapsedTcTitle.Text = "Elap:";
			this.lblElapsedTcTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblCurrentTc
			// 
			this.lblCurrentTc.BackColor = System.Drawing.Color.Transparent;
			this.lblCurrentTc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCurrentTc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.lblCurrentTc.Location = new System.Drawing.Point(73, 30);
			this.lblCurrentTc.Name = "lblCurrentTc";
			this.lblCurrentTc.Size = new System.Drawing.Size(240, 58);
			this.lblCurrentTc.SkinGetMode = ObmeZo.SkinGetType.SubMenu;
			this.lblCurrentTc.TabIndex = 4;
			this.lblCurrentTc.Text = "00:00:00;00";
			this.lblCurrentTc.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// lblElapsedTc
			// 
			this.lblElapsedTc.BackColor = System.Drawing.Color.Transparent;
			this.lblElapsedTc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblElapsedTc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.lblElapsedTc.Location = new System.Drawing.Point(73, 88);
			this.lblElapsedTc.Name = "lblElapsedTc";
			this.lblElapsedTc.Size = new System.Drawing.Size(240, 29);
			this.lblElapsedTc.SkinGetMode = ObmeZo.SkinGetType.SubMenu;
			this.lblElapsedTc.TabIndex = 5;
			this.lblElapsedTc.Text = "00:00:00;00";
			this.lblElapsedTc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FrontPanel3chViewRecorderForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
			this.ClientSize = new System.Drawing.Size(636, 147);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.previewFrame);
			this.Name = "FrontPanel3chViewRecorderForm";
			this.Text = "FrontPanel3chViewRecorderForm";
			this.Load += new System.EventHandler(this.FrontPanel3chViewRecorderForm_Load);
			this.previewFrame.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private FrontPanelCtrl.FpSmallPreviewFrameCtrl previewFrame;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private ObmeZo.CynodorTextBoxWrapCtrl tbxClipName;
		private ObmeZo.CynodorLabelCtrl lblClipNameTitle;
		private ObmeZo.CynodorLabelCtrl lblCurrentTcTitle;
		private ObmeZo.CynodorLabelCtrl lblElapsedTcTitle;
		private ObmeZo.CynodorLabelCtrl lblCurrentTc;
		private ObmeZo.CynodorLabelCtrl lblElapsedTc;
		private FrontPanelCtrl.FpSmallPreviewAudioCtrl levelMeters;
	}
}
