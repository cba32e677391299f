/*
 * Handles the player form's control, device, configuration and drag-and-drop events. Scrubber
 * moves are queued in listDelaySeek, and a one-shot timerSeek sends only the newest request to
 * PlayoutDev. Device status, video and audio callbacks are moved onto the UI thread before they
 * update labels, the scrubber and setting forms. A current-event change raises
 * m_currentEventCountForBg and starts m_bgWorkerCurrentEvent, which refreshes the scrubber and
 * then the playlist status in timed steps. Mouse presses on the trim zoom check set
 * m_isMouseDown_CheckScrubberBarZoomCtrl, which the CheckedChanged handler reads to decide whether
 * to switch the parent channel view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using TimeCode = Cytaria.UI.TimeCode;
using DeviceState = Cytaria.UI.DeviceState;
using SeekOrigin = Cytaria.UI.SeekOrigin;
using Logger = Third.Common.Logger;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation.Lib;
using Cytaria.Resource.Workstation;
using Cytaria.Contents.Database;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Common;
using System.Runtime.CompilerServices;
using Cytaria.UI.Base;
using ObmeZo;
using System.Diagnostics;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Player
{
    using Config = Cytaria.UI.Graphics.Workstation.AfxGetApp.Config;

    public partial class WorkstationPlayerMainForm : CytariaForm, INotifyAppControl, IWorkTransportControl
    {
        /// <summary>
        /// With no device nothing happens. Turning remote on while an event is loaded clears the
        /// trim zoom check before the device's RemoteControl flag is set and the change is
        /// broadcast to the channel layer.
        /// </summary>
        private void toggleToRemoteMode_CheckedChanged(object sender, EventArgs e)
        {
            if( PlayoutDev != null )
            {
                if( PlayoutDev.Status.CurrentEvent != null && toggleToRemoteMode.Checked )
                {
                    checkScrubberBarZoom.Checked = false;
                }
                PlayoutDev.RemoteControl = toggleToRemoteMode.Checked;

                var param = new AfxGetApp.Channel.ChannelRemoteModeEventArgs();
                param.Device = PlayoutDev;
                AfxGetApp.Channel.OnChannelRemoteChanged(this, param);
            }
        }

        #region[ Control Event ]

        #region [CHANGE THE SETTING AREA]

        /// <summary>
        /// Each of the five menu items is checked only when it matches m_currentSettingFormType, so
        /// at most one shows a mark. The menu then opens at the mouse pointer.
        /// </summary>
        private void btnSwitchSettingArea_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"{nameof(WorkstationPlayerMainForm)}::{nameof(btnSwitchSettingArea_Click)}()");
            contextMenuSettingArea_Audio.Checked = (m_currentSettingFormType == SettingFormType.Audio);
            contextMenuSettingArea_VAR.Checked = (m_currentSettingFormType == SettingFormType.VAR);
            contextMenuSettingArea_TCStatus.Checked = (m_currentSettingFormType == SettingFormType.TCStatus);
            contextMenuSettingArea_Marker.Checked = (m_currentSettingFormType == SettingFormType.Marker);
            contextMenuSettingArea_EventJumpTransition.Checked = (m_currentSettingFormType == SettingFormType.EventJumpTransition);

            this.contextMenuSettingArea.Show(Cursor.Position);
        }

        /// <summary>
        /// The clicked item's Tag string chooses the setting area, so this handler must only be
        /// attached to ToolStripMenuItems whose Tag holds a string.
        /// </summary>
        private void menuSettingArea_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"{nameof(WorkstationPlayerMainForm)}::{nameof(menuSettingArea_Click)}()");
            this.ShowSettingArea((sender as ToolStripMenuItem).Tag as string);
        }

        #endregion

        #region [PREVIEW]

        /// <summary>
        /// A double click does the same thing as the "change to full screen" menu item.
        /// </summary>
        private void OnPanelPlayoutPreview_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.ToggleFullScreenPreview();
        }

        /// <summary>
        /// Item states are worked out again each time the menu opens, so they follow the current
        /// material, lock, remote and alpha state without any other updates.
        /// </summary>
        private void contextMenuPreview_Opening(object sender, CancelEventArgs e)
        {
            bool isLoadMaterial = this.IsLoadPlayout();
            var channel = this.PlayoutDev.Channel;
            // In sync-play mode the master channel's remote and local-operation settings apply,
            // not this channel's own.
            var parentChannel = Config.IsSyncPlayMode(channel) ? AfxGetApp.Channel.GetMasterChannle(channel) : channel;
            bool isRemoteMode = AfxGetApp.Player.IsRemoteControl(parentChannel);
            bool isLocalOperation = Config.IsLocalOperationEnabled(parentChannel);
            bool isLock = false;
            if ( this.DataManager != null )
            {
                // The lock flag is read from the database record of the loaded material; if there
                // is no data manager or no record, it stays false.
                var material = AfxGetApp.Database.GetMaterial(this.DataManager.MaterialID);
                if( material != null )
                {
                    isLock = material.Locked;
                }
            }
            bool isAlphe = AfxGetApp.Player.GetAlphaMode(this.PlayoutDev) == AlphaMode.Key;
            bool isPlaylist = false;
            // The current item counts as a playlist only when the material ID is a playlist in the
            // database and the device's current event is a playlist event.
            if ( this.DataManager != null 
                && AfxGetApp.Database.IsPlaylist(this.DataManager.MaterialID)
                && this.PlayoutDev.Status.CurrentEvent != null
                && this.PlayoutDev.Status.CurrentEvent.EventType == Cytaria.Contents.Database.Event.Type.PlaylistEvent )
            {
                isPlaylist = true;
            }

            //set thumbnail.
            if ( !isLoadMaterial
                || this.IsLockMode
                || (isRemoteMode && !isLocalOperation)
                || isAlphe
                || isLock
                || isPlaylist
                )
            {
                // Any one of the six conditions disables setting a thumbnail: nothing loaded, form
                // locked, remote without local operation, alpha key mode, locked material, or a
                // playlist event.
                this.contextMenuPlayerPreview_SetThumbnailFrame.Enabled = false;
            }
            else
            {
                this.contextMenuPlayerPreview_SetThumbnailFrame.Enabled = true;
            }

            //create stilclip
            bool isTemporaryBin = false;
            // Creating a still clip uses a different set of conditions: material lock and playlist
            // state do not matter, but material in a temporary bin blocks it.
            if( this.DataManager != null)
            {
                var material = AfxGetApp.Database.GetMaterial(this.DataManager.MaterialID);               
                if( material != null && material.Bin != null)
                {
                    isTemporaryBin = material.Bin.IsTemporary;
                }
            }
            if( !isLoadMaterial || this.IsLockMode || (isRemoteMode && !isLocalOperation) ||
                isAlphe || isTemporaryBin)
            {
                this.contextMenuPlayerPreview_CreateStillClip.Enabled = false;
            }
            else
            {
                this.contextMenuPlayerPreview_CreateStillClip.Enabled = true;
            }

            //menu OsdMenu 
            this.menuOsd.Enabled = AfxGetApp.Channel.CanUseOsdMenu(this.PlayoutDev);

            //set cehck change to full screen. doubleclick
            this.contextMenuPlayerPreview_ChangeToFullScreen.Checked = m_isFullScreen;

            //OsdMenu
            bool isIoTerminalHd = 
                Third.Config.General.IOMode.IOTerminal.TypeValue != Third.Config.IoTerminal.HdSdi;
            // The separator next to the OSD item is found so it can be hidden along with the item.
            // Math.Max and Math.Min keep the neighbour indexes in range, so at index 0 the
            // "previous" item is the OSD item itself.
            var menuParent = this.menuOsd.GetCurrentParent();
            int index = menuParent.Items.IndexOf(this.menuOsd);
            var prevItem = menuParent.Items[Math.Max(index-1, 0)];
            var nextItem = menuParent.Items[Math.Min(index+1, menuParent.Items.Count-1)];

            // The previous separator is preferred, and the next one is touched only when the
            // previous item is not a separator, so at most one separator changes.
            if (prevItem is ToolStripSeparator)
            {
                prevItem.Visible = isIoTerminalHd;
            }
            else if ( nextItem is ToolStripSeparator )
            {
                nextItem.Visible = isIoTerminalHd;
            }
            // isIoTerminalHd is true when the configured IO terminal type is anything other than
            // HdSdi, and the OSD item is shown only in that case.
            this.menuOsd.Visible = isIoTerminalHd;

            // between as bold.
            this.contextMenuPlayerPreview_ChangeToFullScreen.Font = new Font(this.contextMenuPlayerPreview_ChangeToFullScreen.Font.FontFamily,
                this.contextMenuPlayerPreview_ChangeToFullScreen.Font.Size, FontStyle.Bold);
        }

        private void contextMenuPlayerPreview_SetThumbnailFrame_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"{nameof(WorkstationPlayerMainForm)}::{nameof(contextMenuPlayerPreview_SetThumbnailFrame_Click)}()");
            SetThumbnailFrame();
        }

        private void contextMenuPlayerPreview_CreateStillClip_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"{nameof(WorkstationPlayerMainForm)}::{nameof(contextMenuPlayerPreview_CreateStillClip_Click)}()");
            // The still clip file format is read from the general configuration at click time.
            CreateStillClip(Third.Config.General.StillClipFileFormat.TypeValue);
        }

        private void contextMenuPlayerPreview_ChangeToFullScreen_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"{nameof(WorkstationPlayerMainForm)}::{nameof(contextMenuPlayerPreview_ChangeToFullScreen_Click)}()");
            ToggleFullScreenPreview();
        }

        #endregion

        #region [SCRUBBER BAR]

        private void scrubberBarCtrl_Scroll(object sender, EventArgs e)
        {
            // Scrolling does nothing until both the device status and the valid mark-in/out range
            // exist.
            if (PlayoutDev?.Status == null || DataManager?.ValidMarkInOut == null)
            {
                return;
            }
            // Any playing or shuttling state is stopped first, so scrubbing always leaves the
            // player stopped at the new frame.
            if (PlayoutDev.Status.PlayerState != DeviceState.STOP)
            {
                PlayoutDev.Stop();
            }
            
            if (PlayoutDev.Status.CurrentEvent != null)
            {
                // With a current event, the scrubber value is used directly as the frame. Edit
                // mode seeks from the beginning; otherwise the seek is relative to the event's
                // index in the database.
                long clipFrame = scrubberBarCtrl.Value;
                var toTime = PlayoutDev.Status.CurrentPosition.New(clipFrame);
                if (PlayoutDev.EditMode)
                {
                    Seek(toTime, SeekOrigin.Begin);
                }
                else
                {
                    // The pattern match fails when the event or its index cannot be found, and in
                    // that case no seek is queued.
                    if (AfxGetApp.Database.GetEvent(PlayoutDev.Status.CurrentEvent.EventObject.EventID)?.EventObject?.EventIndex is int eventIndex)
                    {
                        Seek(toTime, eventIndex);
                    }
                }
            }
            else
            {
                // With no current event, the scrubber value's offset from Minimum is an offset from
                // the valid mark-in, so it is added to StartFrame. For example, StartFrame 900,
                // Minimum 900 and scrubber value 1050 seek to frame 1050.
                long clipFrame = DataManager.ValidMarkInOut.StartFrame + scrubberBarCtrl.Value - scrubberBarCtrl.Minimum;
                var toTime = PlayoutDev.Status.CurrentPosition.New(clipFrame);
                Seek(toTime, SeekOrigin.Begin);
            }
        }

        /// <summary>
        /// Both Seek overloads go through DelaySeek, so a quick run of scroll events turns into one
        /// device seek.
        /// </summary>
        private void Seek(TimeCode tc, Cytaria.UI.SeekOrigin org)
        {
            DelaySeek(tc, org);
        }
        private void Seek(TimeCode tc, int eventIndex)
        {
            DelaySeek(tc, eventIndex:eventIndex);
        }
        /// <summary>
        /// Delay Seek
        /// </summary>
        /// <param name="tc">Timecode to seek</param>
        /// <param name="org">Origin Flag, used when it is set</param>
        /// <param name="eventIndex">event Index, used when origin flag is not set and eventIndex is not minus</param>
        private void DelaySeek(TimeCode tc, SeekOrigin? org = null, int eventIndex = -1)
        {
            listDelaySeek.Add(new Tuple<TimeCode, SeekOrigin?, int>(tc, org, eventIndex));
            if (timerSeek == null)
            {
                this.timerSeek = new Timer();
                this.timerSeek.Interval = 1;
                
                timerSeek.Tick += (s, e) =>
                {
                    (s as Timer).Enabled = false;
                    if (listDelaySeek.Count <= 0)
                    {
                        return;
                    }
                    // Only the newest request is used, and clearing the list drops the older ones
                    // so they are never replayed.
                    var tag = listDelaySeek.Last();
                    listDelaySeek.Clear();
                    var (time,origin, index) = tag;
                    // An origin takes priority over an index. A request with no origin and the
                    // default index of -1 is dropped.
                    if (origin != null)
                    {
                        PlayoutDev?.Seek(time, (SeekOrigin)origin);
                    }
                    else if(index >= 0)
                    {
                        PlayoutDev?.SeekEvent(index, time);
                    }
                };
                timerSeek.Enabled = true;
            }
            else
            {
                timerSeek.Enabled = false;
                timerSeek.Enabled = true;
            }
        }

        private void scrubberBarCtrl_SelectionChanged(object sender, EventArgs e)
        {
            if ( this.m_markerSettingForm != null)
            {
                // An empty selection is not passed on, so the marker form keeps its previous
                // selection.
                var items = this.scrubberBarCtrl.SelectedItems;
                if( items.Any())
                {
                    this.m_markerSettingForm.SelectedItems = items;
                }
            }
        }

        private void scrubberBarCtrl_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void checkScrubberBarZoom_MouseDown(object sender, MouseEventArgs e)
        {
            // The flag marks the next zoom check change as coming from the mouse.
            // checkScrubberBarZoom_CheckedChanged reads it and then clears it.
            m_isMouseDown_CheckScrubberBarZoomCtrl = true;
        }

        private void checkScrubberBarZoom_OnCheckedChanging(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Sync-play channels skip every check below, so the change always goes through.
            if (Config.IsSyncPlayMode(this.PlayoutDev.Channel))
            {
                return;
            }
            if (this.PlayoutDev != null
                && this.PlayoutDev.Status.CurrentEvent != null)
            {
                var currentEvent = this.PlayoutDev.Status.CurrentEvent;
                // Still clips and AvP, Live and VoiceOver events cannot be trimmed, so the change
                // is cancelled for them whichever way the check is moving.
                switch (currentEvent.EventType)
                {
                    case Event.Type.ClipEvent:
                        if( (currentEvent.Material as Clip)?.IsStill == true )
                        {
                            e.Cancel = true;
                        }
                        break;
                    case Event.Type.AvP:
                    case Event.Type.Live:
                    case Event.Type.VoiceOver:
                        e.Cancel = true;
                        break;
                    default:
                        break;
                }
                // A cancelled change shows one OK warning and returns before the play-state
                // confirmation is reached.
                if (e.Cancel)
                {
                    var msgWindow = new ObmeZo.CynodorMessageDialogWindow();

                    string title = Resources.Str_Playlist_CannotTrim_Message;
                    string text = Resources.Str_Playlist_TrimButtonOnPlayStop_Caption;
                    msgWindow.Show(title, text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // A confirmation is needed only when turning trim on (the check is currently
                // clear) for non-playlist material that is playing in workstation mode. Button2 is
                // the default, and any answer other than OK cancels.
                if (!this.PlayoutDev.Status.CurrentEvent.Material.IsPlaylist()
                    && !checkScrubberBarZoom.Checked
                    && AfxGetApp.General.IsWorkstationMode()
                    && PlayoutDev.Status.PlayerState == DeviceState.PLAY)
                {
                    var msgWindow = new ObmeZo.CynodorMessageDialogWindow();

                    string title = Resources.Str_Playlist_TrimButtonOnPlayStop_Caption;
                    string text = Resources.Str_Playlist_TrimButtonOnPlayStop_Message;
                    var mr = msgWindow.Show(text, title, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

                    if (mr != DialogResult.OK)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        private void checkScrubberBarZoom_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is cleared straight away, so a later programmatic change, such as the one
            // made when remote mode is turned on, is not taken as a mouse action.
            bool isFromMouse = m_isMouseDown_CheckScrubberBarZoomCtrl;
            m_isMouseDown_CheckScrubberBarZoomCtrl = false;

            if (this.PlayoutDev != null
                && this.PlayoutDev.Status.CurrentEvent != null
                && this.m_parentMainForm != null )
            {
                // Only mouse-driven changes switch the parent's channel view. Checking saves the
                // current view and shows Ch1; unchecking restores the saved view.
                if( isFromMouse )
                {
                    if (this.checkScrubberBarZoom.Checked == true)
                    {
                        this.m_oldDisplayChannelViewForTrim = this.m_parentMainForm.ChannelMode;
                        this.m_parentMainForm.SetDisplayChannelView(ChannelViewMode.Ch1
                            , false);
                    }
                    else
                    {
                        this.m_parentMainForm.SetDisplayChannelView(this.m_oldDisplayChannelViewForTrim
                            , false);
                    }
                }
            }
            // The scrubber bar is set up again on every change, including when there is no device
            // or event.
            this.InitScrubberBarSetting();
        }

        #endregion

        #endregion

        #region[ Window Event ]

        //WindowEvent
        void SafeOnPlayoutPanelWindow_StatusChanged(object sender, StatusChangedEventArgs e)
        {
            // The handler branches on which status field changed. Exceptions are logged and not
            // thrown again, so one failed update does not stop later status events.
            try
            {
                if (e.Updated == UpdatedStatus.DeviceState)
                {
                    // When the device reaches stop speed, the fast-forward/rewind and VAR speed
                    // steps are reset, so the next shuttle starts again from the first step.
                    if (this.PlayoutDev.Status.PlaySpeed == PlayoutSpeeds.Stop)
                    {
                        this.m_curFfRwSpeed.Reset();
                        this.m_curVARSpeed.Reset();
                    }
                    this.UpdateSpeedIndicator();
                }
                else if (e.Updated == UpdatedStatus.PlaySpeed)
                {
                    this.UpdateSpeedIndicator();
                }
                else if (e.Updated == UpdatedStatus.CurrentMaterial)
                {
                    // After the timecode label colour is reset, a new material runs the loaded
                    // path and an empty material runs the unloaded path. Each path raises the
                    // matching application-level player event.
                    this.labelLeftTimecode.BackColor = this.timecodeLabelDefaultForeColor;
                    if (e.CurrentMaterial != null)
                    {
                        this.UpdateAtLoaded();
                        // m_setFocusAtLoaded works only once: it is cleared before SetFocus, so
                        // only the first load after it is set takes focus.
                        if (m_setFocusAtLoaded)
                        {
                            m_setFocusAtLoaded = false;
                            this.SetFocus();
                        }
                        AfxGetApp.Player.OnFirePlayerMaterial_Load(this.PlayoutDev, new EventArgs());
                    }
                    else
                    {
                        this.UpdateAtUnloaded();
                        AfxGetApp.Player.OnFirePlayerMaterial_Unload(this.PlayoutDev, new EventArgs());
                    }
                }
                else if (e.Updated == UpdatedStatus.CurrentEvent)
                {
                    this.labelLeftTimecode.BackColor = this.timecodeLabelDefaultForeColor;
                    // The refresh is not done here. The counter records each event change under
                    // the same lock used by the completion handler, and the worker starts only
                    // when it is idle. Changes that arrive while it runs are handled by a rerun
                    // from OnBgWorkerCurrentEvent_RunWorkerCompleted.
                    lock (this)
                    {
                        m_currentEventCountForBg++;
                    }
                    if (!m_bgWorkerCurrentEvent.IsBusy)
                    {
                        m_bgWorkerCurrentEvent.RunWorkerAsync();
                    }
                }
                else if (e.Updated == UpdatedStatus.CurrentEvent)
                {
                    this.InitScrubberBarSetting();
                    var edited = true;

                    this.UpdateAtEditFormLoaded(edited);
                }
                else if (e.Updated == UpdatedStatus.CurrentFormat)
                {
                    SetCtrlsEnable(true);//not use sender PlayoutDev for EditSync play.
                }
            }
            catch (Exception ex)
            {
                // Both the message and the stack trace go to the process log.
                Logger.Process.Error("{0}\r\n{1}", ex.Message, ex.StackTrace.ToString());
            }
        }

        void OnPlayoutPanelWindow_StatusChanged(object sender, StatusChangedEventArgs e)
        {
            // Device callbacks can arrive on other threads. Invoke runs the handler on the UI
            // thread and blocks the caller until it finishes; on the UI thread the handler is
            // called directly.
            if (this.InvokeRequired)
            {
                this.Invoke(new SafeOnPlayoutPanelWindow_StatusChangedDelegate(SafeOnPlayoutPanelWindow_StatusChanged), new object[] { sender, e });
                return;
            }
            SafeOnPlayoutPanelWindow_StatusChanged(sender, e);
        }

        void SafeOnPlayoutPanelWindow_VideoUpdated(object sender, VideoUpdatedEventArgs e)
        {
            try
            {
                this.SetCurrentTimecodeLabel(e.Timecode);
                var pos = e.ClipPosition;
                var dur = e.ClipDuration;
                // In media play mode the position comes from the whole media instead of the
                // current clip.
                if (this.IsMediaPlayMode())
                {
                    pos = e.MediaPosition;
                    dur = e.MediaDuration;
                }
                this.SetRemainTimecodeLabel(e.Remain);

                // While the user drags the scrubber, playback position is not pushed to it, so the
                // thumb stays under the pointer.
                if (!this.scrubberBarCtrl.IsDragging)
                {
                    this.UpdatePositionScrubberBar(pos);
                }
                this.UpdatePlaylistVideoUpdated(sender, e);
            }
            catch (Exception ex)
            {
                Logger.Process.Error("{0}\r\n{1}", ex.Message, ex.StackTrace.ToString());
            }
        }

        void OnPlayoutPanelWindow_VideoUpdated(object sender, VideoUpdatedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // This is the same UI-thread hand-off as for status changes.
                this.Invoke(new SafeOnPlayoutPanelWindow_VideoUpdatedDelegate(SafeOnPlayoutPanelWindow_VideoUpdated), new object[] { sender, e });
                return;
            }
            SafeOnPlayoutPanelWindow_VideoUpdated(sender, e);
        }

        void SafeOnPlayoutPanelWindow_AudioUpdated(object sender, AudioUpdatedEventArgs e)
        {
            // The small meter always gets the levels. Each setting form gets them only when it
            // exists and is visible.
            this.audioLevelMeterSmall.UpdateLevels(e.Levels);
            if (this.m_audioSettingForm != null
                && this.m_audioSettingForm.Visible == true)
            {
                this.m_audioSettingForm.UpdateLevels(e.Levels);
            }
            if (this.m_tcStatusSettingForm != null
                && this.m_tcStatusSettingForm.Visible == true)
            {
                this.m_tcStatusSettingForm.UpdateAudioLevels(e.Levels);
            }
            if (this._eventJumpTransitionSettingForm != null
                && this._eventJumpTransitionSettingForm.Visible == true)
            {
                this._eventJumpTransitionSettingForm.UpdateAudioLevels(e.Levels);
            }
        }

        void OnPlayoutPanelWindow_AudioUpdated(object sender, AudioUpdatedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // This is the same UI-thread hand-off as for status changes.
                this.Invoke(new SafeOnPlayoutPanelWindow_AudioUpdatedDelegate(SafeOnPlayoutPanelWindow_AudioUpdated), new object[] { sender, e });
                return;
            }
            SafeOnPlayoutPanelWindow_AudioUpdated(sender, e);
        }

        // call from config changed with CH number.
        public void OnRemoteModeChanged(object sender, AfxGetApp.Channel.ChannelRemoteModeEventArgs e)
        {
            // Neither argument is used, which is why the configuration handler can call this with
            // nulls. The channel whose remote state applies is the master in sync-play mode, the
            // key alpha player's channel in alpha mode if one exists, and otherwise this channel.
            if (this.PlayoutDev == null)
            {
                return;
            }
            var channel = this.PlayoutDev.Channel;
            var chkChannel = channel;
            if (Config.IsSyncPlayMode(channel))
            {
                chkChannel = AfxGetApp.Channel.GetMasterChannle(channel);
            }
            else if (AfxGetApp.Channel.IsAlphaMode(channel))
            {
                var alphaPlayer = AfxGetApp.Channel.GetAlphaPlayer(AlphaMode.Key);
                if (alphaPlayer != null)
                {
                    chkChannel = alphaPlayer.Channel;
                }
            }

            // Controls are disabled only when that channel is under remote control without local
            // operation. For example, remote on with local operation off gives
            // SetCtrlsEnable(false), and remote on with local operation on gives true.
            SetCtrlsEnable((AfxGetApp.Player.IsRemoteControl(chkChannel)
                            && !Config.IsLocalOperationEnabled(chkChannel)) == false);
        }

        private void OnConfigValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Change notifications that are not configuration node events are ignored.
                var arg = e as Cytaria.Config.NodeEventArgs;
                if (arg == null)
                    return;
                // A change to this channel's audio display scale or to the general audio reference
                // rebuilds the audio setting items.
                if (arg.Path == Config.GetAudioDisplayScaleBaseKey(PlayoutDev.Channel))
                {
                    UpdateAudioSettingItem();
                }
                else if (arg.Path == "General/AudioReference")
                {
                    UpdateAudioSettingItem();
                }
                else if (arg.Path == Third.Config.P1.Remote.LocalOperation.Key)
                {
                    // Each channel's local-operation key is acted on only by the form showing that
                    // channel, so a P2 change does not touch a P1 form.
                    if (PlayoutDev.Channel == Third.Common.Application.ChannelType.P1)
                    {
                        OnRemoteModeChanged(null, null);
                    }
                }
                else if (arg.Path == Third.Config.P2.Remote.LocalOperation.Key)
                {
                    if (PlayoutDev.Channel == Third.Common.Application.ChannelType.P2)
                    {
                        OnRemoteModeChanged(null, null);
                    }
                }
                else if (arg.Path == Third.Config.P3.Remote.LocalOperation.Key)
                {
                    if (PlayoutDev.Channel == Third.Common.Application.ChannelType.P3)
                    {
                        OnRemoteModeChanged(null, null);
                    }
                }
                else if (arg.Path == Third.Config.General.IOMode.IOTerminal.Key ||
                    arg.Path == Third.Config.Display.DisplayViewMode.Key)
                {
                    // A change to the IO terminal mode or to the display view mode refreshes the
                    // edit form.
                    UpdateEditForm();

                }
                else if(arg.Path.StartsWith(Third.Config.Playlist.EventJumpTransition.Key))
                {
                    // Keys under SettingMode or Bulk affect every channel. Other
                    // event-jump-transition keys are ignored unless the path contains this
                    // channel's name.
                    if(!arg.Path.StartsWith(Third.Config.Playlist.EventJumpTransition.SettingMode.Key) &&
                        !arg.Path.StartsWith(Third.Config.Playlist.EventJumpTransition.Bulk.Key))
                    {
                        if (!arg.Path.Contains(PlayoutDev.Channel.ToString()))
                        {
                            return;
                        }
                    }

                    var transitionType = CurrentTransitionType;
                    // The type from the CurrentTransitionType getter is written back through its
                    // setter only when it differs from the type stored in
                    // btnEventJumpTransition.Tag. This requires the Tag to always hold an
                    // EventJumpTransitionType.
                    if ((Third.Config.EventJumpTransitionType)btnEventJumpTransition.Tag == transitionType)
                    {
                        return;
                    }
                    CurrentTransitionType = transitionType;
                }
            }
            catch (Exception ex)
            {
                // A failure is traced with the caller name and is not thrown again.
                AfxUtility.TraceCaller(this, ex.ToString(), nameof(OnConfigValueChanged));
            }
        }

        #endregion

        #region[ Notify Event ]

        public void NotifyStateChanged(INotifyAppSub fromSub, NotifyAppControlArgs c)
        {
            // Every registered subscriber, including the one that sent the change, gets the
            // notification. The sender is passed along so a subscriber can recognise its own
            // change.
            foreach (var it in m_notifySubCtrls)
            {
                it.Notify(this, fromSub, c);
            }
        }

        public void AddNotifyAppSub(INotifyAppSub sub)
        {
            // Null and already registered subscribers are ignored, so each one is notified only
            // once per call.
            if (sub != null && !m_notifySubCtrls.Contains(sub))
            {
                m_notifySubCtrls.Add(sub);
            }
        }

        public void RemoveNotifyAppSub(INotifyAppSub sub)
        {
            m_notifySubCtrls.Remove(sub);
        }

        #endregion

        #region[ DragDrop Event ]

        protected override void OnDragOver(DragEventArgs drgevent)
        {
            base.OnDragOver(drgevent);
            // Only drags that come from the contents bin are accepted, and they are accepted as a
            // move; anything else is refused after the base handling.
            if (AfxGetApp.BinContents.IsDragDropFromContents(drgevent) == true)
            {
                drgevent.Effect = DragDropEffects.Move;
            }
            else
            {
                drgevent.Effect = DragDropEffects.None;
            }
        }

        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            Logger.Operation.Info($"{nameof(WorkstationPlayerMainForm)}::{nameof(OnDragDrop)}()");
            base.OnDragDrop(drgevent);

            if (drgevent.Data.GetDataPresent(typeof(ObmeZo.DragDropDataGridView)))
            {
                ObmeZo.DragDropDataGridView dragdropGrid = (ObmeZo.DragDropDataGridView)drgevent.Data.GetData(typeof(ObmeZo.DragDropDataGridView));

                // Only the first dragged row is loaded. Its Tags list must hold an int material ID
                // first, negative IDs are ignored, and the start position follows the configured
                // load start mode.
                if (dragdropGrid.DragCount > 0)
                {
                    int materialID = (int)((List<object>)dragdropGrid.Tags)[0];
                    if (0 <= materialID)
                    {
                        AfxGetApp.Player.Load(this.PlayoutDev, materialID, AfxGetApp.Player.LoadStartMode.Config, false);
                    }
                }
            }
        }
        #endregion

        #region [BackgroundWorkerCurrentEvent]

        private void OnBgWorkerCurrentEvent_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker thread just waits: after about 50 ms it reports step 1, after about 100
            // ms step 2, and it finishes after about 150 ms. The steps themselves run in the
            // ProgressChanged handler.
            System.Threading.Thread.Sleep(50);

            this.m_bgWorkerCurrentEvent.ReportProgress(0, 1);

            System.Threading.Thread.Sleep(50);

            this.m_bgWorkerCurrentEvent.ReportProgress(0, 2);

            System.Threading.Thread.Sleep(50);
        }

        private void OnBgWorkerCurrentEvent_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Step 1 rebuilds the scrubber bar for the new event. Step 2 then refreshes the
            // playlist status.
            if ((int)e.UserState == 1)
            {
                this.InitScrubberBarSetting();
            }
            else if ((int)e.UserState == 2)
            {
                this.UpdatePlaylistStatusChanged();
            }
        }

        private void OnBgWorkerCurrentEvent_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // When event changes arrive during a run, the counter stays above zero after the
            // decrement, so the worker runs once more. Resetting to zero makes that single rerun
            // cover all of them. For example, three changes give 3 → 2 → rerun → 0.
            lock (this)
            {
                m_currentEventCountForBg--;
                if (m_currentEventCountForBg > 0)
                {
                    m_bgWorkerCurrentEvent.RunWorkerAsync();
                }
                m_currentEventCountForBg = 0;
            }
        }
        #endregion

        #region [Debugging]

        void OnDebuggingDrawInfoChanged(object sender, EventArgs args)
        {
            // Video and audio updates are both subscribed or unsubscribed by the same
            // IsVideoUpdateEvent flag.
            if (!AfxGetApp.Debugging.UIDrawType.IsVideoUpdateEvent)
            {
                PlayoutDev.VideoUpdated -= OnPlayoutPanelWindow_VideoUpdated;
            }
            else
            {
                PlayoutDev.VideoUpdated += OnPlayoutPanelWindow_VideoUpdated;
            }
            if (!AfxGetApp.Debugging.UIDrawType.IsVideoUpdateEvent)
            {
                PlayoutDev.AudioUpdated -= OnPlayoutPanelWindow_AudioUpdated;
            }
            else
            {
                PlayoutDev.AudioUpdated += OnPlayoutPanelWindow_AudioUpdated;
            }

            // Each debugging draw flag turns drawing on or off for one area: the preview, both
            // timecode labels, the scrubber bar or the audio meter.
            previewPanel.AllowDraw = AfxGetApp.Debugging.UIDrawType.IsDrawSkinPlayer;
            labelLeftTimecode.Visible = AfxGetApp.Debugging.UIDrawType.IsDrawTimeCode;
            labelRightTimecode.Visible = AfxGetApp.Debugging.UIDrawType.IsDrawTimeCode;
            scrubberBarCtrl.AllowDraw = AfxGetApp.Debugging.UIDrawType.IsDrawScrubberBar;
            audioLevelMeterSmall.AllowDraw = AfxGetApp.Debugging.UIDrawType.IsDrawAudioMeter;
        }

        #endregion
    }
}
