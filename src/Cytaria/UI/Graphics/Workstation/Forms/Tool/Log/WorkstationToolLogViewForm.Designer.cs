namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Log
{
    partial class WorkstationToolLogViewForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelDescription = new ObmeZo.CynodorLabelCtrl();
            this.radioProcessLog = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioOperationLog = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioScheduleLog = new ObmeZo.CynodorRadioButtonCtrl();
            this.comboLevel = new ObmeZo.CynodorComboBoxCtrl();
            this.listLog = new System.Windows.Forms.ListBox();
            this.buttonExport = new ObmeZo.CynodorButtonCtrl();
            this.buttonClose = new ObmeZo.CynodorButtonCtrl();
            this.SuspendLayout();
            // 
            // labelDescription
            // 
            this.labelDescription.BackColor = System.Drawing.Color.Transparent;
            this.labelDescription.Location = new System.Drawing.Point(12, 12);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(700, 18);
            this.labelDescription.TabIndex = 0;
            this.labelDescription.Text = "labelDescription";
            // 
            // radioProcessLog
            // 
            this.radioProcessLog.Location = new System.Drawing.Point(12, 36);
            this.radioProcessLog.Name = "radioProcessLog";
            this.radioProcessLog.Size = new System.Drawing.Size(150, 22);
            this.radioProcessLog.TabIndex = 1;
            this.radioProcessLog.Text = "Process";
            // 
            // radioOperationLog
            // 
            this.radioOperationLog.Location = new System.Drawing.Point(168, 36);
            this.radioOperationLog.Name = "radioOperationLog";
            this.radioOperationLog.Size = new System.Drawing.Size(150, 22);
            this.radioOperationLog.TabIndex = 2;
            this.radioOperationLog.Text = "Operation";
            // 
            // radioScheduleLog
            // 
            this.radioScheduleLog.Location = new System.Drawing.Point(324, 36);
            this.radioScheduleLog.Name = "radioScheduleLog";
            this.radioScheduleLog.Size = new System.Drawing.Size(150, 22);
            this.radioScheduleLog.TabIndex = 3;
            this.radioScheduleLog.Text = "Schedule";
            // 
            // comboLevel
            // 
            this.comboLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboLevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLevel.Location = new System.Drawing.Point(562, 36);
            this.comboLevel.Name = "comboLevel";
            this.comboLevel.Size = new System.Drawing.Size(150, 23);
            this.comboLevel.TabIndex = 4;
            // 
            // listLog
            // 
            this.listLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.listLog.ForeColor = System.Drawing.Color.White;
            this.listLog.HorizontalScrollbar = true;
            this.listLog.IntegralHeight = false;
            this.listLog.Location = new System.Drawing.Point(12, 66);
            this.listLog.Name = "listLog";
            this.listLog.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listLog.Size = new System.Drawing.Size(700, 400);
            this.listLog.TabIndex = 5;
            // 
            // buttonExport
            // 
            this.buttonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExport.Location = new System.Drawing.Point(546, 476);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(80, 27);
            this.buttonExport.SkinGetMode = ObmeZo.SkinGetType.PropertySetting;
            this.buttonExport.TabIndex = 6;
            this.buttonExport.Text = "Export";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(632, 476);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(80, 27);
            this.buttonClose.SkinGetMode = ObmeZo.SkinGetType.PropertySetting;
            this.buttonClose.TabIndex = 7;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // WorkstationToolLogViewForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(724, 515);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.radioProcessLog);
            this.Controls.Add(this.radioOperationLog);
            this.Controls.Add(this.radioScheduleLog);
            this.Controls.Add(this.comboLevel);
            this.Controls.Add(this.listLog);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.buttonClose);
            this.Name = "WorkstationToolLogViewForm";
            this.Text = "Log";
            this.ResumeLayout(false);
        }

        #endregion

        private ObmeZo.CynodorLabelCtrl labelDescription;
        private ObmeZo.CynodorRadioButtonCtrl radioProcessLog;
        private ObmeZo.CynodorRadioButtonCtrl radioOperationLog;
        private ObmeZo.CynodorRadioButtonCtrl radioScheduleLog;
        private ObmeZo.CynodorComboBoxCtrl comboLevel;
        private System.Windows.Forms.ListBox listLog;
        private ObmeZo.CynodorButtonCtrl buttonExport;
        private ObmeZo.CynodorButtonCtrl buttonClose;
    }
}
