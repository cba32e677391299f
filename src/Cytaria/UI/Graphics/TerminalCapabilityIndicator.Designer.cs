namespace Cytaria.UI.Graphics
{
    partial class TerminalCapabilityIndicator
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCapability = new ObmeZo.CynodorGroupBoxCtrl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSDI5 = new ObmeZo.CynodorLabelCtrl();
            this.labelSDI6 = new ObmeZo.CynodorLabelCtrl();
            this.labelSDI7 = new ObmeZo.CynodorLabelCtrl();
            this.labelSDI8 = new ObmeZo.CynodorLabelCtrl();
            this.labelSDI4 = new ObmeZo.CynodorLabelCtrl();
            this.labelSDI1 = new ObmeZo.CynodorLabelCtrl();
            this.labelSDI3 = new ObmeZo.CynodorLabelCtrl();
            this.labelSDI2 = new ObmeZo.CynodorLabelCtrl();
            this.grpCapability.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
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
            this.grpCapability.Size = new System.Drawing.Size(416, 70);
            this.grpCapability.SkinGetMode = ObmeZo.SkinGetType.Nothing;
            this.grpCapability.TabIndex = 5;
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
            this.tableLayoutPanel1.Controls.Add(this.labelSDI5, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelSDI6, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelSDI7, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelSDI8, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelSDI4, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelSDI1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelSDI3, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelSDI2, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(16, 23);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(384, 39);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // labelSDI5
            // 
            this.labelSDI5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSDI5.AutoSize = true;
            this.labelSDI5.BackColor = System.Drawing.Color.Transparent;
            this.labelSDI5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelSDI5.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelSDI5.Location = new System.Drawing.Point(29, 19);
            this.labelSDI5.Name = "labelSDI5";
            this.labelSDI5.SingleLineMode = false;
            this.labelSDI5.Size = new System.Drawing.Size(37, 14);
            this.labelSDI5.SkinGetMode = ObmeZo.SkinGetType.Nothing;
            this.labelSDI5.TabIndex = 7;
            this.labelSDI5.Text = "SDI 5";
            // 
            // labelSDI6
            // 
            this.labelSDI6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSDI6.AutoSize = true;
            this.labelSDI6.BackColor = System.Drawing.Color.Transparent;
            this.labelSDI6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelSDI6.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelSDI6.Location = new System.Drawing.Point(125, 19);
            this.labelSDI6.Name = "labelSDI6";
            this.labelSDI6.SingleLineMode = false;
            this.labelSDI6.Size = new System.Drawing.Size(37, 14);
            this.labelSDI6.SkinGetMode = ObmeZo.SkinGetType.Nothing;
            this.labelSDI6.TabIndex = 6;
            this.labelSDI6.Text = "SDI 6";
            // 
            // labelSDI7
            // 
            this.labelSDI7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSDI7.AutoSize = true;
            this.labelSDI7.BackColor = System.Drawing.Color.Transparent;
            this.labelSDI7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelSDI7.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelSDI7.Location = new System.Drawing.Point(221, 19);
            this.labelSDI7.Name = "labelSDI7";
            this.labelSDI7.SingleLineMode = false;
            this.labelSDI7.Size = new System.Drawing.Size(37, 14);
            this.labelSDI7.SkinGetMode = ObmeZo.SkinGetType.Nothing;
            this.labelSDI7.TabIndex = 5;
            this.labelSDI7.Text = "SDI 7";
            // 
            // labelSDI8
            // 
            this.labelSDI8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSDI8.AutoSize = true;
            this.labelSDI8.BackColor = System.Drawing.Color.Transparent;
            this.labelSDI8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelSDI8.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelSDI8.Location = new System.Drawing.Point(317, 19);
            this.labelSDI8.Name = "labelSDI8";
            this.labelSDI8.SingleLineMode = false;
            this.labelSDI8.Size = new System.Drawing.Size(37, 14);
            this.labelSDI8.SkinGetMode = ObmeZo.SkinGetType.Nothing;
            this.labelSDI8.TabIndex = 4;
            this.labelSDI8.Text = "SDI 8";
            // 
            // labelSDI4
            // 
            this.labelSDI4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSDI4.AutoSize = true;
            this.labelSDI4.BackColor = System.Drawing.Color.Transparent;
            this.labelSDI4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelSDI4.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelSDI4.Location = new System.Drawing.Point(317, 5);
            this.labelSDI4.Name = "labelSDI4";
            this.labelSDI4.SingleLineMode = false;
            this.labelSDI4.Size = new System.Drawing.Size(37, 14);
            this.labelSDI4.SkinGetMode = ObmeZo.SkinGetType.Nothing;
            this.labelSDI4.TabIndex = 3;
            this.labelSDI4.Text = "SDI 4";
            // 
            // labelSDI1
            // 
            this.labelSDI1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSDI1.AutoSize = true;
            this.labelSDI1.BackColor = System.Drawing.Color.Transparent;
            this.labelSDI1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelSDI1.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelSDI1.Location = new System.Drawing.Point(29, 5);
            this.labelSDI1.Name = "labelSDI1";
            this.labelSDI1.SingleLineMode = false;
            this.labelSDI1.Size = new System.Drawing.Size(37, 14);
            this.labelSDI1.SkinGetMode = ObmeZo.SkinGetType.Nothing;
            this.labelSDI1.TabIndex = 0;
            this.labelSDI1.Text = "SDI 1";
            // 
            // labelSDI3
            // 
            this.labelSDI3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSDI3.AutoSize = true;
            this.labelSDI3.BackColor = System.Drawing.Color.Transparent;
            this.labelSDI3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelSDI3.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelSDI3.Location = new System.Drawing.Point(221, 5);
            this.labelSDI3.Name = "labelSDI3";
            this.labelSDI3.SingleLineMode = false;
            this.labelSDI3.Size = new System.Drawing.Size(37, 14);
            this.labelSDI3.SkinGetMode = ObmeZo.SkinGetType.Nothing;
            this.labelSDI3.TabIndex = 2;
            this.labelSDI3.Text = "SDI 3";
            // 
            // labelSDI2
            // 
            this.labelSDI2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSDI2.AutoSize = true;
            this.labelSDI2.BackColor = System.Drawing.Color.Transparent;
            this.labelSDI2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelSDI2.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelSDI2.Location = new System.Drawing.Point(125, 5);
            this.labelSDI2.Name = "labelSDI2";
            this.labelSDI2.SingleLineMode = false;
            this.labelSDI2.Size = new System.Drawing.Size(37, 14);
            this.labelSDI2.SkinGetMode = ObmeZo.SkinGetType.Nothing;
            this.labelSDI2.TabIndex = 1;
            this.labelSDI2.Text = "SDI 2";
            // 
            // TerminalCapabilityIndicator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.grpCapability);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TerminalCapabilityIndicator";
            this.Size = new System.Drawing.Size(432, 87);
            this.Load += new System.EventHandler(this.TerminalCapabilityIndicator_Load);
            this.grpCapability.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ObmeZo.CynodorGroupBoxCtrl grpCapability;
        private ObmeZo.CynodorLabelCtrl labelSDI4;
        private ObmeZo.CynodorLabelCtrl labelSDI3;
        private ObmeZo.CynodorLabelCtrl labelSDI2;
        private ObmeZo.CynodorLabelCtrl labelSDI1;
        private ObmeZo.CynodorLabelCtrl labelSDI5;
        private ObmeZo.CynodorLabelCtrl labelSDI6;
        private ObmeZo.CynodorLabelCtrl labelSDI7;
        private ObmeZo.CynodorLabelCtrl labelSDI8;
    }
}
