namespace Cytaria.Mainte.ToolMain
{
    partial class SoftwareUpdateForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnLoadUpdateFile;
        private System.Windows.Forms.TextBox tbUpdateFolder;
        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.Button btnExecUpdate;
        private System.Windows.Forms.Button btnCancel;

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
            this.btnLoadUpdateFile = new System.Windows.Forms.Button();
            this.tbUpdateFolder = new System.Windows.Forms.TextBox();
            this.lbStatus = new System.Windows.Forms.Label();
            this.btnExecUpdate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnLoadUpdateFile);
            this.panel1.Controls.Add(this.tbUpdateFolder);
            this.panel1.Controls.Add(this.lbStatus);
            this.panel1.Controls.Add(this.btnExecUpdate);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(384, 141);
            this.panel1.TabIndex = 0;
            // 
            // btnLoadUpdateFile
            // 
            this.btnLoadUpdateFile.Location = new System.Drawing.Point(12, 12);
            this.btnLoadUpdateFile.Name = "btnLoadUpdateFile";
            this.btnLoadUpdateFile.Size = new System.Drawing.Size(140, 27);
            this.btnLoadUpdateFile.TabIndex = 0;
            this.btnLoadUpdateFile.Text = "Load update";
            this.btnLoadUpdateFile.UseVisualStyleBackColor = true;
            this.btnLoadUpdateFile.Click += new System.EventHandler(this.btnLoadUpdateFile_Click);
            // 
            // tbUpdateFolder
            // 
            this.tbUpdateFolder.Location = new System.Drawing.Point(12, 48);
            this.tbUpdateFolder.Name = "tbUpdateFolder";
            this.tbUpdateFolder.ReadOnly = true;
            this.tbUpdateFolder.Size = new System.Drawing.Size(360, 19);
            this.tbUpdateFolder.TabIndex = 1;
            // 
            // lbStatus
            // 
            this.lbStatus.Location = new System.Drawing.Point(12, 74);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(360, 24);
            this.lbStatus.TabIndex = 2;
            // 
            // btnExecUpdate
            // 
            this.btnExecUpdate.Enabled = false;
            this.btnExecUpdate.Location = new System.Drawing.Point(190, 102);
            this.btnExecUpdate.Name = "btnExecUpdate";
            this.btnExecUpdate.Size = new System.Drawing.Size(88, 27);
            this.btnExecUpdate.TabIndex = 3;
            this.btnExecUpdate.Text = "Update";
            this.btnExecUpdate.UseVisualStyleBackColor = true;
            this.btnExecUpdate.Click += new System.EventHandler(this.btnExecUpdate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(284, 102);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 27);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // SoftwareUpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 141);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Name = "SoftwareUpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Software update";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
