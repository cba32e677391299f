namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanelConfigGPIOutputInfoForm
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

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.grpGpiOutputTrigger = new ObmeZo.CynodorGroupBoxCtrl();
            this.comboTally = new ObmeZo.CynodorComboBoxCtrl();
            this.lbTally = new ObmeZo.CynodorLabelCtrl();
            this.radioActiveLow = new ObmeZo.CynodorRadioButtonCtrl();
            this.lbActive = new ObmeZo.CynodorLabelCtrl();
            this.tbTriggerName = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.radioActiveHigh = new ObmeZo.CynodorRadioButtonCtrl();
            this.lbTriggerName = new ObmeZo.CynodorLabelCtrl();
            this.lbGpiOutMsg = new ObmeZo.CynodorLabelCtrl();
            this.lbGpiOutputTitle = new ObmeZo.CynodorLabelCtrl();
            this.lbGpiOutputNo = new ObmeZo.CynodorLabelCtrl();
            this.btnPinNext = new FrontPanelCtrl.FpImageButtonCtrl();
            this.btnPinPrev = new FrontPanelCtrl.FpImageButtonCtrl();
            this.grpGpiOutputTrigger.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpGpiOutputTrigger
            // 
            this.grpGpiOutputTrigger.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpGpiOutputTrigger.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpGpiOutputTrigger.Controls.Add(this.comboTally);
            this.grpGpiOutputTrigger.Controls.Add(this.lbTally);
            this.grpGpiOutputTrigger.Controls.Add(this.radioActiveLow);
            this.grpGpiOutputTrigger.Controls.Add(this.lbActive);
            this.grpGpiOutputTrigger.Controls.Add(this.tbTriggerName);
            this.grpGpiOutputTrigger.Controls.Add(this.radioActiveHigh);
            this.grpGpiOutputTrigger.Controls.Add(this.lbTriggerName);
            this.grpGpiOutputTrigger.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpGpiOutputTrigger.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpGpiOutputTrigger.Location = new System.Drawing.Point(12, 72);
            this.grpGpiOutputTrigger.Name = "grpGpiOutputTrigger";
            this.grpGpiOutputTrigger.Size = new System.Drawing.Size(536, 145);
            this.grpGpiOutputTrigger.SkinGetMode = ObmeZo.SkinGetType.CurrentTheme;
            this.grpGpiOutputTrigger.TabIndex = 4;
            this.grpGpiOutputTrigger.TabStop = false;
            this.grpGpiOutputTrigger.Text = "Trigger Settings";
            // 
            // comboTally
            // 
            this.comboTally.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboTally.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboTally.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTally.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboTally.FormattingEnabled = true;
            this.comboTally.ItemHeight = 24;
            this.comboTally.Location = new System.Drawing.Point(160, 99);
            this.comboTally.Name = "comboTally";
            this.comboTally.Size = new System.Drawing.Size(200, 30);
            this.comboTally.SkinGetMode = ObmeZo.SkinGetType.CurrentTheme;
            this.comboTally.TabIndex = 6;
            this.comboTally.SelectedIndexChanged += new System.EventHandler(this.comboTally_SelectedIndexChanged);
            // 
            // lbTally
            // 
            this.lbTally.AutoSize = true;
            this.lbTally.BackColor = System.Drawing.Color.Transparent;
            this.lbTally.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbTally.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbTally.Location = new System.Drawing.Point(12, 102);
            this.lbTally.Margin = new System.Windows.Forms.Padding(0);
            this.lbTally.Name = "lbTally";
            this.lbTally.Size = new System.Drawing.Size(52, 16);
            this.lbTally.SkinGetMode = ObmeZo.SkinGetType.CurrentTheme;
            this.lbTally.TabIndex = 5;
            this.lbTally.Text = "Mode :";
            // 
            // radioActiveLow
            // 
            this.radioActiveLow.BackColor = System.Drawing.Color.Transparent;
            this.radioActiveLow.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioActiveLow.Location = new System.Drawing.Point(249, 62);
            this.radioActiveLow.Margin = new System.Windows.Forms.Padding(0);
            this.radioActiveLow.Name = "radioActiveLow";
            this.radioActiveLow.Size = new System.Drawing.Size(58, 24);
            this.radioActiveLow.SkinGetMode = ObmeZo.SkinGetType.CurrentTheme;
            this.radioActiveLow.TabIndex = 4;
            this.radioActiveLow.TabStop = true;
            this.radioActiveLow.Text = "Low";
            this.radioActiveLow.UseVisualStyleBackColor = true;
            this.radioActiveLow.CheckedChanged += new System.EventHandler(this.radioActiveHighLow_CheckedChanged);
            // 
            // lbActive
            // 
            this.lbActive.AutoSize = true;
            this.lbActive.BackColor = System.Drawing.Color.Transparent;
            this.lbActive.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbActive.Location = new System.Drawing.Point(12, 66);
            this.lbActive.Margin = new System.Windows.Forms.Padding(0);
            this.lbActive.Name = "lbActive";
            this.lbActive.Size = new System.Drawing.Size(59, 16);
            this.lbActive.SkinGetMode = ObmeZo.SkinGetType.CurrentTheme;
            this.lbActive.TabIndex = 2;
            this.lbActive.Text = "Active :";
            // 
            // tbTriggerName
            // 
            this.tbTriggerName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbTriggerName.Location = new System.Drawing.Point(160, 26);
            this.tbTriggerName.Margin = new System.Windows.Forms.Padding(0);
            this.tbTriggerName.Name = "tbTriggerName";
            this.tbTriggerName.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tbTriggerName.ShowErrorDraw = false;
            this.tbTriggerName.Size = new System.Drawing.Size(200, 24);
            this.tbTriggerName.SkinGetMode = ObmeZo.SkinGetType.CurrentTheme;
            this.tbTriggerName.TabIndex = 1;
            // 
            // radioActiveHigh
            // 
            this.radioActiveHigh.BackColor = System.Drawing.Color.Transparent;
            this.radioActiveHigh.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioActiveHigh.Location = new System.Drawing.Point(160, 62);
            this.radioActiveHigh.Margin = new System.Windows.Forms.Padding(0);
            this.radioActiveHigh.Name = "radioActiveHigh";
            this.radioActiveHigh.Size = new System.Drawing.Size(58, 24);
            this.radioActiveHigh.SkinGetMode = ObmeZo.SkinGetType.CurrentTheme;
            this.radioActiveHigh.TabIndex = 3;
            this.radioActiveHigh.TabStop = true;
            this.radioActiveHigh.Text = "High";
            this.radioActiveHigh.UseVisualStyleBackColor = true;
            this.radioActiveHigh.CheckedChanged += new System.EventHandler(this.radioActiveHighLow_CheckedChanged);
            // 
            // lbTriggerName
            // 
            this.lbTriggerName.AutoSize = true;
            this.lbTriggerName.BackColor = System.Drawing.Color.Transparent;
            this.lbTriggerName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbTriggerName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbTriggerName.Location = new System.Drawing.Point(12, 30);
            this.lbTriggerName.Margin = new System.Windows.Forms.Padding(0);
            this.lbTriggerName.Name = "lbTriggerName";
            this.lbTriggerName.Size = new System.Drawing.Size(54, 16);
            this.lbTriggerName.SkinGetMode = ObmeZo.SkinGetType.CurrentTheme;
            this.lbTriggerName.TabIndex = 0;
            this.lbTriggerName.Text = "Name :";
            // 
            // lbGpiOutMsg
            // 
            this.lbGpiOutMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbGpiOutMsg.BackColor = System.Drawing.Color.Transparent;
            this.lbGpiOutMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbGpiOutMsg.Location = new System.Drawing.Point(12, 236);
            this.lbGpiOutMsg.Name = "lbGpiOutMsg";
            this.lbGpiOutMsg.Size = new System.Drawing.Size(536, 40);
            this.lbGpiOutMsg.SkinGetMode = ObmeZo.SkinGetType.CurrentTheme;
            this.lbGpiOutMsg.TabIndex = 5;
            this.lbGpiOutMsg.Text = "available on P1 only.";
            // 
            // lbGpiOutputTitle
            // 
            this.lbGpiOutputTitle.AutoSize = true;
            this.lbGpiOutputTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbGpiOutputTitle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbGpiOutputTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbGpiOutputTitle.Location = new System.Drawing.Point(12, 30);
            this.lbGpiOutputTitle.Name = "lbGpiOutputTitle";
            this.lbGpiOutputTitle.Size = new System.Drawing.Size(98, 16);
            this.lbGpiOutputTitle.SkinGetMode = ObmeZo.SkinGetType.CurrentTheme;
            this.lbGpiOutputTitle.TabIndex = 0;
            this.lbGpiOutputTitle.Text = "GPI-Output";
            // 
            // lbGpiOutputNo
            // 
            this.lbGpiOutputNo.AutoSize = true;
            this.lbGpiOutputNo.BackColor = System.Drawing.Color.Transparent;
            this.lbGpiOutputNo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbGpiOutputNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbGpiOutputNo.Location = new System.Drawing.Point(125, 30);
            this.lbGpiOutputNo.Name = "lbGpiOutputNo";
            this.lbGpiOutputNo.Size = new System.Drawing.Size(47, 16);
            this.lbGpiOutputNo.SkinGetMode = ObmeZo.SkinGetType.CurrentTheme;
            this.lbGpiOutputNo.TabIndex = 1;
            this.lbGpiOutputNo.Text = "1 / 8";
            // 
            // btnPinNext
            // 
            this.btnPinNext.AutoResize = false;
            this.btnPinNext.BackColor = System.Drawing.Color.Transparent;
            this.btnPinNext.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnPinNext.ButtonImageCount = 2;
            this.btnPinNext.ButtonSize = new System.Drawing.Size(100, 54);
            this.btnPinNext.DisabledButtonImageIndex = 0;
            this.btnPinNext.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnPinNext.FixedImageEdgeBottom = 11;
            this.btnPinNext.FixedImageEdgeLeft = 7;
            this.btnPinNext.FixedImageEdgeRight = 7;
            this.btnPinNext.FixedImageEdgeTop = 8;
            this.btnPinNext.Location = new System.Drawing.Point(337, 12);
            this.btnPinNext.Name = "btnPinNext";
            this.btnPinNext.NormalButtonImageIndex = 0;
            this.btnPinNext.PushedButtonImageIndex = 1;
            this.btnPinNext.Size = new System.Drawing.Size(100, 54);
            this.btnPinNext.TabIndex = 3;
            this.btnPinNext.Text = "Next";
            this.btnPinNext.Texts = new string[] {
        "Next"};
            this.btnPinNext.ButtonClicked += new System.EventHandler(this.btnPinNext_Click);
            // 
            // btnPinPrev
            // 
            this.btnPinPrev.AutoResize = false;
            this.btnPinPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnPinPrev.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnPinPrev.ButtonImageCount = 2;
            this.btnPinPrev.ButtonSize = new System.Drawing.Size(100, 54);
            this.btnPinPrev.DisabledButtonImageIndex = 0;
            this.btnPinPrev.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnPinPrev.FixedImageEdgeBottom = 11;
            this.btnPinPrev.FixedImageEdgeLeft = 7;
            this.btnPinPrev.FixedImageEdgeRight = 7;
            this.btnPinPrev.FixedImageEdgeTop = 8;
            this.btnPinPrev.Location = new System.Drawing.Point(231, 12);
            this.btnPinPrev.Name = "btnPinPrev";
            this.btnPinPrev.NormalButtonImageIndex = 0;
            this.btnPinPrev.PushedButtonImageIndex = 1;
            this.btnPinPrev.Size = new System.Drawing.Size(100, 54);
            this.btnPinPrev.TabIndex = 2;
            this.btnPinPrev.Text = "Previous";
            this.btnPinPrev.Texts = new string[] {
        "Previous"};
            this.btnPinPrev.ButtonClicked += new System.EventHandler(this.btnPinPrev_Click);
            // 
            // FrontPanelConfigGPIOutputInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(560, 338);
            this.Controls.Add(this.btnPinNext);
            this.Controls.Add(this.btnPinPrev);
            this.Controls.Add(this.lbGpiOutMsg);
            this.Controls.Add(this.lbGpiOutputNo);
            this.Controls.Add(this.grpGpiOutputTrigger);
            this.Controls.Add(this.lbGpiOutputTitle);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrontPanelConfigGPIOutputInfoForm";
            this.Text = "FrontPanelConfigGPIOutputputInfoForm";
            this.Load += new System.EventHandler(this.FrontPanelConfigGPIOutputInfoForm_Load);
            this.VisibleChanged += new System.EventHandler(this.FrontPanelConfigGPIOutputInfoForm_VisibleChanged);
            this.grpGpiOutputTrigger.ResumeLayout(false);
            this.grpGpiOutputTrigger.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected bool hasError;

        private ObmeZo.CynodorGroupBoxCtrl grpGpiOutputTrigger;
        private ObmeZo.CynodorRadioButtonCtrl radioActiveLow;
        private ObmeZo.CynodorRadioButtonCtrl radioActiveHigh;
        private ObmeZo.CynodorLabelCtrl lbActive;
        private ObmeZo.CynodorTextBoxWrapCtrl tbTriggerName;
        private ObmeZo.CynodorLabelCtrl lbTriggerName;
        private ObmeZo.CynodorLabelCtrl lbGpiOutputTitle;
        private ObmeZo.CynodorLabelCtrl lbGpiOutputNo;
        private ObmeZo.CynodorLabelCtrl lbGpiOutMsg;
        private FrontPanelCtrl.FpImageButtonCtrl btnPinNext;
        private FrontPanelCtrl.FpImageButtonCtrl btnPinPrev;
        private ObmeZo.CynodorComboBoxCtrl comboTally;
        private ObmeZo.CynodorLabelCtrl lbTally;
    }
}
