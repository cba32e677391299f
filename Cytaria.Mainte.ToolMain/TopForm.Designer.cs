using System;
namespace Cytaria.Mainte.ToolMain
{
    partial class TopForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TopForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.gpNextBoot = new System.Windows.Forms.GroupBox();
            this.radioBootMainte = new System.Windows.Forms.RadioButton();
            this.radioBootComCen = new System.Windows.Forms.RadioButton();
            this.btnShutdown = new System.Windows.Forms.Button();
            this.btnRestart = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnDiskManage = new System.Windows.Forms.Button();
            this.btnStorageManager = new System.Windows.Forms.Button();
            this.btnDefrag = new System.Windows.Forms.Button();
            this.btnChkDsk = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnRestore = new System.Windows.Forms.Button();
            this.btnBackup = new System.Windows.Forms.Button();
            this.btnDataInit = new System.Windows.Forms.Button();
            this.btnConsist = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnDateAndTime = new System.Windows.Forms.Button();
            this.btnSoftwareUpdate = new System.Windows.Forms.Button();
            this.btnLogExport = new System.Windows.Forms.Button();
            this.btnSysInfo = new System.Windows.Forms.Button();
            this.btnWatchdog = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.gpNextBoot.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gpNextBoot);
            this.panel1.Controls.Add(this.btnShutdown);
            this.panel1.Controls.Add(this.btnRestart);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(390, 353);
            this.panel1.TabIndex = 5;
            // 
            // gpNextBoot
            // 
            this.gpNextBoot.Controls.Add(this.radioBootMainte);
            this.gpNextBoot.Controls.Add(this.radioBootComCen);
            this.gpNextBoot.Location = new System.Drawing.Point(12, 267);
            this.gpNextBoot.Name = "gpNextBoot";
            this.gpNextBoot.Size = new System.Drawing.Size(170, 71);
            this.gpNextBoot.TabIndex = 9;
            this.gpNextBoot.TabStop = false;
            this.gpNextBoot.Text = "Next Boot :";
            // 
            // radioBootMainte
            // 
            this.radioBootMainte.AutoSize = true;
            this.radioBootMainte.Location = new System.Drawing.Point(6, 40);
            this.radioBootMainte.Name = "radioBootMainte";
            this.radioBootMainte.Size = new System.Drawing.Size(118, 16);
            this.radioBootMainte.TabIndex = 1;
            this.radioBootMainte.TabStop = true;
            this.radioBootMainte.Text = "Maintenance Mode";
            this.radioBootMainte.UseVisualStyleBackColor = true;
            // 
            // radioBootComCen
            // 
            this.radioBootComCen.AutoSize = true;
            this.radioBootComCen.Location = new System.Drawing.Point(6, 18);
            this.radioBootComCen.Name = "radioBootComCen";
            this.radioBootComCen.Size = new System.Drawing.Size(107, 16);
            this.radioBootComCen.TabIndex = 0;
            this.radioBootComCen.TabStop = true;
            this.radioBootComCen.Text = "CommandCenter";
            this.radioBootComCen.UseVisualStyleBackColor = true;
            // 
            // btnShutdown
            // 
            this.btnShutdown.Location = new System.Drawing.Point(287, 296);
            this.btnShutdown.Name = "btnShutdown";
            this.btnShutdown.Size = new System.Drawing.Size(93, 42);
            this.btnShutdown.TabIndex = 8;
            this.btnShutdown.Text = "Shutdown";
            this.btnShutdown.UseVisualStyleBackColor = true;
            this.btnShutdown.Click += new System.EventHandler(this.btnShutdown_Click);
            // 
            // btnRestart
            // 
            this.btnRestart.Location = new System.Drawing.Point(188, 296);
            this.btnRestart.Name = "btnRestart";
            this.btnRestart.Size = new System.Drawing.Size(93, 42);
            this.btnRestart.TabIndex = 7;
            this.btnRestart.Text = "Restart";
            this.btnRestart.UseVisualStyleBackColor = true;
            this.btnRestart.Click += new System.EventHandler(this.btnRestart_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(368, 249);
            this.tabControl1.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnDiskManage);
            this.tabPage1.Controls.Add(this.btnStorageManager);
            this.tabPage1.Controls.Add(this.btnDefrag);
            this.tabPage1.Controls.Add(this.btnChkDsk);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(360, 223);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Harddisk";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnDiskManage
            // 
            this.btnDiskManage.Location = new System.Drawing.Point(6, 168);
            this.btnDiskManage.Name = "btnDiskManage";
            this.btnDiskManage.Size = new System.Drawing.Size(160, 48);
            this.btnDiskManage.TabIndex = 1;
            this.btnDiskManage.Text = "Disk Management";
            this.btnDiskManage.UseVisualStyleBackColor = true;
            this.btnDiskManage.Click += new System.EventHandler(this.btnDiskManage_Click);
            // 
            // btnStorageManager
            // 
            this.btnStorageManager.Location = new System.Drawing.Point(6, 114);
            this.btnStorageManager.Name = "btnStorageManager";
            this.btnStorageManager.Size = new System.Drawing.Size(160, 48);
            this.btnStorageManager.TabIndex = 1;
            this.btnStorageManager.Text = "Intel Matrix Storage Manager";
            this.btnStorageManager.UseVisualStyleBackColor = true;
            this.btnStorageManager.Click += new System.EventHandler(this.btnStorageManager_Click);
            // 
            // btnDefrag
            // 
            this.btnDefrag.Location = new System.Drawing.Point(6, 60);
            this.btnDefrag.Name = "btnDefrag";
            this.btnDefrag.Size = new System.Drawing.Size(160, 48);
            this.btnDefrag.TabIndex = 1;
            this.btnDefrag.Text = "&Defrag";
            this.btnDefrag.UseVisualStyleBackColor = true;
            this.btnDefrag.Click += new System.EventHandler(this.btnDefrag_Click);
            // 
            // btnChkDsk
            // 
            this.btnChkDsk.Location = new System.Drawing.Point(6, 6);
            this.btnChkDsk.Name = "btnChkDsk";
            this.btnChkDsk.Size = new System.Drawing.Size(160, 48);
            this.btnChkDsk.TabIndex = 0;
            this.btnChkDsk.Text = "&CheckDisk";
            this.btnChkDsk.UseVisualStyleBackColor = true;
            this.btnChkDsk.Click += new System.EventHandler(this.btnChkDsk_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnRestore);
            this.tabPage2.Controls.Add(this.btnBackup);
            this.tabPage2.Controls.Add(this.btnDataInit);
            this.tabPage2.Controls.Add(this.btnConsist);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(360, 223);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Data";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(6, 168);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(160, 48);
            this.btnRestore.TabIndex = 3;
            this.btnRestore.Text = "Restore";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(6, 114);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(160, 48);
            this.btnBackup.TabIndex = 2;
            this.btnBackup.Text = "Backup";
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnDataInit
            // 
            this.btnDataInit.Location = new System.Drawing.Point(6, 60);
            this.btnDataInit.Name = "btnDataInit";
            this.btnDataInit.Size = new System.Drawing.Size(160, 48);
            this.btnDataInit.TabIndex = 1;
            this.btnDataInit.Text = "Initialize";
            this.btnDataInit.UseVisualStyleBackColor = true;
            this.btnDataInit.Click += new System.EventHandler(this.btnDataInit_Click);
            // 
            // btnConsist
            // 
            this.btnConsist.Location = new System.Drawing.Point(6, 6);
            this.btnConsist.Name = "btnConsist";
            this.btnConsist.Size = new System.Drawing.Size(160, 48);
            this.btnConsist.TabIndex = 0;
            this.btnConsist.Text = "Consistency";
            this.btnConsist.UseVisualStyleBackColor = true;
            this.btnConsist.Click += new System.EventHandler(this.btnConsist_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnWatchdog);
            this.tabPage3.Controls.Add(this.btnDateAndTime);
            this.tabPage3.Controls.Add(this.btnSoftwareUpdate);
            this.tabPage3.Controls.Add(this.btnLogExport);
            this.tabPage3.Controls.Add(this.btnSysInfo);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(360, 223);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "System";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // btnDateAndTime
            // 
            this.btnDateAndTime.Location = new System.Drawing.Point(6, 114);
            this.btnDateAndTime.Name = "btnDateAndTime";
            this.btnDateAndTime.Size = new System.Drawing.Size(160, 48);
            this.btnDateAndTime.TabIndex = 2;
            this.btnDateAndTime.Text = "Date and Time";
            this.btnDateAndTime.UseVisualStyleBackColor = true;
            this.btnDateAndTime.Click += new System.EventHandler(this.btnDateAndTime_Click);
            // 
            // btnSoftwareUpdate
            // 
            this.btnSoftwareUpdate.Location = new System.Drawing.Point(6, 114);
            this.btnSoftwareUpdate.Name = "btnSoftwareUpdate";
            this.btnSoftwareUpdate.Size = new System.Drawing.Size(160, 48);
            this.btnSoftwareUpdate.TabIndex = 1;
            this.btnSoftwareUpdate.Text = "Software Update";
            this.btnSoftwareUpdate.UseVisualStyleBackColor = true;
            this.btnSoftwareUpdate.Visible = false;
            this.btnSoftwareUpdate.Click += new System.EventHandler(this.btnSoftwareUpdate_Click);
            // 
            // btnLogExport
            // 
            this.btnLogExport.Location = new System.Drawing.Point(6, 60);
            this.btnLogExport.Name = "btnLogExport";
            this.btnLogExport.Size = new System.Drawing.Size(160, 48);
            this.btnLogExport.TabIndex = 0;
            this.btnLogExport.Text = "Log export";
            this.btnLogExport.UseVisualStyleBackColor = true;
            this.btnLogExport.Click += new System.EventHandler(this.btnLogExport_Click);
            // 
            // btnSysInfo
            // 
            this.btnSysInfo.Location = new System.Drawing.Point(6, 6);
            this.btnSysInfo.Name = "btnSysInfo";
            this.btnSysInfo.Size = new System.Drawing.Size(160, 48);
            this.btnSysInfo.TabIndex = 0;
            this.btnSysInfo.Text = "System info";
            this.btnSysInfo.UseVisualStyleBackColor = true;
            this.btnSysInfo.Click += new System.EventHandler(this.btnSysInfo_Click);
            // 
            // btnWatchdog
            // 
            this.btnWatchdog.Location = new System.Drawing.Point(5, 168);
            this.btnWatchdog.Name = "btnWatchdog";
            this.btnWatchdog.Size = new System.Drawing.Size(160, 48);
            this.btnWatchdog.TabIndex = 3;
            this.btnWatchdog.Text = "Watchdog Timer";
            this.btnWatchdog.UseVisualStyleBackColor = true;
            this.btnWatchdog.Click += new System.EventHandler(this.btnWatchdog_Click);
            // 
            // TopForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 353);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "TopForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Maintenace Tools";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TopForm_FormClosing);
            this.Load += new System.EventHandler(this.TopForm_Load);
            this.panel1.ResumeLayout(false);
            this.gpNextBoot.ResumeLayout(false);
            this.gpNextBoot.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnShutdown;
        private System.Windows.Forms.Button btnRestart;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button btnDefrag;
        private System.Windows.Forms.Button btnChkDsk;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.Button btnDataInit;
        private System.Windows.Forms.Button btnConsist;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btnSoftwareUpdate;
        private System.Windows.Forms.Button btnSysInfo;
        private System.Windows.Forms.GroupBox gpNextBoot;
        private System.Windows.Forms.RadioButton radioBootMainte;
        private System.Windows.Forms.RadioButton radioBootComCen;
        private System.Windows.Forms.Button btnLogExport;
        private System.Windows.Forms.Button btnStorageManager;
        private System.Windows.Forms.Button btnDiskManage;
        private System.Windows.Forms.Button btnDateAndTime;
        private System.Windows.Forms.Button btnWatchdog;

    }
}
