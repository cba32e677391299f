namespace Cytaria.UI.Graphics.Workstation.Forms.Property
{
    partial class PropertyMarkerForm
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
            this.components = new System.ComponentModel.Container();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelEventName = new ObmeZo.CynodorLabelCtrl();
            this.labelEventNameText = new ObmeZo.CynodorLabelCtrl();
            this.labelTimecode = new ObmeZo.CynodorLabelCtrl();
            this.labelTimecodeText = new ObmeZo.CynodorLabelCtrl();
            this.timeCodeCtrl = new ObmeZo.CynodorTimeCodeCtrl();
            this.labelComment = new ObmeZo.CynodorLabelCtrl();
            this.textWrapComment = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.buttonComment = new ObmeZo.CynodorButtonCtrl();
            this.contextMenuComment = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.buttonOK = new ObmeZo.CynodorButtonCtrl();
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            this.buttonApply = new ObmeZo.CynodorButtonCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // labelEventName
            // 
            this.labelEventName.AutoSize = true;
            this.labelEventName.BackColor = System.Drawing.Color.Transparent;
            this.labelEventName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelEventName.Location = new System.Drawing.Point(12, 44);
            this.labelEventName.Name = "labelEventName";
            this.labelEventName.TabIndex = 0;
            // 
            // labelEventNameText
            // 
            this.labelEventNameText.AutoEllipsis = true;
            this.labelEventNameText.BackColor = System.Drawing.Color.Transparent;
            this.labelEventNameText.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelEventNameText.Location = new System.Drawing.Point(110, 44);
            this.labelEventNameText.Name = "labelEventNameText";
            this.labelEventNameText.Size = new System.Drawing.Size(300, 14);
            this.labelEventNameText.TabIndex = 1;
            // 
            // labelTimecode
            // 
            this.labelTimecode.AutoSize = true;
            this.labelTimecode.BackColor = System.Drawing.Color.Transparent;
            this.labelTimecode.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelTimecode.Location = new System.Drawing.Point(12, 72);
            this.labelTimecode.Name = "labelTimecode";
            this.labelTimecode.TabIndex = 2;
            // 
            // labelTimecodeText
            // 
            this.labelTimecodeText.BackColor = System.Drawing.Color.Transparent;
            this.labelTimecodeText.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelTimecodeText.Location = new System.Drawing.Point(110, 72);
            this.labelTimecodeText.Name = "labelTimecodeText";
            this.labelTimecodeText.Size = new System.Drawing.Size(120, 14);
            this.labelTimecodeText.TabIndex = 3;
            this.labelTimecodeText.Visible = false;
            // 
            // timeCodeCtrl
            // 
            this.timeCodeCtrl.Location = new System.Drawing.Point(110, 68);
            this.timeCodeCtrl.Name = "timeCodeCtrl";
            this.timeCodeCtrl.Size = new System.Drawing.Size(120, 22);
            this.timeCodeCtrl.TabIndex = 4;
            // 
            // labelComment
            // 
            this.labelComment.AutoSize = true;
            this.labelComment.BackColor = System.Drawing.Color.Transparent;
            this.labelComment.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelComment.Location = new System.Drawing.Point(12, 104);
            this.labelComment.Name = "labelComment";
            this.labelComment.TabIndex = 5;
            // 
            // textWrapComment
            // 
            this.textWrapComment.Location = new System.Drawing.Point(110, 100);
            this.textWrapComment.Name = "textWrapComment";
            this.textWrapComment.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapComment.ShowErrorDraw = false;
            this.textWrapComment.Size = new System.Drawing.Size(270, 20);
            this.textWrapComment.TabIndex = 6;
            // 
            // buttonComment
            // 
            this.buttonComment.Location = new System.Drawing.Point(386, 99);
            this.buttonComment.Name = "buttonComment";
            this.buttonComment.Size = new System.Drawing.Size(24, 22);
            this.buttonComment.TabIndex = 7;
            this.buttonComment.Text = "...";
            this.buttonComment.UseVisualStyleBackColor = true;
            // 
            // contextMenuComment
            // 
            this.contextMenuComment.Name = "contextMenuComment";
            this.contextMenuComment.Size = new System.Drawing.Size(61, 4);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOK.Location = new System.Drawing.Point(173, 140);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.Location = new System.Drawing.Point(254, 140);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonApply.Location = new System.Drawing.Point(335, 140);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 10;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            // 
            // PropertyMarkerForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(422, 175);
            this.Controls.Add(this.labelEventName);
            this.Controls.Add(this.labelEventNameText);
            this.Controls.Add(this.labelTimecode);
            this.Controls.Add(this.labelTimecodeText);
            this.Controls.Add(this.timeCodeCtrl);
            this.Controls.Add(this.labelComment);
            this.Controls.Add(this.textWrapComment);
            this.Controls.Add(this.buttonComment);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonApply);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PropertyMarkerForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PropertyMarkerForm";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource;
        private ObmeZo.CynodorLabelCtrl labelEventName;
        private ObmeZo.CynodorLabelCtrl labelEventNameText;
        private ObmeZo.CynodorLabelCtrl labelTimecode;
        private ObmeZo.CynodorLabelCtrl labelTimecodeText;
        private ObmeZo.CynodorTimeCodeCtrl timeCodeCtrl;
        private ObmeZo.CynodorLabelCtrl labelComment;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapComment;
        private ObmeZo.CynodorButtonCtrl buttonComment;
        private System.Windows.Forms.ContextMenuStrip contextMenuComment;
        private ObmeZo.CynodorButtonCtrl buttonOK;
        private ObmeZo.CynodorButtonCtrl buttonCancel;
        private ObmeZo.CynodorButtonCtrl buttonApply;
    }
}
