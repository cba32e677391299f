namespace Cytaria.Mainte.ToolMain
{
    partial class DbInitForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private ObmeZo.CynodorGroupBoxCtrl cynodorGroupBoxCtrl1;
        private System.Windows.Forms.CheckBox chkData;
        private System.Windows.Forms.CheckBox chkMedia;
        private System.Windows.Forms.CheckBox chkSchedule;
        private System.Windows.Forms.CheckBox chkConfig;
        private System.Windows.Forms.CheckBox chkCustomize;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnInit;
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
            this.cynodorGroupBoxCtrl1 = new ObmeZo.CynodorGroupBoxCtrl();
            this.chkData = new System.Windows.Forms.CheckBox();
            this.chkMedia = new System.Windows.Forms.CheckBox();
            this.chkSchedule = new System.Windows.Forms.CheckBox();
            this.chkConfig = new System.Windows.Forms.CheckBox();
            this.chkCustomize = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnInit = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.cynodorGroupBoxCtrl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cynodorGroupBoxCtrl1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.btnInit);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(384, 231);
            this.panel1.TabIndex = 0;
            // 
            // cynodorGroupBoxCtrl1
            // 
            this.cynodorGroupBoxCtrl1.Controls.Add(this.chkData);
            this.cynodorGroupBoxCtrl1.Controls.Add(this.chkMedia);
            this.cynodorGroupBoxCtrl1.Controls.Add(this.chkSchedule);
            this.cynodorGroupBoxCtrl1.Controls.Add(this.chkConfig);
            this.cynodorGroupBoxCtrl1.Controls.Add(this.chkCustomize);
            this.cynodorGroupBoxCtrl1.Location = new System.Drawing.Point(12, 12);
            this.cynodorGroupBoxCtrl1.Name = "cynodorGroupBoxCtrl1";
            this.cynodorGroupBoxCtrl1.Size = new System.Drawing.Size(360, 96);
            this.cynodorGroupBoxCtrl1.TabIndex = 0;
            this.cynodorGroupBoxCtrl1.TabStop = false;
            this.cynodorGroupBoxCtrl1.Text = "Initialize";
            // 
            // chkData
            // 
            this.chkData.AutoSize = true;
            this.chkData.Location = new System.Drawing.Point(6, 18);
            this.chkData.Name = "chkData";
            this.chkData.Size = new System.Drawing.Size(110, 16);
            this.chkData.TabIndex = 0;
            this.chkData.Text = "Database";
            this.chkData.UseVisualStyleBackColor = true;
            // 
            // chkMedia
            // 
            this.chkMedia.AutoSize = true;
            this.chkMedia.Location = new System.Drawing.Point(180, 18);
            this.chkMedia.Name = "chkMedia";
            this.chkMedia.Size = new System.Drawing.Size(110, 16);
            this.chkMedia.TabIndex = 1;
            this.chkMedia.Text = "Media";
            this.chkMedia.UseVisualStyleBackColor = true;
            // 
            // chkSchedule
            // 
            this.chkSchedule.AutoSize = true;
            this.chkSchedule.Location = new System.Drawing.Point(6, 44);
            this.chkSchedule.Name = "chkSchedule";
            this.chkSchedule.Size = new System.Drawing.Size(110, 16);
            this.chkSchedule.TabIndex = 2;
            this.chkSchedule.Text = "Schedule";
            this.chkSchedule.UseVisualStyleBackColor = true;
            // 
            // chkConfig
            // 
            this.chkConfig.AutoSize = true;
            this.chkConfig.Location = new System.Drawing.Point(180, 44);
            this.chkConfig.Name = "chkConfig";
            this.chkConfig.Size = new System.Drawing.Size(110, 16);
            this.chkConfig.TabIndex = 3;
            this.chkConfig.Text = "Configuration";
            this.chkConfig.UseVisualStyleBackColor = true;
            // 
            // chkCustomize
            // 
            this.chkCustomize.AutoSize = true;
            this.chkCustomize.Location = new System.Drawing.Point(6, 70);
            this.chkCustomize.Name = "chkCustomize";
            this.chkCustomize.Size = new System.Drawing.Size(110, 16);
            this.chkCustomize.TabIndex = 4;
            this.chkCustomize.Text = "Customize";
            this.chkCustomize.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(360, 24);
            this.label3.TabIndex = 1;
            this.label3.Text = "The checked data is deleted.";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 146);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(360, 36);
            this.label4.TabIndex = 2;
            this.label4.Text = "Back the data up before you initialize it.";
            // 
            // btnInit
            // 
            this.btnInit.Location = new System.Drawing.Point(190, 192);
            this.btnInit.Name = "btnInit";
            this.btnInit.Size = new System.Drawing.Size(88, 27);
            this.btnInit.TabIndex = 3;
            this.btnInit.Text = "Initialize";
            this.btnInit.UseVisualStyleBackColor = true;
            this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(284, 192);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 27);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // DbInitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 231);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Name = "DbInitForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Initialize";
            this.cynodorGroupBoxCtrl1.ResumeLayout(false);
            this.cynodorGroupBoxCtrl1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
