namespace Cytaria.UI.Graphics.Workstation.Forms.Property
{
    partial class PropertyPlaylistChangeTypeForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.radioNormal = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioTimeline = new ObmeZo.CynodorRadioButtonCtrl();
            this.labelStartTC = new ObmeZo.CynodorLabelCtrl();
            this.timeStartTC = new ObmeZo.CynodorTimeCodeCtrl();
            this.labelDuration = new ObmeZo.CynodorLabelCtrl();
            this.timeDurationTC = new ObmeZo.CynodorTimeCodeCtrl();
            this.buttonOK = new ObmeZo.CynodorButtonCtrl();
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            this.SuspendLayout();
            // 
            // radioNormal
            // 
            this.radioNormal.AutoSize = true;
            this.radioNormal.BackColor = System.Drawing.Color.Transparent;
            this.radioNormal.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.radioNormal.Location = new System.Drawing.Point(16, 40);
            this.radioNormal.Name = "radioNormal";
            this.radioNormal.TabIndex = 0;
            this.radioNormal.TabStop = true;
            this.radioNormal.UseVisualStyleBackColor = false;
            this.radioNormal.CheckedChanged += new System.EventHandler(this.radioType_CheckedChanged);
            // 
            // radioTimeline
            // 
            this.radioTimeline.AutoSize = true;
            this.radioTimeline.BackColor = System.Drawing.Color.Transparent;
            this.radioTimeline.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.radioTimeline.Location = new System.Drawing.Point(16, 66);
            this.radioTimeline.Name = "radioTimeline";
            this.radioTimeline.TabIndex = 1;
            this.radioTimeline.TabStop = true;
            this.radioTimeline.UseVisualStyleBackColor = false;
            this.radioTimeline.CheckedChanged += new System.EventHandler(this.radioType_CheckedChanged);
            // 
            // labelStartTC
            // 
            this.labelStartTC.AutoSize = true;
            this.labelStartTC.BackColor = System.Drawing.Color.Transparent;
            this.labelStartTC.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelStartTC.Location = new System.Drawing.Point(40, 96);
            this.labelStartTC.Name = "labelStartTC";
            this.labelStartTC.TabIndex = 2;
            // 
            // timeStartTC
            // 
            this.timeStartTC.Location = new System.Drawing.Point(180, 92);
            this.timeStartTC.Name = "timeStartTC";
            this.timeStartTC.Size = new System.Drawing.Size(80, 22);
            this.timeStartTC.TabIndex = 3;
            // 
            // labelDuration
            // 
            this.labelDuration.AutoSize = true;
            this.labelDuration.BackColor = System.Drawing.Color.Transparent;
            this.labelDuration.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelDuration.Location = new System.Drawing.Point(40, 124);
            this.labelDuration.Name = "labelDuration";
            this.labelDuration.TabIndex = 4;
            // 
            // timeDurationTC
            // 
            this.timeDurationTC.Location = new System.Drawing.Point(180, 120);
            this.timeDurationTC.Name = "timeDurationTC";
            this.timeDurationTC.Size = new System.Drawing.Size(80, 22);
            this.timeDurationTC.TabIndex = 5;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOK.Location = new System.Drawing.Point(140, 160);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.Location = new System.Drawing.Point(221, 160);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // PropertyPlaylistChangeTypeForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(308, 195);
            this.Controls.Add(this.radioNormal);
            this.Controls.Add(this.radioTimeline);
            this.Controls.Add(this.labelStartTC);
            this.Controls.Add(this.timeStartTC);
            this.Controls.Add(this.labelDuration);
            this.Controls.Add(this.timeDurationTC);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PropertyPlaylistChangeTypeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PropertyPlaylistChangeTypeForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ObmeZo.CynodorRadioButtonCtrl radioNormal;
        private ObmeZo.CynodorRadioButtonCtrl radioTimeline;
        private ObmeZo.CynodorLabelCtrl labelStartTC;
        private ObmeZo.CynodorTimeCodeCtrl timeStartTC;
        private ObmeZo.CynodorLabelCtrl labelDuration;
        private ObmeZo.CynodorTimeCodeCtrl timeDurationTC;
        private ObmeZo.CynodorButtonCtrl buttonOK;
        private ObmeZo.CynodorButtonCtrl buttonCancel;
    }
}
