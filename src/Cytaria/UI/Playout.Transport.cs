/*
 * Drives one playout channel's transport: load and play checks, refreshes after a material or
 * playlist changes, unload, engine status handling, and seek and speed commands. Most public
 * commands send a key/fill pair's work to P2 and then go through the outer SeekPlay. The outer
 * SeekPlay records a cue position and hands off to the inner SeekPlay, which takes the Timeline
 * and content-player locks, validates speed and range, redirects sync-play partners, positions the
 * engine and finally sets its speed. Speed-only commands reach the inner SeekPlay through
 * PlaySpeed as a zero relative seek. Engine status changes become actions queued on _actions in
 * order.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.ServiceProcess;
using System.DirectoryServices;
using System.Xml.Serialization;
using System.IO;
using Cytaria.UI.Base;
using Cytaria.UI.Internal;
using Cytaria.UI.InternalEventArgs;
using Third.Common;
using Third.Common.Application;
using Third.Core;
using Cytaria.Contents.Database;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Third.Core.MiddleWare;

namespace Cytaria.UI
{
    public sealed partial class Playout : DeviceBase, Third.Core.MiddleWare.IPlaybackSetting, IDisposable
    {
        #region CanPlayMaterial
        /// <summary>
        /// Decides whether starting the material would exceed the output devices it may use. Null
        /// material and the material this channel is already playing pass at once. Otherwise it
        /// counts players currently playing across the manager: with UsableOutputDeviceCount 2 and
        /// one player playing, 2 &gt; 1 allows play; with two playing it refuses, raising
        /// InvalidOperation only when isNotifiedError is true.
        /// </summary>
        private bool CanPlayMaterial(Material material, bool isNotifiedError = false)
        {
            if (material == null)
                return true;
            if (Material == material && Status.IsPlaying)
                return true;

            var canPlay = material.UsableOutputDeviceCount >
                          Manager.GetCurrentPlayers().Count(p => p.Status.IsPlaying);

            if (!canPlay && isNotifiedError)
                OnError(ErrorCode.InvalidOperation, "Cannot play the loaded content since exceeded a number of available players.");

            return canPlay;
        }
        #endregion
        #region CheckInvalidOperation
        /// <summary>
        /// Returns true when CanLoadMaterial reports anything other than Success; a null material
        /// is not treated as invalid.
        /// </summary>
        private bool CheckInvalidOperation(Cytaria.Contents.Database.Material material)
        {
            if (material == null)
                return false;

            return CanLoadMaterial(material, true) != PreloadResult.Success;
        }
        #endregion

        #region Update Material
        /// <summary>
        /// Rebuilds the sequence after the loaded material changes, then moves the engine so its
        /// position stays valid. It takes _lockObject before Timeline, the same order as the outer
        /// SeekPlay followed by the inner one. toPos stays -1 unless a branch picks a seek, and the
        /// single SeekPlay at the end applies it. The early returns skip the timing log.
        /// </summary>
        internal void OnMaterialUpdated(object sender, EventArgs e)
        {
            var sw = System.Diagnostics.Stopwatch.StartNew();
            lock (_lockObject)
            lock (Timeline)
            {
                long toPos = -1;
                Fraction? toSpeed = null;
                var toFrom = SeekOrigin.Begin;

                // In edit mode the update goes through OnEventUpdated and no seek follows, since
                // toPos stays -1.
                if (_editMode)
                {
                    OnEventUpdated(sender, e);
                }
                else if (IsSyncPlay && !IsSyncMaster)
                {
                    // A sync-play slave does nothing here; the master renews the slave's sequence
                    // in the branch below.
                    return;
                }
                else
                {
                    // Renew the sequence...
                    var slave = (IsSyncPlay && IsSyncMaster) ?
                        SlavePlayout.Timeline.UpdateSequence(SlavePlayout, sender, e) : long.MaxValue;

                    _materialUpdating = true;
                    var pos = Timeline.UpdateSequence(this, sender, e);
                    _materialUpdating = false;

                    // slave holds long.MaxValue unless this channel is the sync master, so in Fill
                    // mode Math.Min takes the smaller of the two returned positions, and otherwise
                    // pos is unchanged.
                    if (_syncMode == Sync.Fill)
                        pos = Math.Min(slave, pos);

                    // in case that we're capturing, 
                    var cd = Timeline.CurrentClipData;
                    // Current clip data that is not a clip counts as capturing.
                    var capturing = cd != null && !cd.IsClip;
                    // With sync off and an alpha-carrying capture, the material is reloaded rather
                    // than reseeked. The reload time code is the offset into the capture's video
                    // range while the channel is before pos, else 0: CurrentPosition 150, range
                    // start 100 and pos 300 give 50.
                    if (_syncMode == Sync.Off && capturing && cd.HasAlpha)
                    {
                        var seek = CurrentPosition < pos ? CurrentPosition - cd.SeqVideoRange.StartPosition : 0;
                        Load(Material, NewTimeCode(seek), false);
                        return;
                    }
                    else
                    {
                        var totalDuration = Timeline.Sequence.Duration;
                        // Past the new end: with a duration of 500 and CurrentPosition 520, the
                        // seek goes to frame 499 and stops.
                        if (CurrentPosition >= totalDuration)
                        {
                            toPos = totalDuration - 1;
                            toFrom = SeekOrigin.Begin;
                            toSpeed = PlayoutSpeeds.Stop;
                        }
                        // A capture whose returned position the channel has reached overrides the
                        // end check. LastEvent is cleared and the channel stops at the start of
                        // the last clip's play range, or at the preset's start when there is no
                        // last clip.
                        if (capturing && CurrentPosition >= pos)
                        {
                            Timeline.LastEvent = null;
                            var cd2 = Timeline.LastClipData;
                            toPos = cd2 == null ? Timeline.PresetTimeline.SeqPlayRange.StartPosition : cd2.SeqPlayRange.StartPosition;
                            toFrom = SeekOrigin.Begin;
                            toSpeed = PlayoutSpeeds.Stop;
                        }
                        else if (toPos < 0)
                        {
                            // if no change, redraw the image
                            if (ContentPlayerWrapper.CurrentState == PlayerState.Play)
                            {
                                // While playing, only the bound and end effect are refreshed at
                                // the current position and speed, with no seek.
                                SetBoundAndEffect(CurrentPosition, SpeedRatio, CurrentSpeedMode);
                            }
                            else
                            {
                                // A zero relative seek with no speed passes the toPos >= 0 test
                                // below. It makes SeekPlay redraw the still frame when the engine
                                // is stopped.
                                toPos = 0;
                                toFrom = SeekOrigin.Current;
                                toSpeed = null;
                            }
                        }
                    }
                }

                if (toPos >= 0)
                {
                    SeekPlay(toPos, toFrom, toSpeed, SpeedMode.Normal);
                }
            }
            Logger.Process.Debug("{0} MaterialUpdated {1}ms", Channel, sw.ElapsedMilliseconds);
        }

        /// <summary>
        /// Hands an update of a playlist in the preset or preview (events added, moved, removed or
        /// changed; raised once the list holds them) to OnMaterialUpdated. Its clip data is marked
        /// dirty, so the renewed sequence is built from the events as they are now.
        /// </summary>
        private void OnPlaylistUpdated(object sender, EventArgs e)
        {
            // Takes the playlist id from PlaylistEventArgs, falling back to a Playlist sender.
            var id = (e as PlaylistEventArgs)?.PlaylistId ?? (sender as Playlist)?.PlaylistID;
            var updated = Timeline.PresetTimeline.Concat(Timeline.PreviewTimeline)
                .Where(cd => cd.Material is Playlist pl && pl.PlaylistID == id).ToList();
            // Updates for playlists in neither timeline are ignored.
            if (!updated.Any())
                return;
            updated.ForEach(cd => cd.IsDirty = true);
            OnMaterialUpdated(sender, e);
        }
        #endregion

        /// <summary>
        /// The logged public entry; Eject reaches the same InternalUnload without logging.
        /// </summary>
        public void Unload()
        {
            Logger.Operation.Info(Channel);
            InternalUnload();
        }

        internal void Clear()
        {
            // Only replaces the player's source with an empty ContentSequence; the timeline is not
            // ejected and nothing waits.
            ContentPlayerWrapper.Source = new ContentSequence();
        }

        /// <summary>
        /// Ejects the loaded material and waits for it to go. A PlayoutPlayer's remote
        /// configuration is blocked for the whole call and unblocked in finally, so each return
        /// path, the early ones included, releases it.
        /// </summary>
        internal void InternalUnload()
        {
            try
            {
                var player = ContentPlayerWrapper as PlayoutPlayer;
                if (player != null)
                    player.RemoteConfiguration.Blocking();

                // Nothing loaded: returns at once, and finally still unblocks.
                if (Timeline?.CurrentClipData == null)
                    return;

                // A sync slave forwards the unload to SlavePlayout instead of ejecting itself.
                if (IsSyncPlay && !IsSyncMaster)
                {
                    SlavePlayout.InternalUnload();
                    return;
                }

                Timeline.Eject();

                // Wait until the unloading process is completed within 10 seconds
                var sw = Stopwatch.StartNew();
                // Material is expected to become null as the eject completes. DoEvents pumps this
                // thread's message queue so work queued there can run meanwhile. After 10000 ms
                // the loop gives up and the method carries on with the material possibly still
                // set.
                while (sw.ElapsedMilliseconds < 10000)
                {
                    Application.DoEvents();
                    if (Material == null)
                        break;
                }

                // Leaving Fill mode returns the sync mode to On or Off per the General/SyncPlay
                // setting. It rebuilds both devices' material durations with the current
                // drop-frame mode and video rate, and on P1 copies the audio gain group.
                if (_syncMode == Sync.Fill)
                {
                    SwitchSyncMode(((bool)Cytaria.UI.Config.FindItemEx("General/SyncPlay")) ? Sync.On : Sync.Off);
                    DevP1.MaterialDuration = DevP1.MaterialDuration.New(_dfMode, DevP1.CurrentVideoRate);
                    DevP2.MaterialDuration = DevP2.MaterialDuration.New(_dfMode, DevP2.CurrentVideoRate);
                    
                    if (Channel == ChannelType.P1)
                        CopyAudioVolume(Third.Config.P1.Audio.Gain.Group.Items);
                }
            }
            finally
            {
                var player = ContentPlayerWrapper as PlayoutPlayer;
                if (player != null)
                    player.RemoteConfiguration.Unblocking();
            }
        }

        #region OnStatusChange
        /// <summary>
        /// Handles an engine status change. A stop event whose engine state is Pause gets
        /// end-of-clip handling first. Then the notification, an optional speed-changed event and
        /// the clearing of LastVideoEventArgs are queued on _actions in that order. The manager's
        /// preview cycle is refreshed for device, material or event changes.
        /// </summary>
        internal void OnStatusChange(StatusChangedEventArgs e)
        {
            if (ContentPlayerWrapper == null)
                return;

            var eventArgs = e as StateChangedStopEventArgs;
            if (eventArgs != null && eventArgs.EngineState == PlayerState.Pause)
            {
                // Only logs when forward play stops on material a current recorder holds and the
                // clip has no mark-out; playback is not changed.
                if (Material?.IsRecording() == true && _lastSpeedChanged != null && _lastSpeedChanged.PlaySpeed > 0 &&
                    Manager.GetAllRecorders().Any(x => Material == x.Material) && !Timeline.CurrentClipData.MarkOutIsSet)
                {
                    Logger.Process.Warn("{0} Playing caught up with recording", Channel);
                }

                if (!_editMode)
                {
                    if (_etoe)
                        ContentPlayerWrapper.EtoE = true;

                    var range = Timeline.PresetTimeline.SeqPlayRange;
                    // Looping with a frozen end frame: reaching the end of the preset play range
                    // seeks back to its start.
                    if (ContentPlayerWrapper.EndFrame == EndFrame.Freeze && CurrentPosition == range.EndPosition && _loopPlay)
                    {
                        // For seamless
                        Seek(range.StartPosition);
                    }
                    // With EndFrame.Freeze the end effect is looked up at the frame before
                    // CurrentPosition.
                    var pos = ContentPlayerWrapper.EndFrame == EndFrame.Freeze ? CurrentPosition - 1 : CurrentPosition;
                    var effect = Timeline.Sequence.FindEndEffect(pos);
                    if (effect != null)
                    {
                        // For seamless
                        ContentPlayerWrapper.Loop = _loopPlay;
                        // The other version's Pause effect (loop at the range end, or move on
                        // to the next event of an ExecuteForNextEvent kind) has no counterpart
                        // among the content database's end effects, so nothing more happens here.
                    }
                }
            }

            // Asynchronously stack it in order.
            #region _actions
            _actions.Add(p => { OnStatusChanged(p, e); });
            #endregion

            // Asynchronously stack it in order. 
            // If duplicated at the same speed are not stacked twice.
            if (e.Updated == UpdatedStatus.DeviceState)
            {
                // A stopped state counts as speed zero whatever SpeedRatio says. Only zero speeds
                // are reported here, and _lastSpeedChanged keeps a repeated stop from being queued
                // twice. Audio is refreshed on each device-state update with speed zero.
                var speed = e.State.IsStop() ? Fraction.Zero : SpeedRatio;
                
                if (speed == 0)
                {
                    if (_lastSpeedChanged == null || _lastSpeedChanged.PlaySpeed != speed)
                    {
                        var es = new PlaySpeedChangedEventArgs(speed, CurrentSpeedMode, Channel);
                        _lastSpeedChanged = es;
                        _actions.Add(p => { OnStatusChanged(p, es); });
                    }
                    OnAudioUpdated(null);
                }
            }

            // Queued after the status actions above, so LastVideoEventArgs is cleared only after
            // they run.
            _actions.Add(p => { LastVideoEventArgs = null; });

            if (e.Updated == UpdatedStatus.DeviceState ||
                e.Updated == UpdatedStatus.CurrentMaterial ||
                e.Updated == UpdatedStatus.CurrentEvent)
            {
                Manager.UpdatePreviewCycle();
            }
        }
        #endregion

        /// <summary>
        /// Stores the cycle and pushes it to every panel in _panels.
        /// </summary>
        internal override void SetPreviewUpdateCycle(uint updateCycle)
        {
            CurrentPreviewUpdateCycle = updateCycle;
            foreach (var kvp in _panels)
                kvp.Value.UpdateCycle = updateCycle;

            Logger.Process.Debug("{0} PreviewUpdate {1}", Channel, updateCycle);
        }

        #region SetBoundAndEffect
        /// <summary>
        /// Sets the engine's playable bound and end behaviour for position; outside edit mode the
        /// Timeline decides. In edit mode the bound is the current event's play range, widened when
        /// position sits at either edge. For example, start 100 with duration 50 becomes start 0
        /// with duration 150, keeping the end at 150. At or past the last frame the duration
        /// stretches to the event's video length: length 400 gives duration 300 and end 400.
        /// Looping is switched off and the end frame frozen.
        /// </summary>
        private void SetBoundAndEffect(long position, Fraction speed, SpeedMode mode)
        {
            if (_editMode)
            {
                var range = CurrentEvent.GetPlayRange(CurrentVideoRate);
                if (position <= range.StartPosition)
                {
                    range.Duration += range.StartPosition;
                    range.StartPosition = 0;
                }
                else if (position >= range.EndPosition - 1)
                {
                    var temp = CurrentEvent.GetVideoLength(CurrentVideoRate);
                    range.Duration = temp - range.StartPosition;
                }

                LoopRange = null;
                var b = ContentPlayerWrapper.Bound;
                // The bound is written only when one of its fields differs, so an unchanged range
                // is not resent.
                if (b.StartPosition != range.StartPosition ||
                    b.EndPosition != range.EndPosition ||
                    b.Duration != range.Duration)
                {
                    ContentPlayerWrapper.Bound = range;
                }
                ContentPlayerWrapper.Loop = false;
                if (ContentPlayerWrapper.EndFrame != EndFrame.Freeze)
                    ContentPlayerWrapper.EndFrame = EndFrame.Freeze;
            }
            else
                Timeline.SetBoundAndEffect(position, speed, mode);
        }
        #endregion

        #region SetAncillaryGpiOutMode
        /// <summary>
        /// Sets the player's ancillary-data output, and on P2 its GPI output, from the configured
        /// mode. Nothing happens without a config or an activated player. play is true only for
        /// Normal mode at PlayoutSpeeds.Play. "Off" forces false, "Always" forces true, and "Play"
        /// or any other value follows play.
        /// </summary>
        private void SetAncillaryGpiOutMode(Fraction speed, SpeedMode mode)
        {
            if (Config == null)
                return;
            ContentPlayer player = ContentPlayerWrapper.ContentPlayer;
            if (player == null)
                return;
            if (!player.IsActivated)
                return;
            bool play = (mode == SpeedMode.Normal) && (speed == PlayoutSpeeds.Play);
            switch (Config.AncillaryDataOutMode.ToString())
            {
                case "Play":
                default:
                    player.AncillaryDataOut = play;
                    break;
                case "Off":
                    player.AncillaryDataOut = false;
                    break;
                case "Always":
                    player.AncillaryDataOut = true;
                    break;
            }
            // GPI output is driven only on the P2 channel.
            if (Channel == ChannelType.P2)
            {
                switch (Config.GPIOutMode.ToString())
                {
                    case "Play":
                    default:
                        player.GpiOut = play;
                        break;
                    case "Off":
                        player.GpiOut = false;
                        break;
                    case "Always":
                        player.GpiOut = true;
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Pauses a playing engine and blocks until UiEngine reports the Stop state; an engine that
        /// is not playing is left alone.
        /// </summary>
        private void PauseAndWait()
        {
            if (ContentPlayerWrapper.CurrentState == PlayerState.Play)
            {
                PlaySpeed(PlayoutSpeeds.Pause, SpeedMode.Normal);
                UiEngine.Instance.WaitState(Channel, PlayerState.Stop);
            }
        }

        /// <summary>
        /// Absolute seek with no speed change.
        /// </summary>
        private void Seek(long position)
        {
            SeekPlay(position, SeekOrigin.Begin, null, SpeedMode.Normal);
        }

        #region SeekPlay
        /// <summary>
        /// Outer entry for seeks. Under _lockObject it records a cue position while
        /// _doublePushTimer runs: an absolute seek records position, and a nonzero relative one
        /// records it added to GetCurrentPosition. With CurrentPosition 100, two +10 calls inside
        /// the timer window record 110 then 120, because the second reads the recorded 110. The
        /// seek itself still passes the relative offset on.
        /// </summary>
        private void SeekPlay(long position, SeekOrigin origin, Fraction? speed, SpeedMode mode, 
            bool isAccurateField = false, SpeedSource source = SpeedSource.Unknown)
        {
            lock (_lockObject)
            {
                if (origin == SeekOrigin.Begin)
                    MemorizeCuePosition(null, position);
                else if (position != 0)
                    MemorizeCuePosition(null, GetCurrentPosition() + position);


                // In a sync key/fill pair only P2 seeks, on DevP2; a P1 call records the cue but
                // seeks nothing.
                if (IsSyncKeyFill)
                {
                    if (Channel == ChannelType.P2)
                        DevP2.SeekPlay(position, Fraction.Zero, origin, speed, mode, isAccurateField, source);
                    return;
                }
                SeekPlay(position, Fraction.Zero, origin, speed, mode, isAccurateField, source);
            }
        }

        /// <summary>
        /// Restarting _doublePushTimer opens a new window in which the recorded cue stands in for
        /// the engine's position.
        /// </summary>
        private void MemorizeCuePosition(Event cueEvent, long position)
        {
            _lastCueEvent = cueEvent;
            _lastCuePosition = position;
            _doublePushTimer.Stop();
            _doublePushTimer.Start();
        }

        /// <summary>
        /// Returns the recorded position only while the timer runs and the last cue carried no
        /// event; otherwise it returns the engine's CurrentPosition.
        /// </summary>
        private long GetCurrentPosition()
        {
            if (!_doublePushTimer.Enabled || _lastCueEvent != null)
                return CurrentPosition;
            return _lastCuePosition;
        }

        /// <summary>
        /// Returns the recorded event and position while the timer runs and an event was recorded,
        /// otherwise CurrentEvent and CurrentEventPos. SeekEvent records the event-relative
        /// position, not the sequence one.
        /// </summary>
        private (Event Current, long CurrentPos) GetCurrentEventAndPos()
        {
            if (!_doublePushTimer.Enabled || _lastCueEvent == null)
                return (CurrentEvent, CurrentEventPos);
            return (_lastCueEvent, _lastCuePosition);
        }

        /// <summary>
        /// Where the transport commands end up: it positions the engine, then sets its speed, under
        /// the Timeline and content-player locks. Position 0 with SeekOrigin.Current and a null
        /// speed moves nothing but may redraw the still frame. PlaySpeed passes position 0 with a
        /// speed to change speed only.
        /// </summary>
        private void SeekPlay(long position, Fraction field, SeekOrigin origin, Fraction? speed, SpeedMode mode, 
            bool isAccurateField = false, SpeedSource source = SpeedSource.Unknown)
        {
            lock (StatusChangedLock)
            {
                // A null speed is recorded as zero.
                LastSpeedSourceSpeed = speed ?? Fraction.Zero;
                LastSpeedSource = source;
            }
            // FrameByFrame is played as Variable and keeps _seekDir; every other mode resets it.
            if (mode == SpeedMode.FrameByFrame)
                mode = SpeedMode.Variable;
            else
                _seekDir = 0;
            // Only the pure no-op call leaves CaughtUpWithRec as it is.
            if (position != 0 || origin != SeekOrigin.Current || speed != null)
                CaughtUpWithRec = false;

            lock (Timeline)
            lock (ContentPlayerWrapper.ContentPlayer)
            {
                if (Timeline.PresetTimeline.IsEmpty)
                {
                    // Logs the calling method's name, taken from the stack, and ignores the
                    // command.
                    var caller = new StackFrame(1).GetMethod().Name;
                    Logger.Process.Debug("{0}.{1}() No material is loaded", Channel, caller);
                    return;
                }
                // Normal mode allows only the speeds 0, 1 and -1 (or none); anything else throws
                // ArgumentException.
                if (mode == SpeedMode.Normal &&
                    (speed != null && speed != 0 && speed != 1 && speed != -1))
                    throw new ArgumentException("invalid play speed in normal mode");

                // CueDone stays false unless the seek below lands inside the range.
                Timeline.Status.CueDone = false;

                var currentPosition = CurrentPosition;
                var cd = Timeline.GetClipData(currentPosition);

                var range = Timeline.PresetTimeline.SeqVideoRange;
                // When the preview starts exactly where the preset ends, the range is extended by
                // one frame past the preset's end.
                if (range.EndPosition == Timeline.PreviewTimeline.SeqVideoRange.StartPosition)
                    range.Duration++;

                // Within a clip's pre-roll (up to start plus PreRoll frames), backward moves are
                // refused: a negative relative seek becomes 0 and a negative speed becomes zero.
                // With start 0, PreRoll 30 and position 20, a -5 seek leaves the engine at 20.
                if (cd != null && cd.PreRoll > 0 && currentPosition <= range.StartPosition + cd.PreRoll)
                {
                    if (origin == SeekOrigin.Current && position < 0)
                        position = 0;
                    if (speed != null && speed < 0)
                        speed = Fraction.Zero;
                }

                // Edit mode seeks within the current event's video range instead.
                if (_editMode)
                    range = CurrentEvent.GetVideoRange(CurrentVideoRate);

                // A temporary clip whose media file is gone raises InvalidMaterial and stops here.
                if (cd != null && cd.IsTemporary && !cd.Material.IsMediaFileExist())
                {
                    OnError(ErrorCode.InvalidMaterial, "media file not found.");
                    return;
                }
                
                // For forward play while any current recorder is recording, and the engine is on
                // no clip, the first preset clip is used. If a recorder holds that clip's
                // material, the thread sleeps 50 ms before going on. A negative LastDelay is only
                // logged.
                if (Manager.GetCurrentRecorders().Any(x => x.Status.RecorderState.IsRecording()) &&
                    speed != null && speed > 0)
                {
                    if (cd == null)
                    {
                        cd = Timeline.PresetTimeline.First();
                        if (Manager.GetCurrentRecorders().Any(x => cd.Material == x.Material))
                        {
                            // This section executes a wait process...
                            System.Threading.Thread.Sleep(50);
                        }
                    }

                    if (LastDelay < 0)
                    {
                        Logger.Process.Warn("{0} Record - Play delay is shorter than AutoLoadDelay", Channel);
                    }
                }

                #region SyncPlay
                // Decides whether this channel leaves the command to its partner. A slave always
                // redirects. The master redirects when playing 1x on the last frame, unless it is
                // looping and the play range ends at that frame. In Sync.On it also redirects when
                // an actual seek target falls outside the range. A redirected call only clears the
                // transport id of a stopped engine and returns without seeking or changing speed.
                if (IsSyncPlay)
                {
                    var redirect = !IsSyncMaster;

                    // Play and caught up within 1 frame
                    if (speed == 1 && currentPosition + 1 == range.EndPosition)
                    {
                        if (!_loopPlay || Timeline.PresetTimeline.SeqPlayRange.EndPosition != range.EndPosition)
                        {
                            // ===2016/06/10[SUP-394] Fix the problem of sync play slave's red frame ===//
                            redirect = true;
                        }
                    }

                    if (position == 0 && origin == SeekOrigin.Current)
                    {
                        // A no-op call on an unredirected, stopped engine redraws the still when
                        // no speed or a stop speed is given.
                        if (!redirect && ContentPlayerWrapper.SpeedRatio == PlayoutSpeeds.Stop)
                        {
                            if (speed == null || speed == PlayoutSpeeds.Stop)
                                ContentPlayerWrapper.ShowStill();
                        }
                    }
                    else if (IsSyncPlay && _syncMode == Sync.On)
                    {
                        var p = position;
                        if (origin == SeekOrigin.Current)
                            p += currentPosition;
                        if (!range.Contains(p))
                            redirect = true;
                    }
                    if (redirect)
                    {
                        if (ContentPlayerWrapper.SpeedRatio == Fraction.Zero)
                            ContentPlayerWrapper.SetTransportId(TransportId.Undefined);
                        return;
                    }
                }
                #endregion

                #region Play position
                // No offset, and the field is either ignored or already current: only a stopped
                // engine with no speed request redraws its still.
                if (position == 0 && origin == SeekOrigin.Current && (!isAccurateField || field == CurrentField))
                {
                    if (ContentPlayerWrapper.SpeedRatio == PlayoutSpeeds.Stop && speed == null)
                        ContentPlayerWrapper.ShowStill();
                }
                else
                {
                    // ===2016/06/23[SUP-510]Fix a lot of messages in play position 0 speed 0 mode 1===//
                    if (speed == PlayoutSpeeds.Stop && ContentPlayerWrapper.SpeedRatio != PlayoutSpeeds.Stop)
                    {
                        // Stopping a moving engine switches ancillary and GPI output as for stop,
                        // zeroes the speed and clears looping before the seek.
                        SetAncillaryGpiOutMode(PlayoutSpeeds.Stop, SpeedMode.Normal);
                        ContentPlayerWrapper.SpeedRatio = PlayoutSpeeds.Stop;
                        ContentPlayerWrapper.Loop = false;
                    }
                    long toPosition = position;
                    switch (origin)
                    {
                        case SeekOrigin.Begin:
                            Logger.Operation.Info("{0} Seek {1}", Channel, position);
                            break;
                        case SeekOrigin.Current:
                            toPosition += currentPosition;
                            //Without position=0.(SUP-376)
                            if (position != 0)
                                Logger.Operation.Info("{0} Seek {1:+#;-#}", Channel, position);
                            break;
                    }
                    // A target exactly at the range end steps back to the last frame: with an end
                    // of 1000, 1000 becomes 999.
                    if (toPosition == range.EndPosition) toPosition--;
                    if (range.Contains(toPosition))
                    {
                        // A target outside the engine's current bound widens the bound to the
                        // range plus all but one frame of the preview.
                        if (!ContentPlayerWrapper.Bound.Contains(toPosition))
                        {
                            var r2 = range;
                            r2.Duration += Timeline.PreviewTimeline.SeqVideoRange.Duration - 1;
                            ContentPlayerWrapper.Bound = r2;
                        }
                        // The engine seeks except when an actual seek lands on the current
                        // position and that is the last frame; then it only redraws the still.
                        if ((origin == SeekOrigin.Current && position == 0) ||
                            toPosition != currentPosition || toPosition != range.EndPosition - 1)
                            ContentPlayerWrapper.Seek(toPosition, field);
                        else
                            ContentPlayerWrapper.ShowStill();

                        //===2016/06/02 Seek時にEtoEをFalseにする===//
                        if (origin != SeekOrigin.Current || position != 0)
                            ContentPlayerWrapper.EtoE = false;

                        // Speed handling below starts from the target, not the old position.
                        SetBoundAndEffect(toPosition, SpeedRatio, CurrentSpeedMode);
                        currentPosition = toPosition;
                        Timeline.Status.CueDone = true;
                    }
                    else
                    {
                        // An out-of-range target only logs a warning and redraws the still;
                        // currentPosition and CueDone stay unchanged.
                        Logging.Warning("{0} Seek: Out of range {1}({2})", Channel, NewTimeCode(toPosition), toPosition);
                        ContentPlayerWrapper.ShowStill();
                    }
                }
                #endregion

                #region Play speed
                // A null speed leaves the speed untouched. Otherwise the mode is applied first, to
                // both devices in sync play.
                if (speed != null)
                {
                    var currentSpeedRatio = ContentPlayerWrapper.SpeedRatio;
                    var currentSpeedMode = CurrentSpeedMode;
                    var toSpeedRatio = speed.Value;
                    if (currentSpeedRatio != speed || currentSpeedMode != mode)
                    {
                        Logger.Process.Debug("{0} Speed {1}({2})->{3}({4})", Channel,
                            currentSpeedRatio, currentSpeedMode, speed, mode);
                    }

                    CurrentSpeedMode = mode;
                    if (IsSyncPlay)
                    {
                        DevP1.CurrentSpeedMode = DevP2.CurrentSpeedMode = mode;
                    }

                    // Skips the speed write when nothing changes: stop to stop, or normal play to
                    // normal play in the same mode while the engine plays (at the clip's end it
                    // paused, keeping the ratio). Re-sending the same ratio would restart the
                    // engine's transition.
                    if ((toSpeedRatio != 0 || currentSpeedRatio != 0) &&
                        (toSpeedRatio != 1 || currentSpeedRatio != 1 || mode != currentSpeedMode || ContentPlayerWrapper.CurrentState != PlayerState.Play))
                    {
                        // Reverse speeds are not applied at the range start, and forward speeds
                        // are not applied on the last frame unless looping. With a range ending at
                        // 1000 and the engine on 999 without loop, 1x is ignored. Nonzero speeds
                        // also reapply the bound and end effect at the current position.
                        if (currentPosition != range.StartPosition || toSpeedRatio.N >= 0)
                        {
                            if (_loopPlay || currentPosition < range.EndPosition - 1 || toSpeedRatio.N <= 0)
                            {
                                //===Fix the symptom of BUG 202 [PGC][Controller P1/P2]Playout Status displays Stop when Play forward 90% Speed.===//
                                if (toSpeedRatio.N != 0)
                                {
                                    SetBoundAndEffect(currentPosition, toSpeedRatio, mode);
                                    ContentPlayerWrapper.EtoE = false;
                                }
                                SetAncillaryGpiOutMode(toSpeedRatio, mode);
                                ContentPlayerWrapper.SpeedRatio = toSpeedRatio;
                            }
                        }
                    }
                    // A zero speed outside Normal mode turns EtoE off.
                    if (toSpeedRatio == 0 && mode != SpeedMode.Normal)
                    {
                        ContentPlayerWrapper.EtoE = false;
                    }
                }
                #endregion
            }
        }
        #endregion

        #region Transport
        public override void Play(Fraction rate, SpeedMode mode)
        {
            Play(rate, mode, SpeedSource.Unknown);
        }

        /// <summary>
        /// Logs the command by kind and checks that starting this material stays within the usable
        /// output devices, raising an error otherwise. It then changes speed only, through
        /// PlaySpeed. A key/fill pair acts only from P2, on DevP2.
        /// </summary>
        public void Play(Fraction rate, SpeedMode mode, SpeedSource source)
        {
            if (rate == 0)
            {
                Logger.Operation.Info("{0} Pause({1})", Channel, mode);
            }
            else if (rate == 1 && mode == SpeedMode.Normal)
            {
                Logger.Operation.Info(Channel);
            }
            else if (mode == SpeedMode.Normal)
            {
                Logger.Operation.Info("{0} Play {1}x", Channel, rate);
            }
            else
            {
                Logger.Operation.Info("{0} Play {1}x({2})", Channel, rate, mode);
            }

            if (!CanPlayMaterial(Material, true))
                return;

            if (IsSyncKeyFill)
            {
                if (Channel == ChannelType.P2)
                    DevP2.PlaySpeed(rate, mode, source);
                return;
            }
            PlaySpeed(rate, mode, source);
        }
        /// <summary>
        /// In a key/fill pair, P2 pauses DevP2 without the operation log and P1 does nothing.
        /// </summary>
        public override void Pause()
        {
            if (IsSyncKeyFill)
            {
                if (Channel == ChannelType.P2)
                    DevP2.PauseEtoE();
                return;
            }
            Logger.Operation.Info(Channel);
            PauseEtoE();
        }
        
        /// <summary>
        /// With EtoE configured, pausing turns EtoE off, whereas InternalStop turns it on.
        /// </summary>
        private void PauseEtoE()
        {
            InternalPause();

            if ((bool)Config.EtoE)
            {
                ContentPlayerWrapper.EtoE = false;
            }
        }

        internal void InternalPause()
        {
            // Pause is sent only if the engine is not already at the pause speed.
            if (ContentPlayerWrapper.SpeedRatio != PlayoutSpeeds.Pause)
            {
                PlaySpeed(PlayoutSpeeds.Pause, SpeedMode.Normal);
            }
        }

        public override void Stop()
        {
            if (IsSyncKeyFill)
            {
                if (Channel == ChannelType.P2)
                    DevP2.InternalStop();
                return;
            }
            
            Logger.Operation.Info(Channel);
            InternalStop();
        }

        /// <summary>
        /// The stop speed is sent only while the playout state is playing; the configured EtoE
        /// switch-on happens either way.
        /// </summary>
        internal void InternalStop()
        {
            if (PlayoutState.IsPlaying())
            {
                PlaySpeed(PlayoutSpeeds.Stop, SpeedMode.Normal);
            }

            if ((bool)Config.EtoE)
            {
                ContentPlayerWrapper.EtoE = true;
            }            
        }

        /// <summary>
        /// Changes speed only, as a zero relative seek straight into the inner SeekPlay. It skips
        /// cue recording and key/fill routing but keeps all of that method's checks.
        /// </summary>
        private void PlaySpeed(Fraction rate, SpeedMode mode, SpeedSource source = SpeedSource.Unknown)
        {
            SeekPlay(0, Fraction.Zero, SeekOrigin.Current, rate, mode, false, source);
        }

        /// <summary>
        /// Time codes are clip-relative: for an absolute seek, the clip's offset in the sequence is
        /// added. With SeqPlayRange.StartPosition 500, StartFrame 100 and 150 frames, the target is
        /// 550. Relative seeks use the frame count as is.
        /// </summary>
        public void Seek(TimeCode position, SeekOrigin origin = SeekOrigin.Begin)
        {
            var frames = NewTimeCode(position).FrameCount;
            if (origin == SeekOrigin.Begin)
            {
                var cd = Timeline.CurrentClipData;
                frames += (cd == null ? 0 : cd.SeqPlayRange.StartPosition - cd.StartFrame);
            }
            SeekPlay(frames, origin, null, SpeedMode.Normal);
        }

        public void SeekEvent(int eventIndex, TimeCode position)
        {
            SeekEvent(eventIndex, position, null);
        }

        /// <summary>
        /// Converts position to frames under _lockObject; a key/fill pair acts only from P2.
        /// </summary>
        public void SeekEvent(int eventIndex, TimeCode position, Fraction? rate)
        {
            lock (_lockObject)
            {
                if (IsSyncKeyFill)
                {
                    if (Channel == ChannelType.P2)
                        DevP2.SeekEvent(eventIndex, NewTimeCode(position).FrameCount, Fraction.Zero, rate);
                    return;
                }
                SeekEvent(eventIndex, NewTimeCode(position).FrameCount, Fraction.Zero, rate);
            }
        }

        /// <summary>
        /// For a playlist it walks PlayEvents, adding each event's duration until eventIndex
        /// matches. With events of 300 and 200 frames before it, the third event's seek lands 500
        /// frames later. The cue records the event with its event-relative position. Edit mode
        /// refuses, and an unknown index only logs. Other material ignores eventIndex and seeks to
        /// position plus the clip offset.
        /// </summary>
        private void SeekEvent(int eventIndex, long position, Fraction field, Fraction? rate)
        {
            var cd = Timeline.CurrentClipData;
            var pos = position + (cd == null ? 0 : cd.SeqPlayRange.StartPosition - cd.StartFrame);
            if (Material is Cytaria.Contents.Database.Playlist)
            {
                if (EditMode)
                {
                    Logging.Warning("SeekEvent: Cannot seek in EditMode");
                    return;
                }
                foreach (var ev in PlayEvents)
                {
                    if (ev.EventIndex == eventIndex)
                    {
                        MemorizeCuePosition(ev, position);
                        Logger.Operation.Info("{0} SeekEvent {1}:{2} {3}", Channel, eventIndex, position, rate);
                        SeekPlay(pos, field, SeekOrigin.Begin, rate, SpeedMode.Normal, false);
                        return;
                    }
                    pos += ev.GetDuration(CurrentVideoRate);
                }
                Logger.Process.Warn("SeekEvent: Invalid EventIndex {0}", eventIndex);
            }
            else
            {
                MemorizeCuePosition(null, pos);
                SeekPlay(pos, field, SeekOrigin.Begin, rate, SpeedMode.Normal, false);
            }
        }

        /// <summary>
        /// Interlaced formats (name ending in "i") count in fields: position, field and offset
        /// become one field count and back. At frame 100 in the second field (1/2), +1 gives 200 +
        /// 1 + 1 = 202, which is frame 101, first field. This path calls the inner SeekPlay
        /// directly, so no cue is recorded. Progressive formats treat fields as frames.
        /// </summary>
        public void SeekRelativeField(long fields)
        {
            var mode = SpeedMode.Normal;
            if (Config.VideoFormat.ToString().EndsWith("i"))
            {
                var fields2 = 2 * CurrentPosition + 2 * CurrentField + fields;
                var field = fields2 % 2 == 0 ? Fraction.Zero : new Fraction(1, 2);
                SeekPlay(fields2 / 2, field, SeekOrigin.Begin, null, mode);
            }
            else
                SeekPlay(fields, SeekOrigin.Current, null, mode);
        }

        public void SeekRelativeFrame(long frames)
        {
            SeekPlay(frames, SeekOrigin.Current, null, SpeedMode.Normal);
        }

        /// <summary>
        /// Seeks to a time of day measured against the current VideoEventArgs. The difference from
        /// its time code, in the same drop-frame mode and rate, is added to its position. If that
        /// misses the preset range, the difference is tried one day later, then one day earlier, so
        /// a jump across midnight can still land.
        /// </summary>
        public void SeekTimecode(TimeCode timeCode, Fraction? speed, SpeedMode mode)
        {
            var a = VideoEventArgs;
            var tc = a.Timecode;
            var newTc = tc.New(timeCode);
            newTc = newTc.New(tc.IsDropFrame, tc.FrameRate);
            var diff = newTc - tc;
            var range = Timeline.PresetTimeline.SeqVideoRange;
            if (!range.Contains(a.Position + (long)diff))
                diff += newTc.OneDay.FrameCount;
            if (!range.Contains(a.Position + (long)diff))
                diff -= newTc.OneDay.FrameCount * 2;
            var pos = a.Position + (long)diff;
            if (range.Contains(pos))
            {
                SeekPlay(pos, SeekOrigin.Begin, speed, mode);
            }
            else if ((bool)Config.PreRollMode)
            {
                // Still outside with pre-roll mode on, the target moves a day ahead, but back
                // again when that lands within 60 seconds' worth of frames of a full day or
                // beyond. A target before the range grows the current clip's PreRoll by the gap
                // (not below 0), reapplies the preset timeline and seeks to the target plus the
                // gap. A target after the range does nothing.
                pos += newTc.OneDay.FrameCount;
                if (pos >= newTc.OneDay - 60 * newTc.FrameRate)
                    pos -= newTc.OneDay.FrameCount;
                if (pos < range.StartPosition)
                {
                    var cd = Timeline.CurrentClipData;
                    var diff2 = range.StartPosition - pos;
                    cd.PreRoll += diff2;
                    if (cd.PreRoll < 0)
                        cd.PreRoll = 0;
                    Timeline.SetPresetTimeline(Timeline.PresetTimeline);
                    Timeline.LastEvent = null;
                    SeekPlay(pos + diff2, SeekOrigin.Begin, speed, mode);
                }
            }
        }
        #endregion

        /// <summary>
        /// Plays at 1x Normal; GpiControl.CancelAction gets true when the engine's speed did not
        /// become Play.
        /// </summary>
        public override void Play()
        {
            Play(PlayoutSpeeds.Play, SpeedMode.Normal);

            //===2016/10/25[RC14] Fix the problem of loses GPI state when play button is pushed. ===//
            GpiControl.CancelAction(ContentPlayerWrapper.SpeedRatio != PlayoutSpeeds.Play);
        }

        /// <summary>
        /// Reverse at shuttle speed.
        /// </summary>
        public override void Rewind()
        {
            Play(PlayoutSpeeds.Rewind, SpeedMode.Shuttle);
        }

        /// <summary>
        /// Forward at shuttle speed.
        /// </summary>
        public override void FastForward()
        {
            Play(PlayoutSpeeds.FastForward, SpeedMode.Shuttle);
        }

        /// <summary>
        /// Same unload as Unload, without the operation log.
        /// </summary>
        public override void Eject()
        {
            InternalUnload();
        }

        /// <summary>
        /// Reverse play in Variable mode.
        /// </summary>
        public override void Review()
        {
            Play(PlayoutSpeeds.PlayReverse, SpeedMode.Variable);
        }
    }
}
