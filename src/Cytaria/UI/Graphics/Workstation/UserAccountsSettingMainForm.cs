/*
 * Shows the share user accounts held by NetworkConfig.Instance in a two-column list and lets the
 * user add, change and delete them through UserAccountsInputForm or a yes/no confirmation. OnLoad
 * builds the columns, attaches the comparer and fills the list. Each confirmed edit updates the
 * list row and the matching config entry, then saves the config at once. m_needReboot records
 * whether any save happened, and the Close button turns it into the dialog result: OK after a
 * change, Cancel otherwise.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Third.Common;

using ObmeZo;

using Cytaria.Config;
using Cytaria.Resource.Workstation;

namespace Cytaria.UI.Graphics.Workstation {

    /// <summary>
    /// ユーザーアカウント設定画面
    /// </summary>
    public partial class UserAccountsSettingMainForm : CynodorDialogWindow {

        /// <summary>
        /// Sorter used by every Sort call; it is attached only in OnLoad, so its ordering applies
        /// from load onward.
        /// </summary>
        private readonly GeneralFtpForm.ListViewItemComparer comparer = new GeneralFtpForm.ListViewItemComparer();

        /// <summary>
        /// Set by any saved add, change or delete; read only by buttonClose_Click.
        /// </summary>
        private bool m_needReboot = false;

        /// <summary>
        /// Constructor
        /// </summary>
        public UserAccountsSettingMainForm() {
            // The designer controls must exist before the localized texts below overwrite their
            // designer captions.
            InitializeComponent();

            //タイトル設定
            // main title
            Text = Resources.Str_Config_UserAccountsList_WindowTitle;
            groupUserAccountList.Text = Resources.Str_Config_UserAccountsList_groupUserAccountList;
            labelUserAccountListDescription.Text = Resources.Str_Config_UserAccountsList_labelUserAccountListDescription;
            buttonAdd.Text = Cytaria.Resource.Common.Resources.Str_Common_ButtonAdd;
            buttonDelete.Text = Cytaria.Resource.Common.Resources.Str_Common_ButtonDelete;
            buttonChange.Text = Cytaria.Resource.Common.Resources.Str_Common_ButtonChange;
            
            // close button
            buttonClose.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnClose;

            //ListView設定
            listViewWrapUserAccountList.ListView.View = View.Details;
            // Single full-row selection that stays visible when focus leaves lets the Change and
            // Delete handlers work on SelectedItems[0].
            listViewWrapUserAccountList.ListView.FullRowSelect = true;
            listViewWrapUserAccountList.ListView.HideSelection = false;
            listViewWrapUserAccountList.ListView.MultiSelect = false;

            //イベントハンドラの設定
            listViewWrapUserAccountList.ListView.SelectedIndexChanged += ListView_SelectedIndexChanged;

            // Kept above other windows, with no taskbar entry, and centered on its owner.
            TopMost = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// The second column and the operation log show this value for a user instead of the stored
        /// password field; what it returns is decided by NetworkConfig.
        /// </summary>
        private string ReplacePassword(string username, string password) {
            return NetworkConfig.Instance.ReplacePassword(username, password);
        }

        /// <summary>
        /// Update UserAccountList list items.
        /// </summary>
        private void UpdateUserAccountListList() {
            // Rebuilt from scratch so the rows match ShareUserInfoList one to one; each row is the
            // name, then the displayed password, matching the two columns made in OnLoad.
            listViewWrapUserAccountList.ListView.Items.Clear();
            foreach (var user in NetworkConfig.Instance.ShareUserInfoList) {
                //リストに項目を追加
                listViewWrapUserAccountList.ListView.Items.Add(new ListViewItem(new[] { user.UserName, ReplacePassword(user.UserName,user.Password) }));
            }
            // Uses the comparer set in OnLoad, which must already be attached when this runs.
            listViewWrapUserAccountList.ListView.Sort();
        }        

        /// <summary>
        /// Update "Add", "Modify" and "Delete" buttons state.
        /// </summary>
        private void UpdateUserAccountListButtons() {
            ListView lvFtp = listViewWrapUserAccountList.ListView;
            // Delete needs a selection and at least two rows, so the last remaining account cannot
            // be removed with this button; for example, with one row selected Count is 1 and
            // Delete stays disabled.
            buttonDelete.Enabled = lvFtp.Items.Count > 1 /* テスト中はなくならないよう */ && lvFtp.SelectedItems.Count > 0;
            buttonChange.Enabled = lvFtp.SelectedItems.Count > 0;
            // Resizing the last column to HeaderSize makes it fill the remaining width of the
            // list.
            listViewWrapUserAccountList.ListView.AutoResizeColumn(listViewWrapUserAccountList.ListView.Columns.Count - 1, ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            /* Initialize ListView header. */
            listViewWrapUserAccountList.ListView.Columns.Clear();
            ColumnHeader column1 = new ColumnHeader();
            // Labels are reused from the FTP settings, and trailing colons are trimmed so they
            // read as headers.
            column1.Text = Cytaria.Resource.Workstation.Resources.Str_Config_FTP_Label_UserName.TrimEnd(':');
            column1.Width = 160;
            ColumnHeader column2 = new ColumnHeader();
            column2.Text = Cytaria.Resource.Workstation.Resources.Str_Config_FTP_Label_Password.TrimEnd(':');
            column2.Width = 160;
            listViewWrapUserAccountList.ListView.Columns.AddRange(new[] { column1, column2 });
            listViewWrapUserAccountList.ListView.AutoResizeColumn(listViewWrapUserAccountList.ListView.Columns.Count - 1, ColumnHeaderAutoResizeStyle.HeaderSize);

            // The sorter goes in before the list is filled, so the first Sort already uses it.
            listViewWrapUserAccountList.ListView.ListViewItemSorter = comparer;
            
            // Items come first, then buttons, because the button state depends on item and
            // selection counts.
            UpdateUserAccountListList();
            UpdateUserAccountListButtons();
        }

        private void ListView_SelectedIndexChanged(object sender, EventArgs e) {
            UpdateUserAccountListButtons();
        }

        private void buttonAdd_Click(object sender, EventArgs e) {
            Logger.Operation.Info("UserAccountsSettingMainForm::buttonAdd_Click()");

            // create user account input form
            var form = new UserAccountsInputForm();
            // All existing names are passed so the input form can refuse a duplicate user name.
            form.InvalidUsers = NetworkConfig.Instance.ShareUserInfoList.ConvertAll(su => su.UserName);
            if (form.ShowDialog() == DialogResult.OK) {
                // 新規リストアイテム
                // new list item
                listViewWrapUserAccountList.ListView.Items.Add(new ListViewItem(new string[] { form.UserName, ReplacePassword(form.UserName,form.Password) }));
                listViewWrapUserAccountList.ListView.Sort();

                // 設定保存
                // save configuration
                NetworkConfig.Instance.AddShareUserInfo(form.UserName, form.Password);
                // Saved right after each edit; Close does not save anything itself.
                NetworkConfig.Instance.Save();

                UpdateUserAccountListButtons();
                this.m_needReboot = true;

                Logger.Operation.Info("UserAccountsSettingMainForm::Added {0}/{1}", form.UserName, ReplacePassword(form.UserName, form.Password));
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e) {
            Logger.Operation.Info("UserAccountsSettingMainForm::buttonDelete_Click()");

            // Guards against a click with no selection; with MultiSelect off this normally means
            // nothing is selected.
            if (listViewWrapUserAccountList.ListView.SelectedItems.Count != 1) {
                return;
            }

            // create message dialog
            CynodorMessageDialogWindow dlg = new CynodorMessageDialogWindow();

            // show dialog(show dialog to confirm del for user)
            if (dlg.Show(
                Cytaria.Resource.Common.Resources.Str_Config_FTP_FtpServerList_DeleteItem_Message,
                Cytaria.Resource.Common.Resources.Str_Config_FTP_FtpServerList_DeleteItem_Caption,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes) {

                // get current select item
                var item = listViewWrapUserAccountList.ListView.SelectedItems[0];
               
                // The removed item keeps its sub-items, so the config removal and the log line
                // below still read its name from it.
                listViewWrapUserAccountList.ListView.Items.Remove(item);

                // delete configuration
                NetworkConfig.Instance.RemoveShareUserInfo(item.SubItems[0].Text);
                NetworkConfig.Instance.Save();
                UpdateUserAccountListButtons();
                this.m_needReboot = true;

                Logger.Operation.Info("UserAccountsSettingMainForm::Deleted {0}/{1}", item.SubItems[0].Text, item.SubItems[1].Text);
            }
        }

        private void buttonChange_Click(object sender, EventArgs e) {
            Logger.Operation.Info("UserAccountsSettingMainForm::buttonChange_Click()");

            if (listViewWrapUserAccountList.ListView.SelectedItems.Count != 1) {
                return;
            }

            var item = listViewWrapUserAccountList.ListView.SelectedItems[0];
            // The config entry is found by matching the displayed name; if none matches, the
            // handler returns without changing anything.
            var su = NetworkConfig.Instance.ShareUserInfoList.FirstOrDefault(s => s.UserName == item.SubItems[0].Text);
            if (null == su) {
                return;
            }

            // create user account setting form
            var form = new UserAccountsInputForm();
            form.UserName = su.UserName;
            form.Password = su.Password;
            // The account's own current name is excluded, so the user can keep it and change only
            // the password but cannot rename onto another existing account.
            form.InvalidUsers = NetworkConfig.Instance.ShareUserInfoList.ConvertAll(suser => suser.UserName)
                    .Where(name => (name != su.UserName)).ToList();
            if (form.ShowDialog() == DialogResult.OK) {
                // リストアイテム
                // list item
                item.SubItems[0].Text = form.UserName;
                item.SubItems[1].Text = ReplacePassword(form.UserName, form.Password);
                listViewWrapUserAccountList.ListView.Sort();

                // 設定保存
                //save configuration
                su.UserName = form.UserName;
                su.Password = form.Password;
                // The new name and password were written onto the entry object found in
                // ShareUserInfoList, and Save persists that. The buttons are not refreshed here
                // because the row count and selection are unchanged.
                NetworkConfig.Instance.Save();
                this.m_needReboot = true;

                // Logged after the update, so the new name and its displayed password value
                // appear.
                Logger.Operation.Info("UserAccountsSettingMainForm::Changed {0}/{1}", item.SubItems[0].Text, item.SubItems[1].Text);
            }
        }

        /// <summary>
        /// Close button "Click" event handler
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e) {
            Logger.Operation.Info("UserAccountsSettingMainForm::buttonClose_Click()");

            // OK tells the caller that at least one change was saved while the dialog was open;
            // Cancel means none was.
            DialogResult = m_needReboot ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }
    }
}
