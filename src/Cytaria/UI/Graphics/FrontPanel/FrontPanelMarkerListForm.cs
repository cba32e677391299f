using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.UI.Base;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.Workstation;
using Third.Common;
using Third.Common.Application;
using ChannelType = Third.Common.Application.ChannelType;
using GuiCommonResources = Cytaria.UI.Graphics.FrontPanel.Properties.Resources;
using MarkerManager = Cytaria.UI.Graphics.Workstation.AfxGetApp.MarkerManager;
using MarkerObject = Cytaria.UI.Graphics.Workstation.AfxGetApp.MarkerObject;

namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// The marker list under the front panel screen: the markers of the material loaded on a
    /// channel, with buttons to add a marker at the current position, cue up the previous or next
    /// marker, edit the selected one and close the list. Whether the list is wanted is kept per
    /// channel (IsVisible); Show(device) shows it only for a channel that wants it.
    /// </summary>
    public class FrontPanelMarkerListForm : CytariaForm
    {
        /// <summary>Whether the marker list is wanted, per channel (false until set).</summary>
        public class ChannelVisibility
        {
            private readonly Dictionary<ChannelType, bool> visible = new Dictionary<ChannelType, bool>();

            public bool this[ChannelType channel]
            {
                // A channel never set reads as false, so the list starts unwanted on every channel
                // until something sets it true.
                get { return visible.TryGetValue(channel, out var value) && value; }
                set { visible[channel] = value; }
            }

            internal void Clear()
            {
                visible.Clear();
            }
        }

        private readonly FpListViewCtrl listMarkers;
        private readonly FpImageButtonCtrl btnAdd;
        private readonly FpImageButtonCtrl btnPrev;
        private readonly FpImageButtonCtrl btnNext;
        private readonly FpImageButtonCtrl btnDetail;
        private DeviceBase device;
        private MarkerManager.Manager manager;
        /// <summary>
        /// True while UpdateList rebuilds the rows, so selection changes raised by the rebuild do
        /// not cue up a marker.
        /// </summary>
        private bool updatingList;

        /// <summary>Raised when the markers of the shown device changed.</summary>
        public event EventHandler Updated;

        public FrontPanelMarkerListForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            BackColor = Color.FromArgb(73, 73, 73);
            ClientSize = new Size(800, 150);

            btnAdd = NewButton(GuiCommonResources.Fp_Alloy_AddMarker, 0);
            btnPrev = NewButton(GuiCommonResources.Fp_Alloy_MovePrev, 1);
            btnNext = NewButton(GuiCommonResources.Fp_Alloy_MoveNext, 2);
            btnDetail = NewButton(GuiCommonResources.Fp_Alloy_Detail, 3);
            var btnClose = NewButton(GuiCommonResources.Fp_Alloy_Close, 4);
            // manager is null while no device has been shown, and the marker buttons then do
            // nothing. A marker added here starts with an empty comment.
            btnAdd.ButtonClicked += (s, e) => { Logger.Operation.Info("FrontPanelMarkerListForm::btnAdd_ButtonClicked()"); manager?.AddMarker(""); };
            btnPrev.ButtonClicked += (s, e) => { Logger.Operation.Info("FrontPanelMarkerListForm::btnPrev_ButtonClicked()"); manager?.CueupPrevMarker(); };
            btnNext.ButtonClicked += (s, e) => { Logger.Operation.Info("FrontPanelMarkerListForm::btnNext_ButtonClicked()"); manager?.CueupNextMarker(); };
            btnDetail.ButtonClicked += btnDetail_ButtonClicked;
            btnClose.ButtonClicked += (s, e) =>
            {
                Logger.Operation.Info("FrontPanelMarkerListForm::btnClose_ButtonClicked()");
                // device is still null if the list was never shown for a device; the list is then
                // only hidden.
                if (device != null)
                {
                    // Closing marks this channel unwanted, so later Show(device) calls for it hide
                    // the list until IsVisible is set true again.
                    IsVisible[device.Channel] = false;
                }
                Hide();
            };

            listMarkers = new FpListViewCtrl
            {
                Bounds = new Rectangle(4, 36, 792, 110),
                AutoExtensionLastColumn = true,
                CaptionVisible = false,
                ColumnHeaderVisible = true,
                HScrollBarVisible = false,
                ItemHeight = 26,
                Selectable = true,
                ItemFont = FrontPanelFontManager.ButtonFont,
            };
            listMarkers.AddColumnHeaders(new[]
            {
                new FpListViewColumnHeader("No", 60, false),
                new FpListViewColumnHeader("Timecode", 140, false),
                new FpListViewColumnHeader("Comment", 560, true),
            });
            listMarkers.SelectedItemChanged += listMarkers_SelectedItemChanged;

            Controls.AddRange(new Control[] { btnAdd, btnPrev, btnNext, btnDetail, btnClose, listMarkers });
        }

        public ChannelVisibility IsVisible { get; } = new ChannelVisibility();

        /// <summary>
        /// Showing the list does not take focus away from the form that was active.
        /// </summary>
        protected override bool ShowWithoutActivation => true;

        /// <summary>Shows the markers of a device's material, when the list is wanted for its channel.</summary>
        public void Show(DeviceBase player)
        {
            // A null player or a channel that does not want the list hides it instead of showing
            // stale markers.
            if (player == null || !IsVisible[player.Channel])
            {
                Hide();
                return;
            }

            // The subscription changes only when the device changes. Re-showing the same device
            // keeps one handler, and the old manager is detached first so its updates no longer
            // refresh this list.
            if (!ReferenceEquals(device, player))
            {
                if (manager != null)
                {
                    manager.Updated -= Manager_Updated;
                }
                device = player;
                // GetManager may give null; UpdateList then shows no rows and disables every
                // button.
                manager = MarkerManager.GetManager(player);
                if (manager != null)
                {
                    manager.Updated += Manager_Updated;
                }
            }

            UpdateList();
            Show();
        }

        /// <summary>No channel wants the marker list any more.</summary>
        public void ClearAllVisible()
        {
            IsVisible.Clear();
            Hide();
        }

        private void Manager_Updated(object sender, EventArgs e)
        {
            // Manager updates can arrive off the UI thread; they are re-posted to it without
            // waiting.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => Manager_Updated(sender, e)));
                return;
            }

            // A marker added while the edit dialog is wanted comes to be edited before it is stored.
            if (e is MarkerManager.AddMarkerEventArgs add && add.MarkerObj != null)
            {
                FrontPanelAppForm.AppForm.MarkerPropertyPopup.Show(add.MarkerObj);
            }

            UpdateList();
            // Raised only after the rows show the new markers.
            Updated?.Invoke(this, EventArgs.Empty);
        }

        private void UpdateList()
        {
            updatingList = true;
            listMarkers.ClearItems();
            var markers = manager?.GetMarkerListItems() ?? new MarkerObject[0];
            listMarkers.AddItems(markers.Select(m => new FpListViewItem(new FpListViewSubItem[]
            {
                new FpListViewTextSubItem(m.No),
                new FpListViewTextSubItem((string)m.TimeCode),
                new FpListViewTextSubItem(m.Comment),
            }) { Tag = m }).ToArray());
            // Every rebuild drops the selection, so Detail stays disabled until a row is chosen
            // again.
            listMarkers.SelectedIndex = -1;
            updatingList = false;

            // A null manager compares as not true, so the buttons are disabled.
            btnAdd.Enabled = manager?.CanAddMarker == true;
            btnPrev.Enabled = manager?.CanPrevMarker == true;
            btnNext.Enabled = manager?.CanNextMarker == true;
            btnDetail.Enabled = false;
        }

        /// <summary>
        /// Rows carry their MarkerObject in Tag; no selection (-1) gives null.
        /// </summary>
        private MarkerObject SelectedMarker =>
            listMarkers.SelectedIndex >= 0 ? listMarkers.GetItem(listMarkers.SelectedIndex)?.Tag as MarkerObject : null;

        private void listMarkers_SelectedItemChanged(object sender, EventArgs e)
        {
            var marker = SelectedMarker;
            // The Detail state follows the selection even while a rebuild suppresses the cue-up
            // below.
            btnDetail.Enabled = marker != null && manager?.CanEditMarker == true;
            if (updatingList || marker == null || manager == null)
            {
                return;
            }
            // The chosen row becomes the manager's only selected marker before cueing up to it.
            manager.Selected = new List<MarkerObject> { marker };
            manager.CueupSelected();
        }

        private void btnDetail_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelMarkerListForm::btnDetail_ButtonClicked()");
            var marker = SelectedMarker;
            if (marker != null)
            {
                FrontPanelAppForm.AppForm.MarkerPropertyPopup.Show(marker);
            }
        }

        /// <summary>
        /// Buttons sit 156 px apart (150 wide plus a 6 px gap). Column 4 starts at x = 628 and ends
        /// at 778, inside the 800 px form.
        /// </summary>
        private static FpImageButtonCtrl NewButton(Bitmap image, int column)
        {
            return new FpImageButtonCtrl
            {
                AutoResize = false,
                BackColor = Color.Transparent,
                ButtonImage = image,
                ButtonImageCount = 1,
                ButtonSize = new Size(150, 27),
                NormalButtonImageIndex = 0,
                PushedButtonImageIndex = 0,
                DisabledButtonImageIndex = 0,
                Location = new Point(4 + column * 156, 4),
                Size = new Size(150, 27),
            };
        }

        /// <summary>
        /// Every dialog key goes to the front panel shortcuts and is reported handled. Tab, arrows
        /// and Enter therefore never get the form's default handling here. The modifiers are split
        /// off the key code.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            FrontPanelShortcutHelper.OnKeyDown(keyData & Keys.KeyCode, (keyData & Keys.Shift) == Keys.Shift, (keyData & Keys.Control) == Keys.Control, (keyData & Keys.Alt) == Keys.Alt);
            return true;
        }
    }
}
