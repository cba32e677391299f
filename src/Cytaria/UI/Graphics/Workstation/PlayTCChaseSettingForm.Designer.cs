namespace Cytaria.UI.Graphics.Workstation
{
    partial class PlayTCChaseSettingForm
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.groupTCChase = new ObmeZo.CynodorGroupBoxCtrl();
            this.cbRelockMode = new ObmeZo.CynodorCheckboxCtrl();
            this.numRelockTolerance = new System.Windows.Forms.NumericUpDown();
            this.labelRelockToleranceUnit = new ObmeZo.CynodorLabelCtrl();
            this.comboRelockTolerance = new ObmeZo.CynodorComboBoxCtrl();
            this.labelRelockToleranceTitle = new ObmeZo.CynodorLabelCtrl();
            this.numOffsetFrames = new System.Windows.Forms.NumericUpDown();
            this.labelOffsetFrameUnit = new ObmeZo.CynodorLabelCtrl();
            this.comboOffset = new ObmeZo.CynodorComboBoxCtrl();
            this.labelOffsetTitle = new ObmeZo.CynodorLabelCtrl();
            this.comboFreeWheel = new ObmeZo.CynodorComboBoxCtrl();
            this.labelFreeWheelTitle = new ObmeZo.CynodorLabelCtrl();
            this.buttonApply = new ObmeZo.CynodorButtonCtrl();
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            this.buttonOK = new ObmeZo.CynodorButtonCtrl();
            this.labelChannelTitle = new ObmeZo.CynodorLabelCtrl();
            this.labelChannel = new ObmeZo.CynodorLabelCtrl();
            this.groupTCChase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRelockTolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetFrames)).BeginInit();
            this.SuspendLayout();
            // 
            // groupTCChase
            // 
            this.groupTCChase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupTCChase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupTCChase.Controls.Add(this.cbRelockMode);
            this.groupTCChase.Controls.Add(this.numRelockTolerance);
            this.groupTCChase.Controls.Add(this.labelRelockToleranceUnit);
            this.groupTCChase.Controls.Add(this.comboRelockTolerance);
            this.groupTCChase.Controls.Add(this.labelRelockToleranceTitle);
            this.groupTCChase.Controls.Add(this.numOffsetFrames);
            this.groupTCChase.Controls.Add(this.labelOffsetFrameUnit);
            this.groupTCChase.Controls.Add(this.comboOffset);
            this.groupTCChase.Controls.Add(this.labelOffsetTitle);
            this.groupTCChase.Controls.Add(this.comboFreeWheel);
            this.groupTCChase.Controls.Add(this.labelFreeWheelTitle);
            this.groupTCChase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupTCChase.Location = new System.Drawing.Point(12, 62);
            this.groupTCChase.Name = "groupTCChase";
            this.groupTCChase.Size = new System.Drawing.Size(469, 176);
            this.groupTCChase.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.groupTCChase.TabIndex = 2;
            this.groupTCChase.TabStop = false;
            this.groupTCChase.Text = "Timecode Chase";
            // 
            // cbRelockMode
            // 
            this.cbRelockMode.BackColor = System.Drawing.Color.Transparent;
            this.cbRelockMode.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRelockMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbRelockMode.Location = new System.Drawing.Point(189, 129);
            this.cbRelockMode.Name = "cbRelockMode";
            this.cbRelockMode.Size = new System.Drawing.Size(273, 46);
            this.cbRelockMode.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.cbRelockMode.TabIndex = 14;
            this.cbRelockMode.Text = "Relock when turning the remote mode on.";
            this.cbRelockMode.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRelockMode.UseVisualStyleBackColor = false;
            this.cbRelockMode.CheckedChanged += new System.EventHandler(this.cbRelockMode_CheckedChanged);
            // 
            // numRelockTolerance
            // 
            this.numRelockTolerance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.numRelockTolerance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numRelockTolerance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.numRelockTolerance.Location = new System.Drawing.Point(316, 102);
            this.numRelockTolerance.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numRelockTolerance.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            -2147483648});
            this.numRelockTolerance.Name = "numRelockTolerance";
            this.numRelockTolerance.Size = new System.Drawing.Size(61, 18);
            this.numRelockTolerance.TabIndex = 8;
            this.numRelockTolerance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numRelockTolerance.ValueChanged += new System.EventHandler(this.numRelockTolerance_ValueChanged);
            // 
            // labelRelockToleranceUnit
            // 
            this.labelRelockToleranceUnit.BackColor = System.Drawing.Color.Transparent;
            this.labelRelockToleranceUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelRelockToleranceUnit.Location = new System.Drawing.Point(383, 103);
            this.labelRelockToleranceUnit.Name = "labelRelockToleranceUnit";
            this.labelRelockToleranceUnit.Size = new System.Drawing.Size(80, 17);
            this.labelRelockToleranceUnit.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.labelRelockToleranceUnit.TabIndex = 9;
            this.labelRelockToleranceUnit.Text = "frames";
            // 
            // comboRelockTolerance
            // 
            this.comboRelockTolerance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboRelockTolerance.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboRelockTolerance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRelockTolerance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboRelockTolerance.FormattingEnabled = true;
            this.comboRelockTolerance.Location = new System.Drawing.Point(189, 100);
            this.comboRelockTolerance.Name = "comboRelockTolerance";
            this.comboRelockTolerance.Size = new System.Drawing.Size(121, 23);
            this.comboRelockTolerance.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.comboRelockTolerance.TabIndex = 7;
            this.comboRelockTolerance.SelectedIndexChanged += new System.EventHandler(this.comboRelockTolerance_SelectedIndexChanged);
            // 
            // labelRelockToleranceTitle
            // 
            this.labelRelockToleranceTitle.AutoSize = true;
            this.labelRelockToleranceTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelRelockToleranceTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelRelockToleranceTitle.Location = new System.Drawing.Point(12, 103);
            this.labelRelockToleranceTitle.Name = "labelRelockToleranceTitle";
            this.labelRelockToleranceTitle.Size = new System.Drawing.Size(108, 14);
            this.labelRelockToleranceTitle.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.labelRelockToleranceTitle.TabIndex = 6;
            this.labelRelockToleranceTitle.Text = "Relock Tolerance :";
            // 
            // numOffsetFrames
            // 
            this.numOffsetFrames.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.numOffsetFrames.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numOffsetFrames.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.numOffsetFrames.Location = new System.Drawing.Point(316, 74);
            this.numOffsetFrames.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numOffsetFrames.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            -2147483648});
            this.numOffsetFrames.Name = "numOffsetFrames";
            this.numOffsetFrames.Size = new System.Drawing.Size(61, 18);
            this.numOffsetFrames.TabIndex = 4;
            this.numOffsetFrames.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numOffsetFrames.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numOffsetFrames.ValueChanged += new System.EventHandler(this.numOffsetFrames_ValueChanged);
            // 
            // labelOffsetFrameUnit
            // 
            this.labelOffsetFrameUnit.BackColor = System.Drawing.Color.Transparent;
            this.labelOffsetFrameUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelOffsetFrameUnit.Location = new System.Drawing.Point(383, 75);
            this.labelOffsetFrameUnit.Name = "labelOffsetFrameUnit";
            this.labelOffsetFrameUnit.Size = new System.Drawing.Size(80, 17);
            this.labelOffsetFrameUnit.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.labelOffsetFrameUnit.TabIndex = 5;
            this.labelOffsetFrameUnit.Text = "frames";
            // 
            // comboOffset
            // 
            this.comboOffset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboOffset.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboOffset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOffset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboOffset.FormattingEnabled = true;
            this.comboOffset.Location = new System.Drawing.Point(189, 72);
            this.comboOffset.Name = "comboOffset";
            this.comboOffset.Size = new System.Drawing.Size(121, 23);
            this.comboOffset.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.comboOffset.TabIndex = 3;
            this.comboOffset.SelectedIndexChanged += new System.EventHandler(this.comboOffset_SelectedIndexChanged);
            // 
            // labelOffsetTitle
            // 
            this.labelOffsetTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelOffsetTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelOffsetTitle.Location = new System.Drawing.Point(12, 75);
            this.labelOffsetTitle.Name = "labelOffsetTitle";
            this.labelOffsetTitle.Size = new System.Drawing.Size(153, 17);
            this.labelOffsetTitle.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.labelOffsetTitle.TabIndex = 2;
            this.labelOffsetTitle.Text = "Offset :";
            // 
            // comboFreeWheel
            // 
            this.comboFreeWheel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboFreeWheel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboFreeWheel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFreeWheel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboFreeWheel.FormattingEnabled = true;
            this.comboFreeWheel.Location = new System.Drawing.Point(190, 44);
            this.comboFreeWheel.Name = "comboFreeWheel";
            this.comboFreeWheel.Size = new System.Drawing.Size(272, 23);
            this.comboFreeWheel.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.comboFreeWheel.TabIndex = 1;
            this.comboFreeWheel.SelectedIndexChanged += new System.EventHandler(this.comboFreeWheel_SelectedIndexChanged);
            // 
            // labelFreeWheelTitle
            // 
            this.labelFreeWheelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelFreeWheelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelFreeWheelTitle.Location = new System.Drawing.Point(12, 24);
            this.labelFreeWheelTitle.Name = "labelFreeWheelTitle";
            this.labelFreeWheelTitle.Size = new System.Drawing.Size(468, 17);
            this.labelFreeWheelTitle.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.labelFreeWheelTitle.TabIndex = 0;
            this.labelFreeWheelTitle.Text = "Free Wheel (When the input LTC is lost) :";
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Location = new System.Drawing.Point(406, 244);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.buttonApply.TabIndex = 5;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(325, 244);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(244, 244);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // labelChannelTitle
            // 
            this.labelChannelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelChannelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelChannelTitle.Location = new System.Drawing.Point(12, 38);
            this.labelChannelTitle.Name = "labelChannelTitle";
            this.labelChannelTitle.Size = new System.Drawing.Size(153, 16);
            this.labelChannelTitle.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.labelChannelTitle.TabIndex = 0;
            this.labelChannelTitle.Text = "Channel :";
            // 
            // labelChannel
            // 
            this.labelChannel.BackColor = System.Drawing.Color.Transparent;
            this.labelChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelChannel.Location = new System.Drawing.Point(178, 38);
            this.labelChannel.Name = "labelChannel";
            this.labelChannel.Size = new System.Drawing.Size(166, 16);
            this.labelChannel.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.labelChannel.TabIndex = 1;
            this.labelChannel.Text = "Px";
            // 
            // PlayTCChaseSettingForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(493, 279);
            this.Controls.Add(this.labelChannel);
            this.Controls.Add(this.labelChannelTitle);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupTCChase);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PlayTCChaseSettingForm";
            this.Text = "PlayTCChaseSettingForm";
            this.Controls.SetChildIndex(this.groupTCChase, 0);
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.buttonApply, 0);
            this.Controls.SetChildIndex(this.labelChannelTitle, 0);
            this.Controls.SetChildIndex(this.labelChannel, 0);
            this.groupTCChase.ResumeLayout(false);
            this.groupTCChase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRelockTolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetFrames)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ObmeZo.CynodorGroupBoxCtrl groupTCChase;
        private System.Windows.Forms.NumericUpDown numOffsetFrames;
        private ObmeZo.CynodorLabelCtrl labelOffsetFrameUnit;
        private ObmeZo.CynodorComboBoxCtrl comboOffset;
        private ObmeZo.CynodorLabelCtrl labelOffsetTitle;
        private ObmeZo.CynodorComboBoxCtrl comboFreeWheel;
        private ObmeZo.CynodorLabelCtrl labelFreeWheelTitle;
        private ObmeZo.CynodorButtonCtrl buttonApply;
        private ObmeZo.CynodorButtonCtrl buttonCancel;
        private ObmeZo.CynodorButtonCtrl buttonOK;
        private ObmeZo.CynodorLabelCtrl labelChannelTitle;
        private ObmeZo.CynodorLabelCtrl labelChannel;
        private System.Windows.Forms.NumericUpDown numRelockTolerance;
        private ObmeZo.CynodorLabelCtrl labelRelockToleranceUnit;
        private ObmeZo.CynodorComboBoxCtrl comboRelockTolerance;
        private ObmeZo.CynodorLabelCtrl labelRelockToleranceTitle;
        private ObmeZo.CynodorCheckboxCtrl cbRelockMode;
    }
}
