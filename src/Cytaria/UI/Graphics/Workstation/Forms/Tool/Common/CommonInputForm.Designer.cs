namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Common
{
    partial class CommonInputForm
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
            this.labelInputInfo = new ObmeZo.CynodorLabelCtrl();
            this.textWrapInput = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.buttonOK = new ObmeZo.CynodorButtonCtrl();
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            this.SuspendLayout();
            // 
            // labelInputInfo
            // 
            this.labelInputInfo.AutoSize = true;
            this.labelInputInfo.BackColor = System.Drawing.Color.Transparent;
            this.labelInputInfo.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelInputInfo.Location = new System.Drawing.Point(12, 40);
            this.labelInputInfo.Name = "labelInputInfo";
            this.labelInputInfo.Size = new System.Drawing.Size(100, 14);
            this.labelInputInfo.TabIndex = 0;
            // 
            // textWrapInput
            // 
            this.textWrapInput.Location = new System.Drawing.Point(12, 60);
            this.textWrapInput.Name = "textWrapInput";
            this.textWrapInput.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapInput.ShowErrorDraw = false;
            this.textWrapInput.Size = new System.Drawing.Size(376, 20);
            this.textWrapInput.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOK.Location = new System.Drawing.Point(232, 96);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.Location = new System.Drawing.Point(313, 96);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // CommonInputForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(400, 131);
            this.Controls.Add(this.labelInputInfo);
            this.Controls.Add(this.textWrapInput);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommonInputForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CommonInputForm";
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.textWrapInput, 0);
            this.Controls.SetChildIndex(this.labelInputInfo, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ObmeZo.CynodorLabelCtrl labelInputInfo;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapInput;
        private ObmeZo.CynodorButtonCtrl buttonOK;
        private ObmeZo.CynodorButtonCtrl buttonCancel;
    }
}
