/*
 * Shows the share user accounts from NetworkConfig in a list sorted by user name. The password
 * column shows whatever NetworkConfig.ReplacePassword returns for each name and password. The Add,
 * Change and Delete buttons edit the accounts through FrontPanelUserAccountsInputForm or a Yes/No
 * popup. Each confirmed edit updates the list row, changes NetworkConfig, saves it at once and
 * sets m_needReboot. UpdateUserAccountListButtons enables Delete and Change from the current
 * selection, and the Close button turns m_needReboot into the dialog result.
 */
namespace Cytaria.UI.Graphics.FrontPanel.Popup {
	using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
	using System;
	using System.Linq;
	using System.Windows.Forms;
	public partial class FrontPanelUserAccountsSettingMainForm : FrontPanelPopupForm {
		/// <summary>
		/// 設定変更を行なったかのフラグです。
		/// </summary>
		bool m_needReboot;
		/// <summary>
		/// InitializeListView builds its headers straight from resources, so it does not depend on
		/// InitializeText. SkinGetMode is set last and overrides the designer default.
		/// </summary>
		public FrontPanelUserAccountsSettingMainForm() {
			InitializeComponent();
			InitializeListView();
			InitializeFont();
			InitializeText();
			this.groupUserAccountList.SkinGetMode = ObmeZo.SkinGetType.ForDialogBackground;
		}
		void InitializeListView() {
			// TrimEnd drops every trailing ':' from the label text, so the column title carries no
			// colon.
			var columnHeaderUserName = Cytaria.Resource.Workstation.Resources.Str_Config_FTP_Label_UserName.TrimEnd(new char[] { ':' });
			var columnHedaerPassword = Cytaria.Resource.Workstation.Resources.Str_Config_FTP_Label_Password.TrimEnd(new char[] { ':' });
			// ユーザー名
			var columnHeader1 = new FpListViewColumnHeader(columnHeaderUserName, 200, true) {
				AutoExtension = true,
				Sortable = true
			};
			// パスワード
			var columnHeader2 = new FpListViewColumnHeader(columnHedaerPassword, 200, true) {
				AutoExtension = true
			};
			this.listViewUserAccountList.AddColumnHeaders(new[] {
				columnHeader1,
				columnHeader2
			});
			// The list is cleared before it is filled, so every config entry appears exactly once.
			this.listViewUserAccountList.ClearItems();
			foreach (var userInfo in Cytaria.Config.NetworkConfig.Instance.ShareUserInfoList) {
				this.listViewUserAccountList.AddItem(
					new FpListViewItem(
						new FpListViewSubItem[] {
							new FpListViewTextSubItem(userInfo.UserName),
							new FpListViewTextSubItem(this.ReplacePassword(userInfo.UserName, userInfo.Password))
						}
					)
				);
			}
			// Sorting on column 0 is switched on only for this one ascending Sort call and off
			// right after it. The same three steps run again after every add and change, so the
			// order is always set by code.
			this.listViewUserAccountList.GetColumnHeader(0).Sortable = true;
			this.listViewUserAccountList.Sort(0, FpListViewCtrl.SortingMethod.Ascending);
			this.listViewUserAccountList.GetColumnHeader(0).Sortable = false;
			this.listViewUserAccountList.SelectedItemChanged += listView_SelectedItemChanged;
			// No row starts selected, so Delete and Change have no target until the user picks
			// one.
			this.listViewUserAccountList.SelectedIndex = -1;
		}
		void InitializeFont() {
			this.btnClose.Font = FrontPanelFontManager.UserAccountsSettingMainForm_CloseButtonFont;
			this.groupUserAccountList.Font = FrontPanelFontManager.UserAccountsSettingMainForm_groupUserAccountListFont;
			this.labelUserAccountListDescription.Font = FrontPanelFontManager.UserAccountsSettingMainForm_labelUserAccountListDescriptionFont;
			this.listViewUserAccountList.ColumnHeaderFont = FrontPanelFontManager.UserAccountsSettingMainForm_listViewUserAccountListColumnHeaderFont;
			this.listViewUserAccountList.ItemFont = FrontPanelFontManager.UserAccountsSettingMainForm_listViewUserAccountListItemFont;
			this.btnAdd.Font = FrontPanelFontManager.UserAccountsSettingMainForm_AddButtonFont;
			this.btnDelete.Font = FrontPanelFontManager.UserAccountsSettingMainForm_DeleteButtonFont;
			this.btnChange.Font = FrontPanelFontManager.UserAccountsSettingMainForm_ChangeButtonFont;
		}
		void InitializeText() {
			this.btnClose.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnClose;
			this.groupUserAccountList.Text = Cytaria.Resource.Workstation.Resources.Str_Config_UserAccountsList_groupUserAccountList;
			this.labelUserAccountListDescription.Text = Cytaria.Resource.Workstation.Resources.Str_Config_UserAccountsList_labelUserAccountListDescription;
			this.btnAdd.Text = Cytaria.Resource.Common.Resources.Str_Common_ButtonAdd;
			this.btnDelete.Text = Cytaria.Resource.Common.Resources.Str_Common_ButtonDelete;
			this.btnChange.Text = Cytaria.Resource.Common.Resources.Str_Common_ButtonChange;
		}
		string ReplacePassword(string username, string password) {
			return Cytaria.Config.NetworkConfig.Instance.ReplacePassword(username, password);
		}
		void UpdateUserAccountListButtons() {
			// Delete needs a selection and at least two rows. With only one account left it stays
			// disabled, so this form never empties the list. Change needs only a selection.
			this.btnDelete.Enabled = (this.listViewUserAccountList.SelectedIndex != -1 && this.listViewUserAccountList.ItemCount > 1);
			this.btnChange.Enabled = (this.listViewUserAccountList.SelectedIndex != -1);
		}
		void listView_SelectedItemChanged(object sender, EventArgs e) {
			UpdateUserAccountListButtons();
		}
		void btnAdd_Click(object sender, EventArgs e) {
			Third.Common.Logger.Operation.Info($"{nameof(FrontPanelUserAccountsSettingMainForm)}::{nameof(btnAdd_Click)}()");
			var form = new FrontPanelUserAccountsInputForm();
			// 共有フォルダーのユーザー名は重複を許さない。
			form.InvalidUsers = Cytaria.Config.NetworkConfig.Instance.ShareUserInfoList.ConvertAll((su) => { return su.UserName; });
			// InvalidUsers holds all current names, so the input form can refuse a duplicate. On
			// OK the new row is added and the list is sorted again.
			if (form.ShowDialog() == DialogResult.OK) {
				this.listViewUserAccountList.AddItem(
					new FpListViewItem(
						new FpListViewSubItem[] {
							new FpListViewTextSubItem(form.UserName),
							new FpListViewTextSubItem(this.ReplacePassword(form.UserName, form.Password))
						}
					)
				);
				this.listViewUserAccountList
					.GetColumnHeader(0).Sortable = true;
				this.listViewUserAccountList
					.Sort(0, FpListViewCtrl.SortingMethod.Ascending);
				this.listViewUserAccountList
					.GetColumnHeader(0).Sortable = false;
				// The new row's index is looked up after the sort because sorting moves it.
				// Matching by text finds it because user names are unique.
				for (int i = 0; i < this.listViewUserAccountList.ItemCount; i++) {
					if ((this.listViewUserAccountList.GetItem(i).GetSubItem(0) as FpListViewTextSubItem).Text == form.UserName) {
						this.listViewUserAccountList.SelectedIndex = i;
						break;
					}
				}
				// Selecting the row in code is followed by an explicit refresh of the buttons.
				this.UpdateUserAccountListButtons();
				// 設定ファイルに保存
				Cytaria.Config.NetworkConfig.Instance.AddShareUserInfo(form.UserName, form.Password);
				// The config is saved at once, so the edit persists even if the form is left some
				// other way than the Close button.
				Cytaria.Config.NetworkConfig.Instance.Save();
				this.m_needReboot = true;
			}
		}
		void btnDelete_Click(object sender, EventArgs e) {
			Third.Common.Logger.Operation.Info($"{nameof(FrontPanelUserAccountsSettingMainForm)}::{nameof(btnDelete_Click)}()");
			// GetItem is given the current SelectedIndex, and the null check stops the handler
			// when no valid row is returned.
			var itemToRemove = listViewUserAccountList.GetItem(listViewUserAccountList.SelectedIndex);
			if (itemToRemove != null) {
				// Only Yes goes on. The row is removed first, and its first cell still supplies
				// the name used to delete the config entry.
				if (FrontPanelAppForm.AppForm.MessagePopup.Show(Cytaria.Resource.Common.Resources.Str_Config_FTP_FtpServerList_DeleteItem_Message, MessageBoxButtons.YesNo) == DialogResult.Yes) {
					listViewUserAccountList.RemoveItem(itemToRemove);
					this.UpdateUserAccountListButtons();
					// 設定ファイルからユーザーを削除
					Cytaria.Config.NetworkConfig.Instance.RemoveShareUserInfo((itemToRemove.GetSubItem(0) as FpListViewTextSubItem).Text);
					Cytaria.Config.NetworkConfig.Instance.Save();
					this.m_needReboot = true;
				}
			}
		}
		void btnChange_Click(object sender, EventArgs e) {
			Third.Common.Logger.Operation.Info($"{nameof(FrontPanelUserAccountsSettingMainForm)}::{nameof(btnChange_Click)}()");
			var selectedItem = this.listViewUserAccountList.GetItem(this.listViewUserAccountList.SelectedIndex);
			// Nothing happens without a selected row.
			if (selectedItem == null) {
				return;
			}
			var username = (selectedItem.GetSubItem(0) as FpListViewTextSubItem).Text;
			// The config entry is found by the displayed name. If no entry matches, the handler
			// returns before the input form opens.
			var userInfo = Cytaria.Config.NetworkConfig.Instance.ShareUserInfoList.FirstOrDefault((su) => { return su.UserName == username; });
			if (userInfo == null) {
				return;
			}
			var form = new FrontPanelUserAccountsInputForm();
			form.UserName = userInfo.UserName;
			form.Password = userInfo.Password;
			// 共有フォルダーのユーザー名は重複を許さない。
			form.InvalidUsers = Cytaria.Config.NetworkConfig.Instance.ShareUserInfoList.ConvertAll((su) => { return su.UserName; }).Where((name) => { return name != userInfo.UserName; });
			// InvalidUsers leaves out this account's own name, so keeping the name unchanged is
			// accepted. On OK both cells are rewritten in place and the list is sorted again,
			// which may move the edited row.
			if (form.ShowDialog() == DialogResult.OK) {
				(selectedItem.GetSubItem(0) as FpListViewTextSubItem).Text = form.UserName;
				(selectedItem.GetSubItem(1) as FpListViewTextSubItem).Text = this.ReplacePassword(form.UserName, form.Password);
				this.listViewUserAccountList
					.GetColumnHeader(0).Sortable = true;
				this.listViewUserAccountList
					.Sort(0, FpListViewCtrl.SortingMethod.Ascending);
				this.listViewUserAccountList
					.GetColumnHeader(0).Sortable = false;
				// 設定ファイルに保存
				userInfo.UserName = form.UserName;
				// userInfo came from ShareUserInfoList, so setting its fields edits the config's
				// own entry before Save, with no separate update call.
				userInfo.Password = form.Password;
				Cytaria.Config.NetworkConfig.Instance.Save();
				this.m_needReboot = true;
			}
		}
		void btnClose_Click(object sender, EventArgs e) {
			Third.Common.Logger.Operation.Info($"{nameof(FrontPanelUserAccountsSettingMainForm)}::{nameof(btnClose_Click)}()");
			// The result is OK if any add, change or delete was saved in this session, and Cancel
			// otherwise.
			this.DialogResult = this.m_needReboot ? DialogResult.OK : DialogResult.Cancel;
			this.Close();
		}
	}
}
