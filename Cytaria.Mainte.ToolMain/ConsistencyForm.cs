/*
 * Lists the files under the configured media folder that no database media path points to, and
 * deletes the ones the user checks. Search runs FindUnusedFiles and fills the checked list box
 * with its result. FindUnusedFiles compares the absolute, case-insensitive path of each file on
 * disk against the paths stored in the database. The delete button works only from that list, so
 * it is enabled only while the list holds entries. Deletion asks once for confirmation and stops
 * at the first file it cannot delete.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Cytaria.Mainte.ToolMain
{
    /// <summary>
    /// Finds the files in the media folder that no media of the database refers to, and deletes
    /// the ones the user checks.
    /// </summary>
    public partial class ConsistencyForm : Form
    {
        /// <summary>
        /// Delete starts disabled; only a search that finds files turns it on.
        /// </summary>
        public ConsistencyForm()
        {
            InitializeComponent();

            LoadResources();
            btnExecDelete.Enabled = false;
        }

        private void LoadResources()
        {
            this.Text = Properties.Resources.UI_Consistency_caption;
            cynodorLabelCtrl1.Text = Properties.Resources.UI_Consistency_cynodorLabelCtrl1;
            btnSearch.Text = Properties.Resources.UI_Consistency_btnSearch;
            btnCheckAll.Text = Properties.Resources.UI_Consistency_btnCheckAll;
            btnUncheckAll.Text = Properties.Resources.UI_Consistency_btnUncheckAll;
            btnExecDelete.Text = Properties.Resources.UI_Consistency_btnExecDelete;
            btnClose.Text = Properties.Resources.UI_Consistency_btnClose;
        }

        /// <summary>The files under the media folder that no media of the database refers to.</summary>
        internal static List<string> FindUnusedFiles()
        {
            string folder = Third.Config.Static.Folder.Media.Value;
            // A missing media folder yields an empty list rather than an exception, so the search
            // simply shows nothing.
            if (!Directory.Exists(folder))
            {
                return new List<string>();
            }
            // Null and empty database paths are dropped before FullPath, because Replace on null
            // or GetFullPath on an empty string would throw. Matching ignores case, so a stored
            // C:\Media\A.JPG matches a file found as c:\media\a.jpg.
            HashSet<string> used = new HashSet<string>(DatabaseCls.GetMediaPaths().Where(p => !string.IsNullOrEmpty(p)).Select(FullPath), StringComparer.OrdinalIgnoreCase);
            // Each file found at any depth under the folder is normalized the same way before the
            // lookup, so both sides are absolute paths in one form.
            return Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Where(f => !used.Contains(FullPath(f))).ToList();
        }

        // The database keeps Windows paths.
        static string FullPath(string path)
        {
            // Backslashes become the platform separator, then GetFullPath makes the path absolute.
            // A relative stored path is resolved against the process's current directory, not
            // against the media folder.
            return Path.GetFullPath(path.Replace('\\', Path.DirectorySeparatorChar));
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // The list is cleared first, so if the search throws it stays empty and the delete
                // button below ends up disabled.
                lbFiles.Items.Clear();
                lbFiles.Items.AddRange(FindUnusedFiles().ToArray());
            }
            catch (Exception ex)
            {
                Trace.TraceError("Consistency:{0}", ex);
                MessageBox.Show(this, Properties.Resources.ERR_MSG + "\r\n" + ex.Message, Properties.Resources.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            btnExecDelete.Enabled = lbFiles.Items.Count > 0;
        }

        private void SetAllChecked(bool check)
        {
            for (int i = 0; i < lbFiles.Items.Count; i++)
            {
                lbFiles.SetItemChecked(i, check);
            }
        }

        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            SetAllChecked(true);
        }

        private void btnUncheckAll_Click(object sender, EventArgs e)
        {
            SetAllChecked(false);
        }

        private void btnExecDelete_Click(object sender, EventArgs e)
        {
            // The short-circuit skips the confirmation prompt entirely when nothing is checked.
            if (lbFiles.CheckedItems.Count == 0 || DialogResult.Yes != MessageBox.Show(this, Properties.Resources.ASK_DELETE_UNUSEDFILE, Properties.Resources.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }
            // Checked items are copied to a list first, because removing entries from Items while
            // enumerating CheckedItems would invalidate that enumeration.
            foreach (string file in lbFiles.CheckedItems.Cast<string>().ToList())
            {
                try
                {
                    File.Delete(file);
                    lbFiles.Items.Remove(file);
                }
                catch (Exception ex)
                {
                    Trace.TraceError("Consistency:delete {0}: {1}", file, ex.Message);
                    MessageBox.Show(this, Properties.Resources.ERR_DELETE_PROC + "\r\n" + file, Properties.Resources.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The first failure stops the loop. Files deleted before it are already gone
                    // from disk and from the list; the rest stay listed and checked.
                    break;
                }
            }
            btnExecDelete.Enabled = lbFiles.Items.Count > 0;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
