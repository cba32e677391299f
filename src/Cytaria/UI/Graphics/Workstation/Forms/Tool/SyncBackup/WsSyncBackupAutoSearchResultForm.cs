/*
 * Runs a backup-target search off the UI thread and lists the addresses it finds that the main
 * form does not hold yet. The constructor wires the worker, OnShown starts it, and
 * OnSearchCompleted fills the list back on the UI thread. Add and Add all pass addresses to the
 * main form one at a time. Any success sets m_added, which turns both ways of closing into
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Cytaria.Resource.Workstation;
using ObmeZo;
using static Third.Common.Logger;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.SyncBackup
{
    /// <summary>
    /// Auto search of the backup target list: on opening it asks the network for backup machines
    /// (the multicast inquiry of Cytaria.Contents.Synchronize.SearchServer) and lists the ones
    /// answering that are not in the list yet; Add takes the selected ones, Add all every one.
    /// The dialog closes with OK when it added an address.
    /// </summary>
    public partial class WsSyncBackupAutoSearchResultForm : CynodorDialogWindow
    {
        /// <summary>
        /// May be null; every use checks it, and while it is null both add buttons stay disabled
        /// and no result is filtered out.
        /// </summary>
        private readonly WsSyncBackupMainForm m_mainForm;
        private readonly BackgroundWorker m_worker = new BackgroundWorker();
        /// <summary>
        /// Set once any AddIPAddress call succeeds and never cleared, so later failures cannot undo
        /// an earlier OK.
        /// </summary>
        private bool m_added;

        public WsSyncBackupAutoSearchResultForm(WsSyncBackupMainForm mainForm)
        {
            InitializeComponent();
            m_mainForm = mainForm;
            TopMost = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Resources.Str_SyncBackup_WsSyncBackupAutoSearchResultForm_WindowTitle;
            labelMainInfo.Text = Resources.Str_SyncBackup_WsSyncBackupAutoSearchResultForm_LabelMainInfo;
            labelProgressInfo.Text = Resources.Str_SyncBackup_WsSyncBackupAutoSearchResultForm_LabelProgressInfo;
            columnIPAddress.Text = Resources.Str_SyncBackup_WsSyncBackupAutoSearchResultForm_ColumnIPAddress;
            buttonAdd.Text = Resources.Str_SyncBackup_WsSyncBackupAutoSearchResultForm_ButtonAdd;
            buttonAddAll.Text = Resources.Str_SyncBackup_WsSyncBackupAutoSearchResultForm_ButtonAddAll;
            buttonClose.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnClose;
            buttonAdd.Enabled = buttonAddAll.Enabled = false;

            // An exception thrown by Search is handed to the completion handler in e.Error instead
            // of escaping on the worker thread.
            m_worker.DoWork += (s, e) => e.Result = Search();
            m_worker.RunWorkerCompleted += OnSearchCompleted;
        }

        /// <summary>Finds the machines by the multicast inquiry.</summary>
        private static List<IPAddress> Search()
        {
            using (var search = new Cytaria.Contents.Synchronize.SearchServer())
            {
                return search.Start().ToList();
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            progressSearch.Visible = labelProgressInfo.Visible = true;
            // Started here rather than in the constructor so the progress bar is on screen before
            // the search begins; RunWorkerAsync throws if the worker is still busy.
            m_worker.RunWorkerAsync();
        }

        private void OnSearchCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressSearch.Visible = labelProgressInfo.Visible = false;
            // The search can finish after the dialog has closed; the list is then left untouched.
            if (IsDisposed)
                return;
            // On error, found stays null, so the message is logged and the list ends up empty.
            var found = e.Error == null ? e.Result as List<IPAddress> : null;
            if (e.Error != null)
                Operation.Error(e.Error.Message);
            listViewResult.BeginUpdate();
            try
            {
                listViewResult.Items.Clear();
                foreach (var ip in (found ?? new List<IPAddress>()).Where(ip => !(m_mainForm?.ContainsIPAddress(ip) ?? false)))
                    listViewResult.Items.Add(new ListViewItem(ip.ToString()) { Tag = ip });
            }
            finally
            {
                listViewResult.EndUpdate();
            }
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            buttonAdd.Enabled = listViewResult.SelectedItems.Count > 0 && m_mainForm != null;
            buttonAddAll.Enabled = listViewResult.Items.Count > 0 && m_mainForm != null;
        }

        private void AddItems(IEnumerable<ListViewItem> items)
        {
            // Copied first because items are removed from the same collection inside the loop.
            foreach (var item in items.ToList())
            {
                // An item leaves the list only when the main form accepts it, so refused addresses
                // stay for another try.
                if (item.Tag is IPAddress ip && m_mainForm != null && m_mainForm.AddIPAddress(ip))
                {
                    m_added = true;
                    listViewResult.Items.Remove(item);
                }
            }
            UpdateButtons();
        }

        private void listViewResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            Operation.Info("WsSyncBackupAutoSearchResultForm::buttonAdd_Click()");
            AddItems(listViewResult.SelectedItems.Cast<ListViewItem>());
        }

        private void buttonAddAll_Click(object sender, EventArgs e)
        {
            Operation.Info("WsSyncBackupAutoSearchResultForm::buttonAddAll_Click()");
            AddItems(listViewResult.Items.Cast<ListViewItem>());
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            DialogResult = m_added ? DialogResult.OK : DialogResult.Cancel;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing by the title bar would otherwise end with Cancel; this keeps OK once
            // anything was added, matching buttonClose_Click.
            if (e.CloseReason == CloseReason.UserClosing && DialogResult != DialogResult.OK && m_added)
                DialogResult = DialogResult.OK;
            base.OnFormClosing(e);
        }
    }
}
