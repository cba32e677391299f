namespace Cytaria.Mainte.ToolMain
{
    partial class LogExportForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grpTarget;
        private System.Windows.Forms.CheckBox chkAplLog;
        private System.Windows.Forms.CheckBox chkEventLog;
        private System.Windows.Forms.CheckBox chkSqlLog;
        private System.Windows.Forms.CheckBox chkWatson;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbPath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpTarget = new System.Windows.Forms.GroupBox();
            this.chkAplLog = new System.Windows.Forms.CheckBox();
            this.chkEventLog = new System.Windows.Forms.CheckBox();
            this.chkSqlLog = new System.Windows.Forms.CheckBox();
            this.chkWatson = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbPath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.grpTarget.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grpTarget);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tbPath);
            this.panel1.Controls.Add(this.btnBrowse);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(384, 231);
            this.panel1.TabIndex = 0;
            // 
            // grpTarget
            // 
            this.grpTarget.Controls.Add(this.chkAplLog);
            this.grpTarget.Controls.Add(this.chkEventLog);
            this.grpTarget.Controls.Add(this.chkSqlLog);
            this.grpTarget.Controls.Add(this.chkWatson);
            this.grpTarget.Location = new System.Drawing.Point(12, 12);
            this.grpTarget.Name = "grpTarget";
            this.grpTarget.Size = new System.Drawing.Size(360, 70);
            this.grpTarget.TabIndex = 0;
            this.grpTarget.TabStop = false;
            this.grpTarget.Text = "Target";
            // 
            // chkAplLog
            // 
            this.chkAplLog.AutoSize = true;
            this.chkAplLog.Checked = true;
            this.chkAplLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAplLog.Location = new System.Drawing.Point(6, 18);
            this.chkAplLog.Name = "chkAplLog";
            this.chkAplLog.Size = new System.Drawing.Size(110, 16);
            this.chkAplLog.TabIndex = 0;
            this.chkAplLog.Text = "Application log";
            this.chkAplLog.UseVisualStyleBackColor = true;
            // 
            // chkEventLog
            // 
            this.chkEventLog.AutoSize = true;
            this.chkEventLog.Checked = true;
            this.chkEventLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEventLog.Location = new System.Drawing.Point(180, 18);
            this.chkEventLog.Name = "chkEventLog";
            this.chkEventLog.Size = new System.Drawing.Size(110, 16);
            this.chkEventLog.TabIndex = 1;
            this.chkEventLog.Text = "Event log";
            this.chkEventLog.UseVisualStyleBackColor = true;
            // 
            // chkSqlLog
            // 
            this.chkSqlLog.AutoSize = true;
            this.chkSqlLog.Location = new System.Drawing.Point(6, 44);
            this.chkSqlLog.Name = "chkSqlLog";
            this.chkSqlLog.Size = new System.Drawing.Size(110, 16);
            this.chkSqlLog.TabIndex = 2;
            this.chkSqlLog.Text = "SQL Server log";
            this.chkSqlLog.UseVisualStyleBackColor = true;
            // 
            // chkWatson
            // 
            this.chkWatson.AutoSize = true;
            this.chkWatson.Location = new System.Drawing.Point(180, 44);
            this.chkWatson.Name = "chkWatson";
            this.chkWatson.Size = new System.Drawing.Size(110, 16);
            this.chkWatson.TabIndex = 3;
            this.chkWatson.Text = "Dr. Watson log";
            this.chkWatson.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Save to:";
            // 
            // tbPath
            // 
            this.tbPath.Location = new System.Drawing.Point(12, 112);
            this.tbPath.Name = "tbPath";
            this.tbPath.Size = new System.Drawing.Size(320, 19);
            this.tbPath.TabIndex = 2;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(338, 110);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(34, 23);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 148);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(360, 23);
            this.progressBar1.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(190, 192);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 27);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(284, 192);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 27);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // LogExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 231);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Name = "LogExportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Log export";
            this.grpTarget.ResumeLayout(false);
            this.grpTarget.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
