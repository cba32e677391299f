/*
 * Restores chosen parts of a backup folder that BackupSet.Load can read. Select loads the backup
 * into _backup, shows its timestamp and enables only the parts it holds. Restore then checks the
 * selection, warns when the backup is flagged IsForwardVersion, asks for confirmation and runs
 * BackupSet.Restore on the background worker. Progress messages are appended to the log box and
 * the panel stays disabled during the run. Errors are logged and shown when the run completes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace Cytaria.Mainte.ToolMain
{
    /// <summary>
    /// Restores the chosen parts of a backup made by DataBackupForm; only the parts the backup
    /// holds can be chosen.
    /// </summary>
    public partial class DataRestoreForm : Form
    {
        /// <summary>
        /// The backup chosen by the last successful Select. It is null until then, which is why the
        /// Restore button starts disabled.
        /// </summary>
        BackupSet _backup;

        public DataRestoreForm()
        {
            InitializeComponent();

            LoadResources();
            btnRestore.Enabled = false;
        }

        private void LoadResources()
        {
            this.Text = Properties.Resources.UI_DataRestore_caption;
            groupBox1.Text = Properties.Resources.UI_DataRestore_groupBox1;
            chkConfig.Text = Properties.Resources.UI_DataRestore_chkConfig;
            chkCustomize.Text = Properties.Resources.UI_DataRestore_chkCustomize;
            chkDatabase.Text = Properties.Resources.UI_DataRestore_chkDatabase;
            chkMedia.Text = Properties.Resources.UI_DataRestore_chkMedia;
            label1.Text = Properties.Resources.UI_DataRestore_label1;
            lbTimestampTitle.Text = Properties.Resources.UI_DataRestore_lbTimestampTitle;
            btnSelect.Text = Properties.Resources.UI_DataRestore_btnSelect;
            btnRestore.Text = Properties.Resources.UI_DataRestore_btnRestore;
            btnClose.Text = Properties.Resources.UI_DataRestore_btnClose;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog { SelectedPath = tbSource.Text })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // Load gives null for a folder it cannot read as a backup. The error is shown and
                // any earlier selection is kept unchanged.
                BackupSet backup = BackupSet.Load(dlg.SelectedPath);
                if (backup == null)
                {
                    MessageBox.Show(this, Properties.Resources.ERR_SEL_BACKUP_INFO, Properties.Resources.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                _backup = backup;
                tbSource.Text = dlg.SelectedPath;
                // G is the general date and long time pattern of the current culture.
                lbTimestamp.Text = backup.Timestamp.ToString("G");
                // Each part is checked and enabled only when the backup holds it, so a part
                // missing from the backup can never be chosen for restore.
                chkConfig.Enabled = chkConfig.Checked = backup.Config;
                chkCustomize.Enabled = chkCustomize.Checked = backup.Customize;
                chkDatabase.Enabled = chkDatabase.Checked = backup.Database;
                chkMedia.Enabled = chkMedia.Checked = backup.Media;
                // The group box is disabled in the designer until the first successful selection.
                groupBox1.Enabled = true;
                btnRestore.Enabled = true;
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (!(chkConfig.Checked || chkCustomize.Checked || chkDatabase.Checked || chkMedia.Checked))
            {
                MessageBox.Show(this, Properties.Resources.ERR_RESTORE_SELECT, Properties.Resources.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // This extra warning appears only when the backup is flagged IsForwardVersion, and its
            // Warning icon sets it apart from the ordinary confirmation that follows.
            if (_backup.IsForwardVersion && DialogResult.Yes != MessageBox.Show(this, Properties.Resources.ASK_RESTORE_FORWARD_VERSION, Properties.Resources.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                return;
            }
            if (DialogResult.Yes != MessageBox.Show(this, Properties.Resources.ASK_RESTORE_EXEC, Properties.Resources.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }
            tbLog.Clear();
            // With the panel disabled, Select cannot replace _backup while DoWork still reads it,
            // and Restore cannot start the worker a second time.
            panel1.Enabled = false;
            // DoWork reads this array by position: the source folder, then the Config, Customize,
            // Database and Media flags in that order.
            bgWorker.RunWorkerAsync(new object[] { tbSource.Text, chkConfig.Checked, chkCustomize.Checked, chkDatabase.Checked, chkMedia.Checked });
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] args = (object[])e.Argument;
            // Runs on a worker thread. The callback forwards each message through ReportProgress,
            // and any exception from Restore reaches RunWorkerCompleted as e.Error.
            _backup.Restore((string)args[0], (bool)args[1], (bool)args[2], (bool)args[3], (bool)args[4], message => bgWorker.ReportProgress(0, message));
        }

        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            tbLog.AppendText(e.UserState + "\r\n");
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            panel1.Enabled = true;
            if (e.Error != null)
            {
                Trace.TraceError("Restore:{0}", e.Error);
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
