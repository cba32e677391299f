/*
 * Serves as the settings page for the built-in FTP server and for the list of FTP export
 * destinations. The constructor sets localized texts, hooks the toggle and list events and sets
 * the rate limit range. OnLoad then shows the server state, builds the list columns, installs the
 * sorter and fills the info labels and the list. The Start and Stop toggles start or stop the
 * server through AfxGetApp.Ftp and save its Enabled flag. Add, Delete and Change edit the list
 * view and NetworkConfig.Instance together and save the config at once. The transfer limit is
 * exchanged with the caller as strings through Set and Get pairs, which ValidateConfig and IsDirty
 * build on.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.Contents.Database;
using Cytaria.Resource.Workstation;
using Cytaria.UI;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation
{
	/// <summary>
	/// A config page that keeps two sets of state: the live server and export list, which are saved
	/// as soon as they change, and the transfer limit strings, which go through the Set, Get,
	/// ValidateConfig and IsDirty cycle.
	/// </summary>
	public class GeneralFtpForm : ConfigPageBase
	{
		/// <summary>
		/// Installed as the list view's ListViewItemSorter in OnLoad. Nothing in this form changes
		/// ColumnIndex, so it stays 0, and only SortOrder is switched, by the column click handler.
		/// </summary>
		public class ListViewItemComparer : IComparer
		{
			private int columnIndex = 0;

			private SortOrder sortOrder = SortOrder.Ascending;

			public int ColumnIndex
			{
				get
				{
					return columnIndex;
				}
				set
				{
					columnIndex = value;
				}
			}

			public SortOrder SortOrder
			{
				get
				{
					return sortOrder;
				}
				set
				{
					sortOrder = value;
				}
			}

			/// <summary>
			/// Only column 0 is compared; for any other column every pair is equal and the order
			/// then depends on the list's sort. Descending negates the result.
			/// </summary>
			public int Compare(object x, object y)
			{
				// Both arguments must be ListViewItem; any other type throws InvalidCastException
				// from the cast.
				ListViewItem listViewItem = (ListViewItem)x;
				ListViewItem listViewItem2 = (ListViewItem)y;
				int result = 0;
				if (columnIndex == 0)
				{
					// string.Compare without options is case-sensitive and uses the current
					// culture, so "abc" and "ABC" do not compare equal.
					result = string.Compare(listViewItem.SubItems[columnIndex].Text, listViewItem2.SubItems[columnIndex].Text);
				}
				// An equal pair still gives 0 after negation, so equal names keep no defined order
				// in either direction.
				if (sortOrder != SortOrder.Ascending)
				{
					return -result;
				}
				return result;
			}
		}

		/// <summary>
		/// Disposed only when set; InitializeComponent never assigns it, so Dispose skips it here.
		/// </summary>
		private IContainer components = null;

		private CynodorGroupBoxCtrl groupFTP;

		private CynodorLabelCtrl labelPassword;

		private CynodorLabelCtrl labelUserName;

		private CynodorImageToggleRadioButtonCtrl toggleFtpStop;

		private CynodorImageToggleRadioButtonCtrl toggleFtpStart;

		private CynodorLabelCtrl labelMaxClients;

		private CynodorLabelCtrl infoFtpMaxClients;

		private CynodorLabelCtrl infoFtpPassword;

		private CynodorLabelCtrl infoFtpUserName;

		private CynodorButtonCtrl buttonSetting;

		private CynodorLabelCtrl labelRootBin;

		private CynodorLabelCtrl infoFtpRootBin;

		private CynodorCheckboxCtrl checkFTPTransferLimit;

		private CynodorGroupBoxCtrl groupFtpServerList;

		private CynodorButtonCtrl buttonDelete;

		private CynodorButtonCtrl buttonChange;

		private CynodorButtonCtrl buttonAdd;

		private CynodorListViewWrapCtrl listViewWrapFtpServerList;

		private CynodorLabelCtrl labelFtpServerListDescription;

		private NumericUpDown numFtpRateLimitKbps;

		private CynodorLabelCtrl labelRateUnit;

		/// <summary>
		/// The ini fields keep the strings last passed to the Set methods, and the cur fields keep
		/// the strings last built by the Get methods; IsDirty compares the two pairs.
		/// </summary>
		private string iniCheckFTPTransferLimit = "";

		private string iniNumFtpRateLimitKbps = "";

		private string curCheckFTPTransferLimit = "";

		private string curNumFtpRateLimitKbps = "";

		/// <summary>
		/// A single instance is used for every sort, so the SortOrder it holds carries over from
		/// one column click to the next.
		/// </summary>
		private readonly ListViewItemComparer comparer = new ListViewItemComparer();

		public GeneralFtpForm(string text)
			: base(text)
		{
			InitializeComponent();
			Text = text;
			GuiLayoutHelper guiLayoutHelper = new GuiLayoutHelper(new CynodorLabelCtrl[4] { labelUserName, labelPassword, labelMaxClients, labelRootBin }, new CynodorLabelCtrl[4] { infoFtpUserName, infoFtpPassword, infoFtpMaxClients, infoFtpRootBin });
			groupFTP.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_FTP_Server_GroupTitle);
			labelUserName.Text = GuiHelper.AddLabelChar(Resources.Str_Config_FTP_Label_UserName);
			labelPassword.Text = GuiHelper.AddLabelChar(Resources.Str_Config_FTP_Label_Password);
			labelMaxClients.Text = GuiHelper.AddLabelChar(Resources.Str_Config_FTP_Label_MaxClients);
			labelRootBin.Text = GuiHelper.AddLabelChar(Resources.Str_Config_FTP_Label_RootBin);
			buttonSetting.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_FTP_Button_Setting);
			toggleFtpStart.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_FTP_Button_Start);
			toggleFtpStop.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_FTP_Button_Stop);
			checkFTPTransferLimit.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_FTP_checkFTPTransferLimit);
			groupFtpServerList.Text = Cytaria.Resource.Common.Resources.Str_Ftp_ImportExport;
			labelFtpServerListDescription.Text = Cytaria.Resource.Common.Resources.Str_Ftp_ServerList_Description;
			buttonAdd.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_FTP_FtpServerList_ButtonAdd);
			buttonDelete.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_FTP_FtpServerList_ButtonDelete);
			buttonChange.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_FTP_FtpServerList_ButtonChange);
			// Called only after all the label texts above are assigned from resources.
			guiLayoutHelper.AdjustDistasnce();
			// These handlers receive CancelEventArgs and can stop a toggle change by setting
			// Cancel. The CheckedChanged handler of toggleFtpStart is wired in InitializeComponent
			// instead.
			toggleFtpStart.OnCheckedChanging += OnToggleFtpStartCheckedChanging;
			toggleFtpStop.OnCheckedChanging += OnToggleFtpStopCheckedChanging;
			listViewWrapFtpServerList.ListView.View = System.Windows.Forms.View.Details;
			listViewWrapFtpServerList.ListView.FullRowSelect = true;
			listViewWrapFtpServerList.ListView.HideSelection = false;
			// With MultiSelect off, SelectedItems holds at most one item, which the delete and
			// change handlers depend on.
			listViewWrapFtpServerList.ListView.MultiSelect = false;
			listViewWrapFtpServerList.ListView.SelectedIndexChanged += ListView_SelectedIndexChanged;
			listViewWrapFtpServerList.ListView.ColumnClick += ListView_ColumnClick;
			// These limits are in displayed Kbps, so the stored value runs from 1024 to 2000000.
			numFtpRateLimitKbps.Maximum = 1000000m;
			// These match the values set in InitializeComponent. SetNumFtpRateLimitKbps falls back
			// to the same 512.
			numFtpRateLimitKbps.Minimum = 512m;
			numFtpRateLimitKbps.Value = 512m;
		}

		/// <summary>
		/// Settings can be changed only while the server is not running.
		/// </summary>
		private void UpdateCtrlsEnable()
		{
			// Called only from the CheckedChanged handler of toggleFtpStart, so buttonSetting is
			// disabled while Start is checked and enabled again once it is cleared.
			bool enable = false;
			if (!toggleFtpStart.Checked)
			{
				enable = true;
			}
			buttonSetting.Enabled = enable;
		}

		private void UpdateFtpServerInfo()
		{
			// A new instance is created on every call, so this method keeps no config object
			// between calls.
			AfxGetApp.Config.FtpServerInfo ftpServerInfo = new AfxGetApp.Config.FtpServerInfo();
			infoFtpUserName.Text = ftpServerInfo.Item.FtpUserName;
			infoFtpPassword.Text = ftpServerInfo.Item.FtpPassword;
			infoFtpMaxClients.Text = ftpServerInfo.Item.MaxClients.ToString();
			string text = "";
			// An unknown bin ID falls back to the default bin; with neither, the root folder is
			// shown empty.
			Bin bin = AfxGetApp.Database.GetBin(ftpServerInfo.Item.BinID);
			if (bin == null)
			{
				// The default bin is tried only when the lookup by ID returns null.
				bin = AfxGetApp.Database.GetDefaultBin();
			}
			if (bin != null)
			{
				text = bin.FolderName;
			}
			else
			{
				text = "";
			}
			infoFtpRootBin.Text = text;
		}

		private void ShowFtpSettingForm()
		{
			FtpServerSettingForm settingForm = new FtpServerSettingForm();
			// The info labels are refreshed only on OK; if the dialog is cancelled they keep what
			// they showed before.
			if (settingForm.ShowDialog() == DialogResult.OK)
			{
				UpdateFtpServerInfo();
			}
		}

		private void UpdateFtpServerList()
		{
			// The list is rebuilt from the config each time instead of merged, so rows added
			// earlier cannot be doubled.
			listViewWrapFtpServerList.ListView.Items.Clear();
			foreach (NetworkConfig.FtpServerInfo ftpServerInfo in NetworkConfig.Instance.FtpServerInfoList)
			{
				// Columns are setting name, host name and directory; the comparer and the delete
				// and change handlers rely on the setting name being subitem 0.
				listViewWrapFtpServerList.ListView.Items.Add(new ListViewItem(new string[3] { ftpServerInfo.SettingName, ftpServerInfo.HostName, ftpServerInfo.Directory }));
			}
			listViewWrapFtpServerList.ListView.Sort();
		}

		private void UpdateFtpServerListButtons()
		{
			// Both buttons are enabled exactly when a row is selected; with none selected their
			// handlers would have nothing to act on.
			buttonDelete.Enabled = listViewWrapFtpServerList.ListView.SelectedItems.Count > 0;
			buttonChange.Enabled = listViewWrapFtpServerList.ListView.SelectedItems.Count > 0;
		}

		private void UpdateCheckFTPTransferLimitCtrls()
		{
			// The chained assignment gives the rate box and its unit label the same Enabled value
			// as the checkbox.
			numFtpRateLimitKbps.Enabled = (labelRateUnit.Enabled = checkFTPTransferLimit.Checked);
		}

		private void OnToggleFtpStartCheckedChanging(object sender, CancelEventArgs e)
		{
			// When the server already runs, the toggle is allowed to change without starting it
			// again.
			if (AfxGetApp.Ftp.IsFtpServerEnable())
			{
				return;
			}
			// The event fires before the change, so an unchecked Start means the user is switching
			// it on.
			if (!toggleFtpStart.Checked)
			{
				AfxGetApp.Config.FtpServerInfo ftpServerInfo = new AfxGetApp.Config.FtpServerInfo();
				string ftpUserName = ftpServerInfo.Item.FtpUserName;
				string ftpPassword = ftpServerInfo.Item.FtpPassword;
				// MaxClients is a uint here, and is passed to StartFtpServer in that type.
				uint maxClients = ftpServerInfo.Item.MaxClients;
				// Without both a user name and a password the start is cancelled and the settings
				// dialog opens instead; the server is not started even if the dialog returns OK.
				if (ftpUserName == "" || ftpPassword == "")
				{
					e.Cancel = true;
					ShowFtpSettingForm();
					return;
				}
				int binID = ftpServerInfo.Item.BinID;
				// A negative bin ID falls back to the default bin; if there is none, the negative
				// ID is passed on unchanged.
				if (binID < 0)
				{
					Bin defaultBin = AfxGetApp.Database.GetDefaultBin();
					if (defaultBin != null)
					{
						binID = defaultBin.BinID;
					}
				}
				// The server is started with the same user name, password and client count that
				// UpdateFtpServerInfo shows in the labels. Enabled is then saved as true.
				AfxGetApp.Ftp.StartFtpServer(ftpUserName, ftpPassword, maxClients, binID);
				ftpServerInfo.Item.Enabled = true;
				ftpServerInfo.SaveConfig();
			}
		}

		private void OnToggleFtpStopCheckedChanging(object sender, CancelEventArgs e)
		{
			// As with Start, the event fires before the change, so an unchecked Stop means the
			// user is switching to it.
			if (!toggleFtpStop.Checked)
			{
				// If the server cannot be stopped the toggle keeps its state and the saved Enabled
				// flag is left alone.
				if (!AfxGetApp.Ftp.StopFtpServer())
				{
					e.Cancel = true;
					return;
				}
				// A fresh FtpServerInfo is loaded and only its Enabled flag is changed before
				// saving.
				new AfxGetApp.Config.FtpServerInfo
				{
					Item = { Enabled = false }
				}.SaveConfig();
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Exactly one of the two toggles is checked to show the current server state. These
			// assignments run after the handlers are hooked up in the constructor.
			if (AfxGetApp.Ftp.IsFtpServerEnable())
			{
				toggleFtpStart.Checked = true;
			}
			else
			{
				toggleFtpStop.Checked = true;
			}
			// The columns are cleared before they are added, so a repeated load does not add a
			// second set of three.
			listViewWrapFtpServerList.ListView.Columns.Clear();
			ColumnHeader columnHeader = new ColumnHeader();
			columnHeader.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_FTP_FtpServerList_ColumnSettingName);
			// Each column starts at 160 pixels. The call below then adjusts the last one.
			columnHeader.Width = 160;
			ColumnHeader columnHeader2 = new ColumnHeader();
			columnHeader2.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_FTP_FtpServerList_ColumnHostName);
			columnHeader2.Width = 160;
			ColumnHeader columnHeader3 = new ColumnHeader();
			columnHeader3.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_FTP_FtpServerList_ColumnDirectory);
			columnHeader3.Width = 160;
			listViewWrapFtpServerList.ListView.Columns.AddRange(new ColumnHeader[3] { columnHeader, columnHeader2, columnHeader3 });
			// Only the last column is resized to fit its header, so it fills the remaining width.
			listViewWrapFtpServerList.ListView.AutoResizeColumn(listViewWrapFtpServerList.ListView.Columns.Count - 1, ColumnHeaderAutoResizeStyle.HeaderSize);
			// The sorter is set before the list is filled so the Sort calls in UpdateFtpServerList
			// and the button handlers use it.
			listViewWrapFtpServerList.ListView.ListViewItemSorter = comparer;
			UpdateFtpServerInfo();
			// The order matters: the server info comes from the FTP config and the list from
			// NetworkConfig, and the button states are set only after the list has been filled.
			UpdateFtpServerList();
			UpdateFtpServerListButtons();
			UpdateCheckFTPTransferLimitCtrls();
		}

		/// <summary>
		/// Runs after the Checked value has changed, unlike the CheckedChanging handlers hooked in
		/// the constructor.
		/// </summary>
		private void toggleFtpStart_CheckedChanged(object sender, EventArgs e)
		{
			UpdateCtrlsEnable();
		}

		private void buttonSetting_Click(object sender, EventArgs e)
		{
			ShowFtpSettingForm();
		}

		public void SetCheckFTPTransferLimit(string s)
		{
			// The raw string is kept as given, so IsDirty compares against that string, not
			// against "On" or "Off" rebuilt from it.
			iniCheckFTPTransferLimit = s;
			// Only "On", in any case, checks the box; every other string, including empty,
			// unchecks it. A null string throws here before the field is used.
			if (s.Equals("On", StringComparison.CurrentCultureIgnoreCase))
			{
				checkFTPTransferLimit.Checked = true;
			}
			else
			{
				checkFTPTransferLimit.Checked = false;
			}
		}

		/// <summary>
		/// Always returns "On" or "Off", whatever string SetCheckFTPTransferLimit received. For
		/// example, "on" comes back as "On", so IsDirty then reports a change.
		/// </summary>
		public string GetCheckFTPTransferLimit()
		{
			if (checkFTPTransferLimit.Checked)
			{
				curCheckFTPTransferLimit = "On";
			}
			else
			{
				curCheckFTPTransferLimit = "Off";
			}
			return curCheckFTPTransferLimit;
		}

		public void SetNumFtpRateLimitKbps(string s)
		{
			try
			{
				// The stored setting is twice the shown Kbps value: "2048" shows 1024. The cast to
				// int drops a half, so "1025" shows 512. Non-numeric text or a result outside
				// 512..1000000 makes the Value setter or the conversion throw, and the box falls
				// back to 512.
				numFtpRateLimitKbps.Value = (int)((decimal)Convert.ToInt32(s) * 0.5m);
			}
			catch
			{
				numFtpRateLimitKbps.Value = 512m;
			}
			// The original string is kept even when it failed to parse, so IsDirty compares
			// against it and not against the "1024" that the fallback of 512 would give.
			iniNumFtpRateLimitKbps = s;
		}

		public string GetNumFtpRateLimitKbps()
		{
			// Doubles the shown value back into the stored unit, so 1024 on screen is returned as
			// "2048". An odd stored value read by SetNumFtpRateLimitKbps comes back one lower
			// after a round trip.
			curNumFtpRateLimitKbps = (numFtpRateLimitKbps.Value * 2m).ToString();
			return curNumFtpRateLimitKbps;
		}

		public override bool ValidateConfig()
		{
			// hasError is the base class flag; it is reset here so that a failure from an earlier
			// call does not carry over.
			hasError = false;
			// Each Get call also refreshes a cur field, so calling ValidateConfig updates what
			// IsDirty later compares.
			GetCheckFTPTransferLimit();
			if (hasError)
			{
				return false;
			}
			GetNumFtpRateLimitKbps();
			if (hasError)
			{
				return false;
			}
			return true;
		}

		public override bool IsDirty()
		{
			// The cur fields are filled only by the Get methods, so this compares against the
			// values from the last ValidateConfig or Get call, not the live controls. Before any
			// such call they are empty and differ from any stored string that is set.
			if (curCheckFTPTransferLimit == iniCheckFTPTransferLimit && curNumFtpRateLimitKbps == iniNumFtpRateLimitKbps)
			{
				return false;
			}
			return true;
		}

		private void ListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateFtpServerListButtons();
		}

		private void ListView_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// Only the setting-name column toggles sorting, matching the comparer, which compares
			// no other column.
			if (e.Column == 0)
			{
				// The order switches on each click of column 0. From the default of Ascending, the
				// first click gives Descending.
				comparer.SortOrder = ((comparer.SortOrder == SortOrder.Ascending) ? SortOrder.Descending : SortOrder.Ascending);
				listViewWrapFtpServerList.ListView.Sort();
			}
		}

		private void checkFTPTransferLimit_CheckedChanged(object sender, EventArgs e)
		{
			UpdateCheckFTPTransferLimitCtrls();
		}

		private void buttonAdd_Click(object sender, EventArgs e)
		{
			FtpServerRegistrationSettingForm registrationForm = new FtpServerRegistrationSettingForm();
			if (registrationForm.ShowDialog() == DialogResult.OK)
			{
				// The row is built from the dialog's setting name, host name and directory, in the
				// same column order that UpdateFtpServerList uses.
				listViewWrapFtpServerList.ListView.Items.Add(new ListViewItem(new string[3] { registrationForm.SettingName, registrationForm.HostName, registrationForm.Directory }));
				// The new row is moved into sort order at once, so it may not appear at the end of
				// the list.
				listViewWrapFtpServerList.ListView.Sort();
				// The list view row is added first and then the entry is saved to the network
				// config at once, with no Apply step.
				NetworkConfig.Instance.AddFtpServerInfo(registrationForm.SettingName, registrationForm.HostName, registrationForm.PortNumber, registrationForm.Directory, registrationForm.UserName, registrationForm.Password);
				NetworkConfig.Instance.Save();
			}
			// Runs whether or not the dialog returned OK.
			UpdateFtpServerListButtons();
		}

		private void buttonDelete_Click(object sender, EventArgs e)
		{
			// MultiSelect is off, so at most one item is asked about here.
			foreach (ListViewItem selectedItem in listViewWrapFtpServerList.ListView.SelectedItems)
			{
				CynodorMessageDialogWindow messageDialog = new CynodorMessageDialogWindow();
				DialogResult dialogResult = messageDialog.Show(Cytaria.Resource.Common.Resources.Str_Config_FTP_FtpServerList_DeleteItem_Message, Cytaria.Resource.Common.Resources.Str_Config_FTP_FtpServerList_DeleteItem_Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (dialogResult == DialogResult.Yes)
				{
					// The row leaves the view before the config changes. The removed item still
					// holds its subitems, so its name can be read on the next line.
					listViewWrapFtpServerList.ListView.Items.Remove(selectedItem);
					// Entries are removed by setting name, so the name identifies an entry in the
					// config.
					NetworkConfig.Instance.RemoveFtpServerInfo(selectedItem.SubItems[0].Text);
					NetworkConfig.Instance.Save();
				}
			}
			UpdateFtpServerListButtons();
		}

		private void buttonChange_Click(object sender, EventArgs e)
		{
			ListViewItem selectedItem = null;
			// Only the first selected item is taken; with MultiSelect off there is never more than
			// one.
			foreach (ListViewItem item in listViewWrapFtpServerList.ListView.SelectedItems)
			{
				selectedItem = item;
				break;
			}
			if (selectedItem == null)
			{
				return;
			}
			// The entry is found by setting name ignoring case, under the current culture. If none
			// matches, no dialog is shown.
			NetworkConfig.FtpServerInfo ftpServerInfo = NetworkConfig.Instance.FtpServerInfoList.Find((NetworkConfig.FtpServerInfo p) => string.Equals(p.SettingName, selectedItem.SubItems[0].Text, StringComparison.CurrentCultureIgnoreCase));
			if (ftpServerInfo != null)
			{
				FtpServerRegistrationSettingForm registrationForm = new FtpServerRegistrationSettingForm();
				registrationForm.SettingName = ftpServerInfo.SettingName;
				registrationForm.HostName = ftpServerInfo.HostName;
				registrationForm.PortNumber = ftpServerInfo.PortNumber;
				registrationForm.Directory = ftpServerInfo.Directory;
				registrationForm.UserName = ftpServerInfo.UserName;
				registrationForm.Password = ftpServerInfo.Password;
				// The dialog is also given the config entry itself, along with the copied field
				// values.
				registrationForm.FtpServerInfo = ftpServerInfo;
				if (registrationForm.ShowDialog() == DialogResult.OK)
				{
					// The row and the config entry are both updated, then saved at once.
					selectedItem.SubItems[0].Text = registrationForm.SettingName;
					selectedItem.SubItems[1].Text = registrationForm.HostName;
					selectedItem.SubItems[2].Text = registrationForm.Directory;
					listViewWrapFtpServerList.ListView.Sort();
					ftpServerInfo.SettingName = registrationForm.SettingName;
					ftpServerInfo.HostName = registrationForm.HostName;
					ftpServerInfo.PortNumber = registrationForm.PortNumber;
					ftpServerInfo.Directory = registrationForm.Directory;
					ftpServerInfo.UserName = registrationForm.UserName;
					ftpServerInfo.Password = registrationForm.Password;
					NetworkConfig.Instance.Save();
				}
			}
			// Runs on every path that gets past the null check, including when no entry matched or
			// the dialog was cancelled.
			UpdateFtpServerListButtons();
		}

		protected override void Dispose(bool disposing)
		{
			// When disposing is false, only the base class is asked to dispose.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls, places them in the two group boxes and wires the Click and
		/// CheckedChanged handlers. The constructor overwrites most of the texts set here with
		/// resource strings.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupFTP = new ObmeZo.CynodorGroupBoxCtrl();
			this.numFtpRateLimitKbps = new System.Windows.Forms.NumericUpDown();
			this.checkFTPTransferLimit = new ObmeZo.CynodorCheckboxCtrl();
			this.buttonSetting = new ObmeZo.CynodorButtonCtrl();
			this.toggleFtpStop = new ObmeZo.CynodorImageToggleRadioButtonCtrl();
			this.toggleFtpStart = new ObmeZo.CynodorImageToggleRadioButtonCtrl();
			this.labelRootBin = new ObmeZo.CynodorLabelCtrl();
			this.labelMaxClients = new ObmeZo.CynodorLabelCtrl();
			this.infoFtpRootBin = new ObmeZo.CynodorLabelCtrl();
			this.infoFtpMaxClients = new ObmeZo.CynodorLabelCtrl();
			this.infoFtpPassword = new ObmeZo.CynodorLabelCtrl();
			this.labelPassword = new ObmeZo.CynodorLabelCtrl();
			this.infoFtpUserName = new ObmeZo.CynodorLabelCtrl();
			this.labelRateUnit = new ObmeZo.CynodorLabelCtrl();
			this.labelUserName = new ObmeZo.CynodorLabelCtrl();
			this.groupFtpServerList = new ObmeZo.CynodorGroupBoxCtrl();
			this.labelFtpServerListDescription = new ObmeZo.CynodorLabelCtrl();
			this.listViewWrapFtpServerList = new ObmeZo.CynodorListViewWrapCtrl();
			this.buttonDelete = new ObmeZo.CynodorButtonCtrl();
			this.buttonChange = new ObmeZo.CynodorButtonCtrl();
			this.buttonAdd = new ObmeZo.CynodorButtonCtrl();
			this.groupFTP.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numFtpRateLimitKbps)).BeginInit();
			this.groupFtpServerList.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupFTP
			// 
			this.groupFTP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.groupFTP.Controls.Add(this.numFtpRateLimitKbps);
			this.groupFTP.Controls.Add(this.checkFTPTransferLimit);
			this.groupFTP.Controls.Add(this.buttonSetting);
			this.groupFTP.Controls.Add(this.toggleFtpStop);
			this.groupFTP.Controls.Add(this.toggleFtpStart);
			this.groupFTP.Controls.Add(this.labelRootBin);
			this.groupFTP.Controls.Add(this.labelMaxClients);
			this.groupFTP.Controls.Add(this.infoFtpRootBin);
			this.groupFTP.Controls.Add(this.infoFtpMaxClients);
			this.groupFTP.Controls.Add(this.infoFtpPassword);
			this.groupFTP.Controls.Add(this.labelPassword);
			this.groupFTP.Controls.Add(this.infoFtpUserName);
			this.groupFTP.Controls.Add(this.labelRateUnit);
			this.groupFTP.Controls.Add(this.labelUserName);
			this.groupFTP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.groupFTP.Location = new System.Drawing.Point(12, 12);
			this.groupFTP.Name = "groupFTP";
			this.groupFTP.Size = new System.Drawing.Size(476, 237);
			this.groupFTP.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.groupFTP.TabIndex = 0;
			this.groupFTP.TabStop = false;
			this.groupFTP.Text = "FTP Server";
			// 
			// numFtpRateLimitKbps
			// 
			this.numFtpRateLimitKbps.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
			this.numFtpRateLimitKbps.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.numFtpRateLimitKbps.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.numFtpRateLimitKbps.Location = new System.Drawing.Point(193, 208);
			this.numFtpRateLimitKbps.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.numFtpRateLimitKbps.Minimum = new decimal(new int[] {
            512,
            0,
            0,
            0});
			this.numFtpRateLimitKbps.Name = "numFtpRateLimitKbps";
			this.numFtpRateLimitKbps.Size = new System.Drawing.Size(100, 18);
			this.numFtpRateLimitKbps.TabIndex = 12;
			this.numFtpRateLimitKbps.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numFtpRateLimitKbps.Value = new decimal(new int[] {
            512,
            0,
            0,
            0});
			// 
			// checkFTPTransferLimit
			// 
			this.checkFTPTransferLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
			this.checkFTPTransferLimit.BackColor = System.Drawing.Color.Transparent;
			this.checkFTPTransferLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.checkFTPTransferLimit.Location = new System.Drawing.Point(12, 162);
			this.checkFTPTransferLimit.Name = "checkFTPTransferLimit";
			this.checkFTPTransferLimit.Size = new System.Drawing.Size(458, 40);
			this.checkFTPTransferLimit.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.checkFTPTransferLimit.TabIndex = 11;
			this.checkFTPTransferLimit.Text = "While recording or playing, FTP transfer rate limits.";
			this.checkFTPTransferLimit.UseVisualStyleBackColor = true;
			this.checkFTPTransferLimit.CheckedChanged += new System.EventHandler(this.checkFTPTransferLimit_CheckedChanged);
			// 
			// buttonSetting
			// 
			this.buttonSetting.Location = new System.Drawing.Point(371, 129);
			this.buttonSetting.Name = "buttonSetting";
			this.buttonSetting.Size = new System.Drawing.Size(99, 25);
			this.buttonSetting.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.buttonSetting.TabIndex = 2;
			this.buttonSetting.Text = "Setting...";
			this.buttonSetting.UseVisualStyleBackColor = true;
			this.buttonSetting.Click += new System.EventHandler(this.buttonSetting_Click);
			// 
			// toggleFtpStop
			// 
			this.toggleFtpStop.BackColor = System.Drawing.Color.Transparent;
			this.toggleFtpStop.ButtonImages = null;
			this.toggleFtpStop.ColorTransparent = System.Drawing.Color.Empty;
			this.toggleFtpStop.Location = new System.Drawing.Point(115, 127);
			this.toggleFtpStop.Name = "toggleFtpStop";
			this.toggleFtpStop.Size = new System.Drawing.Size(97, 29);
			this.toggleFtpStop.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.toggleFtpStop.StateImageNo1 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.State3de_OFF;
			this.toggleFtpStop.StateImageNo2 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.State3de_ON;
			this.toggleFtpStop.StateImageNo3 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.Reserved3;
			this.toggleFtpStop.StateImageNo4 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.Reserved4;
			this.toggleFtpStop.StateImageNo5 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.Reserved5;
			this.toggleFtpStop.StateImageNo6 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.Reserved6;
			this.toggleFtpStop.TabIndex = 10;
			this.toggleFtpStop.TabStop = true;
			this.toggleFtpStop.Text = "Stop";
			this.toggleFtpStop.ToggleMode = ObmeZo.CynodorImageToggleRadioButtonCtrl.ToggleType.ImageClickToggle;
			this.toggleFtpStop.UseVisualStyleBackColor = true;
			// 
			// toggleFtpStart
			// 
			this.toggleFtpStart.BackColor = System.Drawing.Color.Transparent;
			this.toggleFtpStart.ButtonImages = null;
			this.toggleFtpStart.ColorTransparent = System.Drawing.Color.Empty;
			this.toggleFtpStart.Location = new System.Drawing.Point(12, 127);
			this.toggleFtpStart.Name = "toggleFtpStart";
			this.toggleFtpStart.Size = new System.Drawing.Size(97, 29);
			this.toggleFtpStart.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.toggleFtpStart.StateImageNo1 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.State3de_OFF;
			this.toggleFtpStart.StateImageNo2 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.State3de_ON;
			this.toggleFtpStart.StateImageNo3 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.Reserved3;
			this.toggleFtpStart.StateImageNo4 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.Reserved4;
			this.toggleFtpStart.StateImageNo5 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.Reserved5;
			this.toggleFtpStart.StateImageNo6 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.Reserved6;
			this.toggleFtpStart.TabIndex = 9;
			this.toggleFtpStart.TabStop = true;
			this.toggleFtpStart.Text = "Start";
			this.toggleFtpStart.ToggleMode = ObmeZo.CynodorImageToggleRadioButtonCtrl.ToggleType.ImageClickToggle;
			this.toggleFtpStart.UseVisualStyleBackColor = true;
			this.toggleFtpStart.CheckedChanged += new System.EventHandler(this.toggleFtpStart_CheckedChanged);
			// 
			// labelRootBin
			// 
			this.labelRootBin.AutoSize = true;
			this.labelRootBin.BackColor = System.Drawing.Color.Transparent;
			this.labelRootBin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelRootBin.Location = new System.Drawing.Point(12, 100);
			this.labelRootBin.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelRootBin.Name = "labelRootBin";
			this.labelRootBin.Size = new System.Drawing.Size(116, 14);
			this.labelRootBin.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelRootBin.TabIndex = 7;
			this.labelRootBin.Text = "Bin(root directory) :";
			// 
			// labelMaxClients
			// 
			this.labelMaxClients.AutoSize = true;
			this.labelMaxClients.BackColor = System.Drawing.Color.Transparent;
			this.labelMaxClients.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelMaxClients.Location = new System.Drawing.Point(12, 75);
			this.labelMaxClients.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelMaxClients.Name = "labelMaxClients";
			this.labelMaxClients.Size = new System.Drawing.Size(164, 14);
			this.labelMaxClients.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelMaxClients.TabIndex = 5;
			this.labelMaxClients.Text = "Maximum number of clients :";
			// 
			// infoFtpRootBin
			// 
			this.infoFtpRootBin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
			this.infoFtpRootBin.AutoEllipsis = true;
			this.infoFtpRootBin.BackColor = System.Drawing.Color.Transparent;
			this.infoFtpRootBin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.infoFtpRootBin.Location = new System.Drawing.Point(190, 100);
			this.infoFtpRootBin.Name = "infoFtpRootBin";
			this.infoFtpRootBin.Size = new System.Drawing.Size(280, 14);
			this.infoFtpRootBin.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.infoFtpRootBin.TabIndex = 8;
			this.infoFtpRootBin.Text = "()";
			// 
			// infoFtpMaxClients
			// 
			this.infoFtpMaxClients.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
			this.infoFtpMaxClients.AutoEllipsis = true;
			this.infoFtpMaxClients.BackColor = System.Drawing.Color.Transparent;
			this.infoFtpMaxClients.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.infoFtpMaxClients.Location = new System.Drawing.Point(190, 75);
			this.infoFtpMaxClients.Name = "infoFtpMaxClients";
			this.infoFtpMaxClients.Size = new System.Drawing.Size(280, 14);
			this.infoFtpMaxClients.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.infoFtpMaxClients.TabIndex = 6;
			this.infoFtpMaxClients.Text = "()";
			// 
			// infoFtpPassword
			// 
			this.infoFtpPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
			this.infoFtpPassword.AutoEllipsis = true;
			this.infoFtpPassword.BackColor = System.Drawing.Color.Transparent;
			this.infoFtpPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.infoFtpPassword.Location = new System.Drawing.Point(190, 50);
			this.infoFtpPassword.Name = "infoFtpPassword";
			this.infoFtpPassword.Size = new System.Drawing.Size(280, 14);
			this.infoFtpPassword.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.infoFtpPassword.TabIndex = 4;
			this.infoFtpPassword.Text = "()";
			// 
			// labelPassword
			// 
			this.labelPassword.AutoSize = true;
			this.labelPassword.BackColor = System.Drawing.Color.Transparent;
			this.labelPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelPassword.Location = new System.Drawing.Point(12, 50);
			this.labelPassword.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new System.Drawing.Size(66, 14);
			this.labelPassword.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelPassword.TabIndex = 3;
			this.labelPassword.Text = "Password :";
			// 
			// infoFtpUserName
			// 
			this.infoFtpUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
			this.infoFtpUserName.AutoEllipsis = true;
			this.infoFtpUserName.BackColor = System.Drawing.Color.Transparent;
			this.infoFtpUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.infoFtpUserName.Location = new System.Drawing.Point(190, 24);
			this.infoFtpUserName.Name = "infoFtpUserName";
			this.infoFtpUserName.Size = new System.Drawing.Size(280, 14);
			this.infoFtpUserName.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.infoFtpUserName.TabIndex = 1;
			this.infoFtpUserName.Text = "()";
			// 
			// labelRateUnit
			// 
			this.labelRateUnit.AutoSize = true;
			this.labelRateUnit.BackColor = System.Drawing.Color.Transparent;
			this.labelRateUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelRateUnit.Location = new System.Drawing.Point(298, 210);
			this.labelRateUnit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelRateUnit.Name = "labelRateUnit";
			this.labelRateUnit.Size = new System.Drawing.Size(33, 14);
			this.labelRateUnit.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelRateUnit.TabIndex = 13;
			this.labelRateUnit.Text = "Kbps";
			this.labelRateUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelUserName
			// 
			this.labelUserName.AutoSize = true;
			this.labelUserName.BackColor = System.Drawing.Color.Transparent;
			this.labelUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelUserName.Location = new System.Drawing.Point(12, 24);
			this.labelUserName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelUserName.Name = "labelUserName";
			this.labelUserName.Size = new System.Drawing.Size(74, 14);
			this.labelUserName.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelUserName.TabIndex = 0;
			this.labelUserName.Text = "User Name :";
			// 
			// groupFtpServerList
			// 
			this.groupFtpServerList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.groupFtpServerList.Controls.Add(this.labelFtpServerListDescription);
			this.groupFtpServerList.Controls.Add(this.listViewWrapFtpServerList);
			this.groupFtpServerList.Controls.Add(this.buttonDelete);
			this.groupFtpServerList.Controls.Add(this.buttonChange);
			this.groupFtpServerList.Controls.Add(this.buttonAdd);
			this.groupFtpServerList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.groupFtpServerList.Location = new System.Drawing.Point(12, 255);
			this.groupFtpServerList.Name = "groupFtpServerList";
			this.groupFtpServerList.Size = new System.Drawing.Size(476, 200);
			this.groupFtpServerList.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.groupFtpServerList.TabIndex = 1;
			this.groupFtpServerList.TabStop = false;
			this.groupFtpServerList.Text = "FTP Export List";
			// 
			// labelFtpServerListDescription
			// 
			this.labelFtpServerListDescription.BackColor = System.Drawing.Color.Transparent;
			this.labelFtpServerListDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelFtpServerListDescription.Location = new System.Drawing.Point(12, 24);
			this.labelFtpServerListDescription.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelFtpServerListDescription.Name = "labelFtpServerListDescription";
			this.labelFtpServerListDescription.Size = new System.Drawing.Size(458, 30);
			this.labelFtpServerListDescription.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelFtpServerListDescription.TabIndex = 0;
			this.labelFtpServerListDescription.Text = "When exporting contents, an FTP server can be selected as a destination from the l" +
    "ist given below.";
			this.labelFtpServerListDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// listViewWrapFtpServerList
			// 
			this.listViewWrapFtpServerList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.listViewWrapFtpServerList.Location = new System.Drawing.Point(6, 58);
			this.listViewWrapFtpServerList.Name = "listViewWrapFtpServerList";
			this.listViewWrapFtpServerList.Padding = new System.Windows.Forms.Padding(4);
			this.listViewWrapFtpServerList.Size = new System.Drawing.Size(464, 105);
			this.listViewWrapFtpServerList.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.listViewWrapFtpServerList.TabIndex = 1;
			// 
			// buttonDelete
			// 
			this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonDelete.Location = new System.Drawing.Point(111, 169);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(99, 25);
			this.buttonDelete.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.buttonDelete.TabIndex = 3;
			this.buttonDelete.Text = "Delete";
			this.buttonDelete.UseVisualStyleBackColor = true;
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// buttonChange
			// 
			this.buttonChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonChange.Location = new System.Drawing.Point(216, 169);
			this.buttonChange.Name = "buttonChange";
			this.buttonChange.Size = new System.Drawing.Size(99, 25);
			this.buttonChange.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.buttonChange.TabIndex = 4;
			this.buttonChange.Text = "Change...";
			this.buttonChange.UseVisualStyleBackColor = true;
			this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonAdd.Location = new System.Drawing.Point(6, 169);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(99, 25);
			this.buttonAdd.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.buttonAdd.TabIndex = 2;
			this.buttonAdd.Text = "Add...";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// GeneralFtpForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(500, 469);
			this.Controls.Add(this.groupFtpServerList);
			this.Controls.Add(this.groupFTP);
			this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Name = "GeneralFtpForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "GeneralNetworkForm";
			this.groupFTP.ResumeLayout(false);
			this.groupFTP.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numFtpRateLimitKbps)).EndInit();
			this.groupFtpServerList.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
