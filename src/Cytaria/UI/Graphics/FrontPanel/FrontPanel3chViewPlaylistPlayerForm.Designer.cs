namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanel3chViewPlaylistPlayerForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPlaylistNameTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblCurrentEventNameTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblNextEventNameTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblCurrentTcTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblRemainingTcTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblCurrentEventName = new ObmeZo.CynodorLabelCtrl();
            this.lblNextEventName = new ObmeZo.CynodorLabelCtrl();
            this.lblCurrentTc = new ObmeZo.CynodorLabelCtrl();
            this.lblRemainingTc = new ObmeZo.CynodorLabelCtrl();
            this.tbxPlaylistName = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.previewFrame = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpSmallPreviewFrameCtrl();
            this.levelMeters = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpSmallPreviewAudioCtrl();
            this.tableLayoutPanel1.SuspendLayout();
            this.previewFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblPlaylistNameTitle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCurrentEventNameTitle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblNextEventNameTitle, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCurrentTcTitle, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblRemainingTcTitle, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblCurrentEventName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblNextEventName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCurrentTc, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblRemainingTc, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.tbxPlaylistName, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(312, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(316, 147);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // lblPlaylistNameTitle
            // 
            this.lblPlaylistNameTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblPlaylistNameTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPlaylistNameTitle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblPlaylistNameTitle.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lblPlaylistNameTitle.Location = new System.Drawing.Point(3, 0);
            this.lblPlaylistNameTitle.Name = "lblPlaylistNameTitle";
            this.lblPlaylistNameTitle.SingleLineMode = false;
            this.lblPlaylistNameTitle.Size = new System.Drawing.Size(64, 30);
            this.lblPlaylistNameTitle.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lblPlaylistNameTitle.TabIndex = 0;
            this.lblPlaylistNameTitle.Text = "P.List:";
            this.lblPlaylistNameTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCurrentEventNameTitle
            // 
            this.lblCurrentEventNameTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentEventNameTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentEventNameTitle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblCurrentEventNameTitle.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lblCurrentEventNameTitle.Location = new System.Drawing.Point(3, 30);
            this.lblCurrentEventNameTitle.Name = "lblCurrentEventNameTitle";
            this.lblCurrentEventNameTitle.SingleLineMode = false;
            this.lblCurrentEventNameTitle.Size = new System.Drawing.Size(64, 29);
            this.lblCurrentEventNameTitle.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lblCurrentEventNameTitle.TabIndex = 2;
            this.lblCurrentEventNameTitle.Text = "Now:";
            this.lblCurrentEventNameTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNextEventNameTitle
            // 
            this.lblNextEventNameTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblNextEventNameTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNextEventNameTitle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblNextEventNameTitle.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lblNextEventNameTitle.Location = new System.Drawing.Point(3, 59);
            this.lblNextEventNameTitle.Name = "lblNextEventNameTitle";
            this.lblNextEventNameTitle.SingleLineMode = false;
            this.lblNextEventNameTitle.Size = new System.Drawing.Size(64, 29);
            this.lblNextEventNameTitle.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lblNextEventNameTitle.TabIndex = 3;
            this.lblNextEventNameTitle.Text = "Next:";
            this.lblNextEventNameTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCurrentTcTitle
            // 
            this.lblCurrentTcTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentTcTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentTcTitle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblCurrentTcTitle.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lblCurrentTcTitle.Location = new System.Drawing.Point(3, 88);
            this.lblCurrentTcTitle.Name = "lblCurrentTcTitle";
            this.lblCurrentTcTitle.SingleLineMode = false;
            this.lblCurrentTcTitle.Size = new System.Drawing.Size(64, 29);
            this.lblCurrentTcTitle.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lblCurrentTcTitle.TabIndex = 4;
            this.lblCurrentTcTitle.Text = "Cur:";
            this.lblCurrentTcTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRemainingTcTitle
            // 
            this.lblRemainingTcTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblRemainingTcTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRemainingTcTitle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblRemainingTcTitle.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lblRemainingTcTitle.Location = new System.Drawing.Point(3, 117);
            this.lblRemainingTcTitle.Name = "lblRemainingTcTitle";
            this.lblRemainingTcTitle.SingleLineMode = false;
            this.lblRemainingTcTitle.Size = new System.Drawing.Size(64, 30);
            this.lblRemainingTcTitle.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lblRemainingTcTitle.TabIndex = 5;
            this.lblRemainingTcTitle.Text = "Rem:";
            this.lblRemainingTcTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCurrentEventName
            // 
            this.lblCurrentEventName.AutoEllipsis = true;
            this.lblCurrentEventName.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentEventName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentEventName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblCurrentEventName.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lblCurrentEventName.Location = new System.Drawing.Point(73, 30);
            this.lblCurrentEventName.Name = "lblCurrentEventName";
            this.lblCurrentEventName.SingleLineMode = true;
            this.lblCurrentEventName.Size = new System.Drawing.Size(240, 29);
            this.lblCurrentEventName.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lblCurrentEventName.TabIndex = 6;
            this.lblCurrentEventName.Text = "current_event_name";
            this.lblCurrentEventName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNextEventName
            // 
            this.lblNextEventName.AutoEllipsis = true;
            this.lblNextEventName.BackColor = System.Drawing.Color.Transparent;
            this.lblNextEventName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNextEventName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblNextEventName.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lblNextEventName.Location = new System.Drawing.Point(73, 59);
            this.lblNextEventName.Name = "lblNextEventName";
            this.lblNextEventName.SingleLineMode = true;
            this.lblNextEventName.Size = new System.Drawing.Size(240, 29);
            this.lblNextEventName.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lblNextEventName.TabIndex = 7;
            this.lblNextEventName.Text = "next_event_name";
            this.lblNextEventName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCurrentTc
            // 
            this.lblCurrentTc.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentTc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentTc.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblCurrentTc.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lblCurrentTc.Location = new System.Drawing.Point(73, 88);
            this.lblCurrentTc.Name = "lblCurrentTc";
            this.lblCurrentTc.SingleLineMode = false;
            this.lblCurrentTc.Size = new System.Drawing.Size(240, 29);
            this.lblCurrentTc.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lblCurrentTc.TabIndex = 8;
            this.lblCurrentTc.Text = "00:00:00;00";
            this.lblCurrentTc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRemainingTc
            // 
            this.lblRemainingTc.BackColor = System.Drawing.Color.Transparent;
            this.lblRemainingTc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRemainingTc.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblRemainingTc.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lblRemainingTc.Location = new System.Drawing.Point(73, 117);
            this.lblRemainingTc.Name = "lblRemainingTc";
            this.lblRemainingTc.SingleLineMode = false;
            this.lblRemainingTc.Size = new System.Drawing.Size(240, 30);
            this.lblRemainingTc.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lblRemainingTc.TabIndex = 9;
            this.lblRemainingTc.Text = "00:00:00;00";
            this.lblRemainingTc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxPlaylistName
            // 
            this.tbxPlaylistName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPlaylistName.Location = new System.Drawing.Point(73, 3);
            this.tbxPlaylistName.Name = "tbxPlaylistName";
            this.tbxPlaylistName.Padding = new System.Windows.Forms.Padding(4);
            this.tbxPlaylistName.ShowErrorDraw = false;
            this.tbxPlaylistName.Size = new System.Drawing.Size(240, 24);
            this.tbxPlaylistName.SkinGetMode = default(ObmeZo.SkinGetType);
            this.tbxPlaylistName.TabIndex = 10;
            this.tbxPlaylistName.Click += new System.EventHandler(this.tbxPlaylistName_Click);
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
            this.levelMeters.BackColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.levelMeters.LevelFineMaxdB = 3;
            this.levelMeters.LevelFineMindB = -3;
            this.levelMeters.LevelPeak0MaxdB = 0;
            this.levelMeters.LevelPeak0MindB = -60;
            this.levelMeters.LevelRef0MaxdB = 20;
            this.levelMeters.LevelRef0MindB = -40;
            this.levelMeters.Location = new System.Drawing.Point(248, 9);
            this.levelMeters.Name = "levelMeters";
            this.levelMeters.ReferenceLevel = default(ObmeZo.AudioLevelMeterReferenceLevel);
            this.levelMeters.ScaleMode = default(ObmeZo.AudioLevelMeterScaleMode);
            this.levelMeters.Size = new System.Drawing.Size(48, 126);
            this.levelMeters.TabIndex = 0;
            this.levelMeters.ViewMode = default(ObmeZo.AudioLevelMeterViewMode);
            // 
            // FrontPanel3chViewPlaylistPlayerForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.ClientSize = new System.Drawing.Size(636, 147);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.previewFrame);
            this.Name = "FrontPanel3chViewPlaylistPlayerForm";
            this.Text = "FrontPanel3chViewPlaylistPlayerForm";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.previewFrame.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpSmallPreviewFrameCtrl previewFrame;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ObmeZo.CynodorLabelCtrl lblPlaylistNameTitle;
        private ObmeZo.CynodorLabelCtrl lblCurrentEventNameTitle;
        private ObmeZo.CynodorLabelCtrl lblNextEventNameTitle;
        private ObmeZo.CynodorLabelCtrl lblCurrentTcTitle;
        private ObmeZo.CynodorLabelCtrl lblRemainingTcTitle;
        private ObmeZo.CynodorLabelCtrl lblCurrentEventName;
        private ObmeZo.CynodorLabelCtrl lblNextEventName;
        private ObmeZo.CynodorLabelCtrl lblCurrentTc;
        private ObmeZo.CynodorLabelCtrl lblRemainingTc;
        private ObmeZo.CynodorTextBoxWrapCtrl tbxPlaylistName;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpSmallPreviewAudioCtrl levelMeters;
    }
}
