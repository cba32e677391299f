/*
 * Handles playlist events and key input for the single-channel front panel player form, and
 * decides whether an event edit must stop playout. Thumbnail and clip-created notifications are
 * acted on only in front panel mode. List selection keeps the effect editor and buttons in step,
 * and every key is routed to the shared shortcut helper. The stop check looks at this form's own
 * playout. When alpha mode is on, it also looks at other valid channels that play this playlist
 * directly or as a nested event.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Third.Common;
using Third.Common.Application;
using Cytaria.Config;
using Cytaria.UI.Graphics.Workstation;
using Cytaria.UI.FrontPanel;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using static Cytaria.Contents.Database.Media;
using Cytaria.Resource;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanel1chViewPlaylistPlayerForm : CytariaForm, IPlayerShortcut, IChannelCommonShortcut, IShortcut, IListShortcut
    {
        private void Playlist_EventThumbnailUpdated(object sender, EventArgs e)
        {
            // Thumbnail refreshes are ignored while the workstation is the active GUI.
            if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode)
                return;
            // Notifications can arrive off the UI thread. BeginInvoke posts the call back to the
            // UI thread without blocking the caller, and the re-entered call checks the mode
            // again.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, EventArgs>((_s, _e) => { Playlist_EventThumbnailUpdated(_s, _e); }), sender, e);
                return;
            }

            // Only Event senders carrying SenderEventArgs are handled, and the event is fetched
            // again by id from EventBuilder rather than taken from the sender.
            if (e is SenderEventArgs seArgs && sender is Event)
                listView.UpdateItemThumbnail(EventBuilder.Instance.Get(seArgs.Id));
        }

        private void Clip_Created(object sender, EventArgs e)
        {
            if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode)
                return;
            // Any other argument type gives a null clip, which is ignored.
            Clip clip = e is SenderEventArgs seArgs ? ClipBuilder.Instance.Get(seArgs.Id) : null;
            if (clip is null)
                return;
            // A clip is added only when auto-playlist is enabled for this playout and the clip is
            // a subclip created on the R2 recorder. It goes to the bin currently selected in the
            // front panel.
            if (AutoPlaylistEvent.IsConfigEnabled(Playout) && AutoPlaylistEvent.IsCreatedSubClipOnRecorder(clip, ChannelType.R2))
                AutoPlaylistEvent.Add(Playout, clip, FrontPanelAppForm.AppForm.SelectedBin);
        }

        private void listView_SelectedItemChanged(object sender, EventArgs e)
        {
            // A hidden effect editor gets no updates, so whatever opens it must supply current
            // info itself.
            if (formEventEffectEditor.Visible)
                formEventEffectEditor.UpdateInfo(this.listView.SelectedEvent);
            UpdateButtons();
        }

        private void listView_ItemDoubleClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info($"{nameof(FrontPanel1chViewPlaylistPlayerForm)}::{nameof(listView_ItemDoubleClicked)}()");
            ExecuteSelectedItem();
        }
         
        /// <summary>
        /// Modifier flags are split out of keyData for the helper. Returning true for every key
        /// marks it handled, so the base dialog handling such as Tab navigation never runs.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            FrontPanelShortcutHelper.OnKeyDown(
                keyData & Keys.KeyCode,
                (keyData & Keys.Shift) == Keys.Shift,
                (keyData & Keys.Control) == Keys.Control,
                (keyData & Keys.Alt) == Keys.Alt
            );
            return true;
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            FrontPanelShortcutHelper.OnKeyDown(e.KeyCode, e.Shift, e.Control, e.Alt);
        }

        public void HideEditors()
        {
            formPlaylistEditor.Hide();
            formEventEffectEditor.Hide();
        }
        public bool EnableListView { get => listView.Enabled; set => listView.Enabled = value; }

        public void Clear(bool bUpdate)
        {
            // NeedsToStopPlayoutForEditingEvents compares other players' material against this
            // field, so after Clear no other channel matches it.
            playlist = null;
            if (bUpdate)
                UpdateListView();
        }

        /// <summary>
        /// Returns true when an edit would disturb a playing event. With this channel playing index
        /// 4, ShuffleUp of index 5 returns true because it touches indexes 4 and 5, while ShuffleUp
        /// of index 6 does not. Deleting index 3 also returns true, since the playing index 4 is at
        /// or past it.
        /// </summary>
        bool NeedsToStopPlayoutForEditingEvents(EventEditType editType, int eventIndex)
        {
            // Without a status there is no playout to disturb.
            if (Playout?.Status is null)
                return false;

            if (editType == EventEditType.StartTrimming)
            {
                // StartTrimming stops whenever this player is playing, whatever the index. If it
                // is not playing, the method returns false without checking other channels.
                if (Playout.Status.PlayerState == DeviceState.PLAY)
                    return true;
            }
            else
            {
                // For this channel, Trim never forces a stop.
                if (Playout.Status.PlayerState == DeviceState.PLAY)
                {
                    var PlayingEventIndex = Playout.Status.CurrentEventIndex;
                    if (editType == EventEditType.ShuffleUp)
                    {
                        if (PlayingEventIndex == eventIndex || PlayingEventIndex == eventIndex - 1)
                            return true;
                    }
                    else if (editType == EventEditType.ShuffleDown)
                    {
                        if (PlayingEventIndex == eventIndex || PlayingEventIndex == eventIndex + 1)
                            return true;
                    }
                    else if (editType != EventEditType.Trim && PlayingEventIndex >= eventIndex)
                    {
                        return true;
                    }
                }

                // Other channels are checked only when alpha mode is not Off.
                if (AlphaMode == AlphaMode.Off)
                    return false;

                foreach (var player in uiManager.GetAllPlayers())
                {
                    // Only other channels that are valid and currently playing are checked.
                    if (player.Channel != Channel && uiManager.ValidChannels.Contains(player.Channel) && player.Status.PlayerState == DeviceState.PLAY)
                    {
                        var crMaterial = player.Status.CurrentMaterial;
                        // This is the direct case, where the other player's material is this
                        // playlist. Unlike the own-channel check, Trim is not exempt here.
                        if (crMaterial is not null && crMaterial == playlist)
                        {
                            var PlayingEventIndex = player.Status.CurrentEventIndex;
                            if (editType == EventEditType.ShuffleUp)
                            {
                                if (PlayingEventIndex == eventIndex || PlayingEventIndex == eventIndex - 1)
                                    return true;
                            }
                            else if (editType == EventEditType.ShuffleDown)
                            {
                                if (PlayingEventIndex == eventIndex || PlayingEventIndex == eventIndex + 1)
                                    return true;
                            }
                            else if (PlayingEventIndex >= eventIndex)
                            {
                                return true;
                            }
                        }

                        // This is the nested case, where this playlist appears as an event inside
                        // the playlist the other player runs. Find takes the first such event.
                        // Shuffles stop only if that event is current; other edits stop once the
                        // player has reached or passed it. For example, with the nested event at 3
                        // and the player at 4, an edit returns true.
                        if (crMaterial is not null && crMaterial is Playlist parentPlaylist)
                        {
                            var crEvent = parentPlaylist.EventList?.Find(obj => obj.Material == playlist);
                            if (crEvent is not null)
                            {
                                int evtIndex = crEvent.EventIndex;

                                if (editType == EventEditType.ShuffleUp || editType == EventEditType.ShuffleDown)
                                {
                                    if (player.Status.CurrentEventIndex != evtIndex)
                                        continue;

                                    return true;
                                }
                                else if (player.Status.CurrentEventIndex >= evtIndex)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        #region Container

        /// <summary>
        /// Disposes designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
