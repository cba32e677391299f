/*
 * Backs up the checked kinds of data into an existing folder the user names. The Backup click
 * checks that something is picked and that the folder exists. It then asks extra questions for a
 * non-NTFS drive and for an earlier backup found there, and finally asks for a go-ahead. The work
 * itself runs in BackupSet.Backup on the background worker, whose messages reach the log box
 * through ReportProgress. The panel is disabled for the run and enabled again when the worker
 * completes, with any error logged and shown.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Cytaria.Mainte.ToolMain
{
    /// <summary>
    /// Backs the chosen data (settings, customization, database, media) up into a folder; an
    /// earlier backup there is replaced when the user agrees.
    /// </summary>
    public partial class DataBackupForm : Form
    {
        public DataBackupForm()
        {
            InitializeComponent();

            LoadResources();
        }

        private void LoadResources()
        {
            this.Text = Properties.Resources.UI_DataBackup_caption;
            groupBox1.Text = Properties.Resources.UI_DataBackup_groupBox1;
            chkConfig.Text = Properties.Resources.UI_DataBackup_chkConfig;
            chkCustomize.Text = Properties.Resources.UI_DataBackup_chkCustomize;
            chkDatabase.Text = Properties.Resources.UI_DataBackup_chkDatabase;
            chkMedia.Text = Properties.Resources.UI_DataBackup_chkMedia;
            label1.Text = Properties.Resources.UI_DataBackup_label1;
            btnExec.Text = Properties.Resources.UI_DataBackup_btnExec;
            btnClose.Text = Properties.Resources.UI_DataBackup_btnClose;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The dialog opens at the path already typed, and the text box changes only when the
            // user confirms with OK.
            using (FolderBrowserDialog dlg = new FolderBrowserDialog { SelectedPath = tbDest.Text })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    tbDest.Text = dlg.SelectedPath;
                }
            }
        }

        private bool Ask(string message)
        {
            // Only a Yes answer returns true; every question asked through this method treats
            // anything else as a refusal.
            return DialogResult.Yes == MessageBox.Show(this, message, Properties.Resources.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        private void btnExec_Click(object sender, EventArgs e)
        {
            string folder = tbDest.Text;
            if (!(chkConfig.Checked || chkCustomize.Checked || chkDatabase.Checked || chkMedia.Checked))
            {
                MessageBox.Show(this, Properties.Resources.ERR_BACKUP_SELECT, Properties.Resources.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                MessageBox.Show(this, Properties.Resources.ERR_BACKUP_DEST, Properties.Resources.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A file system other than NTFS may not hold large media files.
            if (!new DriveInfo(Path.GetFullPath(folder)).DriveFormat.Equals("NTFS", StringComparison.OrdinalIgnoreCase) && !Ask(Properties.Resources.ASK_BACKUP_NonNTFS))
            {
                return;
            }
            // A folder that BackupSet.Load can read already holds a backup. That backup is deleted
            // right here once the user agrees, before the final go-ahead asked below.
            if (BackupSet.Load(folder) != null)
            {
                if (!Ask(Properties.Resources.ASK_DELETE_OLD_BK))
                {
                    return;
                }
                BackupSet.Delete(folder);
            }
            if (!Ask(Properties.Resources.ASK_BACKUP_EXEC))
            {
                return;
            }
            tbLog.Clear();
            // Disabling the whole panel keeps a second Backup click from calling RunWorkerAsync
            // while the worker is still busy, which would throw.
            panel1.Enabled = false;
            // DoWork reads this array by position, folder first and BackupSet second, so both
            // sides must stay in step.
            bgWorker.RunWorkerAsync(new object[] { folder, new BackupSet { Config = chkConfig.Checked, Customize = chkCustomize.Checked, Database = chkDatabase.Checked, Media = chkMedia.Checked } });
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on a worker thread. Each message goes through ReportProgress so that
            // ProgressChanged appends it on the UI thread; the percentage passed is always 0. An
            // exception thrown by Backup reaches RunWorkerCompleted as e.Error.
            object[] args = (object[])e.Argument;
            ((BackupSet)args[1]).Backup((string)args[0], message => bgWorker.ReportProgress(0, message));
        }

        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            tbLog.AppendText(e.UserState + "\r\n");
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The panel is enabled again whether the run succeeded or failed.
            panel1.Enabled = true;
            if (e.Error != null)
            {
                Trace.TraceError("Backup:{0}", e.Error);
                tbLog.AppendText(Properties.Resources.INF_ABORTED + "\r\n");
                MessageBox.Show(this, Properties.Resources.ERR_MSG + "\r\n" + e.Error.Message, Properties.Resources.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
