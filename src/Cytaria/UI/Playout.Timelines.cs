/*
 * Manages a playout channel's two timelines: the preset, which is loaded or playing, and the
 * preview, which is queued behind it. Both are always passed together to UpdateSequence.
 * SetPresetTimeline filters clips, sets up key/fill sync on the P1 and P2 content players from the
 * first clip, and builds the sequence. An empty timeline instead stops playback and loads an empty
 * sequence. SetPreviewTimeline routes to SetPresetTimeline plus Show when nothing is loaded or the
 * preset has played out. Status.CueDone is false while either setter works and becomes true only
 * when it finishes; every early return leaves it false. Eject and the counted AutoSkip lock on
 * this instance.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;

using Cytaria.Config;
using Cytaria.Contents.Database;
using Cytaria.UI.Internal;

using Third;
using Third.Common;
using Third.Common.Application;
using static Third.Config.General;
using Third.Core;

namespace Cytaria.UI
{
  partial class Playout
  {
    public partial class Timelines : IDisposable
    {
      private readonly Playout _playout;
      private long _changeAlphaPos = long.MaxValue;
      public readonly TimelineStatus Status;

      public bool AutoMode = true;
      private TimeCode _autoSkipTime = null;
      private Timeline _preset;
      private Range _presetRange;
      private Timeline _preview;
      private Range _previewRange;
      private uint _tallyMask = 0;
      public int TimecodeMode = 1;
      internal ClipData LastClipData = null;

      internal Event LastEvent = null;
      internal Range LastEventRange = default(Range);
      internal ContentSequenceBuilder Sequence = null;
      public int StopMode = 0;
      private bool _disposedValue = false;

      /// <summary>
      /// Both timelines start empty at the playout's current video rate. The constructor also
      /// subscribes to the channel's video updates, so no call order is needed before use.
      /// </summary>
      internal Timelines(Playout p)
      {
        this._playout = p;

        Fraction videoRate = this._playout.CurrentVideoRate;
        this._preset = new Timeline(videoRate);
        this._preview = new Timeline(videoRate);
        this.Status = new TimelineStatus(this);

        var events = UiEngine.Instance.GetEvents(this._playout.Channel);
        events.VideoUpdated += this.OnVideoUpdate;
      }

      internal ClipData CurrentClipData => this.LastClipData;

      public Timeline PresetTimeline => this._preset;

      public void SetPresetTimeline(Timeline value)
      {
        this.Status.CueDone = false;

        // Only a non-empty timeline is filtered, and the caller's object is changed in place.
        // Broken and offline clips are removed, and during paired-only sync play so are unpaired
        // clips. If nothing is left, the call returns with nothing loaded. An empty timeline goes
        // on to the stop-and-unload branch.
        if (value.Any())
        {
          value.RemoveAll(cd => (cd.Material.Condition == MaterialCondition.Broken || cd.Material.Condition == MaterialCondition.Offline));
          if (this._playout.IsSyncPlay && this._playout._syncMode == Sync.On && this._playout._syncPairedOnly) value.RemoveAll(cd => !cd.Material.IsPaired());
          if (value.IsEmpty) return;
        }

        bool canSyncMode = UiEngine.Instance.CanSyncMode(this._playout.Channel);
        var keyContentPlayer = UiEngine.Instance.GetContentPlayer(ChannelType.P1);
        var fillContentPlayer = UiEngine.Instance.GetContentPlayer(ChannelType.P2);

        // Playing in sync (key and fill) takes both players; a board with one output plays alone.
        if (this._playout.Channel.IsSyncChannel() && keyContentPlayer != null && fillContentPlayer != null)
        {
          // Both players are reset to single-stream with no alpha before the first clip picks the
          // mode. In this code, the locks are always taken key player first, then fill player.
          lock (keyContentPlayer)
          lock (fillContentPlayer)
          {
            keyContentPlayer.MultiStream = false;
            keyContentPlayer.AlphaChannel = ChannelSelectType.None;
            fillContentPlayer.MultiStream = false;
            fillContentPlayer.AlphaChannel = ChannelSelectType.None;
          }

          if (canSyncMode && value.Any())
          {
            var cd = value.First();
            // Key and fill output is possible only when the terminal has more than one output
            // stream.
            bool keyFill = IOMode.IOTerminal.OutputStreamCount > 1;
            var slave = this._playout.SlavePlayout;

            if (keyFill && cd.HasAlpha)
            {
              // An alpha clip is refused with an error when this channel is not in sync and the
              // other channel still holds material that is not in Key mode.
              if (this._playout.SyncMode == Sync.Off && slave.Material != null && slave.SyncMode != Sync.Key)
              {
                this._playout.OnError(ErrorCode.InvalidOperation, "Key Channel is not unloaded");
                return;
              }
              // Unless the channel is already in paired-only sync, both players switch to
              // multi-stream and this channel becomes the fill side.
              if (this._playout.SyncMode != Sync.On || !this._playout._syncPairedOnly)
              {
                lock (keyContentPlayer)
                lock (fillContentPlayer)
                {
                  keyContentPlayer.MultiStream = true;
                  fillContentPlayer.MultiStream = true;
                }

                this._playout.SwitchSyncMode(Sync.Fill);
              }
            }
            else if ((bool)Cytaria.UI.Config.FindItemEx("General/SyncPlay"))
            {
              // With SyncPlay enabled, paired material plays in full sync. Otherwise the channel
              // goes to Fill. If no clip has alpha, the other channel's player gets Fill and this
              // channel's gets None, since P1 is the key player and P2 the fill player.
              if (cd.Material.IsPaired())
              {
                this._playout.SwitchSyncMode(Sync.On);
              }
              else
              {
                this._playout.SwitchSyncMode(Sync.Fill);
                if (!value.Any(d => d.HasAlpha))
                {
                  keyContentPlayer.AlphaChannel = (this._playout.Channel == ChannelType.P1) ? ChannelSelectType.None : ChannelSelectType.Fill;
                  fillContentPlayer.AlphaChannel = (this._playout.Channel == ChannelType.P1) ? ChannelSelectType.Fill : ChannelSelectType.None;
                }
              }
            }
            else
            {
              // Without SyncPlay, a channel left in On or Key sync is unloaded, while Fill and Off
              // are kept.
              switch (this._playout.SyncMode)
              {
                case Sync.On:
                case Sync.Key:
                  this._playout.InternalUnload();
                  break;
              }
            }
          }
        }

        // A clip the playout rejects aborts the cue, but the player sync settings changed above
        // stay as they are.
        if (value.Any(cd => cd.IsInvalidOperation(this._playout))) return;

        this._autoSkipTime = null;
        this._playout.EditMode = false;

        var videoRate = this._playout.CurrentVideoRate;
        if (value.Any())
        {
          // The clips are copied into a new timeline at the playout's current video rate, and the
          // sequence video range is carried over.
          var newValue = new Timeline(videoRate);
          foreach (var clip in value) newValue.Add(clip);
          newValue.SeqVideoRange = value.SeqVideoRange;

          if (value.First().HasAlpha && this._playout.Channel.IsSyncChannel() && keyContentPlayer != null && fillContentPlayer != null)
          {
            lock (keyContentPlayer)
            lock (fillContentPlayer)
            {
              // When the first clip has alpha, this channel's player is set to KeyWithFill and the
              // other player to Key.
              keyContentPlayer.AlphaChannel = (this._playout.Channel == ChannelType.P1) ? ChannelSelectType.KeyWithFill : ChannelSelectType.Key;
              fillContentPlayer.AlphaChannel = (this._playout.Channel == ChannelType.P2) ? ChannelSelectType.KeyWithFill : ChannelSelectType.Key;
            }
          }

          // The new preset is paired with the existing preview, then bounds and effects are
          // applied for the current position and play speed.
          this.UpdateSequence(newValue, this._preview);
          this.SetBoundAndEffect(this._playout.CurrentPosition, this._playout.Status.PlaySpeed, this._playout.Status.PlaySpeedMode);
        }
        else
        {
          // For an empty timeline, playback is stopped first. The state is then polled every 30 ms
          // for up to 10 seconds until the player leaves Play, before the sync settings are
          // cleared and an empty sequence is loaded.
          this._playout.ContentPlayerWrapper.Stop();

          var sw = Stopwatch.StartNew();
          while (sw.ElapsedMilliseconds < 10000)
          {
            Thread.Sleep(30);
            if (this._playout.ContentPlayerWrapper.CurrentState != PlayerState.Play) break;
          }

          if (this._playout.Channel.IsSyncChannel() && keyContentPlayer != null && fillContentPlayer != null)
          {
            lock (keyContentPlayer)
            lock (fillContentPlayer)
            {
              keyContentPlayer.MultiStream = false;
              keyContentPlayer.AlphaChannel = ChannelSelectType.None;
              fillContentPlayer.MultiStream = false;
              fillContentPlayer.AlphaChannel = ChannelSelectType.None;
            }
          }

          var emptyTimeline = new Timeline(videoRate);
          this.UpdateSequence(emptyTimeline, this._preview);
        }

        this.Status.CueDone = true;
      }

      public Timeline PreviewTimeline => this._preview;

      public void SetPreviewTimeline(Timeline value)
      {
        this.Status.CueDone = false;
        this._playout.EditMode = false;

        // An empty preview when none is queued does nothing. When one is queued, the empty preview
        // falls through and clears the queue behind the current preset.
        if (value.IsEmpty)
        {
          if (this._preview.IsEmpty) return;
        }
        else if (this._preset.IsEmpty && this._preview.IsEmpty)
        {
          // With nothing loaded at all, the new timeline becomes the preset and is shown at its
          // first frame.
          this.SetPresetTimeline(value);
          this.Show();
          return;
        }
        else if (this._preset.IsEmpty || this._playout.CurrentPosition >= (this._preset.SeqPlayRange.EndPosition + this._preset.Last().PostRoll))
        {
          // If the position is already past the preset's end plus the last clip's post-roll, the
          // new timeline replaces the preset instead of being queued. Last() is reached only when
          // the preset is non-empty.
          this.SetPresetTimeline(value);
          this.Show();
          return;
        }
        else
        {
          // Same filtering as for the preset, except that unpaired clips are dropped in any On
          // sync mode, not only paired-only.
          value.RemoveAll(cd => (cd.Material.Condition == MaterialCondition.Broken || cd.Material.Condition == MaterialCondition.Offline));
          if (this._playout.IsSyncPlay && this._playout._syncMode == Sync.On) value.RemoveAll(cd => !cd.Material.IsPaired());
          if (value.IsEmpty)  return;
        }

        if (value.Any(cd => cd.IsInvalidOperation(this._playout)))  return;

        Timeline newValue = new Timeline(this._playout.CurrentVideoRate);
        foreach (var clip in value) newValue.Add(clip);
        this.UpdateSequence(this._preset, newValue);

        this.SetBoundAndEffect(this._playout.CurrentPosition, this._playout.Status.PlaySpeed, this._playout.Status.PlaySpeedMode);
        this.Status.CueDone = true;
      }

      public void Show()
      {
        this.Show(null);
      }

      public void Show(TimeCode position)
      {
        ClipData clip = this._preset.FirstOrDefault();
        if (clip != null)
        {
          // The target is the given timecode, or else the first clip's start frame, shifted by the
          // clip's offset in the sequence. For example, StartFrame 100 at sequence position 0 with
          // a timecode of frame 150 gives 150 + (0 − 100) = 50.
          long pos = (position != null ? this._playout.NewTimeCode(position).FrameCount : clip.StartFrame);
          pos += (clip.SeqPlayRange.StartPosition - clip.StartFrame);

          Stopwatch sw = Stopwatch.StartNew();
          // The event is reset before seeking so an earlier signal is not taken for this seek. The
          // loop then waits in 500 ms slices, for about one second at most, until the reported
          // position equals the target.
          this._playout.VideoUpdatedEvent.Reset();
          this._playout.SeekPlay(pos, Fraction.Zero, SeekOrigin.Begin, PlayoutSpeeds.Stop, SpeedMode.Normal);

          while (sw.ElapsedMilliseconds < 1000)
          {
            this._playout.VideoUpdatedEvent.WaitOne(500);
            this._playout.VideoUpdatedEvent.Reset();

            if (pos == this._playout.CurrentPosition) break;
          }
        }
      }

      public void Eject()
      {
        lock (this)
        {
          // Playback stops first, then the preview and then the preset are emptied through their
          // setters, so both sequences are rebuilt empty.
          this._playout.InternalStop();

          Fraction videoRate = this._playout.CurrentVideoRate;
          this.SetPreviewTimeline(new Timeline(videoRate));
          this.SetPresetTimeline(new Timeline(videoRate));
        }
      }

      public void AutoSkip()
      {
        // Passing the preset's clip count always lands at the preset's end, because fewer clips
        // than that can end after the current position.
        this.AutoSkip(this._preset.Count);
      }

      public void AutoSkip(int n)
      {
        Stopwatch sw = Stopwatch.StartNew();
        long pos = 0;
        lock (this)
        {
          this._autoSkipTime = null;

          var currentPlayPosition = (long)this._playout.Status.CurrentPosition;
          // Walks the clip end positions from the preset's start, and each end beyond the current
          // position counts n down. For example, with start 0, durations 100, 200 and 300,
          // position 150 and n = 2: end 100 is skipped, 300 sets n to 1, and 600 sets n to 0, so
          // the target is 600.
          pos = this._presetRange.StartPosition;
          foreach (ClipData clip in this._preset)
          {
            pos += clip.Duration;
            if (pos > currentPlayPosition)
            {
              if (--n == 0) break;
            }
          }

          // A target equal to the preview range's end is pulled back by one frame.
          if (pos == this._previewRange.EndPosition) --pos;
          this._playout.SeekPlay(pos, SeekOrigin.Begin, null, SpeedMode.Normal);  // if seek(pos=max) play-end error
        }

        // Outside the lock, waits in 10 ms steps for at most about 300 ms for the position to
        // reach the target. It returns either way.
        while ((long)this._playout.Status.CurrentPosition < pos)
        {
          if (sw.ElapsedMilliseconds > 300) break;
          Thread.Sleep(10);
        }
      }

      public void AutoSkip(TimeCode tc)
      {
        // Only records a target time, the preset's sequence start plus the timecode, and no seek
        // happens here. Both SetPresetTimeline and the counted AutoSkip clear it.
        this._autoSkipTime = this._playout.NewTimeCode(this._preset.SeqPlayRange.StartPosition) + tc;
      }
    }
  }
}
