namespace Cytaria.UI.Graphics
{
    partial class TerminalAssignmentIndicator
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

        private void InitializeComponent()
        {
            this.grpCapability = new ObmeZo.CynodorGroupBoxCtrl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.HLine = new System.Windows.Forms.Label();
            this.labelSDI5 = new ObmeZo.CynodorLabelCtrl();
            this.labelSDI6 = new ObmeZo.CynodorLabelCtrl();
            this.labelSDI7 = new ObmeZo.CynodorLabelCtrl();
            this.labelSDI8 = new ObmeZo.CynodorLabelCtrl();
            this.labelSDI4 = new ObmeZo.CynodorLabelCtrl();
            this.labelSDI1 = new ObmeZo.CynodorLabelCtrl();
            this.labelSDI3 = new ObmeZo.CynodorLabelCtrl();
            this.labelSDI2 = new ObmeZo.CynodorLabelCtrl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelRemoteIn3 = new ObmeZo.CynodorLabelCtrl();
            this.labelRemoteIn2 = new ObmeZo.CynodorLabelCtrl();
            this.labelRemoteIn1 = new ObmeZo.CynodorLabelCtrl();
            this.grpCapability.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCapability
            // 
            this.grpCapability.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpCapability.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpCapability.Controls.Add(this.tableLayoutPanel1);
            this.grpCapability.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpCapability.Location = new System.Drawing.Point(0, 0);
            this.grpCapability.Margin = new System.Windows.Forms.Padding(0);
            this.grpCapability.Name = "grpCapability";
            this.grpCapability.Padding = new System.Windows.Forms.Padding(13, 3, 13, 7);
            this.grpCapability.Size = new System.Drawing.Size(416, 95);
            this.grpCapability.SkinGetMode = default(ObmeZo.SkinGetType);
            this.grpCapability.TabIndex = 6;
            this.grpCapability.TabStop = false;
            this.grpCapability.Text = "Capability";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.HLine, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelSDI5, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelSDI6, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelSDI7, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelSDI8, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelSDI4, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelSDI1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelSDI3, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelSDI2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(16, 23);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(384, 60);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // HLine
            // 
            this.HLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.HLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.HLine, 4);
            this.HLine.Location = new System.Drawing.Point(0, 33);
            this.HLine.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.HLine.Name = "HLine";
            this.HLine.Size = new System.Drawing.Size(384, 1);
            this.HLine.TabIndex = 27;
            // 
            // labelSDI5
            // 
            this.labelSDI5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSDI5.AutoSize = true;
            this.labelSDI5.BackColor = System.Drawing.Color.Transparent;
            this.labelSDI5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelSDI5.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelSDI5.Location = new System.Drawing.Point(29, 15);
            this.labelSDI5.Name = "labelSDI5";
            this.labelSDI5.SingleLineMode = false;
            this.labelSDI5.Size = new System.Drawing.Size(37, 14);
            this.labelSDI5.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelSDI5.TabIndex = 7;
            this.labelSDI5.Text = "SDI 5";
            // 
            // labelSDI6
            // 
            this.labelSDI6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSDI6.AutoSize = true;
            this.labelSDI6.BackColor = System.Drawing.Color.Transparent;
            this.labelSDI6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelSDI6.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelSDI6.Location = new System.Drawing.Point(125, 15);
            this.labelSDI6.Name = "labelSDI6";
            this.labelSDI6.SingleLineMode = false;
            this.labelSDI6.Size = new System.Drawing.Size(37, 14);
            this.labelSDI6.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelSDI6.TabIndex = 6;
            this.labelSDI6.Text = "SDI 6";
            // 
            // labelSDI7
            // 
            this.labelSDI7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSDI7.AutoSize = true;
            this.labelSDI7.BackColor = System.Drawing.Color.Transparent;
            this.labelSDI7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelSDI7.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelSDI7.Location = new System.Drawing.Point(221, 15);
            this.labelSDI7.Name = "labelSDI7";
            this.labelSDI7.SingleLineMode = false;
            this.labelSDI7.Size = new System.Drawing.Size(37, 14);
            this.labelSDI7.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelSDI7.TabIndex = 5;
            this.labelSDI7.Text = "SDI 7";
            // 
            // labelSDI8
            // 
            this.labelSDI8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSDI8.AutoSize = true;
            this.labelSDI8.BackColor = System.Drawing.Color.Transparent;
            this.labelSDI8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelSDI8.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelSDI8.Location = new System.Drawing.Point(317, 15);
            this.labelSDI8.Name = "labelSDI8";
            this.labelSDI8.SingleLineMode = false;
            this.labelSDI8.Size = new System.Drawing.Size(37, 14);
            this.labelSDI8.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelSDI8.TabIndex = 4;
            this.labelSDI8.Text = "SDI 8";
            // 
            // labelSDI4
            // 
            this.labelSDI4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSDI4.AutoSize = true;
            this.labelSDI4.BackColor = System.Drawing.Color.Transparent;
            this.labelSDI4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelSDI4.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelSDI4.Location = new System.Drawing.Point(317, 1);
            this.labelSDI4.Name = "labelSDI4";
            this.labelSDI4.SingleLineMode = false;
            this.labelSDI4.Size = new System.Drawing.Size(37, 14);
            this.labelSDI4.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelSDI4.TabIndex = 3;
            this.labelSDI4.Text = "SDI 4";
            // 
            // labelSDI1
            // 
            this.labelSDI1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSDI1.AutoSize = true;
            this.labelSDI1.BackColor = System.Drawing.Color.Transparent;
            this.labelSDI1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelSDI1.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelSDI1.Location = new System.Drawing.Point(29, 1);
            this.labelSDI1.Name = "labelSDI1";
            this.labelSDI1.SingleLineMode = false;
            this.labelSDI1.Size = new System.Drawing.Size(37, 14);
            this.labelSDI1.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelSDI1.TabIndex = 0;
            this.labelSDI1.Text = "SDI 1";
            // 
            // labelSDI3
            // 
            this.labelSDI3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSDI3.AutoSize = true;
            this.labelSDI3.BackColor = System.Drawing.Color.Transparent;
            this.labelSDI3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelSDI3.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelSDI3.Location = new System.Drawing.Point(221, 1);
            this.labelSDI3.Name = "labelSDI3";
            this.labelSDI3.SingleLineMode = false;
            this.labelSDI3.Size = new System.Drawing.Size(37, 14);
            this.labelSDI3.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelSDI3.TabIndex = 2;
            this.labelSDI3.Text = "SDI 3";
            // 
            // labelSDI2
            // 
            this.labelSDI2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSDI2.AutoSize = true;
            this.labelSDI2.BackColor = System.Drawing.Color.Transparent;
            this.labelSDI2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelSDI2.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelSDI2.Location = new System.Drawing.Point(125, 1);
            this.labelSDI2.Name = "labelSDI2";
            this.labelSDI2.SingleLineMode = false;
            this.labelSDI2.Size = new System.Drawing.Size(37, 14);
            this.labelSDI2.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelSDI2.TabIndex = 1;
            this.labelSDI2.Text = "SDI 2";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 4);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.labelRemoteIn3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelRemoteIn2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelRemoteIn1, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 39);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(384, 20);
            this.tableLayoutPanel2.TabIndex = 28;
            // 
            // labelRemoteIn3
            // 
            this.labelRemoteIn3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelRemoteIn3.AutoSize = true;
            this.labelRemoteIn3.BackColor = System.Drawing.Color.Transparent;
            this.labelRemoteIn3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelRemoteIn3.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelRemoteIn3.Location = new System.Drawing.Point(281, 3);
            this.labelRemoteIn3.Name = "labelRemoteIn3";
            this.labelRemoteIn3.SingleLineMode = false;
            this.labelRemoteIn3.Size = new System.Drawing.Size(77, 14);
            this.labelRemoteIn3.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelRemoteIn3.TabIndex = 3;
            this.labelRemoteIn3.Text = "Remote IN 3";
            // 
            // labelRemoteIn2
            // 
            this.labelRemoteIn2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelRemoteIn2.AutoSize = true;
            this.labelRemoteIn2.BackColor = System.Drawing.Color.Transparent;
            this.labelRemoteIn2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelRemoteIn2.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelRemoteIn2.Location = new System.Drawing.Point(153, 3);
            this.labelRemoteIn2.Name = "labelRemoteIn2";
            this.labelRemoteIn2.SingleLineMode = false;
            this.labelRemoteIn2.Size = new System.Drawing.Size(77, 14);
            this.labelRemoteIn2.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelRemoteIn2.TabIndex = 2;
            this.labelRemoteIn2.Text = "Remote IN 2";
            // 
            // labelRemoteIn1
            // 
            this.labelRemoteIn1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelRemoteIn1.AutoSize = true;
            this.labelRemoteIn1.BackColor = System.Drawing.Color.Transparent;
            this.labelRemoteIn1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelRemoteIn1.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelRemoteIn1.Location = new System.Drawing.Point(25, 3);
            this.labelRemoteIn1.Name = "labelRemoteIn1";
            this.labelRemoteIn1.SingleLineMode = false;
            this.labelRemoteIn1.Size = new System.Drawing.Size(77, 14);
            this.labelRemoteIn1.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelRemoteIn1.TabIndex = 1;
            this.labelRemoteIn1.Text = "Remote IN 1";
            // 
            // TerminalAssignmentIndicator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpCapability);
            this.Name = "TerminalAssignmentIndicator";
            this.Size = new System.Drawing.Size(432, 121);
            this.Load += new System.EventHandler(this.TerminalAssignmentIndicator_Load);
            this.grpCapability.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private ObmeZo.CynodorGroupBoxCtrl grpCapability;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ObmeZo.CynodorLabelCtrl labelSDI5;
        private ObmeZo.CynodorLabelCtrl labelSDI6;
        private ObmeZo.CynodorLabelCtrl labelSDI7;
        private ObmeZo.CynodorLabelCtrl labelSDI8;
        private ObmeZo.CynodorLabelCtrl labelSDI4;
        private ObmeZo.CynodorLabelCtrl labelSDI1;
        private ObmeZo.CynodorLabelCtrl labelSDI3;
        private ObmeZo.CynodorLabelCtrl labelSDI2;
        private System.Windows.Forms.Label HLine;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ObmeZo.CynodorLabelCtrl labelRemoteIn3;
        private ObmeZo.CynodorLabelCtrl labelRemoteIn2;
        private ObmeZo.CynodorLabelCtrl labelRemoteIn1;
    }
}
