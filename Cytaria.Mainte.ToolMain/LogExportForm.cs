/*
 * Gathers which logs to export and a target zip path, then hands them to a LogExporter and runs it
 * asynchronously. The constructor fills the path box with the exporter's default and subscribes
 * the progress and completion handlers. Progress is marshalled to the UI with BeginInvoke and
 * capped at the bar's Maximum, so a reported 120 shows as 100. btnSave_Click validates the input,
 * copies the choices into the exporter and disables the panel. The completion handler re-enables
 * the panel and reports success or failure.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Cytaria.Mainte.Utils;

namespace Cytaria.Mainte.ToolMain
{
    /// <summary>
    /// Saves the chosen logs (application, event, SQL Server, Dr. Watson) into one zip file
    /// through LogExporter, which runs in the background and reports the zip's progress.
    /// </summary>
    public partial class LogExportForm : Form
    {
        /// <summary>
        /// A single exporter serves every save from this form, so its properties are overwritten
        /// before each run.
        /// </summary>
        readonly LogExporter _exporter = new LogExporter();

        public LogExportForm()
        {
            InitializeComponent();

            LoadResources();
            // The exporter's default: <host>-yyyyMMddlog.zip in My Documents.
            tbPath.Text = _exporter.ExportPath;
            // Raised on the zip thread.
            _exporter.ProgressChanged += (s, e) => BeginInvoke(new Action(() => progressBar1.Value = Math.Min(e.ProgressPercentage, progressBar1.Maximum)));
            // The handlers are subscribed once here, so repeated saves do not stack duplicate
            // handlers.
            _exporter.RunWorkerCompleted += exporter_RunWorkerCompleted;
        }

        private void LoadResources()
        {
            this.Text = Properties.Resources.UI_LogExport_caption;
            grpTarget.Text = Properties.Resources.UI_LogExport_grpTarget;
            chkAplLog.Text = Properties.Resources.UI_LogExport_AplLog;
            chkEventLog.Text = Properties.Resources.UI_LogExport_EventLog;
            chkSqlLog.Text = Properties.Resources.UI_LogExport_SqlLog;
            chkWatson.Text = Properties.Resources.UI_LogExport_Watson;
            label1.Text = Properties.Resources.UI_LogExport_label1;
            btnSave.Text = Properties.Resources.UI_LogExport_btnSave;
            btnClose.Text = Properties.Resources.UI_LogExport_btnClose;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The dialog starts from the path currently in the box. Its own overwrite prompt is
            // off because btnSave_Click asks about overwriting itself, which also covers paths
            // typed by hand.
            using (SaveFileDialog dlg = new SaveFileDialog { FileName = Path.GetFileName(tbPath.Text), InitialDirectory = Path.GetDirectoryName(tbPath.Text), Filter = "zip|*.zip", OverwritePrompt = false })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    tbPath.Text = dlg.FileName;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // At least one log type must be ticked; otherwise an error is shown and nothing
            // starts.
            if (!(chkAplLog.Checked || chkEventLog.Checked || chkSqlLog.Checked || chkWatson.Checked))
            {
                MessageBox.Show(this, Properties.Resources.ERR_LOGEXPORT_ANY, Properties.Resources.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The overwrite question is asked only when the target file already exists; answering
            // No cancels the save.
            if (File.Exists(tbPath.Text) && DialogResult.Yes != MessageBox.Show(this, Properties.Resources.ASK_FILE_OVERWRITE, Properties.Resources.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }
            // The checkbox values are read at start time, and disabling panel1 blocks every
            // control, including Close, until completion re-enables it.
            _exporter.ExportPath = tbPath.Text;
            _exporter.Application = chkAplLog.Checked;
            _exporter.Event = chkEventLog.Checked;
            _exporter.SqlServer = chkSqlLog.Checked;
            _exporter.DrWatson = chkWatson.Checked;
            // Clears the bar left full by a previous run.
            progressBar1.Value = 0;
            panel1.Enabled = false;
            _exporter.RunWorkerAsync();
        }

        private void exporter_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            panel1.Enabled = true;
            // Reading e.Result when e.Error is set would throw, so the && checks Error first.
            // Success needs both no exception and a Result of true.
            if (e.Error == null && (bool)e.Result)
            {
                MessageBox.Show(this, Properties.Resources.INF_FINISHED, Properties.Resources.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // A false Result with no exception shows ERR_MSG alone; an exception adds its
                // message on a new line.
                MessageBox.Show(this, Properties.Resources.ERR_MSG + (e.Error == null ? "" : "\r\n" + e.Error.Message), Properties.Resources.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This button sits inside panel1, so it is disabled while an export runs.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
