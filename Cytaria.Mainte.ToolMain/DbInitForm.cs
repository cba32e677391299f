/*
 * Lets the user tick data categories and wipe them. btnInit_Click does nothing unless at least one
 * box is ticked and the user confirms. It then passes the ticks to Initialize, which runs the
 * chosen steps in a fixed order: database, media folder, schedule files, current-settings file,
 * then the keyboard and mouse customization folders. An exception in any step skips the steps
 * after it, while the earlier steps stay done. The exception is traced and its message is shown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Cytaria.Mainte.ToolMain
{
    /// <summary>
    /// Initializes the chosen data: the database (back to the state it is created in), the media
    /// files, the recording schedules, the settings (back to the defaults) and the customization.
    /// </summary>
    public partial class DbInitForm : Form
    {
        public DbInitForm()
        {
            InitializeComponent();

            LoadResources();
        }

        private void LoadResources()
        {
            this.Text = Properties.Resources.UI_DbInit_caption;
            cynodorGroupBoxCtrl1.Text = Properties.Resources.UI_DbInit_cynodorGroupBoxCtrl1;
            chkData.Text = Properties.Resources.UI_DbInit_chkData;
            chkMedia.Text = Properties.Resources.UI_DbInit_chkMedia;
            chkSchedule.Text = Properties.Resources.UI_DbInit_chkSchedule;
            chkConfig.Text = Properties.Resources.UI_DbInit_chkConfig;
            chkCustomize.Text = Properties.Resources.UI_DbInit_chkCustomize;
            label3.Text = Properties.Resources.UI_DbInit_label3;
            label4.Text = Properties.Resources.UI_DbInit_label4;
            btnInit.Text = Properties.Resources.UI_DbInit_btnInit;
            btnClose.Text = Properties.Resources.UI_DbInit_btnClose;
        }

        private void btnInit_Click(object sender, EventArgs e)
        {
            // With nothing ticked the click is ignored, and no message is shown.
            if (!(chkData.Checked || chkMedia.Checked || chkSchedule.Checked || chkConfig.Checked || chkCustomize.Checked))
            {
                return;
            }
            if (DialogResult.Yes != MessageBox.Show(this, Properties.Resources.ASK_DATA_INITIALIZE, Properties.Resources.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                return;
            }
            // Initialize runs synchronously on the UI thread, so the wait cursor is the only
            // feedback; the finally block restores the normal cursor even when a step throws.
            Cursor = Cursors.WaitCursor;
            try
            {
                Initialize(chkData.Checked, chkMedia.Checked, chkSchedule.Checked, chkConfig.Checked, chkCustomize.Checked);
                MessageBox.Show(this, Properties.Resources.INF_FINISHED, Properties.Resources.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Trace.TraceError("DbInit:{0}", ex);
                MessageBox.Show(this, Properties.Resources.ERR_DATA_INITIALIZE + "\r\n" + ex.Message, Properties.Resources.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Static and internal, so it can be called without a form instance. The steps run in the
        /// order written, and nothing is rolled back if a later step fails.
        /// </summary>
        internal static void Initialize(bool data, bool media, bool schedule, bool config, bool customize)
        {
            if (data)
            {
                // DatabaseCls.Initialize returns without changes when the catalog does not exist
                // yet.
                DatabaseCls.Initialize();
            }
            if (media)
            {
                EmptyDirectory(Third.Config.Static.Folder.Media.Value);
            }
            if (schedule)
            {
                // The recording schedules of R1..R3, each in the file its ScheduleRec/FilePath names.
                foreach (Cytaria.Config.Item file in ConfigCls.appConfig.FindGroupAll("ScheduleRec").Select(g => g.FindItem("FilePath")).Where(i => i != null && File.Exists(i.Value)))
                {
                    // The Where filter has already dropped groups without a FilePath item and
                    // paths whose file is missing, so only existing files reach this delete.
                    File.Delete(file.Value);
                }
            }
            // File.Delete does not fail when the file is already gone, so ticking this again after
            // a previous reset still succeeds.
            if (config)
            {
                // Without the current-settings file the defaults are in force; TopForm takes them in
                // before it next saves the settings.
                File.Delete(ConfigCls.appConfig.CurrentFile);
                TopForm.IsConfigChanged = true;
            }
            if (customize)
            {
                EmptyDirectory(Third.Config.Static.Folder.KeyboardCustomize.Value);
                EmptyDirectory(Third.Config.Static.Folder.MouseCustomize.Value);
            }
        }

        /// <summary>
        /// Empties the folder but keeps the folder itself. Files go first, then each subdirectory
        /// with its whole subtree. A folder that does not exist is left alone and counts as done.
        /// </summary>
        private static void EmptyDirectory(string folder)
        {
            if (!Directory.Exists(folder))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(folder))
            {
                File.Delete(file);
            }
            foreach (string dir in Directory.GetDirectories(folder))
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// ControlBox is turned off in the designer, so this button is how the dialog is closed.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
