namespace Cytaria.UI.Graphics.Workstation.Forms.Property
{
    partial class PropertyEventStartTCForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            this.groupTimeline = new ObmeZo.CynodorGroupBoxCtrl();
            this.checkAutoOutPoint = new ObmeZo.CynodorCheckboxCtrl();
            this.cynodorTimeCodeCtrl1 = new ObmeZo.CynodorTimeCodeCtrl();
            this.labelStartTime = new ObmeZo.CynodorLabelCtrl();
            this.textEventName = new ObmeZo.CynodorTextBoxBase();
            this.buttonOK = new ObmeZo.CynodorButtonCtrl();
            this.labelEventName = new ObmeZo.CynodorLabelCtrl();
            this.groupTimeline.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(364, 161);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.SkinGetMode = ObmeZo.SkinGetType.CynodorSkinColorTable;
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // groupTimeline
            // 
            this.groupTimeline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.groupTimeline.Controls.Add(this.checkAutoOutPoint);
            this.groupTimeline.Controls.Add(this.cynodorTimeCodeCtrl1);
            this.groupTimeline.Controls.Add(this.labelStartTime);
            this.groupTimeline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.groupTimeline.Location = new System.Drawing.Point(15, 60);
            this.groupTimeline.Name = "groupTimeline";
            this.groupTimeline.Size = new System.Drawing.Size(425, 94);
            this.groupTimeline.SkinGetMode = ObmeZo.SkinGetType.CynodorSkinColorTable;
            this.groupTimeline.TabIndex = 0;
            this.groupTimeline.TabStop = false;
            this.groupTimeline.Text = "Setting for Timeline";
            // 
            // checkAutoOutPoint
            // 
            this.checkAutoOutPoint.BackColor = System.Drawing.Color.Transparent;
            this.checkAutoOutPoint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.checkAutoOutPoint.Location = new System.Drawing.Point(12, 51);
            this.checkAutoOutPoint.Name = "checkAutoOutPoint";
            this.checkAutoOutPoint.Size = new System.Drawing.Size(407, 37);
            this.checkAutoOutPoint.SkinGetMode = ObmeZo.SkinGetType.CynodorSkinColorTable;
            this.checkAutoOutPoint.TabIndex = 2;
            this.checkAutoOutPoint.Text = "Out 点が区間に収まりきらない場合、Out 点を自動で調整する。";
            this.checkAutoOutPoint.UseVisualStyleBackColor = false;
            this.checkAutoOutPoint.CheckedChanged += new System.EventHandler(this.checkAutoOutPoint_CheckedChanged);
            // 
            // cynodorTimeCodeCtrl1
            // 
            this.cynodorTimeCodeCtrl1.AllowAddSubEdit = true;
            this.cynodorTimeCodeCtrl1.AllowMouseDragUpDown = true;
            this.cynodorTimeCodeCtrl1.AutoTimeCodeSetting = true;
            this.cynodorTimeCodeCtrl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.cynodorTimeCodeCtrl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cynodorTimeCodeCtrl1.DeltaPixel = 5;
            this.cynodorTimeCodeCtrl1.DownAjustPixel = -7;
            this.cynodorTimeCodeCtrl1.DropFrame = true;
            this.cynodorTimeCodeCtrl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.cynodorTimeCodeCtrl1.InitialTimecodeText = "";
            this.cynodorTimeCodeCtrl1.InvalidTimeCodeText = '-';
            this.cynodorTimeCodeCtrl1.Location = new System.Drawing.Point(120, 23);
            this.cynodorTimeCodeCtrl1.Name = "cynodorTimeCodeCtrl1";
            this.cynodorTimeCodeCtrl1.ShowErrorDraw = false;
            this.cynodorTimeCodeCtrl1.Size = new System.Drawing.Size(80, 22);
            this.cynodorTimeCodeCtrl1.SkinGetMode = ObmeZo.SkinGetType.CynodorSkinColorTable;
            this.cynodorTimeCodeCtrl1.TabIndex = 1;
            this.cynodorTimeCodeCtrl1.Text = "--:--:--;--";
            this.cynodorTimeCodeCtrl1.UpAjustPixel = -5;
            this.cynodorTimeCodeCtrl1.VideoRate = 30000;
            this.cynodorTimeCodeCtrl1.VideoScale = 1001;
            this.cynodorTimeCodeCtrl1.TextChanged += new System.EventHandler(this.cynodorTimeCodeCtrl1_TextChanged);
            // 
            // labelStartTime
            // 
            this.labelStartTime.AutoSize = true;
            this.labelStartTime.BackColor = System.Drawing.Color.Transparent;
            this.labelStartTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelStartTime.Location = new System.Drawing.Point(9, 25);
            this.labelStartTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelStartTime.Name = "labelStartTime";
            this.labelStartTime.Size = new System.Drawing.Size(69, 14);
            this.labelStartTime.SkinGetMode = ObmeZo.SkinGetType.CynodorSkinColorTable;
            this.labelStartTime.TabIndex = 0;
            this.labelStartTime.Text = "Start Time:";
            // 
            // textEventName
            // 
            this.textEventName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEventName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.textEventName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textEventName.ForeColor = System.Drawing.Color.White;
            this.textEventName.Location = new System.Drawing.Point(125, 39);
            this.textEventName.Name = "textEventName";
            this.textEventName.ReadOnly = true;
            this.textEventName.Size = new System.Drawing.Size(315, 15);
            this.textEventName.SkinGetMode = ObmeZo.SkinGetType.CynodorSkinColorTable;
            this.textEventName.TabIndex = 4;
            this.textEventName.Text = "(    )";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(283, 161);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.SkinGetMode = ObmeZo.SkinGetType.CynodorSkinColorTable;
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // labelEventName
            // 
            this.labelEventName.AutoSize = true;
            this.labelEventName.BackColor = System.Drawing.Color.Transparent;
            this.labelEventName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelEventName.Location = new System.Drawing.Point(12, 39);
            this.labelEventName.Name = "labelEventName";
            this.labelEventName.Size = new System.Drawing.Size(43, 14);
            this.labelEventName.SkinGetMode = ObmeZo.SkinGetType.CynodorSkinColorTable;
            this.labelEventName.TabIndex = 3;
            this.labelEventName.Text = "Event:";
            // 
            // PropertyEventStartTCForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(451, 196);
            this.Controls.Add(this.labelEventName);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupTimeline);
            this.Controls.Add(this.textEventName);
            this.Controls.Add(this.buttonOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PropertyEventStartTCForm";
            this.Text = "PropertyEventStartTCForm";
            this.Load += new System.EventHandler(this.PropertyEventStartTCForm_Load);
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.textEventName, 0);
            this.Controls.SetChildIndex(this.groupTimeline, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.labelEventName, 0);
            this.groupTimeline.ResumeLayout(false);
            this.groupTimeline.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ObmeZo.CynodorButtonCtrl buttonCancel;
        private ObmeZo.CynodorGroupBoxCtrl groupTimeline;
        private ObmeZo.CynodorTimeCodeCtrl cynodorTimeCodeCtrl1;
        private ObmeZo.CynodorLabelCtrl labelStartTime;
        private ObmeZo.CynodorTextBoxBase textEventName;
        private ObmeZo.CynodorButtonCtrl buttonOK;
        private ObmeZo.CynodorLabelCtrl labelEventName;
        private ObmeZo.CynodorCheckboxCtrl checkAutoOutPoint;

    }
}
