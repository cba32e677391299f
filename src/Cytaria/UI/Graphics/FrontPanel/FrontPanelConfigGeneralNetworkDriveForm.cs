/*
 * Lists the network drives that NetworkDriveFunc reports, one row per drive with its name, state
 * and remote folder. The list is rebuilt when the page is shown, after Add or Disconnect, and
 * whenever ConnectDriveInfo raises StateChanged while the page is visible. Selecting a drive whose
 * state is Disconnected or Error starts a reconnect on a background worker. Every action here
 * takes effect immediately; nothing goes through an Apply step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using ObmeZo;
using Third.Common;
using Resources = Cytaria.Resource.FrontPanel.Resources;

namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// The network drive page of the front panel configuration: the mapped network drives with
    /// their state and folder; Add maps a drive (network drive popup) and Disconnect removes the
    /// selected one from this machine and from the settings. A drive that is not connected is
    /// connected again by selecting it.
    /// </summary>
    public class FrontPanelConfigGeneralNetworkDriveForm : CytariaForm
    {
        /// <summary>
        /// Each row carries its drive name string in Tag, which SelectedDrive reads back.
        /// </summary>
        private readonly FpListViewCtrl listNetworkDrive;
        private readonly FpImageButtonCtrl buttonDisconnect;

        public FrontPanelConfigGeneralNetworkDriveForm(string text)
        {
            TopLevel = false;
            Text = text;
            FormBorderStyle = FormBorderStyle.None;
            BackColor = Color.FromArgb(73, 73, 73);
            ClientSize = new Size(560, 360);

            var labelTitle = new CynodorLabelCtrl { Bounds = new Rectangle(10, 10, 540, 28), BackColor = Color.Transparent, ForeColor = Color.FromArgb(247, 247, 247), Font = FrontPanelFontManager.HeadlineFont, Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_NetworkDrive_Title) };
            listNetworkDrive = new FpListViewCtrl
            {
                Bounds = new Rectangle(10, 44, 540, 220),
                AutoExtensionLastColumn = true,
                CaptionVisible = false,
                ColumnHeaderVisible = true,
                HScrollBarVisible = false,
                ItemHeight = 32,
                Selectable = true,
                ItemFont = FrontPanelFontManager.ButtonFont,
            };
            // The middle column has an empty header and shows each drive's state text.
            listNetworkDrive.AddColumnHeaders(new[]
            {
                new FpListViewColumnHeader(Resources.Str_Config_NetworkDrive_ListViewDriveColumnHeader, 70, false),
                new FpListViewColumnHeader("", 120, false),
                new FpListViewColumnHeader(Resources.Str_Config_NetworkDrive_ListViewPathColumnHeader, 330, true),
            });
            listNetworkDrive.SelectedItemChanged += listNetworkDrive_SelectedItemChanged;

            var labelCaution = new CynodorLabelCtrl { Bounds = new Rectangle(10, 268, 360, 84), BackColor = Color.Transparent, ForeColor = Color.FromArgb(247, 247, 247), Font = FrontPanelFontManager.ButtonFont, Text = Resources.Str_Config_NetworkDrive_Caution };
            var buttonAdd = NewButton(Resources.Str_Button_Add, new Point(380, 290));
            buttonAdd.ButtonClicked += buttonAdd_ButtonClicked;
            buttonDisconnect = NewButton(Resources.Str_Button_Disconnect, new Point(466, 290));
            buttonDisconnect.ButtonClicked += buttonDisconnect_ButtonClicked;

            Controls.AddRange(new Control[] { labelTitle, listNetworkDrive, labelCaution, buttonAdd, buttonDisconnect });

            // StateChanged is handled by ConnectDriveInfo_StateChanged, which passes the refresh
            // to the UI thread.
            NetworkDriveFunc.ConnectDriveInfo.StateChanged += ConnectDriveInfo_StateChanged;
            // Each showing rebuilds the list and keeps the previously selected drive if it is
            // still listed.
            VisibleChanged += (s, e) =>
            {
                if (Visible)
                {
                    UpdateNetworkDriveList();
                }
            };
        }

        /// <summary>
        /// Null when there is no selection or when the row's Tag is not a string.
        /// </summary>
        private string SelectedDrive =>
            listNetworkDrive.SelectedIndex >= 0 ? listNetworkDrive.GetItem(listNetworkDrive.SelectedIndex)?.Tag as string : null;

        private void ConnectDriveInfo_StateChanged(object sender, EventArgs e)
        {
            // The event can arrive while the page is hidden or before its window exists.
            // BeginInvoke needs a created handle, and a hidden page is refreshed anyway when it is
            // shown.
            if (IsHandleCreated && Visible)
            {
                // BeginInvoke queues the rebuild on the UI thread without waiting, since the event
                // may be raised off the UI thread.
                BeginInvoke(new MethodInvoker(UpdateNetworkDriveList));
            }
        }

        private void UpdateNetworkDriveList()
        {
            // Remembered by drive name before clearing, because clearing the list loses the
            // selection.
            string selected = SelectedDrive;
            listNetworkDrive.ClearItems();
            // Entries with an empty remote path are left out of the list.
            var drives = NetworkDriveFunc.GetNetworkDriveList(NETDRIVE_GETTYPE.All).Where(d => d.RemotePath != "").ToList();
            listNetworkDrive.AddItems(drives.Select(d => new FpListViewItem(new FpListViewSubItem[]
            {
                new FpListViewTextSubItem(d.Drive),
                new FpListViewTextSubItem(d.State),
                new FpListViewTextSubItem(d.RemotePath),
            }) { Tag = d.Drive }).ToArray());
            // FindIndex gives -1 when the old drive is gone or nothing was selected, which leaves
            // no row selected.
            listNetworkDrive.SelectedIndex = drives.FindIndex(d => d.Drive == selected);
            // Disconnect is enabled only while a row is selected.
            buttonDisconnect.Enabled = SelectedDrive != null;
        }

        private void listNetworkDrive_SelectedItemChanged(object sender, EventArgs e)
        {
            buttonDisconnect.Enabled = SelectedDrive != null;

            var drive = SelectedDrive != null ? NetworkDriveFunc.GetDriveInfo(SelectedDrive) : null;
            // Only drives in the Disconnected or Error state are reconnected; selecting a drive in
            // any other state only updates the button.
            if (drive != null && (drive.State == NetworkDriveFunc.ConnectState.Disconnected || drive.State == NetworkDriveFunc.ConnectState.Error))
            {
                // ConnectDrive runs on a BackgroundWorker so the UI thread is not held while it
                // works. The worker reports nothing back, so the list changes only through
                // StateChanged or a later rebuild.
                var worker = new BackgroundWorker();
                worker.DoWork += (s, ev) => drive.ConnectDrive();
                worker.RunWorkerAsync();
            }
        }

        private void buttonAdd_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelConfigGeneralNetworkDriveForm::buttonAdd_ButtonClicked()");
            // Only the list refresh happens here; on OK the new state is read back from what
            // NetworkDriveFunc reports.
            if (FrontPanelAppForm.AppForm.NetworkDriveSettingPopup.Show() == DialogResult.OK)
            {
                UpdateNetworkDriveList();
            }
        }

        private void buttonDisconnect_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelConfigGeneralNetworkDriveForm::buttonDisconnect_ButtonClicked()");
            // The drive is disconnected without any confirmation.
            string drive = SelectedDrive;
            if (drive == null)
                return;

            // With no remote path, the drive is disconnected by name alone; otherwise the mapping
            // is removed using both the drive and its remote path.
            string remotePath = NetworkDriveFunc.GetRemotePath(drive);
            if (remotePath == "")
            {
                NetworkDriveFunc.DisconnectDrive(drive);
            }
            else
            {
                NetworkDriveFunc.DisconnectDriveMap(drive, remotePath);
            }

            // The settings entry is removed and saved whichever disconnect call was used above.
            Cytaria.Config.NetworkConfig.Instance.RemoveNetworkDriveInfo(drive);
            Cytaria.Config.NetworkConfig.Instance.Save();
            UpdateNetworkDriveList();
        }

        private static FpImageButtonCtrl NewButton(string text, Point location)
        {
            return new FpImageButtonCtrl
            {
                AutoResize = false,
                BackColor = Color.Transparent,
                ButtonImage = Properties.Resources.fp_text_button,
                ButtonImageCount = 2,
                ButtonSize = new Size(82, 54),
                DisabledButtonImageIndex = 0,
                DisabledTextColor = Color.FromArgb(110, 110, 110),
                FixedImageEdgeBottom = 11,
                FixedImageEdgeLeft = 7,
                FixedImageEdgeRight = 7,
                FixedImageEdgeTop = 8,
                Font = FrontPanelFontManager.ButtonFont,
                Location = location,
                NormalButtonImageIndex = 0,
                PushedButtonImageIndex = 1,
                Size = new Size(82, 54),
                Texts = new[] { text },
            };
        }
    }
}
