/*
 * Shows the IP addresses held by the main sync-backup form and lets the user add, change, delete
 * or auto-search them. The dialog keeps no list of its own. Every edit goes through m_mainForm,
 * and UpdateIPAddressListCtrl then rebuilds the list view from m_mainForm.GetIPAddressList(). The
 * Delete and Change buttons are recomputed after each rebuild and on each selection change. When
 * the main form is null the list stays empty and the add, change and delete handlers skip the
 * edit.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Net;
using Cytaria.Resource.Workstation;
using static Third.Common.Logger;
using ObmeZo;


namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.SyncBackup
{
    public class WsSyncBackupSlaveSettingForm : CynodorDialogWindow
    {
        /// <summary>
        /// The form whose address list this dialog shows and edits. It is set once in the
        /// constructor and may be null, so each method here that calls into it checks for null
        /// first.
        /// </summary>
        private readonly WsSyncBackupMainForm m_mainForm = null;
    
        // Windows Form デザイナで必要です。
        private System.ComponentModel.IContainer components = null;

        private CynodorLabelCtrl labelMainInfo;
        private CynodorButtonCtrl buttonClose;
        private CynodorButtonCtrl buttonAutoSearch;
        private CynodorListViewWrapCtrl listSlaveList;
        private CynodorButtonCtrl buttonAdd;
        private CynodorButtonCtrl buttonDelete;
        private CynodorButtonCtrl buttonChange;

        public WsSyncBackupSlaveSettingForm(WsSyncBackupMainForm mainForm)
        {
            InitializeComponent();

            // The dialog stays above other windows, has no taskbar entry and opens centred on its
            // parent.
            TopMost = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;

            m_mainForm = mainForm;

            // Delete and Change start disabled because nothing is selected yet; UpdateButtonCtrls
            // keeps them in step with the selection afterwards.
            buttonAutoSearch.Enabled = true;
            buttonDelete.Enabled = false;
            buttonChange.Enabled = false;

            listSlaveList.ListView.FullRowSelect = true;
            listSlaveList.ListView.View = View.Details;
            // Multi-select lets Delete remove several addresses at once, while Change only edits
            // the first selected row.
            listSlaveList.ListView.MultiSelect = true;

            // The single column holds each address's text; its width of 100 is replaced whenever
            // UpdateIPAddressListCtrl auto-resizes the columns.
            ColumnHeader columnHeaderIPAddress = new ColumnHeader();
            columnHeaderIPAddress.Text = Resources.Str_SyncBackup_WsSyncBackupSlaveSettingForm_ColumnIPAddress;
            columnHeaderIPAddress.Width = 100;
            listSlaveList.ListView.Columns.Add(columnHeaderIPAddress);

            listSlaveList.ListView.SelectedIndexChanged += new EventHandler
            (
                OnListViewSelectedIndexChanged
            );

            // Fills the list once so the dialog opens showing the main form's current addresses.
            UpdateIPAddressListCtrl();

            this.Text = Resources.Str_SyncBackup_WsSyncBackupSlaveSettingForm_WindowTitle;
            labelMainInfo.Text = Resources.Str_SyncBackup_WsSyncBackupSlaveSettingForm_LabelMainInfo;
            buttonAutoSearch.Text = Resources.Str_SyncBackup_WsSyncBackupSlaveSettingForm_ButtonAutoSearch;
            buttonAdd.Text = Resources.Str_SyncBackup_WsSyncBackupSlaveSettingForm_ButtonAdd;
            buttonDelete.Text = Resources.Str_SyncBackup_WsSyncBackupSlaveSettingForm_ButtonDelete;
            buttonChange.Text = Resources.Str_SyncBackup_WsSyncBackupSlaveSettingForm_ButtonChange;
            buttonClose.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnClose;
        }

        /// <summary>
        /// Clears and refills the list rather than patching it, so after any add, change or delete
        /// the view matches the main form. Clearing also drops the selection, which is why the
        /// button states are recomputed at the end.
        /// </summary>
        public void UpdateIPAddressListCtrl()
        {
            listSlaveList.ListView.SuspendLayout();
            listSlaveList.ListView.Items.Clear();

            if (m_mainForm != null)
            {
                IPAddress[] ipAddressArray = m_mainForm.GetIPAddressList().ToArray();

                foreach (IPAddress item in ipAddressArray)
                {
                    // Null entries are skipped, so the row count can be smaller than the main
                    // form's list.
                    if (item != null)
                    {
                        listSlaveList.ListView.Items.Add(item.ToString());
                    }
                }
            }

            listSlaveList.ListView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            listSlaveList.ListView.ResumeLayout();

            UpdateButtonCtrls();
        }

        /// <summary>
        /// Returns false when there is no main form; otherwise returns whatever the main form's
        /// DeleteIPAddress reports.
        /// </summary>
        public bool DeleteIPAddress(IPAddress ip)
        {
            if (m_mainForm == null)
            {
                return false;
            }

            bool isSuccess = m_mainForm.DeleteIPAddress(ip);

            return isSuccess;
        }

        /// <summary>
        /// Delete and Change are enabled exactly when one or more rows are selected.
        /// </summary>
        private void UpdateButtonCtrls()
        {
            if (listSlaveList.ListView.SelectedItems.Count > 0)
            {
                buttonDelete.Enabled = true;
                buttonChange.Enabled = true;
            }
            else
            {
                buttonDelete.Enabled = false;
                buttonChange.Enabled = false;                
            }
        }

        private void buttonAutoSearch_Click(object sender, EventArgs e)
        {
            Operation.Info("WsSyncBackupSlaveSettingForm::buttonAutoSearch_Click()");

            // The search dialog receives the main form, so on OK the list is rebuilt to pick up
            // changes made there; any other result leaves the view unchanged.
            WsSyncBackupAutoSearchResultForm form = new WsSyncBackupAutoSearchResultForm(m_mainForm);

            DialogResult result = form.ShowDialog();

            if (result == DialogResult.OK)
            {
                UpdateIPAddressListCtrl();
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            Operation.Info("WsSyncBackupSlaveSettingForm::buttonAdd_Click()");

            WsSyncBackupAddForm form = new WsSyncBackupAddForm(m_mainForm);

            DialogResult result = form.ShowDialog();

            if (result == DialogResult.OK)
            {
                // A null address from the add dialog is not passed on, but the list is still
                // rebuilt on OK.
                IPAddress inputIPAddress = form.GetInputIPAddress();

                if (inputIPAddress != null)
                {
                    if (m_mainForm != null)
                    {
                        m_mainForm.AddIPAddress(inputIPAddress);
                    }
                }

                UpdateIPAddressListCtrl();
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            Operation.Info("WsSyncBackupSlaveSettingForm::buttonDelete_Click()");

            // Each selected row's text is parsed back into an address, and rows that do not parse
            // are skipped. The list is rebuilt once, after all deletions.
            foreach (ListViewItem item in listSlaveList.ListView.SelectedItems)
            {
                string ipString = item.Text;
                IPAddress ip = WsSyncBackupMainForm.GetIPAddress(ipString);

                if (ip != null)
                {
                    this.DeleteIPAddress(ip);
                }
            }

            UpdateIPAddressListCtrl();
        }

        private void buttonChange_Click(object sender, EventArgs e) 
        {
            Operation.Info("WsSyncBackupSlaveSettingForm::buttonChange_Click()");

            if (listSlaveList.ListView.SelectedItems.Count <= 0)
            {
                return;
            }

            // With several rows selected, only the first one is changed.
            ListViewItem selectedItem = listSlaveList.ListView.SelectedItems[0];

            string ipString = selectedItem.Text;
            // The old address is parsed before the dialog opens so it can be passed to
            // ChangeIPAddress as the entry to replace.
            IPAddress ip = WsSyncBackupMainForm.GetIPAddress(ipString);

            WsSyncBackupAddForm form = new WsSyncBackupAddForm(m_mainForm);

            // Pre-fills the dialog with the current address text so the user edits it rather than
            // retyping it.
            form.SetInputIPAddress(selectedItem.Text);

            DialogResult result = form.ShowDialog();

            if (result == DialogResult.OK)
            {
                if (m_mainForm != null)
                {
                    m_mainForm.ChangeIPAddress(ip, form.GetInputIPAddress());
                }

                UpdateIPAddressListCtrl();
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Operation.Info("WsSyncBackupSlaveSettingForm::buttonClose_Click()");

            Close();
        }

        private void OnListViewSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateButtonCtrls();
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            labelMainInfo = new CynodorLabelCtrl();
            buttonClose = new CynodorButtonCtrl();
            buttonAutoSearch = new CynodorButtonCtrl();
            listSlaveList = new CynodorListViewWrapCtrl();
            buttonAdd = new CynodorButtonCtrl();
            buttonDelete = new CynodorButtonCtrl();
            buttonChange = new CynodorButtonCtrl();
            SuspendLayout();
            // 
            // labelMainInfo
            // 
            labelMainInfo.BackColor = Color.Transparent;
            labelMainInfo.ForeColor = Color.FromArgb(255, 255, 255);
            labelMainInfo.Location = new Point(12, 39);
            labelMainInfo.Name = "labelMainInfo";
            labelMainInfo.Size = new Size(519, 47);
            labelMainInfo.SkinGetMode = 0;
            labelMainInfo.TabIndex = 0;
            labelMainInfo.Text = "同期先のT2を設定します。\r\n「自動探索」ボタンをクリックすると、スレーブモードで待機中のT2を自動で探索します。\r\n";
            // 
            // buttonClose
            // 
            buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonClose.Location = new Point(439, 248);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new Size(92, 23);
            buttonClose.SkinGetMode = 0;
            buttonClose.TabIndex = 6;
            buttonClose.Text = "Close";
            buttonClose.UseVisualStyleBackColor = true;
            buttonClose.Click += buttonClose_Click;
            // 
            // buttonAutoSearch
            // 
            buttonAutoSearch.Location = new Point(15, 219);
            buttonAutoSearch.Name = "buttonAutoSearch";
            buttonAutoSearch.Size = new Size(130, 23);
            buttonAutoSearch.SkinGetMode = 0;
            buttonAutoSearch.TabIndex = 2;
            buttonAutoSearch.Text = "自動探索...";
            buttonAutoSearch.UseVisualStyleBackColor = true;
            buttonAutoSearch.Click += buttonAutoSearch_Click;
            // 
            // listSlaveList
            // 
            listSlaveList.Location = new Point(15, 89);
            listSlaveList.Name = "listSlaveList";
            listSlaveList.Padding = new Padding(4);
            listSlaveList.Size = new Size(516, 124);
            listSlaveList.SkinGetMode = 0;
            listSlaveList.TabIndex = 1;
            // 
            // buttonAdd
            // 
            buttonAdd.Location = new Point(150, 219);
            buttonAdd.Name = "buttonAdd";
            buttonAdd.Size = new Size(104, 23);
            buttonAdd.SkinGetMode = 0;
            buttonAdd.TabIndex = 3;
            buttonAdd.Text = "追加...";
            buttonAdd.UseVisualStyleBackColor = true;
            buttonAdd.Click += buttonAdd_Click;
            // 
            // buttonDelete
            // 
            buttonDelete.Location = new Point(260, 219);
            buttonDelete.Name = "buttonDelete";
            buttonDelete.Size = new Size(104, 23);
            buttonDelete.SkinGetMode = 0;
            buttonDelete.TabIndex = 4;
            buttonDelete.Text = "削除";
            buttonDelete.UseVisualStyleBackColor = true;
            buttonDelete.Click += buttonDelete_Click;
            // 
            // buttonChange
            // 
            buttonChange.Location = new Point(370, 219);
            buttonChange.Name = "buttonChange";
            buttonChange.Size = new Size(104, 23);
            buttonChange.SkinGetMode = 0;
            buttonChange.TabIndex = 5;
            buttonChange.Text = "変更";
            buttonChange.UseVisualStyleBackColor = true;
            buttonChange.Click += buttonChange_Click;
            // 
            // WsSyncBackupSlaveSettingForm
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(543, 281);
            Controls.Add(listSlaveList);
            Controls.Add(buttonChange);
            Controls.Add(buttonDelete);
            Controls.Add(buttonAdd);
            Controls.Add(buttonAutoSearch);
            Controls.Add(buttonClose);
            Controls.Add(labelMainInfo);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "WsSyncBackupSlaveSettingForm";
            Text = "同期先スレーブ設定";
            Controls.SetChildIndex(this.labelMainInfo, 0);
            Controls.SetChildIndex(this.buttonClose, 0);
            Controls.SetChildIndex(this.buttonAutoSearch, 0);
            Controls.SetChildIndex(this.buttonAdd, 0);
            Controls.SetChildIndex(this.buttonDelete, 0);
            Controls.SetChildIndex(this.buttonChange, 0);
            Controls.SetChildIndex(this.listSlaveList, 0);
            ResumeLayout(false);
        }

        #endregion
    }
}
