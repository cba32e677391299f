/*
 * Refreshes the one-channel playlist player panel from the playout's live status and handles its
 * transport, mark and cue commands. UpdateTextInfo fills the in, out and duration timecode fields
 * and the format readout. UpdateScrubberBar sizes the scrubber for trim or event viewing, and
 * UpdateButtons gates the buttons on lock, remote, alpha and sync-play state. The shared
 * frameRateConv, scrubberBar and Playout.EditMode link these parts: SetMarkIn/SetMarkOut write the
 * scrubber marks, UpdateTextInfo reads them back, and the cue methods seek from them. Each public
 * command first asks the app form whether its transport control is enabled for this channel.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Cytaria.Config;
using Cytaria.UI;

using Third.Common;
using Cytaria.Contents.Database;
using Cytaria.UI.Graphics.Workstation;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using static Cytaria.Contents.Database.Media;


namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanel1chViewPlaylistPlayerForm : CytariaForm, IPlayerShortcut, IChannelCommonShortcut, IShortcut, IListShortcut
    {
        /// <summary>
        /// Sets every text field and error flag on the panel from the playlist and the playout's
        /// current event, then syncs the title label's enabled state. With no status or no
        /// playlist, all fields fall back to the database's default timecode string and blank
        /// format data.
        /// </summary>
        private void UpdateTextInfo()
        {
            // Default timecode text, used wherever there is no event to describe.
            string defaultTC = AfxGetApp.Database.GetTimeCodeString(null);
            if (Playout?.Status != null && playlist != null)
            {
                // The title wording depends on whether the playlist is a timeline or a normal
                // playlist.
                this.lblPlaylistNameTitle.Text = (playlist.PlaylistType == PlaylistType.Timeline) ? strTimelinePlaylistNameTitle : strNormalPlaylistNameTitle;
                PlaylistName = playlist.MaterialName;

                Event currentEvent = Playout.Status.CurrentEvent;
                Material currentMaterial = currentEvent?.Material;

                // The event timecode is built against the output frame rate and is used below as
                // the source of the invalid-value placeholder text.
                TimeCode eventTimeCode = (currentEvent != null) ? new TimeCode(currentEvent, frameRateConv.FrameRateTo) : null;
                // The converter's source rate follows the current event's video rate, or zero when
                // no event is loaded.
                frameRateConv.FrameRateFrom = (currentEvent != null) ? currentEvent.GetVideoRate() : Fraction.Zero;

                TimeCode timeCode = Playout.Status.CurrentTimecode;
                // A missing or no-info status timecode is replaced by a frame-zero timecode, so
                // that New() can still build mark and length timecodes from it.
                if (timeCode == null || timeCode.IsNoinfo)
                {
                    timeCode = Playout.NewTimeCode(0);
                }

                // If the playout cannot build a timecode either, the method returns here, before
                // UpdateLabelCtrls runs.
                if (timeCode == null)
                {
                    return;
                }

                bool highRateMode = Manager.Instance.IsHighRateMode(Channel);

                // Edit mode shows editable text boxes driven by the scrubber's marks. Otherwise
                // read-only labels show the event's stored in, out and duration taken from the
                // database.
                if (Playout.EditMode)
                {
                    this.TcControl = TimecodeControl.TextBox;
                    if (currentEvent != null && currentMaterial != null && eventTimeCode != null)
                    {
                        // Mark-in text is taken from the scrubber mark value, trimmed against the
                        // event by the database.
                        if (scrubberBar.ShowMarkIn)
                        {
                            TimeCode timeCodeMarkIn = AfxGetApp.Database.GetEventTimeCodeInTrim(currentEvent, timeCode.New(scrubberBar.MarkInValue));
                            if (timeCodeMarkIn != null)
                            {
                                timeCodeMarkIn.HighRateMode = highRateMode;
                            }
                            InTimecode = (string)timeCodeMarkIn;
                            // The mark-in is an error when it falls outside 0 to MediaDuration-1,
                            // or when a visible mark-out lies before it. With an inclusive out, in
                            // 10 and out 9 give (9+1)-10 = 0, which counts as an error.
                            if (scrubberBar.MarkInValue < 0 || scrubberBar.MarkInValue >= Playout.Status.MediaDuration.FrameCount)
                            {
                                InTimecodeError = true;
                            }
                            else if (scrubberBar.ShowMarkOut && ((scrubberBar.MarkOutValue + 1) - scrubberBar.MarkInValue) <= 0)
                            {
                                InTimecodeError = true;
                            }
                            else
                            {
                                InTimecodeError = false;
                            }
                        }
                        else
                        {
                            InTimecode = (string)eventTimeCode.InvalidValue;
                            InTimecodeError = false;
                        }

                        if (scrubberBar.ShowMarkOut)
                        {
                            // The mark-out is inclusive, so the out timecode is one frame past it.
                            // Out mark 19 is shown as frame 20.
                            TimeCode timeCodeMarkOut = AfxGetApp.Database.GetEventTimeCodeInTrim(currentEvent, timeCode.New(scrubberBar.MarkOutValue + 1));
                            if (timeCodeMarkOut != null)
                            {
                                timeCodeMarkOut.HighRateMode = highRateMode;
                            }
                            OutTimecode = (string)timeCodeMarkOut;
                            // Same range test as the mark-in, plus the shared in-after-out test.
                            if (scrubberBar.MarkOutValue < 0 || scrubberBar.MarkOutValue >= Playout.Status.MediaDuration.FrameCount)
                            {
                                OutTimecodeError = true;
                            }
                            else if (scrubberBar.ShowMarkIn && ((scrubberBar.MarkOutValue + 1) - scrubberBar.MarkInValue) <= 0)
                            {
                                OutTimecodeError = true;
                            }
                            else
                            {
                                OutTimecodeError = false;
                            }
                        }
                        else
                        {
                            OutTimecode = (string)eventTimeCode.InvalidValue;
                            OutTimecodeError = false;
                        }

                        // The duration is shown only when both marks are set. With in 10 and out
                        // 19 (inclusive), the length is (19+1)-10 = 10 frames; any length of zero
                        // or less shows the invalid placeholder and flags an error.
                        if (scrubberBar.ShowMarkIn && scrubberBar.ShowMarkOut)
                        {
                            long length = (scrubberBar.MarkOutValue + 1) - scrubberBar.MarkInValue;
                            if (length > 0)
                            {
                                TimeCode timeCodeLength = timeCode.New(length);
                                if (timeCodeLength != null)
                                {
                                    timeCodeLength.HighRateMode = highRateMode;
                                }
                                DurationTimecode = (string)timeCodeLength;
                                DurationTimecodeError = false;
                            }
                            else
                            {
                                DurationTimecode = (string)eventTimeCode.InvalidValue;
                                DurationTimecodeError = true;
                            }
                        }
                        else
                        {
                            DurationTimecode = (string)eventTimeCode.InvalidValue;
                            DurationTimecodeError = false;
                        }

                        // The duration box is editable once at least one mark exists.
                        DurationTimecodeChangingEnabled = (scrubberBar.ShowMarkIn || scrubberBar.ShowMarkOut);
                    }
                    else
                    {
                        // In edit mode with no usable event, the default text is shown and all
                        // error flags are cleared.
                        InTimecode = defaultTC;
                        InTimecodeError = false;
                        OutTimecode = defaultTC;
                        OutTimecodeError = false;
                        DurationTimecode = defaultTC;
                        DurationTimecodeError = false;
                        DurationTimecodeChangingEnabled = false;
                    }
                }
                else
                {
                    this.TcControl = TimecodeControl.Label;
                    if (currentEvent != null && currentMaterial != null && eventTimeCode != null)
                    {
                        // The in, out and duration timecodes all take the high-rate flag.
                        TimeCode in_ = AfxGetApp.Database.GetEventTimeCodeMarkIn(currentEvent, timeCode, false);
                        TimeCode out_ = AfxGetApp.Database.GetEventTimeCodeMarkOut(currentEvent, timeCode, false);
                        TimeCode duration = AfxGetApp.Database.GetEventTimeCodeDuration(currentEvent, timeCode);

                        // Each result may be null, so each is checked before the flag is set.
                        if (in_ != null)
                        {
                            in_.HighRateMode = highRateMode;
                        }
                        if (out_ != null)
                        {
                            out_.HighRateMode = highRateMode;
                        }
                        if (duration != null)
                        {
                            duration.HighRateMode = highRateMode;
                        }

                        InTimecode = (string)in_;
                        OutTimecode = (string)out_;
                        DurationTimecode = (string)duration;
                    }
                    else
                    {
                        InTimecode = defaultTC;
                        OutTimecode = defaultTC;
                        DurationTimecode = defaultTC;
                    }
                }

                // The format readout describes the media under the playlist's current play
                // position. GetCurrentProperty walks the events to find it.
                Property currentProperty = GetCurrentProperty(playlist, Playout.Status.PlayPosition.FrameCount);
                if (currentProperty != null)
                {
                    string videoRate = string.Empty;
                    int div = currentProperty.VideoScale;
                    // A zero scale leaves the rate text empty, but the resolution is still shown.
                    if (div != 0)
                    {
                        bool isInterlace = (currentProperty.VideoInterlace != FieldOrder.Progressive);
                        // Interlaced material reports fields, so the rate numerator is doubled. A
                        // rate of 30000/1001 interlaced becomes 60000/1001.
                        int videoRateNumerator = currentProperty.VideoRate * (isInterlace ? 2 : 1);

                        // Whole rates print without decimals (25/1 gives "25"). Others print with
                        // two decimals (60000/1001 gives "59.94"). Then "i" or "p" is appended.
                        if ((videoRateNumerator % div) == 0)
                        {
                            videoRate = (videoRateNumerator / div).ToString();
                        }
                        else
                        {
                            videoRate = ((double)videoRateNumerator / ((double)div)).ToString("F2");
                        }

                        videoRate += (isInterlace ? "i" : "p");
                    }

                    FormatData1 = currentProperty.VideoWidth.ToString() + "x" + currentProperty.VideoHeight.ToString();
                    FormatData2 = videoRate;
                    FormatData3 = "";
                }
                else
                {
                    FormatData1 = "";
                    FormatData2 = "";
                    FormatData3 = "";
                }

                // Renaming needs the panel and playlist both unlocked, local control, and alpha
                // mode off.
                PlaylistNameChangingEnabled = (!Locked && !playlist.Locked && (!Remote || LocalOperation) && (this.AlphaMode == AlphaMode.Off));
            }
            else
            {
                this.lblPlaylistNameTitle.Text = strNormalPlaylistNameTitle;
                PlaylistName = "";
                PlaylistNameChangingEnabled = false;
                TcControl = TimecodeControl.Label;
                InTimecode = defaultTC;
                InTimecodeError = false;
                OutTimecode = defaultTC;
                OutTimecodeError = false;
                DurationTimecode = defaultTC;
                DurationTimecodeError = false;
                DurationTimecodeChangingEnabled = false;
                FormatData1 = "";
                FormatData2 = "";
                FormatData3 = "";
            }

            UpdateLabelCtrls();
        }

        /// <summary>
        /// Keeps the title label's enabled state matched to the name text box.
        /// </summary>
        private void UpdateLabelCtrls()
        {
            this.lblPlaylistNameTitle.Enabled = this.tbxPlaylistName.Enabled;
        }

        /// <summary>
        /// Finds the media property shown at frame pos. A clip returns its media's property. A
        /// playlist walks its events in order, subtracting each play length until pos lands inside
        /// one, then recurses into that event's material, so nested playlists are handled. Events
        /// of 100 and 50 frames with pos 120 resolve to the second event at pos 20. Null events are
        /// skipped without consuming frames. A position past the end, a clip with no media, or any
        /// other material returns null.
        /// </summary>
        private Property GetCurrentProperty(Material material, long pos)
        {
            if (material == null)
            {
                return null;
            }

            if (material is Clip)
            {
                Clip clip = material as Clip;
                if (clip.Media != null)
                {
                    return clip.Media.Prop;
                }
            }
            else if (material is Playlist)
            {
                Playlist playlist = material as Playlist;
                foreach (Event e in playlist.EventList)
                {
                    if (e != null)
                    {
                        // Play lengths are measured at the output frame rate, the same rate used
                        // for the position.
                        long playLength = e.GetPlayLength(frameRateConv.FrameRateTo.CommonFraction);
                        if (pos < playLength)
                        {
                            // Gap events have no media format to show, so the format fields are
                            // cleared.
                            if (e.EventType == Event.Type.GapEvent)
                            {
                                return null;
                            }
                            return GetCurrentProperty(e.Material, pos);
                        }
                        pos -= playLength;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Shows the play speed as a direction icon plus a multiplier text. It is hidden when there
        /// is no status or the speed fraction has a zero numerator or denominator, which means
        /// stopped.
        /// </summary>
        private void UpdatePlaybackSpeedIndicator()
        {
            if (Playout?.Status == null)
            {
                PlaybackSpeedIndicator.Hide();
                PlaybackSpeed = "";
                return;
            }

            Fraction? playSpeed = Playout.Status.PlaySpeed;
            if (playSpeed.Value.D == 0 || playSpeed.Value.N == 0)
            {
                PlaybackSpeedIndicator.Hide();
                PlaybackSpeed = "";
                return;
            }

            PlaybackSpeedIndicator.Show();

            // The direction is forward when numerator and denominator share a sign, so -1/-2
            // counts as forward.
            bool forward = (playSpeed.Value.N > 0 && playSpeed.Value.D > 0) || (playSpeed.Value.N < 0 && playSpeed.Value.D < 0);

            int playSpeedN = Math.Abs(playSpeed.Value.N);
            int playSpeedD = Math.Abs(playSpeed.Value.D);
            // Normal speed uses the slow direction icons and reads "x1".
            if (playSpeedN == playSpeedD)
            {
                PlaybackSpeedIndicator.Direction = (forward) ? FpPlaybackSpeedIndicatorCtrl.PlaybackDirection.SlowForwarding : FpPlaybackSpeedIndicatorCtrl.PlaybackDirection.SlowRewinding;
                PlaybackSpeed = "x1";
            }
            else if (playSpeedN < playSpeedD)
            {
                PlaybackSpeedIndicator.Direction = (forward) ? FpPlaybackSpeedIndicatorCtrl.PlaybackDirection.SlowForwarding : FpPlaybackSpeedIndicatorCtrl.PlaybackDirection.SlowRewinding;
                // Speeds below normal are truncated, not rounded, to two decimals. 1/3 gives
                // 33.33, truncated to 33, so "x0.33". 1/2 shows "x0.5".
                var speed = Math.Truncate((double)playSpeedN / playSpeedD * 100) / 100;
                PlaybackSpeed = $"x{speed:0.##}";
            }
            else
            {
                PlaybackSpeedIndicator.Direction = (forward) ? FpPlaybackSpeedIndicatorCtrl.PlaybackDirection.FastForwarding : FpPlaybackSpeedIndicatorCtrl.PlaybackDirection.FastRewinding;
                // Whole multiples print as integers, so 4/1 gives "x4". Others are truncated to
                // one decimal: 10/3 gives 33.3, truncated to 33, so "x3.3".
                if ((playSpeedN % playSpeedD) == 0)
                {
                    PlaybackSpeed = $"x{playSpeedN / playSpeedD}";
                }
                else
                {
                    double speed = Math.Truncate(((double)playSpeedN / playSpeedD) * 10) / 10;
                    PlaybackSpeed = $"x{speed:F1}";
                }
            }
        }

        /// <summary>
        /// Sets the scrubber range, position, sub-bar and marks for the current event, then lets
        /// the marker manager place its markers on the bar. Any missing status, empty playlist,
        /// empty event or out-of-range value resets the bar through InitializeScrubberBar.
        /// </summary>
        private void UpdateScrubberBar()
        {
            Workstation.AfxGetApp.MarkerManager.Manager markManager
                = Workstation.AfxGetApp.MarkerManager.GetManager(Playout);

            if (Playout?.Status == null || playlist == null || playlist.PlayLength == 0)
            {
                InitializeScrubberBar();
                return;
            }

            Event currentEvent = Playout.Status.CurrentEvent;
            if (currentEvent == null || currentEvent.PlayLength == 0)
            {
                InitializeScrubberBar();
                return;
            }

            if (Workstation.AfxGetApp.Database.IsClipEventOrPlacehoderEvent(currentEvent))
            {
                // Clip, Placeholeder, RemoteClip
                int eventPosition = (int)(Playout.Status.MediaPosition.FrameCount);
                int duration = (int)(Playout.Status.MediaDuration.FrameCount);
                // Mark-in and play length are measured at the output frame rate, matching the
                // media position frames.
                int markIn = (int)(currentEvent.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction));
                int playLength = (int)(currentEvent.GetPlayLength(frameRateConv.FrameRateTo.CommonFraction));

                if (eventPosition >= 0 && duration > 0 && markIn >= 0 && playLength > 0)
                {
                    if (btnTrim.Checked && Playout.EditMode)
                    {
                        //TrimMode   
                        scrubberBar.Minimum = 0;
                        // Trim mode spans the whole media (0 to duration-1). The sub-bar
                        // highlights the event's used range, from its mark-in over playLength-1
                        // frames, because the end is inclusive.
                        scrubberBar.Maximum = duration - 1;
                        scrubberBar.Value = eventPosition;
                        scrubberBar.SubBarStartValue = markIn;
                        scrubberBar.SubBarLength = playLength - 1;
                    }
                    else
                    {
                        // Event Mode
                        scrubberBar.Minimum = 0;
                        // Event mode spans only the event's played frames, so the position is made
                        // relative to its mark-in. Mark-in 100, play length 50 and media position
                        // 120 give range 0 to 49 and value 20.
                        scrubberBar.Maximum = playLength - 1; 
                        scrubberBar.Value = eventPosition - markIn; 
                        scrubberBar.SubBarStartValue = 0;
                        scrubberBar.SubBarLength = playLength - 1;

                        // Event mode has no user marks, so any trim marks are hidden and zeroed.
                        scrubberBar.ShowMarkIn = false;
                        scrubberBar.MarkInValue = 0;
                        scrubberBar.ShowMarkOut = false;
                        scrubberBar.MarkOutValue = 0;
                    }
                    markManager.SetScrubberMarkers(scrubberBar);
                }
                else
                {
                    InitializeScrubberBar();
                }
            }
            else
            {
                // FreezeFrame, Loop, Other
                int positionInGroup = (int)(Playout.Status.ClipPosition.FrameCount);
                // The position within the grouped event comes from ClipPosition, and the bar
                // covers the event's full play length, with the sub-bar spanning all of it.
                int groupedPlayLength = (int)(currentEvent.GetPlayLength(frameRateConv.FrameRateTo.CommonFraction));

                if (positionInGroup >= 0 && groupedPlayLength > 0)
                {
                    scrubberBar.Minimum = 0;
                    scrubberBar.Maximum = groupedPlayLength - 1;
                    scrubberBar.Value = positionInGroup;

                    scrubberBar.SubBarStartValue = scrubberBar.Minimum;
                    scrubberBar.SubBarLength = scrubberBar.Maximum - scrubberBar.Minimum;

                    scrubberBar.ShowMarkIn = false;
                    scrubberBar.MarkInValue = 0;
                    scrubberBar.ShowMarkOut = false;
                    scrubberBar.MarkOutValue = 0;

                    markManager.SetScrubberMarkers(scrubberBar);
                }
                else
                {
                    InitializeScrubberBar();
                }
            }
        }

        /// <summary>
        /// Enables or disables every button from panel state, checked in priority order: no status,
        /// panel locked, remote without local operation, no playlist, alpha mode, then normal
        /// editing. In the locked, remote, no-playlist and alpha branches the chained assignment
        /// also forces Playout.EditMode off, so trim mode cannot stay active while hidden.
        /// </summary>
        private void UpdateButtons()
        {
            if (Playout?.Status == null)
            {
                btnDeleteMark.Enabled = false;
                btnGotoMarkIn.Enabled = false;
                btnMarkIn.Enabled = false;
                btnMarkOut.Enabled = false;
                btnGotoMarkOut.Enabled = false;
                btnTrim.Checked = false;
                btnTrim.Enabled = false;
                btnShuffleUp.Enabled = false;
                btnShuffleDown.Enabled = false;
                btnAddEvent.Enabled = false;
                btnRemoveEvent.Enabled = false;
                btnMenu.Enabled = false;
                btnClipView.Enabled = false;
            }
            else
            {
                if (this.Locked)
                {
                    btnDeleteMark.Enabled = false;
                    btnGotoMarkIn.Enabled = false;
                    btnMarkIn.Enabled = false;
                    btnMarkOut.Enabled = false;
                    btnGotoMarkOut.Enabled = false;
                    // Assigns false to EditMode, then the same value to the trim button's checked
                    // state.
                    btnTrim.Checked = Playout.EditMode = false;
                    btnTrim.Enabled = false;
                    btnShuffleUp.Enabled = false;
                    btnShuffleDown.Enabled = false;
                    btnAddEvent.Enabled = false;
                    btnRemoveEvent.Enabled = false;
                    btnMenu.Enabled = false;
                    btnClipView.Enabled = false;
                }
                else if (Remote && !LocalOperation)
                {
                    btnDeleteMark.Enabled = false;
                    btnGotoMarkIn.Enabled = false;
                    btnMarkIn.Enabled = false;
                    btnMarkOut.Enabled = false;
                    btnGotoMarkOut.Enabled = false;
                    btnTrim.Checked = Playout.EditMode = false;
                    btnTrim.Enabled = false;
                    btnShuffleUp.Enabled = false;
                    btnShuffleDown.Enabled = false;
                    btnAddEvent.Enabled = false;
                    btnRemoveEvent.Enabled = false;
                    // A remote panel keeps only the menu available.
                    btnMenu.Enabled = true;
                    btnClipView.Enabled = false;
                }
                else if (playlist == null)
                {
                    btnDeleteMark.Enabled = false;
                    btnGotoMarkIn.Enabled = false;
                    btnMarkIn.Enabled = false;
                    btnMarkOut.Enabled = false;
                    btnGotoMarkOut.Enabled = false;
                    btnTrim.Checked = Playout.EditMode = false;
                    btnTrim.Enabled = false;
                    // With no playlist, the list-editing buttons and clip view stay available
                    // unless sync play is active.
                    btnShuffleUp.Enabled = !SyncPlay;
                    btnShuffleDown.Enabled = !SyncPlay;
                    btnAddEvent.Enabled = !SyncPlay;
                    btnRemoveEvent.Enabled = !SyncPlay;
                    btnMenu.Enabled = true;
                    btnClipView.Enabled = !SyncPlay;
                }
                else if (this.AlphaMode != AlphaMode.Off)
                {
                    btnDeleteMark.Enabled = false;
                    btnGotoMarkIn.Enabled = false;
                    btnMarkIn.Enabled = false;
                    btnMarkOut.Enabled = false;
                    btnGotoMarkOut.Enabled = false;
                    btnTrim.Checked = Playout.EditMode = false;
                    btnTrim.Enabled = false;
                    btnShuffleUp.Enabled = false;
                    btnShuffleDown.Enabled = false;
                    btnAddEvent.Enabled = false;
                    btnRemoveEvent.Enabled = false;
                    btnMenu.Enabled = true;
                    btnClipView.Enabled = false;
                }
                else
                {
                    // The gap and timeline tests look at the list's selected event, not the
                    // playing event.
                    var isLocked = playlist.Locked;
                    var currentEventGapEvent = listView.SelectedEvent != null && listView.SelectedEvent.IsGapEvent;
                    var isTimlinePlaylist = listView.SelectedEvent != null && listView.SelectedEvent.IsTimelineEvent;

                    // Editing needs an unlocked playlist, no sync play and a non-timeline
                    // selection. It is also refused when the current material is loaded in sync
                    // mode on the channel.
                    var canEdit = !isLocked && !SyncPlay &&!isTimlinePlaylist;
                    if (!isLocked)
                    {
                        var currentMaterial = Playout?.Status?.CurrentMaterial;
                        if (currentMaterial != null && Workstation.AfxGetApp.Channel.IsLoadedInSyncMode(currentMaterial.MaterialID))
                        {
                            canEdit = false;
                        }
                    }

                    if (!canEdit)
                    {
                        btnTrim.Checked = Playout.EditMode = false;
                        btnTrim.Enabled = false;
                    }
                    else
                    {
                        Event currentEvent = Playout.Status.CurrentEvent;
                        Clip currentMaterial = (currentEvent != null) ? currentEvent.Material as Clip : null;
                        // Trim is offered only for a clip that is not a still, and it reflects the
                        // playout's current edit mode.
                        if (!isLocked && currentMaterial != null && !currentMaterial.IsStill && !isTimlinePlaylist)
                        {
                            btnTrim.Checked = Playout.EditMode;
                            btnTrim.Enabled = true;
                        }
                        else
                        {
                            btnTrim.Checked = false;
                            btnTrim.Enabled = false;
                        }
                    }

                    btnMenu.Enabled = true;
                    btnClipView.Enabled = !SyncPlay && this.AlphaMode == AlphaMode.Off;

                    // The mark buttons follow the trim button's checked state, so they must be set
                    // after the trim block above.
                    btnDeleteMark.Enabled = btnTrim.Checked;
                    btnMarkIn.Enabled = btnTrim.Checked;
                    btnMarkOut.Enabled = btnTrim.Checked;
                    // Go-to-mark buttons are disabled only when sync play is active on channel P2.
                    btnGotoMarkIn.Enabled = !SyncPlay || Channel != Third.Common.Application.ChannelType.P2;
                    btnGotoMarkOut.Enabled = !SyncPlay || Channel != Third.Common.Application.ChannelType.P2;
                    btnShuffleUp.Enabled = canEdit;
                    btnShuffleDown.Enabled = canEdit;
                    btnAddEvent.Enabled = canEdit;
                    // Gap events cannot be removed through this button.
                    btnRemoveEvent.Enabled = canEdit && !currentEventGapEvent;

                    btnTrim.Enabled &= !isTimlinePlaylist;
                    btnShuffleUp.Enabled &= !isTimlinePlaylist;
                    btnShuffleDown.Enabled &= !isTimlinePlaylist;
                    btnAddEvent.Enabled &= !isTimlinePlaylist;
                    btnRemoveEvent.Enabled &= !isTimlinePlaylist;
                }
            }
        }

        /// <summary>
        /// Rebuilds the list from the playlist at the output frame rate.
        /// </summary>
        private void UpdateListView()
        {
            listView.Update(playlist, frameRateConv.FrameRateTo);
        }

        /// <summary>
        /// Highlights the playing event in the list, or clears the highlight with index -1 when
        /// nothing is playing.
        /// </summary>
        private void UpdateListViewCurrentItem()
        {
            if (Playout?.Status?.CurrentEvent != null)
            {
                listView.CurrentEvent = Playout.Status.CurrentEvent;
            }
            else
            {
                listView.CurrentIndex = -1;
            }

            // The list's enabled state is managed here only in front panel mode. In alpha mode the
            // list stays usable if sync play is active.
            if (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.FrontPanelMode)
            {
                listView.Enabled = !Locked && (!Remote || LocalOperation) && (this.AlphaMode == AlphaMode.Off || SyncPlay);
            }
        }

        /// <summary>
        /// Only hides the playlist and event-effect editors when editing is not allowed. It never
        /// shows them. A null playlist counts as unlocked.
        /// </summary>
        private void UpdateEditorVisible()
        {
            bool? locked = playlist?.Locked;
            bool plLocked = (locked.HasValue) ? locked.Value : false;

            if (this.Locked || plLocked || (Remote && !LocalOperation) || SyncPlay ||this.AlphaMode != AlphaMode.Off)
            {
                this.formPlaylistEditor.Hide();
                this.formEventEffectEditor.Hide();
            }
        }

        /// <summary>
        /// Shows the shared marker list for this playout and subscribes to its updates. The handler
        /// is removed first so repeated calls never attach it twice. While the variable speed
        /// controller is visible, the list is hidden and stays unsubscribed.
        /// </summary>
        private void UpdateMarkerList()
        {
            var markerList = FrontPanelAppForm.AppForm.MarkerList;
            markerList.Updated -= Marker_Updated;
            if (FrontPanelAppForm.AppForm.VariableController.Visible)
            {
                markerList.Hide();
                return;
            }
            if (this.Visible)
            {
                markerList.Show(this.Playout);
                markerList.Updated += Marker_Updated;
            }
        }

        /// <summary>
        /// Marker changes move scrubber markers, so the bar is redrawn.
        /// </summary>
        private void Marker_Updated(object sender, EventArgs e)
        {
            UpdateScrubberBar();
        }

        /// <summary>
        /// Passes channel selection to the shared channel view form.
        /// </summary>
        public void SelectChannel(Third.Common.Application.ChannelType ch)
        {
            FrontPanelAppForm.AppForm.ChannelViewForm.SelectChannel(ch);
        }

        /// <summary>
        /// Plays forward, or in reverse through Review, when the play control is enabled for this
        /// channel.
        /// </summary>
        public void Play(bool reverse)
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.Play, this.Channel))
            {
                if (reverse)
                {
                    Playout.Review();
                    return;
                }

                Playout.Play();
            }
        }

        public void Stop()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.Stop, this.Channel))
            {
                Playout.Stop();
            }
        }

        /// <summary>
        /// Plays when the speed equals the stop speed, otherwise stops. Both paths go through the
        /// gated Play and Stop methods.
        /// </summary>
        public void TogglePlay()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.Play, this.Channel))
            {
                if (Playout.Status.PlaySpeed == PlayoutSpeeds.Stop)
                {
                    this.Play(false);
                    return;
                }

                Stop();
            }
        }

        public void NextFrame()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.NextFrame, this.Channel))
            {
                Playout.NextFrame();
            }
        }

        public void PreviousFrame()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.PreviousFrame, this.Channel))
            {
                Playout.PrevFrame();
            }
        }

        /// <summary>
        /// Steps one entry toward index 0 of the speeds list, clamped at index 0. A speed not found
        /// in the list jumps to Forward1.
        /// </summary>
        public void FastForward()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.FastForward, this.Channel))
            {
                int currentSp = speeds.IndexOf(Playout.Status.PlaySpeed);
                int next = Math.Max(0, currentSp - 1);

                Fraction playSpeed = (currentSp != -1) ? speeds[next] : PlayoutSpeeds.Forward1;
                Playout.Play(playSpeed);
            }
        }

        /// <summary>
        /// Steps one entry toward the end of the speeds list, clamped at the last entry. A speed
        /// not found in the list jumps to Reverse1.
        /// </summary>
        public void Rewind()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.Rewind, this.Channel))
            {
                int currentSp = speeds.IndexOf(Playout.Status.PlaySpeed);
                int next = Math.Min(speeds.Count - 1, currentSp + 1);

                Fraction playSpeed = (currentSp != -1) ? speeds[next] : PlayoutSpeeds.Reverse1;
                Playout.Play(playSpeed);
            }
        }

        /// <summary>
        /// The first press only opens the variable speed controller; later presses change the
        /// speed. The marker list is hidden before the controller is shown and then shown again,
        /// which re-opens it for this playout.
        /// </summary>
        private void VariableSpeedIncrementDecrement(bool bIncrement)
        {
            FrontPanelAppForm.TransportControl transCtrl = (bIncrement) ? FrontPanelAppForm.TransportControl.VariableIncrement : FrontPanelAppForm.TransportControl.VariableDecrement;
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(transCtrl, this.Channel))
            {
                if (!FrontPanelAppForm.AppForm.VariableController.Visible)
                {
                    FrontPanelAppForm.AppForm.MarkerList.Hide();

                    FrontPanelAppForm.AppForm.VariableController.Show(this.Playout);
                    FrontPanelAppForm.AppForm.MarkerList.Show(this.Playout);
                }
                else
                {
                    if (bIncrement)
                    {
                        FrontPanelAppForm.AppForm.VariableController.IncrementSpeed();
                    }
                    else
                    {
                        FrontPanelAppForm.AppForm.VariableController.DecrementSpeed();
                    }
                }
            }
        }

        public void VariableSpeedIncrement()
        {
            VariableSpeedIncrementDecrement(true);
        }

        public void VariableSpeedDecrement()
        {
            VariableSpeedIncrementDecrement(false);
        }

        /// <summary>
        /// In edit mode, seeks within the media to the scrubber's mark-in, or to the event's stored
        /// mark-in when none is shown. Otherwise seeks to the start of the current event.
        /// </summary>
        public void CueToMarkIn()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.CueToMarkIn, this.Channel))
            {
                Event currentEvent = Playout.Status.CurrentEvent;
                if (currentEvent != null)
                {
                    TimeCode eventTimeCode = new TimeCode(currentEvent, frameRateConv.FrameRateTo);
                    if (Playout.EditMode)
                    {
                        long markIn = (scrubberBar.ShowMarkIn) ? scrubberBar.MarkInValue : currentEvent.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction);
                        Playout.Seek(eventTimeCode.New(markIn), SeekOrigin.Begin);
                    }
                    else
                    {
                        Playout.SeekEvent(currentEvent.EventIndex, eventTimeCode.New(0));
                    }
                }
            }
        }

        /// <summary>
        /// Seeks to the last frame of the marked or played range. With no scrubber mark the
        /// inclusive out is markIn+playLength-1, so mark-in 100 and length 50 give frame 149.
        /// Negative results are clamped to frame 0.
        /// </summary>
        public void CueToMarkOut()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.CueToMarkOut, this.Channel))
            {
                Event currentEvent = Playout.Status.CurrentEvent;
                if (currentEvent != null)
                {
                    TimeCode eventTimeCode = new TimeCode(currentEvent, frameRateConv.FrameRateTo);
                    if (Playout.EditMode)
                    {
                        long markOut = (scrubberBar.ShowMarkOut) ? scrubberBar.MarkOutValue : (currentEvent.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction) + currentEvent.GetPlayLength(frameRateConv.FrameRateTo.CommonFraction)) - 1;
                        Playout.Seek(eventTimeCode.New((markOut >= 0) ? markOut : 0), SeekOrigin.Begin);
                    }
                    else
                    {
                        long markOut = currentEvent.GetPlayLength(frameRateConv.FrameRateTo.CommonFraction) - 1;
                        Playout.SeekEvent(currentEvent.EventIndex, eventTimeCode.New((markOut >= 0) ? markOut : 0));
                    }
                }
            }
        }

        /// <summary>
        /// Works only in edit mode. Sets the mark-in at the scrubber position, and if no mark-out
        /// exists yet, defaults it to the event's last played frame (mark-in 100, length 50 gives
        /// 149), so both marks are always shown together.
        /// </summary>
        public void SetMarkIn()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.SetMarkIn, this.Channel))
            {
                if (!Playout.EditMode)
                {
                    return;
                }

                Event currentEvent = Playout.Status.CurrentEvent;
                if (currentEvent != null)
                {
                    scrubberBar.MarkInValue = scrubberBar.Value;
                    scrubberBar.ShowMarkIn = true;
                    if (!scrubberBar.ShowMarkOut)
                    {
                        scrubberBar.MarkOutValue = (int)(currentEvent.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction) + currentEvent.GetPlayLength(frameRateConv.FrameRateTo.CommonFraction)) - 1;
                        scrubberBar.ShowMarkOut = true;
                    }

                    UpdateInfo();
                }
            }
        }

        /// <summary>
        /// Works only in edit mode. Sets the mark-out at the scrubber position and, if no mark-in
        /// exists yet, defaults it to the event's stored mark-in.
        /// </summary>
        public void SetMarkOut()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.SetMarkOut, this.Channel))
            {
                if (!Playout.EditMode)
                {
                    return;
                }

                Event currentEvent = Playout.Status.CurrentEvent;
                if (currentEvent != null)
                {
                    scrubberBar.MarkOutValue = scrubberBar.Value;
                    scrubberBar.ShowMarkOut = true;
                    if (!scrubberBar.ShowMarkIn)
                    {
                        scrubberBar.MarkInValue = (int)currentEvent.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction);
                        scrubberBar.ShowMarkIn = true;
                    }

                    UpdateInfo();
                }
            }
        }

        /// <summary>
        /// Hides both marks and leaves edit mode, then refreshes the panel.
        /// </summary>
        public void ClearMark()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.ClearMark, this.Channel))
            {
                scrubberBar.ShowMarkIn = false;
                scrubberBar.ShowMarkOut = false;
                btnTrim.Checked = false;
                Playout.EditMode = false;

                UpdateInfo();
            }
        }

        /// <summary>
        /// In edit mode, steps forward through the event's in and out points inside the media. With
        /// in 100, out 149 and duration 300: position 50 seeks 100, position 120 seeks 149, and
        /// position 149 or later seeks 299. Outside edit mode it cues the next event's start, or
        /// the current event's last frame when its index equals the event count.
        /// </summary>
        public void Next()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.CueToNext, this.Channel))
            {
                Event currentEvent = Playout.Status.CurrentEvent;
                if (currentEvent != null)
                {
                    TimeCode eventTc = new TimeCode(currentEvent, frameRateConv.FrameRateTo);
                    if (Playout.EditMode)
                    {
                        long currentPosition = Playout.Status.MediaPosition.FrameCount;

                        long markIn = currentEvent.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction);
                        long markOut = markIn + currentEvent.GetPlayLength(frameRateConv.FrameRateTo.CommonFraction) - 1;

                        long duration = (long)Playout.Status.MediaDuration;
                        long seek = markOut;

                        if (currentPosition < markIn)
                        {
                            seek = markIn;
                        }
                        else if (currentPosition >= markOut)
                        {
                            seek = duration - 1;
                        }

                        Playout.Seek(eventTc.New(seek), SeekOrigin.Begin);
                    }
                    else if (this.playlist != null)
                    {
                        if (currentEvent.EventIndex != this.playlist.EventList.Count)
                        {
                            Playout.SeekEvent(currentEvent.EventIndex + 1, eventTc.New(0));
                        }
                        else
                        {
                            Playout.SeekEvent(currentEvent.EventIndex, eventTc.New(currentEvent.GetPlayLength(frameRateConv.FrameRateTo.CommonFraction) - 1));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// In edit mode, steps backward: at or before the mark-in it seeks frame 0, past the
        /// mark-out it seeks the mark-out, and otherwise it seeks the mark-in. With in 100 and out
        /// 149: 120 seeks 100, 100 seeks 0, 200 seeks 149. Outside edit mode the playout cues the
        /// previous event.
        /// </summary>
        public void Previous()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.CueToPrevious, this.Channel))
            {
                Event currentEvent = Playout.Status.CurrentEvent;
                if (currentEvent != null)
                {
                    if (Playout.EditMode)
                    {
                        long currentPosition = Playout.Status.MediaPosition.FrameCount;

                        long markIn = currentEvent.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction);
                        long markOut = markIn + currentEvent.GetPlayLength(frameRateConv.FrameRateTo.CommonFraction) - 1;
                        long seek = markIn;

                        if (currentPosition <= markIn)
                        {
                            seek = 0;
                        }
                        else if (currentPosition > markOut)
                        {
                            seek = markOut;
                        }

                        TimeCode eventTc = new TimeCode(currentEvent, frameRateConv.FrameRateTo);
                        Playout.Seek(eventTc.New(seek), SeekOrigin.Begin);
                    }
                    else
                    {
                        Playout.CuePrevEventEx();
                    }
                }
            }
        }

        /// <summary>
        /// Moves the selection down one row, clamped to the last item. An index of -1 selects the
        /// first row.
        /// </summary>
        public void SelectNextItem()
        {
            if (listView.Enabled && listView.ItemCount > 0)
            {
                listView.SelectedIndex = Math.Min(listView.ItemCount - 1, listView.SelectedIndex + 1);
            }
        }
    }
}
