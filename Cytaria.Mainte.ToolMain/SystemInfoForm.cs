using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Third.Common;

namespace Cytaria.Mainte.ToolMain
{
    /// <summary>
    /// Shows the system summary of msinfo32 (its text report) and saves the full system
    /// information as an .nfo file.
    /// </summary>
    public partial class SystemInfoForm : Form
    {
        public SystemInfoForm()
        {
            InitializeComponent();

            LoadResources();
        }

        private void LoadResources()
        {
            this.Text = Properties.Resources.UI_SystemInfo_caption;
            label1.Text = Properties.Resources.UI_SystemInfo_label1;
            btnSave.Text = Properties.Resources.UI_SystemInfo_btnSave;
            btnClose.Text = Properties.Resources.UI_SystemInfo_btnClose;
        }

        private void SystemInfoForm_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // GetTempFileName creates an empty file, which msinfo32 then fills with its report.
            string report = Path.GetTempFileName();
            try
            {
                // The path is quoted in case it contains spaces. Only the system summary category
                // is written.
                ExternalCommand.Result result = ExternalCommand.Run("msinfo32", "/report \"" + report + "\" /categories +SystemSummary");
                // On a nonzero exit, the report file is not read. The text box shows msinfo32's
                // standard error instead.
                tbInfo.Text = result.ExitCode == 0 ? File.ReadAllText(report) : result.StandardError;
            }
            finally
            {
                // The temp file is removed, and the cursor restored, even when running or reading
                // fails.
                File.Delete(report);
                Cursor = Cursors.Default;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The suggested name carries the current date as yyyyMMdd.
            using (SaveFileDialog dlg = new SaveFileDialog { FileName = string.Format("msinfo32-{0:yyyyMMdd}.nfo", DateTime.Now), Filter = "nfo|*.nfo" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                Cursor = Cursors.WaitCursor;
                // This blocks the form until msinfo32 finishes writing the .nfo file.
                ExternalCommand.Result result = ExternalCommand.Run("msinfo32", "/nfo \"" + dlg.FileName + "\"");
                Cursor = Cursors.Default;
                // The exit code is logged whether or not the save succeeded.
                Trace.TraceInformation("SystemInfo:save {0} exit {1}", dlg.FileName, result.ExitCode);
                if (result.ExitCode != 0)
                {
                    MessageBox.Show(this, Properties.Resources.ERR_MSG + "\r\n" + result.StandardError, Properties.Resources.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
