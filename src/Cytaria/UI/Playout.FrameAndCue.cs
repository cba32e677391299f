/*
 * Implements frame and field stepping, jog-driven frame seeking, cue navigation, VAR playback,
 * setting-change handlers, format reset, slave audio volume and NDI output for the Playout device.
 * Stepping and cue methods work out a target position and pass it to SeekPlay, Seek, SeekEvent or
 * PlaySpeed. The cue methods serialize on _lockObject and work either on the current clip or
 * edited event, or on the playlist's event list. SeekFrame collects jog pulses into the shared
 * fields _seekDir, _varpos, _varcount and _ev, which one background thread reads to choose a
 * frame-by-frame speed. The On* handlers react to changed settings by reloading, refreshing the
 * timeline or showing the still frame again.
 */
using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Log;
using Cytaria.UI.Base;
using Cytaria.UI.Internal;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Third.Common;
using Logger = Third.Common.Logger;
using Third.Common.Application;
using Third.Core;
using Third.Core.MiddleWare;

namespace Cytaria.UI
{
    /// <summary>
    ///     이지에어서버에서 사용되는 플레이아웃 입니다. 
    /// </summary>
    public sealed partial class Playout : DeviceBase, IPlaybackSetting
    {
        #region NextFrame - Frame 단위로 전진

        /// <summary>
        /// 현재 위치에서 1 Frame 만큼 전진 합니다
        /// </summary>
        public override void NextFrame()
        {
            // Steps one frame forward from the current position and leaves the player paused
            // there.
            SeekPlay(1, SeekOrigin.Current, PlayoutSpeeds.Pause, SpeedMode.Normal, false, SpeedSource.Unknown);
        }

        /// <summary>
        /// 현재 위치에서 1 Field 만큼 전진 합니다. 1 Frame의 중간에 정지합니다
        /// </summary>
        public override void NextField()
        {
            // The null-conditional chain yields null when a player or format is missing, so the
            // comparison with true sends those cases, and progressive formats, to the whole-frame
            // NextFrame.
            if (ContentPlayerWrapper?.ContentPlayer?.CurrentFormat?.VideoInfo.FieldOrder.IsInterlace() == true)
            {
                // On the first field, a 0-frame plus 1/2 offset stops halfway through the current
                // frame; from the second field, the 1-frame overload moves on to the next frame,
                // so two calls together cover one frame.
                if (CurrentField == Fraction.Zero)
                {
                    SeekPlay(0, new Fraction(1, 2), SeekOrigin.Current, PlayoutSpeeds.Pause, SpeedMode.Normal,
                        true, SpeedSource.Unknown);
                }
                else
                {
                    SeekPlay(1, SeekOrigin.Current, PlayoutSpeeds.Pause, SpeedMode.Normal, true, SpeedSource.Unknown);
                }
            }
            else
            {
                NextFrame();
            }
        }

        /// <summary>
        /// 현재 위치에서 1 Frame 전의 이미지를 보여줍니다
        /// </summary>
        public override void PrevFrame()
        {
            SeekPlay(-1, SeekOrigin.Current, PlayoutSpeeds.Pause, SpeedMode.Normal, false, SpeedSource.Unknown);
        }

        /// <summary>
        /// 현재 위치에서 1 Field 전의 이미지를 보여줍니다
        /// </summary>
        public override void PrevField()
        {
            if (ContentPlayerWrapper?.ContentPlayer?.CurrentFormat?.VideoInfo.FieldOrder.IsInterlace() == true)
            {
                // Mirror of NextField: from the first field, -1 frame plus 1/2 lands on the second
                // half of the previous frame; from the second field, a 0-frame seek without a
                // field offset goes back to the current frame.
                if (CurrentField == Fraction.Zero)
                {
                    SeekPlay(-1, new Fraction(1, 2), SeekOrigin.Current, PlayoutSpeeds.Pause, SpeedMode.Normal,
                        true, SpeedSource.Unknown);
                }
                else
                {
                    SeekPlay(0, SeekOrigin.Current, PlayoutSpeeds.Pause, SpeedMode.Normal, true, SpeedSource.Unknown);
                }
            }
            else
            {
                PrevFrame();
            }
        }

        #endregion

        #region NextFrameJog / PrevFrameJog - Jog Shuttle 로 Frame 단위 전진 / 후진

        /// <summary>
        /// 다음 프레임으로 이동한다.
        /// </summary>
        public void NextFrameJog()
        {
            // Logs the operator action with the channel before the jog step is queued.
            Logger.Operation.Info(Channel);
            SeekFrame(1);
        }

        /// <summary>
        /// 이전 프레임으로 이동한다.
        /// </summary>
        public void PrevFrameJog()
        {
            Logger.Operation.Info(Channel);
            SeekFrame(-1);
        }

        /// <summary>
        /// Turns jog pulses into motion: the first pulse starts a thread, and later pulses only
        /// update the shared target, pulse count and event that the thread reads.
        /// </summary>
        private void SeekFrame(int dir)
        {
            // Same direction as the running jog thread: move the target one frame further and
            // count the pulse; the thread uses _varcount to measure how fast the jog turns.
            if (_seekDir == dir)
            {
                _varpos += dir;
                _varcount++;
                _ev.Set();
                return;
            }
            // Opposite direction while a thread runs: pull the target back one frame and zero the
            // pulse count, which makes the thread drop its pulse history when woken and pause at
            // its next 500 ms check unless more pulses in the original direction arrive.
            if (_seekDir != 0)
            {
                _varpos += dir;
                _varcount = 0;
                _ev.Set();
                return;
            }

            // No thread is running (_seekDir is 0): wait up to one second for the previous thread
            // to end, then start a new one whose target is one frame from the current position.
            _seekThread?.Join(1000);
            _seekDir = dir;
            _varpos = CurrentPosition + dir;
            _varcount = 0;
            _ev.Reset();
            _seekThread = new Thread(() =>
            {
                // rates holds timestamps of jog pulses and latest holds the time of the last speed
                // change; the first speed is 2/10 below 30 fps and 1/10 otherwise, signed by dir.
                var rates = new List<TimeSpan>();
                var latest = TimeSpan.Zero;
                var varrate = CurrentVideoRate < 30 ? new Fraction(2 * dir, 10) : new Fraction(dir, 10);

                var sw = Stopwatch.StartNew();
                do
                {
                    var now = sw.Elapsed;

                    // Another path cleared _seekDir, so the thread exits at once, without the
                    // final reset below.
                    if (_seekDir == 0)
                    {
                        return;
                    }

                    // During the first two seconds, and while fewer than 20 pulses are recorded,
                    // the jog acts as a positional step: the player pauses once the position
                    // reaches or passes _varpos. Multiplying by dir lets one test serve both
                    // directions.
                    if (now.TotalMilliseconds < 2000 && (_varpos - CurrentPosition) * dir <= 0 &&
                        rates.Count < 20)
                    {
                        InternalPause();
                        break;
                    }

                    // Every 500 ms after the last speed change, the speed is worked out again from
                    // the pulses of the last two seconds; f is pulses per second over the span
                    // from the oldest kept timestamp to now.
                    if ((now - latest).TotalMilliseconds > 500)
                    {
                        rates.RemoveAll(ts => ts < now - TimeSpan.FromSeconds(2));
                        var f = rates.Count > 1 ? (rates.Count - 1) / (now - rates.First()).TotalSeconds : 0;
                        // No measurable rate, or no pulse since the last PlaySpeed, means the jog
                        // has stopped turning, so playback pauses and the thread ends.
                        if (f == 0 || _varcount == 0)
                        {
                            InternalPause();
                            break;
                        }
                        // Below 10 pulses/s each pulse maps to about one frame: speed = f / video
                        // rate, plus 5% when going forward, truncated to 1/50 steps. Example at 30
                        // fps with f = 6 forward: 0.2 × 1.05 = 0.21, × 50 = 10.5, truncated to 10,
                        // so 10/50.
                        if (f < 10)
                        {
                            var speed = f / CurrentVideoRate * (dir > 0 ? 1.05 : 1);
                            varrate = new Fraction((int) (speed * dir * 50), 50);
                        }
                        else if (f < 20)
                        {
                            // From 10 to 20 pulses/s the speed rises linearly from 10/rate to full
                            // speed. Example at 30 fps with f = 15: 5 × (2/3) / 10 + 1/3 ≈ 0.667,
                            // × 50 = 33.3, giving 33/50.
                            var k = 10.0;
                            var speed = (f - k) * (1 - k / CurrentVideoRate) / (20 - k) + k / CurrentVideoRate;
                            varrate = new Fraction((int) (speed * dir * 50), 50);
                        }
                        else
                        {
                            // At 20 pulses/s or more, play at full speed, +1 or -1.
                            varrate = new Fraction(dir);
                        }
                    }
                    // A computed speed is applied once; clearing varrate and _varcount means the
                    // next speed is sent only after the next 500 ms evaluation, and that
                    // evaluation pauses unless new pulses arrived in between.
                    if (varrate != Fraction.Zero)
                    {
                        PlaySpeed(varrate, SpeedMode.FrameByFrame, SpeedSource.Unknown);
                        latest = now;
                        _varcount = 0;
                        varrate = Fraction.Zero;
                    }

                    // Waits up to 15 ms for a pulse; a signal with counted pulses records the
                    // time, while a signal after a reversal (count zero) discards the history.
                    if (_ev.WaitOne(15))
                    {
                        if (_varcount > 0)
                        {
                            rates.Add(sw.Elapsed);
                        }
                        else
                        {
                            rates.Clear();
                        }
                    }
                } while (ContentPlayerWrapper.SpeedRatio != Fraction.Zero);
                // The loop ends once the player reports zero speed, whether after a pause above or
                // another stop, and the jog is marked idle so the next pulse starts a new thread.
                _seekDir = 0;
            } );
            _seekThread.Start();
        }

        #endregion

        #region CueStart  - SeqPlayRange 의 시작 위치로 이동

        /// <summary>
        /// Clip 모드일 경우 TimelineData의 SeqPlayRange 의 시작 위치로 이동한다. 리모트 컨트롤러의 CUE 버튼과 할일이 동일한 함수
        /// </summary>
        public override void CueStart()
        {
            // Seeks to the first frame of the current clip's SeqPlayRange.
            Seek(Timeline.CurrentClipData.SeqPlayRange.StartPosition);
        }

        #endregion

        #region CueEnd  - SeqPlayRange 의 끝 위치로 이동

        /// <summary>
        /// Clip 모드일 경우 TimelineData의 SeqPlayRange 의 마지막 위치로 이동한다. 리모트 컨트롤러의 CUE END 버튼과 할일이 동일한 함수
        /// </summary>
        public override void CueEnd()
        {
            // EndPosition is one past the last frame, as ranges are built from start and length in
            // CueNextEvent, so -1 cues the last playable frame; for example start 100 and length
            // 50 give 149.
            Seek(Timeline.CurrentClipData.SeqPlayRange.EndPosition - 1);
        }

        #endregion

        #region CueNextEvent  - 다음 CUE Event 의 위치로 이동

        /// <summary>
        /// Playlist 모드일 경우 TimelineData의 다음 이벤트 위치로 이동한다. CUE UP 이벤트가 있을 경우 CUE UP 이벤트로 이동 한다.  리모트 컨트롤러의 CUE UP 버튼과 할일이 동일한 함수
        /// </summary>
        public override void CueNextPoint()
        {
            // Always includes markers, unlike CueNextEvent, which follows the
            // ShouldIncludeMarkersToEditPoint setting.
            lock (_lockObject)
            {
                CueNextEvent(true);
            }
        }

        /// <summary>
        /// Playlist 모드일 경우 TimelineData의 다음 이벤트 위치로 이동한다. CUE UP 이벤트가 있을 경우 CUE UP 이벤트로 이동 한다.  리모트 컨트롤러의 CUE UP 버튼과 할일이 동일한 함수
        /// </summary>
        public override void CueNextEvent()
        {
            lock (_lockObject)
            {
                CueNextEvent(ShouldIncludeMarkersToEditPoint);
            }
        }

        /// <summary>
        /// Seeks to the nearest cue point after the current position, and does nothing when none
        /// lies ahead. In edit mode or for a clip, candidates are range edges, the footage end and
        /// optionally markers; in playlist mode they are the event's cue-up frames, then the next
        /// event's start.
        /// </summary>
        private void CueNextEvent(bool shouldIncludeMarkersToEditPoint)
        {
            var cur = Timeline.CurrentClipData;
            if (_editMode || cur.IsClip)
            {

                var rate = CurrentVideoRate;
                var playrange = _editMode ? CurrentEvent.GetPlayRange(rate) : cur.SeqPlayRange;
                // footagePos is one past the last available frame: the event's video length in
                // edit mode, otherwise the end of the clip's video range.
                var footagePos = _editMode ? CurrentEvent.GetVideoLength(rate) : cur.SeqVideoRange.EndPosition;
                // guardban 
                foreach (var rcdr in Manager.GetCurrentRecorders().Where(x => cur.Material == x.Status.CurrentMaterial))
                {
                    // Each recorder whose current material is this clip limits how far it can be
                    // cued, but only while the clip's state is not Normal.
                    if (((Clip) cur.Material).State == ClipState.Normal)
                    {
                        continue;
                    }

                    var autoLoadDelay = rcdr.Config.AutoLoadDelay;
                    var status = rcdr.Status;
                    // Converts the recorder's frame count to seconds, subtracts the auto-load
                    // delay and rescales to this player's rate. Example: 3000 frames at 30 fps is
                    // 100 s; minus a 2 s delay gives 98 s, × 60 = 5880 frames.
                    var recpos = (long) ((status.CurrentPosition.FrameCount
                                          / status.FrameRate
                                          - autoLoadDelay) * CurrentVideoRate);
                    // Within 10 frames of that recorded edge the call returns without seeking.
                    if (recpos - 10 <= CurrentPosition)
                    {
                        return;
                    }
                    // Otherwise the footage end and the play range are clipped so that no
                    // candidate lies beyond recpos.
                    if (footagePos - 1 > recpos)
                    {
                        footagePos = recpos + 1; // StopPosition
                    }
                    if (playrange.Contains(recpos))
                    {
                        playrange = new Range(playrange.StartPosition, recpos + 1 - playrange.StartPosition);
                    }
                }

                // Base candidates: play range start, its last frame and the last footage frame.
                var nextPosList = new List<long> {playrange.StartPosition, playrange.EndPosition - 1, footagePos - 1};

                if (shouldIncludeMarkersToEditPoint)
                {
                    var clip = cur.Material as Clip;
                    if (_editMode)
                    {
                        nextPosList.AddRange(
                            CurrentEvent.Markers.Select(m => m.GetFramePos(rate.CommonFraction)));
                    }
                    else if (IsSyncPlay && _syncMode == Sync.On)
                    {
                        // In sync play with Sync.On, marker positions are made relative to the
                        // clip's start, and only those inside its duration are kept.
                        var start = clip.GetStartPosition(rate);
                        var dur = clip.GetDuration(rate);
                        if (clip != null)
                            nextPosList.AddRange(clip.Markers.Select(m => m.GetFramePos(rate.CommonFraction) - start)
                                .Where(p => 0 <= p && p < dur));
                    }
                    else if (clip != null)
                    {
                        // Otherwise marker frame positions are used as they are.
                        nextPosList.AddRange(
                            clip.Markers.Select(m => m.GetFramePos(rate.CommonFraction)));
                    }
                }
                // Sorting makes the first candidate past the current position the nearest one.
                nextPosList.Sort();

                long playpos = GetCurrentPosition();
                // The test is strict, so a cue equal to the current position is passed over and
                // repeated calls keep moving forward.
                if (nextPosList.Exists(cue => playpos < cue))
                {
                    Seek(nextPosList.First(cue => playpos < cue));
                }
            }
            else
            {
                // Playlist mode: pos gives the current event and the frame offset within it.
                var pos = GetCurrentEventAndPos();
                if (shouldIncludeMarkersToEditPoint)
                {
                    var r = CurrentVideoRate.CommonFraction;
                    var cues = pos.Current.GetCueUpFrames(r);
                    // The first listed cue-up frame after the current offset takes priority over
                    // moving to the next event.
                    if (cues.Any(cue => pos.CurrentPos < cue ))
                    {
                        SeekEvent(pos.Current.EventIndex,
                            NewTimeCode(cues.First(cue => pos.CurrentPos < cue )));
                        return;
                    }
                }
                // Events are found by EventIndex; on the last event nothing happens.
                if (PlayEvents.Exists(e => e.EventIndex == pos.Current.EventIndex + 1))
                {
                    SeekEvent(pos.Current.EventIndex + 1, TimeCode.Zero);
                }
            }
        }

        #endregion

        #region CuePrevEvent  - 이전 CUE Event 의 위치로 이동

        /// <summary>
        /// Playlist 모드일 경우 TimelineData의 이전 이벤트 위치로 이동한다. CUE UP 이벤트가 있을 경우 CUE UP 이벤트로 이동 한다.  리모트 컨트롤러의 CUE UP 버튼과 할일이 동일한 함수
        /// </summary>
        public override void CuePrevEvent()
        {
            lock (_lockObject)
            {
                // movePrevious is true, so from inside an event this goes straight to the previous
                // event; marker use follows the setting.
                CuePrevEvent(true, ShouldIncludeMarkersToEditPoint);
            }
        }

        /// <summary>
        /// Playlist 모드일 경우 TimelineData의 이전 이벤트 위치로 이동한다. CUE UP 이벤트가 있을 경우 CUE UP 이벤트를 지나쳐 이동하지 않는다. (GRAS 패널의 BACKTIME 버튼 동작과 동일한 동작)
        /// </summary>
        public override void CuePrevEventEx()
        {
            lock (_lockObject)
            {
                // movePrevious is false: from inside an event, the first call returns to that
                // event's start.
                CuePrevEvent(false, ShouldIncludeMarkersToEditPoint);
            }
        }

        /// <summary>
        /// Playlist 모드일 경우 TimelineData의 이전 CUE UP 이벤트 위치로 이동한다. CUE UP 이벤트가 없을 경우 Event의 시작 위치로 이동 한다.
        /// </summary>
        public override void CuePrevPoint()
        {
            lock (_lockObject)
            {
                // Always includes cue-up points and markers and, like CuePrevEventEx, stops at the
                // current event's start first.
                CuePrevEvent(false, true);
            }
        }

        /// <summary>
        /// Backward counterpart of CueNextEvent. Unlike the forward search, the clip branch always
        /// seeks: with no earlier candidate it goes to the footage start.
        /// </summary>
        private void CuePrevEvent(bool movePrevious, bool shouldIncludeMarkersToEditPoint)
        {
            var cur = Timeline.CurrentClipData;
            if (_editMode || cur.IsClip)
            {
                var rate = CurrentVideoRate;
                var playrage = _editMode ? CurrentEvent.GetPlayRange(rate) : cur.SeqPlayRange;
                // The footage start is 0 for an edited event, otherwise the start of the clip's
                // video range.
                var footagePos = _editMode ? 0 : cur.SeqVideoRange.StartPosition;

                var prevPosList = new List<long> {footagePos, playrage.StartPosition, playrage.EndPosition - 1};

                if (shouldIncludeMarkersToEditPoint)
                {
                    var clip = cur.Material as Clip;
                    if (_editMode)
                    {
                        prevPosList.AddRange(
                            CurrentEvent.Markers.Select(m => m.GetFramePos(rate.CommonFraction)));
                    }
                    else if (IsSyncPlay && _syncMode == Sync.On)
                    {
                        var start = clip.GetStartPosition(rate);
                        var dur = clip.GetDuration(rate);
                        if (clip != null)
                            prevPosList.AddRange(clip.Markers.Select(m => m.GetFramePos(rate.CommonFraction) - start)
                                .Where(p => 0 <= p && p < dur));
                    }
                    else if (clip != null)
                    {
                        prevPosList.AddRange(
                            clip.Markers.Select(m => m.GetFramePos(rate.CommonFraction)));
                    }
                }
                prevPosList.Sort();

                long playpos = GetCurrentPosition();
                // Picks the last sorted candidate strictly before the current position, which is
                // the nearest earlier one.
                Seek(
                    prevPosList.Exists(cue => cue < playpos)
                        ? prevPosList.Last(cue => cue < playpos)
                        : footagePos);
            }
            else
            {
                var pos = GetCurrentEventAndPos();
                if (shouldIncludeMarkersToEditPoint)
                {
                    var rate = CurrentVideoRate.CommonFraction;
                    var cues = pos.Current.GetCueUpFrames(rate);
                    // The last listed cue-up frame before the current offset takes priority.
                    if (cues.Any(cue => cue < pos.CurrentPos ))
                    {
                        SeekEvent(pos.Current.EventIndex, NewTimeCode(cues.Last(cue => cue < pos.CurrentPos )));
                        return;
                    }
                }
                // && binds before ||: seek to the current event's start when movePrevious is false
                // and the offset is past 0, or whenever the current event is event 1.
                if (!movePrevious && pos.CurrentPos > 0 || pos.Current.EventIndex == 1)
                {
                    SeekEvent(pos.Current.EventIndex, TimeCode.Zero);
                    return;
                }

                var seekEventIndex = pos.Current.EventIndex - 1;
                // Steps back over events whose PlayLength is 0, but only while an event with the
                // next lower index exists. Example: from event 5, with event 4 of length 0 and a
                // non-empty event 3, the seek goes to event 3.
                while (PlayEvents.Exists(e => e.EventIndex == seekEventIndex - 1) &&
                       PlayEvents.Find(e => e.EventIndex == seekEventIndex).PlayLength == 0)
                {
                    seekEventIndex--;
                }

                if (PlayEvents.Exists(e => e.EventIndex == seekEventIndex))
                {
                    var evt = PlayEvents.First(e => e.EventIndex == seekEventIndex);
                    if (shouldIncludeMarkersToEditPoint)
                    {
                        var rate = CurrentVideoRate.CommonFraction;
                        var cues = evt.GetCueUpFrames(rate);
                        // With markers enabled, landing on an earlier event picks its last listed
                        // cue-up frame instead of its start.
                        if (cues.Any())
                        {
                            SeekEvent(seekEventIndex, NewTimeCode(cues.Last()));
                            return;
                        }
                    }
                    SeekEvent(seekEventIndex, TimeCode.Zero);
                    return;
                }
                // No event has the computed index, so only a log entry is written.
                Logger.Process.Info("CuePrevEvent: Invalid EventIndex {0}", seekEventIndex);
            }
        }

        #endregion

        #region VAR Playback - 가변 재생 속도로 재생하는 기능

        /// <summary>
        /// 특정 속도로 재생 하는 기능. 리모트 컨트롤러의 VAR 버튼과 할일이 동일한 함수
        /// </summary>
        public override void VarPlayback()
        {
            // The setting is matched as an exact string; only 1/8, 1/4 and 1/2 start playback, and
            // any other value is only logged.
            var setting = Third.Config.JogShuttle.VARSetting.Value;
            switch (setting)
            {
                case "1/8":
                    Play(new Fraction(1, 8), SpeedMode.Variable);
                    break;

                case "1/4":
                    Play(new Fraction(1, 4), SpeedMode.Variable);
                    break;

                case "1/2":
                    Play(new Fraction(1, 2), SpeedMode.Variable);
                    break;

                default:
                    Logger.Process.Error("Unknown VAR setting {0}", setting);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Handles a changed video format by unloading and then changing format. In sync play,
        /// Sync.Key does nothing and Sync.On lets only the master act, while Sync.Off and Sync.Fill
        /// act on every playout.
        /// </summary>
        private void OnVideoFormat()
        {
            if (IsSyncPlay)
            {
                switch (_syncMode)
                {
                    case Sync.Key:
                        break;

                    case Sync.On:
                        if (IsSyncMaster)
                        {
                            InternalUnload();
                            ChangeFormat(false);
                        }
                        break;

                    case Sync.Off:
                    case Sync.Fill:
                        InternalUnload();
                        ChangeFormat(false);
                        break;
                }
            }
            else
            {
                InternalUnload();
                ChangeFormat(false);
            }
        }

        /// <summary>
        /// Stores the playlist remaining time code; for a loaded playlist outside edit mode the
        /// timeline sequence is updated and, while stopped, the still frame is shown again.
        /// </summary>
        private void OnMonitorOutPlaylistRemainTC(RemainTc remainTC)
        {
            PlaylistRemainTC = remainTC;
            if (Material is Playlist && !_editMode)
            {
                Timeline.UpdateSequence(this, null, null);
                if(PlayoutState.IsStop())
                    ContentPlayerWrapper.ShowStill();
            }
        }

        private void OnAncillaryGpiOutMode()
        {
            // Reapplies the ancillary GPI output with the current speed ratio and speed mode.
            SetAncillaryGpiOutMode(SpeedRatio, CurrentSpeedMode);
        }

        private void OnLoopPlay(bool loop)
        {
            // In sync play only the master logs the change, so a slave does not log it a second
            // time.
            if(!IsSyncPlay || IsSyncMaster)
                Logger.Operation.Info("{0} Loop {1}", Channel, loop ? "On" : "Off");
            _loopPlay = loop;
            // In edit mode only the flag is stored; otherwise bounds and effect are recalculated
            // at the current position and speed, provided a clip is loaded on the timeline.
            if (_editMode)
            {
                return;
            }

            if (Timeline != null && Timeline.CurrentClipData != null)
            {
                Timeline.SetBoundAndEffect(CurrentPosition, SpeedRatio, CurrentSpeedMode);
            }
        }

        private void OnEtoE(bool etoe)
        {
            // Stopped: the setting goes straight to the player, and turning it off shows the still
            // again from a GUI transaction after a 100 ms sleep. Playing: it is only stored in
            // _etoe, and only while no end effect is pending; other states ignore it.
            switch (Status.PlayerState)
            {
                case DeviceState.STOP:
                    ContentPlayerWrapper.EtoE = etoe;
                    if (!etoe)
                    {
                        GuiTransaction.Exec(() =>
                        {
                            Thread.Sleep(100);
                            ContentPlayerWrapper.ShowStill();
                        });
                    }
                    break;

                case DeviceState.PLAY:
                    if (NextEndEffect == null)
                    {
                        _etoe = etoe;
                    }
                    break;
            }
        }

        /// <summary>
        /// Unloads first, then re-creates stream formats; creating and disposing ChangeStreamFormat
        /// does the work, so the using bodies are empty. In sync play both players must need a
        /// reset and have a format, and they are locked P1 before P2 and reset together.
        /// </summary>
        internal override void FormatReset()
        {
            InternalUnload();
            if (IsSyncPlay)
            {
                var playerA = UiEngine.Instance.GetContentPlayer(ChannelType.P1);
                var playerB = UiEngine.Instance.GetContentPlayer(ChannelType.P2);
                if (playerA.PlayerConfiguration.NeedFormatReset &&
                    playerB.PlayerConfiguration.NeedFormatReset &&
                    playerA.CurrentFormat != null && playerB.CurrentFormat != null)
                {
                    Logger.Process.Info(Channel);
                    lock (playerA)
                    {
                        lock (playerB)
                        {
                            using (new ChangeStreamFormat(playerA, ChannelType.P1))
                            using (new ChangeStreamFormat(playerB, ChannelType.P2))
                            {
                                //do nothing
                            }
                        }
                    }
                }
            }
            else if (NeedFormatReset && ContentPlayerWrapper.ContentPlayer.CurrentFormat != null)
            {
                Logger.Process.Info(Channel);
                lock (ContentPlayerWrapper.ContentPlayer)
                {
                    using (new ChangeStreamFormat(ContentPlayerWrapper.ContentPlayer,
                        ContentPlayerWrapper.Channel))
                    {
                        //do nothing
                    }
                }
            }
        }

        /// <summary>
        /// Copies volumes to the slave by position, starting at index 0, so items must not
        /// outnumber the slots in _audioVolumes. The filled array is then set on the slave's player
        /// and the slave is unmuted.
        /// </summary>
        private void CopyAudioVolume(IEnumerable<Item> items)
        {
            var i = 0;
            foreach (var item in items)
            {
                SlavePlayout._audioVolumes[i++] = item.ToFloat();
            }
            SlavePlayout.ContentPlayerWrapper.ContentPlayer.AudioVolume = SlavePlayout._audioVolumes;
            SlavePlayout._mute = false;
        }

        /// <summary>
        /// After NDI is enabled on this player, a still is shown when not playing; a sync slave
        /// shows it through SlavePlayout rather than its own wrapper.
        /// </summary>
        public void EnableNdiOutput(string sourceName, bool isMonitorOutput)
        {
            this.ContentPlayerWrapper.ContentPlayer.EnableNdiOutput(sourceName, isMonitorOutput);

            if (ContentPlayerWrapper.CurrentState != PlayerState.Play)
            {
                if (IsSyncPlay && !IsSyncMaster)
                {
                    SlavePlayout.ContentPlayerWrapper.ShowStill();
                }
                else
                {
                    ContentPlayerWrapper.ShowStill();
                }
            }
        }

        public void DisableNdiOutput(string sourceName)
        {
            // Disables one NDI source by name on this player.
            ContentPlayerWrapper.ContentPlayer.DisableNdiOutput(sourceName, false);
        }

        public void DisableAllNdiOutput()
        {
            ContentPlayerWrapper.ContentPlayer.DisableAllNdiOutput(false);
        }

        /// <summary>
        /// Same as EnableNdiOutput, but through the player's slave NDI call.
        /// </summary>
        public void EnableSlaveNdiOutput(string sourceName, bool isMonitorOutput)
        {
            this.ContentPlayerWrapper.ContentPlayer.EnableSlaveNdiOutput(sourceName, isMonitorOutput);

            if (ContentPlayerWrapper.CurrentState != PlayerState.Play)
            {
                if (IsSyncPlay && !IsSyncMaster)
                {
                    SlavePlayout.ContentPlayerWrapper.ShowStill();
                }
                else
                {
                    ContentPlayerWrapper.ShowStill();
                }
            }
        }

        public void DisableSlaveNdiOutput(string sourceName)
        {
            ContentPlayerWrapper.ContentPlayer.DisableSlaveNdiOutput(sourceName, false);
        }
    }
}
