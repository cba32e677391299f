using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System;
using System.Collections.Generic;
using System.Linq;

using Cytaria.Resource.Workstation;

using Cytaria.UI;


namespace Cytaria.UI.Graphics.Workstation
{
    public class GeneralNetworkDriveForm : ConfigPageBase
    {
        private IContainer components = null;

        private ObmeZo.CynodorLabelCtrl labelTitle;
        private ObmeZo.CynodorListViewWrapCtrl listNetworkDriveWrapCtrl;
        private ObmeZo.CynodorButtonCtrl buttonAdd;
        private ObmeZo.CynodorButtonCtrl buttonConnect;
        private ObmeZo.CynodorButtonCtrl buttonDisconnect;

        public GeneralNetworkDriveForm(string text) : base(text)
        {
            InitializeComponent();
            this.Text = text;

            // Configuration for the list view of local folder
            listNetworkDriveWrapCtrl.ListView.View = View.Details;
            listNetworkDriveWrapCtrl.ListView.FullRowSelect = true;
            listNetworkDriveWrapCtrl.ListView.HideSelection = false;
            listNetworkDriveWrapCtrl.ListView.ItemSelectionChanged += OnNetworkDriveListCtrl_ItemSelectionChanged;

            labelTitle.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_NetworkDrive_Title); // use to remove invalid "_" char inn the string

            buttonAdd.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_NetworkDrive_AddButton);
            buttonConnect.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_NetworkDrive_ConnectButton);
            buttonDisconnect.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_NetworkDrive_DisconnectButton);
        }

        private void GeneralNetworkDriveForm_Load(object sender, EventArgs e)
        {
            // Configuration for the list view of Network Drive connection
            listNetworkDriveWrapCtrl.ListView.Columns.Clear();
            ColumnHeader headerDrive = new ColumnHeader();
            headerDrive.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_NetworkDrive_ListHeader_Drive);
            headerDrive.Width = 60;
            ColumnHeader headerStatus = new ColumnHeader();
            headerStatus.Text = ""; //_SRC: Status
            headerStatus.Width = 120;
            ColumnHeader headerFolder = new ColumnHeader();
            headerFolder.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_NetworkDrive_ListHeader_Folder);
            headerFolder.Width = 260;
            listNetworkDriveWrapCtrl.ListView.Columns.AddRange(new ColumnHeader[] { headerDrive, headerStatus, headerFolder });

            NetworkDriveFunc.ConnectDriveInfo.StateChanged += ConnectDriveInfo_StateChanged;
            this.ParentForm.FormClosing += (s, ev) =>
            {
                NetworkDriveFunc.ConnectDriveInfo.StateChanged -= ConnectDriveInfo_StateChanged;
            };

            UpdateNetworkDriveList();
        }

        private void ConnectDriveInfo_StateChanged(object sender, EventArgs e)
        {
            try
            {
                if (!(sender is NetworkDriveFunc.ConnectDriveInfo)) return;

                if (NetworkDriveFunc.GetDriveInfo((sender as NetworkDriveFunc.ConnectDriveInfo).LocalName) == null) return;

                if (this.InvokeRequired)
                {
                    Invoke(new MethodInvoker(UpdateNetworkDriveList));
                }
            }
            catch
            {
            }
        }

        private void UpdateNetworkDriveList()
        {
            ListViewItem[] selectedNetworkDrives = new ListViewItem[listNetworkDriveWrapCtrl.ListView.SelectedItems.Count];
            listNetworkDriveWrapCtrl.ListView.SelectedItems.CopyTo(selectedNetworkDrives, 0);

            listNetworkDriveWrapCtrl.ListView.Items.Clear();
            // get a list of network drives on your computer
            List<NetworkDriveItem> drives = NetworkDriveFunc.GetNetworkDriveList(NETDRIVE_GETTYPE.All);
            foreach (NetworkDriveItem drive in drives)
            {
                if (drive.RemotePath == "") continue;

                ListViewItem item = new ListViewItem(new string[] { drive.Drive, drive.State, drive.RemotePath });
                // add each drive to the list view
                listNetworkDriveWrapCtrl.ListView.Items.Add(item);
            }

            listNetworkDriveWrapCtrl.ListView.AutoResizeColumn(listNetworkDriveWrapCtrl.ListView.Columns.Count - 1, ColumnHeaderAutoResizeStyle.HeaderSize);

            foreach (ListViewItem item in listNetworkDriveWrapCtrl.ListView.Items) //associate the selections with the new items
            {
                item.Selected = selectedNetworkDrives.Any(i => i.SubItems[0].Text == item.SubItems[0].Text);
            }
            listNetworkDriveWrapCtrl.ListView.Update();

            UpdateEnableButtons();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            NetworkDriveSettingForm dlg = new NetworkDriveSettingForm();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                UpdateNetworkDriveList();
            }
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (listNetworkDriveWrapCtrl.ListView.SelectedItems.Count <= 0) return;
            if (listNetworkDriveWrapCtrl.ListView.SelectedItems[0] == null) return;

            foreach (ListViewItem selectItem in listNetworkDriveWrapCtrl.ListView.SelectedItems)
            {
                NetworkDriveFunc.ConnectDriveInfo drive = NetworkDriveFunc.GetDriveInfo(selectItem.SubItems[0].Text);
                if (drive == null) continue;

                if (drive.State == NetworkDriveFunc.ConnectState.Disconnected || drive.State == NetworkDriveFunc.ConnectState.Error)
                {
                    BackgroundWorker worker = new BackgroundWorker();
                    worker.DoWork += (s, ev) =>
                    {
                        drive.ConnectDrive();
                    };
                    worker.RunWorkerAsync(); //The task finish notify is not necessary
                }
            }

            UpdateNetworkDriveList();
        }

        private void buttonDisconnect_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (listNetworkDriveWrapCtrl.ListView.SelectedItems.Count <= 0) return;
            ListViewItem item = listNetworkDriveWrapCtrl.ListView.SelectedItems[0];
            if (item == null) return;

            string remotePath = NetworkDriveFunc.GetRemotePath(item.Text);
            if (remotePath == "")
            {
                // no remotepath == virutal drive
                NetworkDriveFunc.DisconnectDrive(item.Text);
            }
            else
            {
                // has remotepath == connect to mapped drive
                NetworkDriveFunc.DisconnectDriveMap(item.Text, remotePath);
            }

            Cytaria.Config.NetworkConfig.Instance.RemoveNetworkDriveInfo(item.Text);
            Cytaria.Config.NetworkConfig.Instance.Save();

            UpdateNetworkDriveList();
            Cursor.Current = Cursors.Default;
        }

        private void OnNetworkDriveListCtrl_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            UpdateEnableButtons();
        }

        private void UpdateEnableButtons()
        {
            bool connectableInSelectedDrives = false;
            foreach (ListViewItem selectItem in listNetworkDriveWrapCtrl.ListView.SelectedItems)
            {
                NetworkDriveFunc.ConnectState state = NetworkDriveFunc.GetDriveState(selectItem.SubItems[0].Text);
                if (state == NetworkDriveFunc.ConnectState.Disconnected || state == NetworkDriveFunc.ConnectState.Error)
                {
                    connectableInSelectedDrives = true;
                    break;
                }
            }
            buttonConnect.Enabled = connectableInSelectedDrives;
            if (listNetworkDriveWrapCtrl.ListView.SelectedItems.Count <= 0)
            {
                buttonDisconnect.Enabled = false;
            }
            else
            {
                buttonDisconnect.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            labelTitle = new ObmeZo.CynodorLabelCtrl();
            listNetworkDriveWrapCtrl = new ObmeZo.CynodorListViewWrapCtrl();
            buttonAdd = new ObmeZo.CynodorButtonCtrl();
            buttonConnect = new ObmeZo.CynodorButtonCtrl();
            buttonDisconnect = new ObmeZo.CynodorButtonCtrl();
            SuspendLayout();
            // 
            // labelTitle
            // 
            labelTitle.AutoSize = true;
            labelTitle.BackColor = Color.Transparent;
            labelTitle.ForeColor = Color.FromArgb(255, 255, 255);
            labelTitle.Location = new Point(12, 12);
            labelTitle.Margin = new Padding(2, 0, 2, 0);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new Size(85, 14);
            labelTitle.SkinGetMode = ObmeZo.SkinGetType.GetByPath;
            labelTitle.TabIndex = 0;
            labelTitle.Text = "Network Drive";
            // 
            // listNetworkDriveWrapCtrl
            // 
            listNetworkDriveWrapCtrl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            listNetworkDriveWrapCtrl.Location = new Point(15, 40);
            listNetworkDriveWrapCtrl.Name = "listNetworkDriveWrapCtrl";
            listNetworkDriveWrapCtrl.Padding = new Padding(4);
            listNetworkDriveWrapCtrl.Size = new Size(470, 161);
            listNetworkDriveWrapCtrl.SkinGetMode = ObmeZo.SkinGetType.GetByPath;
            listNetworkDriveWrapCtrl.TabIndex = 1;
            // 
            // buttonAdd
            // 
            buttonAdd.Location = new Point(15, 207);
            buttonAdd.Name = "buttonAdd";
            buttonAdd.Size = new Size(95, 25);
            buttonAdd.SkinGetMode = ObmeZo.SkinGetType.GetByPath;
            buttonAdd.TabIndex = 2;
            buttonAdd.Text = "Add...";
            buttonAdd.UseVisualStyleBackColor = true;
            buttonAdd.Click += buttonAdd_Click;
            // 
            // buttonConnect
            // 
            buttonConnect.Location = new Point(116, 207);
            buttonConnect.Name = "buttonConnect";
            buttonConnect.Size = new Size(95, 25);
            buttonConnect.SkinGetMode = ObmeZo.SkinGetType.GetByPath;
            buttonConnect.TabIndex = 3;
            buttonConnect.Text = "Connect";
            buttonConnect.UseVisualStyleBackColor = true;
            buttonConnect.Click += buttonConnect_Click;
            // 
            // buttonDisconnect
            // 
            buttonDisconnect.Location = new Point(217, 207);
            buttonDisconnect.Name = "buttonDisconnect";
            buttonDisconnect.Size = new Size(93, 25);
            buttonDisconnect.SkinGetMode = ObmeZo.SkinGetType.GetByPath;
            buttonDisconnect.TabIndex = 3;
            buttonDisconnect.Text = "Disconnect";
            buttonDisconnect.UseVisualStyleBackColor = true;
            buttonDisconnect.Click += buttonDisconnect_Click;
            // 
            // GeneralNetworkDriveForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(500, 392);
            Controls.Add(buttonDisconnect);
            Controls.Add(buttonConnect);
            Controls.Add(buttonAdd);
            Controls.Add(listNetworkDriveWrapCtrl);
            Controls.Add(labelTitle);
            Margin = new Padding(2, 3, 2, 3);
            Name = "GeneralNetworkDriveForm";
            SizeGripStyle = SizeGripStyle.Hide;
            Text = "GeneralNetworkForm";
            Load += GeneralNetworkDriveForm_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
