using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Cytaria.Mainte.ToolMain
{
    /// <summary>
    /// Starts the updater (SysaTix.exe) of an update folder; the updater installs the update from
    /// the folder it is started in.
    /// </summary>
    public partial class SoftwareUpdateForm : Form
    {
        private const string UpdaterFileName = "SysaTix.exe";

        public SoftwareUpdateForm()
        {
            InitializeComponent();

            LoadResources();
        }

        private void LoadResources()
        {
            this.Text = Properties.Resources.UI_SoftwareUpdate_caption;
            btnLoadUpdateFile.Text = Properties.Resources.UI_SoftwareUpdate_btnLoadUpdateFile;
            btnExecUpdate.Text = Properties.Resources.UI_SoftwareUpdate_btnExecUpdate;
            btnCancel.Text = Properties.Resources.UI_SoftwareUpdate_btnCancel;
        }

        private void btnLoadUpdateFile_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // A folder is accepted only if it holds the updater. Otherwise the folder and
                // status stay unchanged.
                if (!File.Exists(Path.Combine(dlg.SelectedPath, UpdaterFileName)))
                {
                    MessageBox.Show(this, Properties.Resources.ERR_FILE_NOT_FOUND + "\r\n" + UpdaterFileName, Properties.Resources.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The box is read-only, so btnExecUpdate only ever sees a folder checked here.
                // Update stays disabled until one is chosen.
                tbUpdateFolder.Text = dlg.SelectedPath;
                lbStatus.Text = Properties.Resources.INF_READY_TO_UPDATE;
                btnExecUpdate.Enabled = true;
            }
        }

        private void btnExecUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // The working directory must be the update folder, because the updater installs
                // from the folder it is started in.
                Process.Start(new ProcessStartInfo(Path.Combine(tbUpdateFolder.Text, UpdaterFileName)) { WorkingDirectory = tbUpdateFolder.Text });
                // The form closes as soon as the updater starts, without waiting for it. If the
                // start fails, the form stays open for a retry.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Trace.TraceError("SoftwareUpdate:{0}", ex.Message);
                MessageBox.Show(this, Properties.Resources.ERR_MSG + "\r\n" + ex.Message, Properties.Resources.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
