namespace Cytaria.UI.Graphics.Workstation
{
    partial class WsChannelTab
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.cynodorBackTab = new ObmeZo.CynodorBackgroundPanelCtrl();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.btnEtoE = new ObmeZo.CynodorImageToggleCheckButtonCtrl();
            this.btLock = new ObmeZo.CynodorImageToggleCheckButtonCtrl();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.btnSync = new ObmeZo.CynodorImageToggleCheckButtonCtrl();
            this.btnLoop = new ObmeZo.CynodorImageToggleCheckButtonCtrl();
            this.labelFormat = new System.Windows.Forms.Label();
            this.statusDome = new ObmeZo.CynodorStatusDomeCtrl();
            this.cynodorBackTab.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // cynodorBackTab
            // 
            this.cynodorBackTab.AllowDraw = true;
            this.cynodorBackTab.BackDrawPositionMode = ObmeZo.BackDrawPosition.Right;
            this.cynodorBackTab.Controls.Add(this.tableLayoutPanel);
            this.cynodorBackTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cynodorBackTab.Location = new System.Drawing.Point(0, 0);
            this.cynodorBackTab.Margin = new System.Windows.Forms.Padding(0);
            this.cynodorBackTab.Name = "cynodorBackTab";
            this.cynodorBackTab.Padding = new System.Windows.Forms.Padding(5);
            this.cynodorBackTab.Size = new System.Drawing.Size(80, 350);
            this.cynodorBackTab.TabIndex = 3;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.btnEtoE, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.btLock, 0, 8);
            this.tableLayoutPanel.Controls.Add(this.picBox, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.btnSync, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.btnLoop, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.labelFormat, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.statusDome, 0, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tableLayoutPanel.RowCount = 9;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.Size = new System.Drawing.Size(70, 340);
            this.tableLayoutPanel.TabIndex = 0;
            this.tableLayoutPanel.Text = "CytariaTableLayoutPanel";
            // 
            // btnEtoE
            // 
            this.btnEtoE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEtoE.BackColor = System.Drawing.Color.Transparent;
            this.btnEtoE.ButtonImages = null;
            this.btnEtoE.ColorTransparent = System.Drawing.Color.Empty;
            this.btnEtoE.Location = new System.Drawing.Point(3, 79);
            this.btnEtoE.Margin = new System.Windows.Forms.Padding(3, 6, 3, 1);
            this.btnEtoE.Name = "btnEtoE";
            this.btnEtoE.Size = new System.Drawing.Size(64, 23);
            this.btnEtoE.SkinGetMode = ObmeZo.SkinGetType.Skin;
            this.btnEtoE.StateImageNo1 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.UP;
            this.btnEtoE.StateImageNo2 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.DOWN;
            this.btnEtoE.StateImageNo3 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.LEAVE;
            this.btnEtoE.StateImageNo4 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.MOVE;
            this.btnEtoE.StateImageNo5 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.ON;
            this.btnEtoE.StateImageNo6 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.OFF;
            this.btnEtoE.TabIndex = 1;
            this.btnEtoE.Text = "E to E";
            this.btnEtoE.ToggleMode = ObmeZo.CynodorImageToggleCheckButtonCtrl.ToggleType.Toggle;
            this.btnEtoE.UseVisualStyleBackColor = true;
            // 
            // btLock
            // 
            this.btLock.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btLock.BackColor = System.Drawing.Color.Transparent;
            this.btLock.ButtonImages = null;
            this.btLock.ColorTransparent = System.Drawing.Color.Empty;
            this.btLock.Location = new System.Drawing.Point(3, 300);
            this.btLock.Name = "btLock";
            this.btLock.Size = new System.Drawing.Size(64, 32);
            this.btLock.SkinGetMode = ObmeZo.SkinGetType.Skin;
            this.btLock.StateImageNo1 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.UP;
            this.btLock.StateImageNo2 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.DOWN;
            this.btLock.StateImageNo3 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.LEAVE;
            this.btLock.StateImageNo4 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.MOVE;
            this.btLock.StateImageNo5 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.ON;
            this.btLock.StateImageNo6 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.OFF;
            this.btLock.TabIndex = 5;
            this.btLock.Text = "checkLock";
            this.btLock.ToggleMode = default(ObmeZo.CynodorImageToggleCheckButtonCtrl.ToggleType);
            this.btLock.UseVisualStyleBackColor = true;
            // 
            // picBox
            // 
            this.picBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picBox.BackColor = System.Drawing.Color.Transparent;
            this.picBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picBox.Location = new System.Drawing.Point(3, 8);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 22);
            this.picBox.TabIndex = 4;
            this.picBox.TabStop = false;
            // 
            // btnSync
            // 
            this.btnSync.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSync.BackColor = System.Drawing.Color.Transparent;
            this.btnSync.ButtonImages = null;
            this.btnSync.ColorTransparent = System.Drawing.Color.Empty;
            this.btnSync.Location = new System.Drawing.Point(3, 129);
            this.btnSync.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(64, 23);
            this.btnSync.SkinGetMode = ObmeZo.SkinGetType.Skin;
            this.btnSync.StateImageNo1 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.UP;
            this.btnSync.StateImageNo2 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.DOWN;
            this.btnSync.StateImageNo3 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.LEAVE;
            this.btnSync.StateImageNo4 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.MOVE;
            this.btnSync.StateImageNo5 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.ON;
            this.btnSync.StateImageNo6 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.OFF;
            this.btnSync.TabIndex = 3;
            this.btnSync.Text = "Sync";
            this.btnSync.ToggleMode = ObmeZo.CynodorImageToggleCheckButtonCtrl.ToggleType.Toggle;
            this.btnSync.UseVisualStyleBackColor = true;
            // 
            // btnLoop
            // 
            this.btnLoop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoop.BackColor = System.Drawing.Color.Transparent;
            this.btnLoop.ButtonImages = null;
            this.btnLoop.ColorTransparent = System.Drawing.Color.Empty;
            this.btnLoop.Location = new System.Drawing.Point(3, 104);
            this.btnLoop.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnLoop.Name = "btnLoop";
            this.btnLoop.Size = new System.Drawing.Size(64, 23);
            this.btnLoop.SkinGetMode = ObmeZo.SkinGetType.Skin;
            this.btnLoop.StateImageNo1 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.UP;
            this.btnLoop.StateImageNo2 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.DOWN;
            this.btnLoop.StateImageNo3 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.LEAVE;
            this.btnLoop.StateImageNo4 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.MOVE;
            this.btnLoop.StateImageNo5 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.ON;
            this.btnLoop.StateImageNo6 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.OFF;
            this.btnLoop.TabIndex = 2;
            this.btnLoop.Text = "Loop";
            this.btnLoop.ToggleMode = ObmeZo.CynodorImageToggleCheckButtonCtrl.ToggleType.Toggle;
            this.btnLoop.UseVisualStyleBackColor = true;
            // 
            // labelFormat
            // 
            this.labelFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFormat.AutoSize = true;
            this.labelFormat.BackColor = System.Drawing.Color.Transparent;
            this.labelFormat.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFormat.Location = new System.Drawing.Point(0, 159);
            this.labelFormat.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.Size = new System.Drawing.Size(70, 33);
            this.labelFormat.TabIndex = 4;
            this.labelFormat.Text = "1920x1080 24Psf\r\n10bit";
            this.labelFormat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // statusDome
            // 
            this.statusDome.AllowDraw = true;
            this.statusDome.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.statusDome.BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.statusDome.BackBorderWidth = 1;
            this.statusDome.BackColor = System.Drawing.Color.Transparent;
            this.statusDome.BackColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.statusDome.BackColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.statusDome.ErrorMarkBlinkCount = 10;
            this.statusDome.ErrorMarkBlinkFinalLightOn = false;
            this.statusDome.ErrorMarkBlinkInterval = 500;
            this.statusDome.ErrorMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.statusDome.ErrorMarkLineWidth = 6;
            this.statusDome.Location = new System.Drawing.Point(18, 36);
            this.statusDome.LoopAnimationStart = false;
            this.statusDome.LoopAnimationTimerInterval = 50;
            this.statusDome.Name = "statusDome";
            this.statusDome.ProgressColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(175)))), ((int)(((byte)(135)))));
            this.statusDome.RateTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.statusDome.RateTextFont = null;
            this.statusDome.ShowErrorMark = false;
            this.statusDome.ShowRateText = false;
            this.statusDome.Size = new System.Drawing.Size(34, 34);
            this.statusDome.TabIndex = 0;
            this.statusDome.ViewMode = ObmeZo.CynodorStatusDomeCtrl.ViewType.RateProgressBar;
            // 
            // WsChannelTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cynodorBackTab);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "WsChannelTab";
            this.Size = new System.Drawing.Size(80, 350);
            this.cynodorBackTab.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ObmeZo.CynodorBackgroundPanelCtrl cynodorBackTab;
        private System.Windows.Forms.Label labelFormat;
        private ObmeZo.CynodorImageToggleCheckButtonCtrl btnLoop;
        private ObmeZo.CynodorImageToggleCheckButtonCtrl btnSync;
        private System.Windows.Forms.PictureBox picBox;
        private ObmeZo.CynodorStatusDomeCtrl statusDome;
        private ObmeZo.CynodorImageToggleCheckButtonCtrl btLock;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private ObmeZo.CynodorImageToggleCheckButtonCtrl btnEtoE;
    }
}
