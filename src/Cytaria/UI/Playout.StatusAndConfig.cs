/*
 * Works out and applies the playback bound, the loop and the end-of-range behaviour for a playout
 * channel's preset and preview timelines. It also rebuilds the content sequence when those
 * timelines change and exposes status and configuration views of the channel. UpdateSequence
 * builds a ContentSequenceBuilder from the preset and preview timelines, records the preset range
 * and the combined range, refreshes TimelineStatus and hands the new sequence to the player
 * wrapper. SetBoundAndEffect then reads those ranges, the configuration and the next end effect to
 * set the wrapper's Bound, Loop and EndFrame. OnVideoUpdate, in auto mode, either switches between
 * alpha and non-alpha clips at _changeAlphaPos on a new thread or promotes the preview timeline to
 * preset once playback enters it. PlayoutStatus forwards read-only state from the parent Playout,
 * and PlayoutConfig maps configuration keys to handlers that push values into the player.
 */
using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Contents.Common;
using Cytaria.Contents.Database;
using Cytaria.Log.Util;
using Cytaria.UI.Base;
using Cytaria.UI.Internal;
using ItemEx = Cytaria.UI.Config.ItemEx;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Third.Common;
using Logger = Third.Common.Logger;
using Third.Common.Application;
using Third.Config;
using Third.Core;
using Third.Core.MiddleWare;

namespace Cytaria.UI
{
    public sealed partial class Playout : DeviceBase, IPlaybackSetting, IDisposable
    {
        public partial class Timelines : IDisposable
        {
            /// <summary>
            /// Derives the bound, loop flag, loop range, end frame and E to E flag for position,
            /// then writes them to the player wrapper and the parent playout. It first picks a base
            /// range (the single clip's ranges, or the preset/preview range). For forward speeds it
            /// narrows that range by the next end effect, the stop mode and any alpha change.
            /// Finally it clears looping for non-normal modes, reverse speed and recording, and may
            /// rewrite the speed near the end of the bound.
            /// </summary>
            internal void SetBoundAndEffect(long position, Fraction speed, SpeedMode mode)
            {
                // Freeze is the default end frame; only the end effect, stop mode and alpha change
                // branches below replace it.
                EndFrame  endFrame     = EndFrame.Freeze;
                IPlayer   wrapper      = _playout.ContentPlayerWrapper;
                // With no clip at position (including when Status.InPreset is false) the method
                // returns before touching _changeAlphaPos or the wrapper.
                ClipData  clipData     = GetClipData(position);

                if (clipData == null)
                {
                    return ;
                }

                // _previewRange runs from the preset start through the end of the preview, as set
                // in UpdateSequence.
                Range     range             = _previewRange;
                Range?    loopRange         = null;
                // The LoopPlay setting counts only in normal speed mode; every other mode starts
                // with looping off.
                bool      loop              = (mode == SpeedMode.Normal ? (bool)_playout.Config.LoopPlay : false);
                bool      eventEffect       = (bool)_playout.Config.EtoE;
                           // Clears any pending alpha switch; only the alpha change branch below
                           // sets a new one, and OnVideoUpdate compares each position against this
                           // value.
                           _changeAlphaPos  = long.MaxValue;
                //----

                if (Sequence.ClipCount == 1)
                {
                    // With one clip, the bound and the loop range both start as that clip's play
                    // range.
                    loopRange   = range = clipData.SeqPlayRange;
                    Range vrange = clipData.SeqVideoRange;
                    // Once position is past the preroll, the video range is trimmed by it.
                    // Example: vrange starts at 100 with preroll 30; at position 140 it becomes
                    // start 130 with duration reduced by 30.
                    if (position > vrange.StartPosition + clipData.PreRoll)
                    {
                        vrange.StartPosition        += clipData.PreRoll;
                        vrange.Duration             -= clipData.PreRoll;
                    }

                    // At or before the play start, the bound reaches back to the video range
                    // start, e.g. video start 100 and play range 130..400 give 100..400.
                    if (position <= range.StartPosition)
                    {
                        range = new Range(vrange.StartPosition, range.EndPosition - vrange.StartPosition);
                    }
                    else
                    if (range.EndPosition - 1 <= position && (loop == false || position != range.EndPosition - 1))
                    {
                        // On or past the last play frame the bound extends to the video range end
                        // and looping stops. The one exception is sitting exactly on the last
                        // frame while looping, which skips this branch so the loop can wrap.
                        range = new Range(range.StartPosition, vrange.EndPosition - range.StartPosition);
                        loop = false;
                    }
                }
                else
                {
                    // With several clips, looping is kept only while position lies inside the
                    // preset range.
                    if (!_presetRange.Contains(position))
                    {
                        // preset clips が2つ以上の場合の preview ループは未対応
                        loop = false;
                    }

                    if (loop)
                    {
                        loopRange   = range = _presetRange;
                    }
                }
                //----

                EventEnd       ee   = null;

                // End effects, stop modes and alpha switching are only considered for forward
                // speeds; zero and reverse keep the range chosen above.
                if (speed > 0)
                {
                    // The lookup starts at the frame after position. When an effect is found, the
                    // bound is cut to end at the effect's position and the earlier loop settings
                    // are discarded before the effect chooses its own.
                    ee      = Sequence.FindEndEffect(position + 1);

                    if (ee != null)
                    {
                        range            = new Range(range.StartPosition, ee.Position - range.StartPosition);
                        loopRange        = null;
                        loop             = false;

                        switch (ee.Effect)
                        {
                        // A loop end effect loops over the effect's own range instead of the clip
                        // or preset range.
                        case EventEffect.Loop:
                            loop         = true;
                            loopRange    = ee.LoopRange;
                            break;

                        // The content database's end effects: freeze on the event's last
                        // frame, freeze on the next event's first frame (play on into it), black
                        // (white is not put out and is shown black), or E to E.
                        case EventEffect.FreezeOnLastFrame:
                            eventEffect  = false;
                            endFrame     = EndFrame.Freeze;
                            break;

                        case EventEffect.FreezeOnNextEventFirstFrame:
                            eventEffect  = false;
                            endFrame     = EndFrame.PlayNext;
                            break;

                        case EventEffect.ShowBlack:
                        case EventEffect.ShowWhite:
                            eventEffect  = false;
                            endFrame     = EndFrame.Black;
                            break;

                        // Only the E to E effect turns eventEffect on; the other effects force it
                        // off.
                        case EventEffect.ShowEtoE:
                            eventEffect  = true;
                            endFrame     = EndFrame.Freeze;
                            break;
                        }
                    }
                    // With no loop, no end effect and position before the last preset frame,
                    // StopMode decides the bound. A StopMode outside 0 to 4 keeps the earlier
                    // range with a freeze end.
                    if (!loop && ee == null && position < _presetRange.EndPosition - 1)
                    {
                        endFrame     = EndFrame.Freeze;

                        switch (StopMode)
                        {
                        case 0:
                            // Mode 0 plays through the whole preset and preview range. At normal
                            // play speed the last postroll is added, e.g. range 0..500 with a last
                            // preview postroll of 20 becomes 0..520.
                            range    = _previewRange;
                            if (mode == SpeedMode.Normal && speed == PlayoutSpeeds.Play)
                            {
                                // The last preview clip's postroll overrides the preset's; it is 0
                                // when both timelines are empty.
                                long  postRoll = _preset.Any() ? _preset.Last().PostRoll : 0;
                                postRoll       = _preview.Any() ? _preview.Last().PostRoll : postRoll;
                                range.Duration += postRoll;
                            }
                            break;
                        // Modes 1 to 4 all stop at the preset end and differ only in end frame and
                        // eventEffect.
                        case 1:
                            range    = _presetRange;
                            break;
                        case 2:
                            range    = _presetRange;
                            endFrame = EndFrame.PlayNext;
                            break;
                        case 3:
                            range    = _presetRange;
                            endFrame = EndFrame.PlayToTail;
                            break;
                        case 4:        //Cancel playout
                            range    = _presetRange;
                            eventEffect = true;
                            break;
                        }
                    }

                    // Looks for the first later clip whose alpha flag differs from the current
                    // clip's. The preview is searched only when no preset clip matches and the
                    // bound reaches into the preview.
                    bool          hasAlpha  = clipData.HasAlpha;
                    ClipData      next      = _preset.Find((cd) => cd.SeqVideoRange.StartPosition > position && cd.HasAlpha != hasAlpha);
                    if (next == null && range.EndPosition > _preview.SeqVideoRange.StartPosition)
                    {
                        next                = _preview.Find((cd) => cd.SeqVideoRange.StartPosition > position && cd.HasAlpha != hasAlpha);
                    }
                    if (next != null)
                    {
                        // The bound is cut at that clip's start, e.g. a range starting at 0 with
                        // the next clip at 300 now ends at 300, and it freezes without E to E.
                        range.Duration      = next.SeqVideoRange.StartPosition - range.StartPosition;

                        // Outside key sync the boundary becomes _changeAlphaPos, so OnVideoUpdate
                        // rebuilds the sequence when playback reaches it; in key sync no switch
                        // point is recorded.
                        if (_playout.SyncMode != Sync.Key)
                        {
                            _changeAlphaPos = range.EndPosition;
                        }
                        endFrame            = EndFrame.Freeze;
                        eventEffect         = false;
                    }

                    // When position precedes the bound, the bound is widened to start at 0 while
                    // keeping its end.
                    if (position < range.StartPosition)
                    {
                        range = new Range(0, range.EndPosition);
                    }
                }
                //----
                _playout.NextEndEffect             = ee;

                // Loop is cleared for non-normal modes and reverse speeds, even when an end effect
                // asked for a loop; zero speed keeps it.
                if (mode != SpeedMode.Normal || speed < 0)
                {
                    loop        = false;
                }

                // Any current recorder that is recording this playout's material disables looping.
                if (_playout.Manager.GetCurrentRecorders().Any((x) => x.Status.RecorderState.IsRecording() && _playout.Material == x.Material))
                {
                    // 記録中はループさせない
                    loop        = false;
                }

                // The published LoopRange is null whenever looping is off at this point.
                if (!loop)
                {
                    loopRange = null;
                }

                // Inside the loop range the bound becomes that range. Before it, looping is turned
                // off for this call while loopRange is still published, because the null-out above
                // has already run.
                if (loopRange != null)
                {
                    if (loopRange.Value.Contains(position))
                    {
                        range = loopRange.Value;
                    }
                    if (position < loopRange.Value.StartPosition)
                    {
                        loop = false;
                    }
                }

                // PlayNext at the end of the full preview range is turned into a freeze.
                if (!loop && endFrame == EndFrame.PlayNext && range.EndPosition == _previewRange.EndPosition)
                {
                    endFrame = EndFrame.Freeze;
                }

                if (endFrame == EndFrame.PlayNext && ee != null && GetPlaylistEvent(ee.Position, out Range _)?.EventType == Event.Type.Interval)
                {
                    // Timeline event でタスクを設定している場合は、Event 直前の場面で Freeze となる。
                    endFrame = EndFrame.Freeze;
                }

                // Results are stored on the playout and the wrapper only after every rule above
                // has been applied.
                _playout.LoopRange          = loopRange;
                _playout._etoe              = eventEffect;
                wrapper.Bound               = range;
                wrapper.Loop                = loop;
                wrapper.EndFrame            = endFrame;
                // The speed is rewritten only for a PlayoutPlayer with a content player that is
                // playing and not restarting after a seek.
                if ((wrapper.ContentPlayer != null) && (wrapper is PlayoutPlayer player))
                {
                    if ((player.CurrentState   == PlayerState.Play)
                     && (player.RestartAfterSeek == false))
                    {
                        //
                        // 終端付近にスピードを変えた場合、スピードの変更が間に合わないことがある。
                        // そのため、バッファ長 (+10%) 以内に終端が迫った場合は、スピードを設定し直す。
                        //
                        uint μSec = wrapper.ContentPlayer.BufferSetting.TotalLength;
                        μSec += μSec / 10;      // +10%    念の為のマージンを若干増やしておく
                        // Within the buffer margin of the bound end, the speed ratio is written
                        // again.
                        if (position > range.EndPosition - μSec)
                        {
                            // Example: speed 3/2 reduces to 3/2 with the same numerator, so 6/4 is
                            // written; speed 4/2 reduces to 2/1, which is written as is; zero is
                            // written unchanged.
                            Fraction   ratio = speed;
                            if (ratio != 0)
                            {
                                ratio.Reduce();
                                if (ratio.N == speed.N)
                                {
                                    // 約分しても分子が変わらなければ、分子・分母を 2 倍にした値を設定する
                                    ratio = new Fraction(speed.N * 2, speed.D * 2);
                                }
                            }
                            wrapper.SpeedRatio = ratio;
                        }
                    }
                }
            }

            /// <summary>
            /// Forwards tally only when it differs from the last applied mask and a sequence
            /// exists. The mask is stored only after forwarding, and UpdateSequence reapplies it to
            /// each new sequence.
            /// </summary>
            internal void SetGpiOutputTiming(uint tally)
            {
                if (((tally != _tallyMask)) && (Sequence != null))
                {
                    Sequence.SetGpiOutputTiming(_playout, tally);
                    _tallyMask      = tally;
                }
            }

            /// <summary>
            /// Stores the new timelines and propagates them to the slave before rebuilding. Fill
            /// passes the same timelines, On passes the paired timelines only from the sync master,
            /// and other modes do not propagate. The rebuild is called without a sender, so
            /// Timeline.Update is skipped.
            /// </summary>
            internal void UpdateSequence(Timeline newPreset, Timeline newPreview)
            {
                _preset = newPreset;
                _preview = newPreview;

                Timelines slave = _playout.SlavePlayout.Timeline;
                switch (_playout.SyncMode)
                {
                case Sync.Fill:
                    slave.UpdateSequence(_preset, _preview);
                    break;
                case Sync.On:
                    if (_playout.IsSyncMaster)
                    {
                        slave.UpdateSequence(_preset.pairedTimeline, _preview.pairedTimeline);
                    }
                    break;
                }

                UpdateSequence(_playout, null, null);
            }

            /// <summary>
            /// Rebuilds the content sequence and returns 0 when the content at the current position
            /// changed, otherwise long.MaxValue. A change means a different file path, file
            /// position or playlist event, or no earlier sequence; a timeline event at position
            /// always yields long.MaxValue. The event is read before the timelines and status are
            /// refreshed and compared again afterwards.
            /// </summary>
            internal long UpdateSequence(Playout playout, object sender, EventArgs e)
            {
                long         position   = playout.CurrentPosition;
                Event        ev         = GetPlaylistEvent(position, out _);
                if (sender != null)
                {
                    // The timelines are refreshed only on the event-driven path, where a sender is
                    // supplied.
                    _preset.Update(playout.IsSyncMaster);
                    _preview.Update(playout.IsSyncMaster);
                }
                // The builder origin is the preset video start when either timeline has clips,
                // else 0.
                long pos = (_preset.Any() || _preview.Any()) ? _preset.SeqVideoRange.StartPosition : 0;
                ContentSequenceBuilder contents = new ContentSequenceBuilder(playout, pos);
                // Clips are added in alpha form only in key sync.
                bool  alpha = (playout.SyncMode == Sync.Key);
                contents.Add(_preset, alpha);
                contents.Add(_preview, alpha);
                //----
                _presetRange  = _preset.SeqPlayRange;
                // The preview range starts at the preset start and spans both play durations, e.g.
                // a preset of 100..400 plus a preview of 200 gives 100..600.
                _previewRange = new Range(_presetRange.StartPosition, _presetRange.Duration + _preview.SeqPlayRange.Duration);
                if (_preview.Any())
                {
                    // With preview clips present, the preset video range shrinks to its play
                    // range, so GetClipData sends positions past it to the preview; _presetRange
                    // was taken before this.
                    _preset.SeqVideoRange         = _preset.SeqPlayRange;
                }
                // Re-applies the last tally mask to the new builder, because SetGpiOutputTiming
                // only forwards changes.
                contents.SetGpiOutputTiming(playout, _tallyMask);

                Status.InPreset               = _preset.Any();
                Status.OutPreset               = _preset.Any(cd => cd.MarkOutIsSet);
                Status.PreviewInPreset         = _preview.Any();
                Status.PreviewOutPreset        = _preview.Any(cd => cd.MarkOutIsSet);
                // Status keeps Clone() results of both timelines, and CurrentTimeline is their
                // concatenation.
                Status.PresetTimeline          = _preset.Clone();
                Status.PreviewTimeline         = _preview.Clone();
                Status.CurrentTimeline         = Status.PresetTimeline.Concat(Status.PreviewTimeline);
                //----

                long           alphaChangePos  = long.MaxValue;
                // Compares the new builder with the old Sequence at the current position to decide
                // whether content changed.
                string         filePath        = contents.GetFilePath(position);
                long           filePos         = contents.GetFilePosition(position);
                if (Sequence == null)          alphaChangePos = 0;
                else
                if (filePath != Sequence.GetFilePath(position))                  alphaChangePos = 0;
                else
                if (filePos != Sequence.GetFilePosition(position))                  alphaChangePos = 0;
                else
                if (ev != GetPlaylistEvent(position, out _))              alphaChangePos = 0;

                if (ev != null && ev.IsTimelineEvent)
                {
                    alphaChangePos = long.MaxValue;
                }

                // The old sequence is disposed before being replaced, and the new one becomes both
                // Sequence and the wrapper's Source.
                Sequence?.Dispose();
                playout.ContentPlayerWrapper.Source  = (ContentSequence)(Sequence = contents);
                return alphaChangePos;
            }

            /// <summary>
            /// Returns position relative to the clip's play start, never below -StartFrame.
            /// Example: play start 100 with StartFrame 10 gives -10 for positions 90 or 80, and 20
            /// for 120; with no clip it returns 0.
            /// </summary>
            internal long GetClipPosition(long position)
            {
                ClipData  clipData  = GetClipData(position);

                if (clipData != null)
                {
                    if (position <= clipData.SeqPlayRange.StartPosition - clipData.StartFrame)
                    {
                        return -clipData.StartFrame;
                    }
                    return position - clipData.SeqPlayRange.StartPosition;
                }
                return 0;
            }

            /// <summary>
            /// Returns null unless InPreset is set and the preset has clips. Positions outside both
            /// video ranges fall back to the last preset clip. A preset miss retries in
            /// Status.PresetTimeline, and a preview miss yields null. The lookup runs under
            /// lock(this), which OnVideoUpdate also takes around promotion.
            /// </summary>
            internal ClipData GetClipData(long position)
            {
                ClipData  data  = null;

                if (Status.InPreset && _preset.Count > 0)
                {
                    data                = _preset.Last();
                    lock (this)
                    {
                        if (_preset.SeqVideoRange.Contains(position))
                        {
                            data        = _preset.Find((cd) => cd.SeqVideoRange.Contains(position));
                            if (data == null)
                            {
                                data    = Status.PresetTimeline.Find((cd) => cd.SeqVideoRange.Contains(position));
                            }
                        }
                        else
                        if (_preview.SeqVideoRange.Contains(position))
                        {
                            data        = _preview.Find((cd) => cd.SeqVideoRange.Contains(position));
                        }
                    }
                }

                return data;
            }

            /// <summary>
            /// range stays default and null is returned when no clip covers position.
            /// </summary>
            internal Event GetPlaylistEvent(long position, out Range range)
            {
                range = default(Range);

                ClipData clip = GetClipData(position);
                if (clip == null)
                {
                    return null;
                }
                return clip.GetPlaylistEvent(position, out range);
            }

            /// <summary>
            /// Acts only in AutoMode. An auto skip comes first, then an alpha switch at
            /// _changeAlphaPos, and otherwise preview promotion; each update does at most one.
            /// </summary>
            private void OnVideoUpdate(object sender, VideoUpdateEventArgs e)
            {
                if (!AutoMode)
                {
                    return ;
                }

                long    position    = e.Position;

                // Once position reaches the optional skip time, AutoSkip runs and nothing else is
                // done for this update.
                if (_autoSkipTime != null && position >= (long)_autoSkipTime)
                {
                    AutoSkip();
                    return ;
                }

                //----
                if (position == _changeAlphaPos)
                {
                    // The result of this call is discarded.
                    GetClipData(position - 1);
                    _changeAlphaPos = long.MaxValue;

                    // When the switch point is the preset end and loop play is on, the next clip
                    // is taken from the preset start, e.g. preset play 0..300 at position 300
                    // gives nextPos 0.
                    long nextPos    = (_preset.SeqPlayRange.EndPosition == position && (bool)_playout.Config.LoopPlay) ? _preset.SeqPlayRange.StartPosition : position;
                    ClipData  dd    = GetClipData(nextPos);

                    // _changeAlphaPos is already reset, so an alpha clip refused by
                    // IsInvalidOperation is not retried at this position.
                    if (dd.HasAlpha)
                    {
                        if (dd.IsInvalidOperation(_playout))
                        {
                            return ;
                        }
                    }

                    // The switch runs on a new thread, so this handler returns before the unload,
                    // reload, seek and play.
                    new Thread (
                        () =>
                        {
                            Playout slave   = _playout.SlavePlayout;
                            if (dd.HasAlpha)
                            {
                                // An alpha clip switches to Fill sync and reloads the slave with
                                // that clip's material.
                                _playout.SwitchSyncMode(Sync.Fill);
                                slave.ReloadClip(dd.Material);
                            }
                            else
                            {
                                // A non-alpha clip keeps Clone() copies of both timelines, unloads
                                // both playouts and restores the timelines. nextPos is made
                                // relative to the preset play start, e.g. start 100 and nextPos
                                // 400 give 300.
                                Timeline preset  = _preset.Clone();
                                Timeline preview = _preview.Clone();
                                nextPos         -= _preset.SeqPlayRange.StartPosition;
                                _playout.InternalUnload();
                                slave.UnloadClip();
                                _preset  = preset;
                                _preview = preview;
                            }
                            // The sequence is rebuilt before the seek and the play at normal
                            // speed.
                            UpdateSequence(_preset, _preview);
                            //----
                            _playout.Seek(nextPos);
                            _playout.PlaySpeed(PlayoutSpeeds.Play, SpeedMode.Normal, SpeedSource.Unknown);
                        }
                    ).Start();
                }
                else
                if (_preview.Any())
                {
                    Fraction    rate    = _playout.CurrentVideoRate;

                    // Outside the preset play range, StopMode values other than 0 and 2 check the
                    // frame before position, so a position on the first preview frame is tested as
                    // the previous frame.
                    if (!_preset.SeqPlayRange.Contains(position) && StopMode != 0 && StopMode != 2)
                    {
                        --position;
                    }

                    // Inside the preview, the preview becomes the preset and a new empty preview
                    // at the current rate takes its place, under the same lock as GetClipData.
                    if (_preview.SeqPlayRange.Contains(position))
                    {
                        lock (this)
                        {
                            UpdateSequence(_preview, new Timeline(rate));
                        }
                    }
                }
            }

            /// <summary>
            /// Runs once, guarded by _disposedValue; both Dispose and the finalizer dispose
            /// Sequence here.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
                if (!_disposedValue)
                {
                    if (Sequence != null)
                    {
                        Sequence.Dispose();
                        Sequence = null;
                    }

                    _disposedValue = true;
                }
            }

            /// <summary>
            /// Holds the flags and timelines that UpdateSequence writes, plus properties computed
            /// live from the owning Timelines and Playout.
            /// </summary>
            public class TimelineStatus : IDisposable
            {
                private Timelines _timelines;

                internal TimelineStatus(Timelines t)
                {
                    _timelines      = t;

                    // All three timelines start as one shared empty timeline at the current video
                    // rate until UpdateSequence replaces them.
                    Fraction rate   = Playout.CurrentVideoRate;
                    PreviewTimeline = CurrentTimeline = PresetTimeline = new Timeline(rate);
                }

                private Playout Playout
                {
                    get
                    {
                        return _timelines._playout;
                    }
                }

                private Timeline Preset
                {
                    get
                    {
                        return _timelines._preset;
                    }
                }

                private Range PresetRange
                {
                    get
                    {
                        return _timelines._presetRange;
                    }
                }

                public TimeCode Timer
                {
                    get
                    {
                        // The timer counts from the preset's video start.
                        return Playout.NewTimeCode(Playout.CurrentPosition - Preset.SeqVideoRange.StartPosition);
                    }
                }

                public bool CueDone         { get; internal set; }
                /// <summary>
                /// Top only when exactly on the preset start; false whenever InPreset is false.
                /// </summary>
                public bool TapeTop         { get { return InPreset && (long)Playout.Status.CurrentPosition == PresetRange.StartPosition; } }
                /// <summary>
                /// True from the last preset frame on, e.g. a preset range ending at 400 reports
                /// the end at position 399.
                /// </summary>
                public bool TapeEnd         { get { return InPreset && (long)(Playout.Status.CurrentPosition + 1) >= PresetRange.EndPosition; } }

                public bool InPreset        { get; internal set; }
                public bool OutPreset       { get; internal set; }

                public bool PreviewInPreset { get; internal set; }
                public bool PreviewOutPreset{ get; internal set; }


                public Timeline PresetTimeline  { get; internal set; }
                public Timeline PreviewTimeline { get; internal set; }
                public Timeline CurrentTimeline { get; internal set; }

                /// <summary>
                /// Returns the owner's LastClipData rather than a lookup at the current position.
                /// </summary>
                public ClipData CurrentClipData
                {
                    get
                    {
                        return _timelines.LastClipData;
                    }
                }

                private bool _disposedValue = false; // 重複する呼び出しを検出するには

                /// <summary>
                /// Disposing the status also disposes the owning Timelines, once.
                /// </summary>
                protected virtual void Dispose(bool disposing)
                {
                    if (!_disposedValue)
                    {
                        _timelines.Dispose();
                        _timelines = null;

                        _disposedValue = true;
                    }
                }

                // このコードは、破棄可能なパターンを正しく実装できるように追加されました。
                public void Dispose()
                {
                    // このコードを変更しないでください。クリーンアップ コードを上の Dispose(bool disposing) に記述します。
                    Dispose(true);
                }
            }

            /// <summary>
            /// The finalizer also disposes Sequence through Dispose(false).
            /// </summary>
            ~Timelines()
            {
                Dispose(false);
            }

            // このコードは、破棄可能なパターンを正しく実装できるように追加されました。
            public void Dispose()
            {
                // このコードを変更しないでください。クリーンアップ コードを上の Dispose(bool disposing) に記述します。
                Dispose(true);
                // After an explicit dispose the finalizer is suppressed, so Sequence is not
                // disposed a second time.
                GC.SuppressFinalize(this);
            }

        }

        /// <summary>
        /// Read-only view whose properties read the parent Playout, its last VideoEventArgs or its
        /// player wrapper on each access.
        /// </summary>
        public class PlayoutStatus : DeviceStatusBase<Playout>
        {
            internal PlayoutStatus(Playout device) : base(device)
            {
            }

            public DeviceState PlayerState
            {
                get
                {
                    // The state reported is the parent's PlayoutState, which IsStop and IsPlaying
                    // also test.
                    return parent.PlayoutState;
                }
            }
            public TimeCodeChaseStatusEventArgs CurrentTimecodeChaseStatus
            {
                get
                {
                    return parent.timecodeEventArgs;
                }
            }
            public bool IsStop
            {
                get
                {
                    return parent.PlayoutState.IsStop();
                }
            }
            public bool IsPlaying
            {
                get
                {
                    return parent.PlayoutState.IsPlaying();
                }
            }
            public TimeCode PlayPosition
            {
                get
                {
                    // The position and duration values come from the most recent video event
                    // arguments held by the parent.
                    return parent.VideoEventArgs.PlayPosition;
                }
            }
            public TimeCode PlayDuration
            {
                get
                {
                    return parent.VideoEventArgs.PlayDuration;
                }
            }
            public TimeCode MediaPosition
            {
                get
                {
                    return parent.VideoEventArgs.MediaPosition;
                }
            }
            public TimeCode MediaDuration
            {
                get
                {
                    return parent.VideoEventArgs.MediaDuration;
                }
            }
            public TimeCode Remain
            {
                get
                {
                    return parent.VideoEventArgs.Remain;
                }
            }
            public Fraction PlaySpeed
            {
                get
                {
                    return parent.SpeedRatio;
                }
            }
            public SpeedMode PlaySpeedMode
            {
                get
                {
                    return parent.CurrentSpeedMode;
                }
            }
            public Event CurrentEvent
            {
                get
                {
                    return parent.VideoEventArgs.Event;
                }
            }
            public int CurrentEventIndex
            {
                get
                {
                    return parent.VideoEventArgs.EventIndex;
                }
            }
            public bool RefLocked
            {
                get
                {
                    // Both reference properties read the wrapper directly.
                    return parent.ContentPlayerWrapper.RefLocked;
                }
            }
            public bool RefSignalDetected
            {
                get
                {
                    return parent.ContentPlayerWrapper.RefSignalDetected;
                }
            }
            public AlphaMode AlphaMode
            {
                get
                {
                    return parent.AlphaChannelMode;
                }
            }
            public bool IsEtoE
            {
                get
                {
                    return parent.CurrentEtoE;
                }
            }
            public MediaRegion CurrentMedia
            {
                get
                {
                    return parent.VideoEventArgs.CurrentMediaRegion;
                }
            }
            internal string xxCurrentEventName
            {
                get
                {
                    // Empty string when there is no current event.
                    return parent.VideoEventArgs.Event != null ? parent.VideoEventArgs.Event.EventName : "";
                }
            }
        }

        public partial class PlayoutConfig : ConfigBase<Playout>
        {
            /// <summary>
            /// Handlers are registered by key only when groupBase exists, and several keys share
            /// one handler. It adds 16 audio gain items and, on P1, a GPIOutMode item. The IO
            /// terminal subscription depends only on the channel, not on groupBase.
            /// </summary>
            internal PlayoutConfig(Playout device) : base(device, device.Name)
            {
                if (groupBase != null)
                {
                    AddItems(
                        new Dictionary<string, Action<Item>>
                        {
                            { "Video/Format"           , OnVideoFormat                    },
                            { "Video/FormatUHD"        , OnVideoFormat                    },
                            { "Video/SDIQuadLink"      , OnSDIQuadLinkChanged             },
                            { "Video/3GSDILevel"       , On3GSDILevelChanged              },
                            { "Video/Aspect"           , OnVideoFormat                    },
                            { "Video/StillImage"       , OnVideoStillImage                },
                            { "Video/ScalingMethod"    , OnVideoScalingMethod             },
                            { "Video/YUVDepth"         , OnVideoYuvDepthChanged           },
                            { "Audio/MonitorOut"       , OnAudioMonitorOut                },
                            { "Preview/Update"         , parent.OnPreviewUpdateCycle      },
                            { "Preview/UpdateCycle"    , parent.OnPreviewUpdateCycle      },
                            { "MonitorOut/PlaylistRemainTC", OnMonitorOutPlaylistRemainTC },
                            { "LoopPlay"               , OnLoopPlayChanged                },
                            { "EtoE"                   , OnEtoEChanged                    },
                            { "RemoteControl"          , OnRemoteControlChanged           },
                            { "AncillaryDataOutMode"   , OnAncillaryGpiOutMode            },
                            { "Preroll/Mode"           , OnPrePostRollMode                },
                            { "Postroll/Mode"          , OnPrePostRollMode                },
                            { "Postroll/Time"          , OnPrePostRollMode                },
                            { "TimecodeChase/Freewheel/Mode"        , OnTimecodeChaseFreewheelMode},
                            { "TimecodeChase/Freewheel/Frame"       , OnTimecodeChaseFreewheelMode},
                            { "TimecodeChase/Relock/Mode"           , OnTimecodeChaseRelockMode },
                            { "TimecodeChase/Relock/Frame/Mode"     , OnTimecodeChaseRelockTolerance },
                            { "TimecodeChase/Relock/Frame/On"       , OnTimecodeChaseRelockTolerance },
                            { "TimecodeChase/Offset/Mode"           , OnTimecodeChaseOffsetMode  },
                            { "TimecodeChase/Offset/Frame"          , OnTimecodeChaseOffsetMode  },
                         }
                    );
                    // Adds keys "Audio/Gain/0" to "Audio/Gain/15", all handled by OnAudioGain.
                    for (int i = 0; i < 16; ++i)
                    {
                        AddItem("Audio/Gain/" + i, OnAudioGain);
                    }

                    if (parent.Channel == ChannelType.P1)
                    {
                        AddItem("GPIOutMode"       , OnAncillaryGpiOutMode);
                    }
                }
                if (Channel == ChannelType.P1)
                {
                    Third.Config.General.IOMode.IOTerminal.Item.ValueChanged += OnIOTerminalValueChanged;
                }
            }

            private void OnIOTerminalValueChanged(object sender, EventArgs e)
            {
                // The video format is re-applied only when the IO terminal reports at least one
                // output stream.
                if (0 < Third.Config.General.IOMode.IOTerminal.OutputStreamCount)
                {
                    OnVideoFormat(Third.Config.General.IOMode.IOTerminal.Item);
                }
            }

            /// <summary>
            /// Each accessor looks its item up by key on every access; some keys here have no
            /// handler registered in this constructor.
            /// </summary>
            public ItemEx    AncillaryDataOutMode       { get { return this[ "AncillaryDataOutMode"            ]; } }
            public ItemEx    EtoE                       { get { return this[ "EtoE"                            ]; } }
            public ItemEx    GPIOutMode                 { get { return this[ "GPIOutMode"                      ]; } }
            public ItemEx    LocalOperation             { get { return this[ "Remote/LocalOperation"           ]; } }
            public ItemEx    Lock                       { get { return this[ "Lock"                            ]; } }
            public ItemEx    LoopPlay                   { get { return this[ "LoopPlay"                        ]; } }
            public ItemEx    PreviewBackColor           { get { return this[ "Preview/BackColor"               ]; } }
            public ItemEx    RemoteControl              { get { return this[ "RemoteControl"                   ]; } }

            public ItemEx    VideoAspect                { get { return this[ "Video/Aspect"                    ]; } }
            public ItemEx    VideoAutoPlay              { get { return this[ "Video/AutoPlay"                  ]; } }
            public ItemEx    VideoFormat                { get { return this[ "Video/Format"                    ]; } }
            public ItemEx    VideoFormatUhd             { get { return this[ "Video/FormatUHD"                 ]; } }
            public ItemEx    SDIQuadLink                { get { return this[ "Video/SDIQuadLink"               ]; } }
            public ItemEx    _3GSDILevel                { get { return this[ "Video/3GSDILevel"                ]; } }
            public ItemEx    PreRollMode                { get { return this[ "Preroll/Mode"                    ]; } }
            public ItemEx    PostRollMode               { get { return this[ "Postroll/Mode"                   ]; } }
            public ItemEx    PostRollTime               { get { return this[ "Postroll/Time"                   ]; } }
            public ItemEx    YuvDepth                   { get { return this[ "Video/YUVDepth"                  ]; } }

            private ChannelType Channel
            {
                get
                {
                    return parent.Channel;
                }
            }

            private IPlayer ContentPlayerWrapper
            {
                get
                {
                    return parent.ContentPlayerWrapper;
                }
            }

            private ContentPlayer ContentPlayer
            {
                get
                {
                    return ContentPlayerWrapper.ContentPlayer;
                }
            }

            private PlayerConfiguration PlayerConfig
            {
                get
                {
                    return ContentPlayerWrapper.PlayerConfiguration;
                }
            }

            /// <summary>
            /// Both items are converted to bool and forwarded to the parent.
            /// </summary>
            private void   OnLoopPlayChanged(Item item)  { parent.OnLoopPlay(item.ToBool()); }
            private void     OnEtoEChanged(Item item)    { parent.OnEtoE(item.ToBool()); }
            /// <summary>
            /// Format, UHD format, aspect and YUV depth changes all re-run the parent's video
            /// format setup.
            /// </summary>
            private void OnVideoFormat(Item item)        { parent.OnVideoFormat(); }
            private void OnVideoYuvDepthChanged(Item obj){ parent.OnVideoFormat(); }

            /// <summary>
            /// Does nothing without a player configuration; values matching neither alias leave the
            /// setting unchanged and are not logged.
            /// </summary>
            private void OnSDIQuadLinkChanged(Item item)
            {
                if (PlayerConfig == null)
                {
                    return;
                }
                if (item.Value == SdiQuadLinkType.SQD.ToAlias())
                {
                    PlayerConfig.SDIQuadLink = Third.Core.SDIQuadLink.SquareDivision;
                }
                else if (item.Value == SdiQuadLinkType._2SI.ToAlias())
                {
                    PlayerConfig.SDIQuadLink = Third.Core.SDIQuadLink.TwoSampleInterleave;
                }
            }

            /// <summary>
            /// Only "Level A" and "Level B" are accepted; any other value is logged and the setting
            /// kept.
            /// </summary>
            private void On3GSDILevelChanged(Item item)
            {
                if (PlayerConfig == null)
                {
                    return;
                }
                switch (item.Value)
                {
                case "Level A":
                    PlayerConfig.SDI3GLevel = SDI3GLevel.LevelA;
                    break;
                case "Level B":
                    PlayerConfig.SDI3GLevel = SDI3GLevel.LevelB;
                    break;
                default:
                    Logger.Process.Error("{0} {1} Invalid value: {2}", Channel, item.ToString(), item.Value);
                    break;
                }
            }

            /// <summary>
            /// "Frame" turns field play off and "Field" turns it on; other values are logged.
            /// </summary>
            private void OnVideoStillImage(Item item)
            {
                if (ContentPlayerWrapper == null || ContentPlayer == null)
                {
                    return ;
                }
                switch (item.Value)
                {
                case "Frame":
                    ContentPlayer.FieldPlay     = false;
                    break;
                case "Field":
                    ContentPlayer.FieldPlay     = true;
                    break;
                default:
                    Logger.Process.Error("{0} {1} Invalid value: {2}", Channel, item.ToString(), item.Value);
                    break;
                }
            }

            /// <summary>
            /// "Bars" maps to Fit, "Crop" to Cropping and "Stretch" to Stretch; other values are
            /// logged.
            /// </summary>
            private void OnVideoScalingMethod(Item item)
            {
                if (ContentPlayerWrapper == null || ContentPlayer == null)
                {
                    return ;
                }
                switch (item.Value)
                {
                case "Bars":
                    ContentPlayer.ScalingMethod = VideoScalingMethod.Fit;
                    break;
                case "Crop":
                    ContentPlayer.ScalingMethod = VideoScalingMethod.Cropping;
                    break;
                case "Stretch":
                    ContentPlayer.ScalingMethod = VideoScalingMethod.Stretch;
                    break;
                default:
                    Logger.Process.Error("{0} {1} Invalid value: {2}", Channel, item.ToString(), item.Value);
                    break;
                }
            }

            /// <summary>
            /// The item key is parsed with int.Parse as an index into _audioVolumes, so a
            /// non-numeric key throws FormatException. The whole volume array is assigned to the
            /// player each time and mute is cleared.
            /// </summary>
            private void OnAudioGain(Item item)
            {
                if (ContentPlayerWrapper == null)
                {
                    return ;
                }

                int    n = int.Parse(item.Key);
                double g = item.ToDouble();
                // The volume array is updated only when a content player exists, so a gain set
                // without one is not stored.
                if (ContentPlayer != null)
                {
                    parent._audioVolumes[n] = g;
                    ContentPlayer.AudioVolume = parent._audioVolumes;
                    parent._mute    = false;
                    // As sync master in Fill mode on P2, the same gain is mirrored to the slave's
                    // volumes and player.
                    if (parent.IsSyncPlay && parent.IsSyncMaster && parent.SyncMode == Sync.Fill  && Channel == ChannelType.P2)
                    {
                        parent.SlavePlayout._audioVolumes[n] = g;
                        parent.SlavePlayout.ContentPlayerWrapper.ContentPlayer.AudioVolume = parent.SlavePlayout._audioVolumes;
                        parent.SlavePlayout._mute    = false;
                    }
                }
            }
        }
    }
}
