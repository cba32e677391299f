/*
 * Drives a recording channel: it creates a clip in a bin, records into it (optionally cueing an
 * external deck first), stops, and finalizes the clip. Public Start lets one caller in at a time
 * and hands off to InternalStart. InternalStart turns the record control (length, in/out,
 * in+length, batch) into arguments for the private Start, which checks the device state and starts
 * the content recorder. While recording, clip-builder events and UpdateInfo grow the clip's
 * length; the first successful media update also triggers auto-load to players and auto-export.
 * Stop reports the stop and queues a final UpdateInfo, whose post-record item runs when the clip
 * builder reports the clip updated or deleted.
 */
using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Engine;
using Cytaria.UI.InternalEventArgs;
using Third.Common;
using Third.Common.Application;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Cytaria.UI
{
    public partial class Record : Cytaria.UI.Base.DeviceBase, System.IDisposable
    {
        /// <summary>
        /// Flags the current record control, if any, as having dropped data. It then logs a warning
        /// with the channel, the event's previous timecode, the current position and the material
        /// name; the null-conditional keeps logging from throwing when no material is loaded.
        /// </summary>
        internal void OnDataDropped(object sender, Cytaria.Engine.DataDroppedEventArgs e)
        {
            if (this.RecControl != null)
                this.RecControl.DataDropped = true;
            Logger.Process.Warn("{0} DataDropped {1}({2}) {3}", this.Channel, e.PrevTimeCode, this.CurrentPosition, this.Material?.MaterialName);
        }

        /// <summary>
        /// Converts time elapsed on the recorder into a clip-relative timecode by subtracting the
        /// frames counted before this clip; for example, 100 elapsed frames with _recordedFrames at
        /// 40 gives 60.
        /// </summary>
        public TimeCode ElapsedToClipTimeCode(TimeCode elapsed) => elapsed - this._recordedFrames;

        /// <summary>
        /// Returns a cached one-frame timecode. It is rebuilt only when its frame rate no longer
        /// matches the current video rate, so callers always get a one-frame step at the rate now
        /// in use.
        /// </summary>
        private TimeCode OneFrame()
        {
            if (this._oneFrame.FrameRate != this.CurrentVideoRate)
                this._oneFrame = this.NewTimeCode(new TimeCode("00:00:00:01"));
            return this._oneFrame;
        }

        /// <summary>
        /// Acts only while recording with a loaded material. It pushes a non-final info update only
        /// when the media reference count has grown past the last value seen and the clip already
        /// has a nonzero play length; storing the new count means a repeated event with the same
        /// count is ignored.
        /// </summary>
        private void OnClipBuilderCreated(object sender, System.EventArgs e)
        {
            if (!this.DeviceState.IsRecording() || this.Material == null)
                return;
            Clip material = this.Material as Clip;
            if (material.Media.RefCount <= this._lastRefCount || material.PlayLength <= 0L)
                return;
            this._lastRefCount = material.Media.RefCount;
            this.UpdateInfo(null, false);
        }

        /// <summary>
        /// A non-Broken clip update takes this channel's queued post-record item for that clip and
        /// runs it on the UI thread; nothing happens when no item is queued.
        /// </summary>
        private void OnClipBuilderUpdated(object sender, System.EventArgs e)
        {
            Clip c = sender as Clip;
            if (c.State == ClipState.Broken)
                return;
            PostRecInfo pri = PostRecInfo.Remove(this.Channel, c);
            if (pri == null)
                return;
            GuiTransaction.Exec(() => pri.Do());
        }

        /// <summary>
        /// Same as the update handler but without the Broken check, so a queued post-record item
        /// also runs when its clip is deleted.
        /// </summary>
        private void OnClipBuilderDeleted(object sender, System.EventArgs e)
        {
            Clip c = sender as Clip;
            PostRecInfo pri = PostRecInfo.Remove(this.Channel, c);
            if (pri == null)
                return;
            GuiTransaction.Exec(() => pri.Do());
        }

        /// <summary>
        /// Non-final updates are skipped unless UpdateMediaProperty is set, while final updates
        /// (recordedFlag true) always run. The work runs on the UI thread, and the caller then
        /// waits up to 120000 ms for this channel's post-record queue to empty.
        /// </summary>
        private void UpdateInfo(object 
o, bool recordedFlag)
        {
            if (!recordedFlag)
            {
                if (!this.UpdateMediaProperty)
                    return;
            }
            GuiTransaction.Exec(() => this._updateInfo(o, recordedFlag));
            PostRecInfo.WaitEmpty(this.Channel, 120000);
        }

        /// <summary>
        /// Resets the update timer interval on each call. It then works only on the clip being
        /// recorded; if _recMaterial is not a Clip, nothing else is done.
        /// </summary>
        private void _updateInfo(object o, bool recordedFlag)
        {
            this._updateTimer.Interval = this.UpdateInfoInterval;
            if (!(this._recMaterial is Clip recMaterial))
                return;
            // An emulation recorder sets the clip length straight from the current position and
            // skips the media-property and empty-file handling below.
            if (this._contentRecorder.Name == "Emulation")
            {
                recMaterial.SetVideoLength(this.Status.CurrentPosition.FrameCount);
            }
            else
            {
                long recordedLength;
                try
                {
                    // Recorded length counts only this clip's frames: the current position minus
                    // the frames recorded before it.
                    recordedLength = this.Status.CurrentPosition.FrameCount - this._recordedFrames;
                    // A non-final update returns early while the recorded length is below
                    // UpdateInfoDelay × frame rate × 0.00095; for example, a delay of 2000 at 30
                    // fps needs 57 frames before the clip is touched.
                    if (!recordedFlag && recordedLength < this.UpdateInfoDelay * (double)this.Status.FrameRate * 0.00095)
                        return;
                    // A final update with any recorded frames sets the length one frame above the
                    // count, so 300 recorded frames give a length of 301.
                    if (recordedFlag && recordedLength > 0L)
                        recMaterial.SetVideoLength(recordedLength + 1L);
                    Stopwatch stopwatch = Stopwatch.StartNew();
                    // Once the clip already has a play length, a non-final update only extends the
                    // length. The media-property refresh in the else branch runs on the first
                    // non-final update (play length still 0) and on the final update.
                    if (recMaterial.PlayLength > 0L && !recordedFlag)
                    {
                        recMaterial.SetVideoLength(recordedLength);
                    }
                    else
                    {
                        // The post-record item of a finished recording is queued before the
                        // update: the clip list reports the update (which runs the item) while
                        // the update is made.
                        if (recordedFlag)
                            PostRecInfo.Add(this.Channel, new PostRecInfo(this, recMaterial, this.MarkInFrame, this._markOutMargin, this._autoLoaded, this._autoExported));
                        // On success, the disk information for the media file's location is
                        // written asynchronously, for both non-final and final updates.
                        if (recMaterial.UpdateMediaProperty(recordedFlag))
                        {
                            SystemMonitor.WriteCurrentDiskInfoAsync(recMaterial.GetMediaFilePath());
                            if (recordedFlag)
                            {
                                // Clearing _recMaterial means later timer ticks ignore this clip;
                                // the queued item runs when the clip builder reports the update
                                // or deletion.
                                this._recMaterial = null;
                            }
                            else
                            {
                                // The first successful non-final update fixes the length and
                                // applies mark in/out only when a mark-in frame is set and lies
                                // inside the recorded range.
                                recMaterial.SetVideoLength(recordedLength);
                                if (this.MarkInFrame != 0L && this.MarkInFrame < recordedLength)
                                    recMaterial.MarkInOut(this.MarkInFrame, recordedLength);
                                // The auto-load wait is the configured delay in seconds converted
                                // to milliseconds, plus the clip's mark-in taken at a rate of
                                // 1000/1. When that is no more than UpdateInfoDelay, the clip
                                // loads now. Otherwise the timer covers the rest: a 3-second
                                // delay, mark-in 0 and an UpdateInfoDelay of 2000 start a 1000 ms
                                // timer.
                                int autoLoadDelay = (int)this.Config.AutoLoadDelay * 1000;
                                int interval = autoLoadDelay + (int)recMaterial.GetMarkInFrame(new Fraction(1000, 1));
                                if (interval <= this.UpdateInfoDelay)
                                    this.AutoLoad(recMaterial);
                                else
                                {
                                    this._autoLoadTimer.Interval = interval - this.UpdateInfoDelay;
                                    this._autoLoadTimer.Start();
                                }
                                // Auto-export is started here, at the first successful update
                                // while recording continues, not after the stop.
                                this.AutoExport(recMaterial);
                            }
                        }
                        else
                        {
                            // When the final media update fails, the post-record item queued above
                            // is taken back so later clip-builder events do not run it.
                            if (recordedFlag)
                                PostRecInfo.Remove(this.Channel, recMaterial);
                            Logging.Warning("UpdateMediaProperty failed");
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // Any exception is only logged; the empty-file check below still runs.
                    Logging.Error(ex);
                }
                // A zero byte size gets a second chance: the post-record queue is given up to 5000
                // ms and the size is read again if the media is still present.
                long streamLength = recMaterial.Media.FileByteSize;
                if (streamLength == 0L)
                {
                    PostRecInfo.WaitEmpty(this.Channel, 5000);
                    if (recMaterial.Media != null)
                        streamLength = recMaterial.Media.FileByteSize;
                }
                // A file with data ends the update here; only an empty file reaches the handling
                // below.
                if (streamLength != 0L)
                    return;
                // An empty final recording unloads the clip and reports "Unload", except under
                // batch capture. An empty file during recording instead stops with RecordNoData,
                // raises that error and drops the clip reference.
                if (recordedFlag)
                {
                    this.UnloadClip();
                    if (!(this.RecControl is RecordControlBatchCapture))
                        GuiTransaction.Exec(() => this.OnStatusChanged(this, new CurrentMaterialChangedEventArgs(this.Material, "Unload", this.Channel)));
                }
                else
                {
                    this.Stop(ErrorCode.RecordNoData);
                    this.OnError(ErrorCode.RecordNoData);
                    this._recMaterial = null;
                }
            }
        }

        /// <summary>
        /// Runs only when auto-export mode is on, and sets _autoExported, which is passed into the
        /// post-record item at the final update. The folder path gets a trailing separator: "/"
        /// when it contains "://", otherwise a backslash, so "C:\out" becomes "C:\out\" before the
        /// media file is exported there.
        /// </summary>
        private void AutoExport(Cytaria.Contents.Database.Material m)
        {
            if (!(bool)this.Config.AutoExportMode)
                return;
            this._autoExported = true;
            string str = (string)this.Config.AutoExportFolderPath;
            if (str.Contains("://"))
            {
                if (!str.EndsWith("/"))
                    str += "/";
            }
            else if (!str.EndsWith("\\"))
                str += "\\";
            m.ExportMediaFile(str);
        }

        /// <summary>
        /// Stopping the timer first keeps a pending tick from loading a second time after a direct
        /// call. _autoLoaded limits this to one attempt and is set before the Material check, so a
        /// call with no loaded material still uses up the attempt.
        /// </summary>
        private void AutoLoad(Cytaria.Contents.Database.Material m)
        {
            this._autoLoadTimer.Stop();
            if (m == null || this._autoLoaded)
                return;
            this._autoLoaded = true;
            if (this.Material == null)
                return;
            List<ChannelType> autoLoad = this.Config.AutoLoad.ToList<ChannelType>();
            // Configured channels are mapped to players through the manager; an empty list ends
            // auto-load.
            Playout[] players = autoLoad.Select<ChannelType, Playout>(p => this.Manager.GetPlayer(p)).ToArray<Playout>();
            if (!players.Any<Playout>())
                return;
            List<Playout> playouts = new List<Playout>(players);
            // For a clip, the player list is cut to the clip's usable output count; for example,
            // two configured players and a one-output clip keep only the first.
            if (m is Clip clip)
            {
                int excess = playouts.Count - clip.UsableOutputDeviceCount;
                if (excess > 0)
                    playouts.RemoveRange(clip.UsableOutputDeviceCount, excess);
            }
            // With more than one configured channel, when the last remaining player already holds
            // material, the list is reversed so that player is visited first.
            if (autoLoad.Count != 1 && playouts.Last<Playout>().Material != null)
                playouts.Reverse();
            // Any sync mode other than Off on player 1 blocks auto-load for every player.
            if (this.DevP1.SyncMode != Playout.Sync.Off)
            {
                Logger.Process.Warn("Auto load failed. 3D Sync or Fill/Key mode.");
            }
            else
            {
                // Each player is skipped if it already holds this clip, is locked, is
                // remote-controlled without local operation, or its slave holds a one-output clip.
                // Otherwise the clip is loaded, and played when that player's VideoAutoPlay is
                // set.
                foreach (Playout playout in playouts)
                {
                    if (playout.Status.CurrentMaterial == m)
                    {
                        Logger.Process.Message("Auto load canceled. clip is already loaded");
                    }
                    else if ((bool)playout.Config.Lock)
                    {
                        Logger.Process.Warn("Auto load failed. {0} is locked.", playout.Channel);
                    }
                    else if (playout.RemoteControl && !(bool)playout.Config.LocalOperation)
                    {
                        Logger.Process.Warn("Auto load failed. {0} local operation is not enabled.", playout.Channel);
                    }
                    else
                    {
                        Cytaria.Contents.Database.Material currentMaterial = playout.SlavePlayout.Status.CurrentMaterial;
                        if (currentMaterial != null && currentMaterial.UsableOutputDeviceCount == 1)
                        {
                            Logger.Process.Warn("Auto load failed. {0} is 1out clip.", playout.SlavePlayout.Channel);
                        }
                        else
                        {
                            playout.Load(m);
                            if ((bool)playout.Config.VideoAutoPlay)
                                playout.Play();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the clip, first rebuilding MaterialDuration at the current drop-frame mode and
        /// video rate, then setting it to the given duration. A null duration gives MaxValue and
        /// marks the recording open-ended. When a recorder device exists, the engine thread sets
        /// the target media file, and the ancillary file only when IsRecAnc. It also sets the
        /// recorder length in frames and logs the names. The load is then reported on the UI
        /// thread.
        /// </summary>
        internal void Load(Cytaria.Contents.Database.Material material, TimeCode duration)
        {
            this.LoadClip(material);
            this.MaterialDuration = this.MaterialDuration.New(this.DFMode, this.CurrentVideoRate);
            this.MaterialDuration = !(duration != null) ? MaterialDuration.MaxValue : this.MaterialDuration.New(duration);
            this._isOpenEnd = duration == null;
            if (this._contentRecorder.Device != null)
            {
                Cytaria.UI.Internal.UiEngine.DoAction(() =>
                {
                    FileClip target = new FileClip()
                    {
                        MediaFileName = material.GetMediaFilePath(),
                        AncillaryFileName = this.IsRecAnc ? material.AncillaryFilePath : string.Empty
                    };
                    this._contentRecorder.Target = target;
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.AppendFormat("{0} Load {1}", this.Channel, material.GetFullPath());
                    if (target.MediaFileName != string.Empty)
                        stringBuilder.AppendFormat(" {0}", target.MediaFileName);
                    if (target.AncillaryFileName != string.Empty)
                        stringBuilder.AppendFormat(" {0}", target.AncillaryFileName);
                    Logger.Process.Info(stringBuilder.ToString());
                    this._contentRecorder.Length = this.MaterialDuration.FrameCount;
                });
            }
            GuiTransaction.Exec(() => this.OnStatusChanged(this, new CurrentMaterialChangedEventArgs(material, "Load", this.Channel)));
        }

        /// <summary>
        /// The interlocked counter lets only the first of overlapping callers start; others get
        /// RecordAlreadyStart. Every caller decrements in finally, rejected ones included: with two
        /// overlapping calls the counter reaches 2, the second is refused, and both exits bring it
        /// back to 0.
        /// </summary>
        public bool Start(Cytaria.Contents.Database.Bin bin, Cytaria.UI.Record.RecordControl recControl)
        {
            try
            {
                if (Interlocked.Increment(ref this._recordStartCount) <= 1)
                    return this.InternalStart(bin, recControl);
                this.OnError(ErrorCode.RecordAlreadyStart);
                return false;
            }
            finally
            {
                Interlocked.Decrement(ref this._recordStartCount);
            }
        }

        /// <summary>
        /// Turns the record control into private Start arguments, always creating a new clip. No
        /// control records open-ended; Length passes a length; InOut passes mark in and out;
        /// InLength passes mark-in with a length, or mark in and out when InOutCapture is set.
        /// </summary>
        private bool InternalStart(Cytaria.Contents.Database.Bin bin, Cytaria.UI.Record.RecordControl recControl)
        {
            bool started = true;
            switch (recControl)
            {
                case null:
                    started = this.Start(bin, null, true, null, null, null, null);
                    break;
                case Cytaria.UI.Record.RecordControlLength lengthControl:
                    started = this.Start(bin, lengthControl.ClipName, true, lengthControl.Length, null, null, lengthControl.RecTimecode);
                    break;
                case Cytaria.UI.Record.RecordControlInOut inOutControl:
                    started = this.Start(bin, inOutControl.ClipName, true, null, inOutControl.MarkIn, inOutControl.MarkOut, inOutControl.RecTimecode);
                    break;
                case Cytaria.UI.Record.RecordControlInLength _:
                    RecordControlInLength inLengthControl = (RecordControlInLength)recControl;
                    started = !inLengthControl.InOutCapture ? this.Start(bin, inLengthControl.ClipName, true, inLengthControl.Length, inLengthControl.MarkIn, null, inLengthControl.RecTimecode) : this.Start(bin, inLengthControl.ClipName, true, null, inLengthControl.MarkIn, inLengthControl.MarkOut, inLengthControl.RecTimecode);
                    break;
                case Cytaria.UI.Record.RecordControlBatchCapture _:
                    RecordControlBatchCapture controlBatchCapture = (RecordControlBatchCapture)recControl;
                    // A batch is refused while already recording. Otherwise it becomes the current
                    // control, and an empty item list stops with InvalidOperation.
                    switch (this.DeviceState)
                    {
                        case DeviceState.RECORD:
                            this.OnError(ErrorCode.RecordAlreadyStart);
                            return false;
                        default:
                            this.RecControl = controlBatchCapture;
                            if (!controlBatchCapture.ControlList.Any<Cytaria.UI.Record.RecordControl>())
                            {
                                this.Stop(ErrorCode.InvalidOperation, "(ControlList is Empty)");
                                return false;
                            }
                            // A pending reel change is cleared once. If the items span more than
                            // one reel, a ReelChange stop is reported and true is returned without
                            // recording anything.
                            if (controlBatchCapture.ReelChange)
                            {
                                controlBatchCapture.ReelChange = false;
                                string reel = controlBatchCapture.ControlList.First<Cytaria.UI.Record.RecordControl>().Reel;
                                if (controlBatchCapture.ControlList.Any<Cytaria.UI.Record.RecordControl>(rc => rc.Reel != reel))
                                {
                                    GuiTransaction.Exec(() => this.OnStatusChanged(this, new StateChangedStopEventArgs(ErrorCode.ReelChange, this.Channel)));
                                    return true;
                                }
                            }
                            // When completed items are not captured again and every item already
                            // ended in Success, the batch stops with EndOfBatchCapture and returns
                            // true.
                            if ((bool)this.Config.BatchCaptureNotCaptureCompleteItem)
                            {
                                if (controlBatchCapture.ControlList.All<Cytaria.UI.Record.RecordControl>(rc => rc.StopState == ErrorCode.Success))
                                {
                                    this.Stop(ErrorCode.EndOfBatchCapture);
                                    return true;
                                }
                                controlBatchCapture.CurrentIndex = controlBatchCapture.CurrentIndex;
                            }
                            Cytaria.UI.Record.RecordControl current;
                            do
                            {
                                // The current item is reset before it starts: stop state Unknown,
                                // position zero and no captured material.
                                current = controlBatchCapture.Current;
                                current.StopState = ErrorCode.Unknown;
                                current.CurrentPosition = TimeCode.Zero;
                                current.CaptureMaterial = null;
                                // Each batch item is started by recursing with the single item's
                                // control; the loop advances only while the item ended with a stop
                                // state other than Unknown or Success, another item exists and no
                                // reel change was flagged by MoveNext.
                                started = this.InternalStart(bin, current);
                            }
                            while (current.StopState != ErrorCode.Unknown && current.StopState != ErrorCode.Success && controlBatchCapture.MoveNext() && !controlBatchCapture.ReelChange);
                            break;
                    }
                    break;
            }
            return started;
        }

        private bool Start(Cytaria.Contents.Database.Bin bin, string name, bool create, TimeCode duration, TimeCode markIn, TimeCode markOut, string recTimecode)
        {
            // A null bin throws before anything is logged. The log line is folder/name plus any
            // mark-in, mark-out and length, and it is written even when the start is then refused.
            if (bin == null)
                throw new System.ArgumentNullException(nameof(bin));
            string msg = bin.FolderName + "/" + name;
            if (markIn != null)
                msg = msg + " MarkIn:" + (string)markIn;
            if (markOut != null)
                msg = msg + " MarkOut:" + (string)markOut;
            if (duration != null)
                msg = msg + " Length:" + (string)duration;
            Logger.Operation.Info(this.Channel, msg);
            if (this.DeviceState.IsRecording())
            {
                this.OnError(ErrorCode.RecordAlreadyStart);
                return false;
            }
            // In CUEUP, a deck still in CUEUP refuses the start. Otherwise the recorder's
            // CanCapture is polled every 100 ms for up to 5 s, and a timeout stops with
            // RecordCannotCapture; in other states CanCapture must already be true.
            if (this.DeviceState == DeviceState.CUEUP)
            {
                if (this._vtrControl.Status.VtrState == DeviceState.CUEUP)
                {
                    this.OnError(ErrorCode.RecordAlreadyStart);
                    return false;
                }
                Stopwatch stopwatch = Stopwatch.StartNew();
                while (!this._contentRecorder.CanCapture && stopwatch.ElapsedMilliseconds < 5000L)
                    Thread.Sleep(100);
                if (stopwatch.ElapsedMilliseconds >= 5000L)
                {
                    this.Stop(ErrorCode.RecordCannotCapture);
                    return false;
                }
            }
            else if (!this._contentRecorder.CanCapture)
            {
                this.Stop(ErrorCode.RecordCannotCapture);
                return false;
            }
            // A zero length, or mark-in equal to mark-out, is refused as RecordLengthZero before
            // any clip is created.
            if (duration != null && (long)duration == 0L)
            {
                this.Stop(ErrorCode.RecordLengthZero);
                return false;
            }
            if (markIn != null && markOut != null && markIn == markOut)
            {
                this.Stop(ErrorCode.RecordLengthZero);
                return false;
            }
            // Only internal bins are checked against the data drive being full.
            if (bin.FolderType == BinFolderType.Internal && DataDrive.IsFull)
            {
                this.Stop(ErrorCode.RecordDriveFull);
                return false;
            }
            // Recording is refused while either player 1 or player 2 holds a clip with no usable
            // inputs.
            if (this.Manager.GetPlayer(ChannelType.P1).Status.CurrentMaterial != null && this.Manager.GetPlayer(ChannelType.P1).Status.CurrentMaterial.UsableInputDeviceCount == 0 || this.Manager.GetPlayer(ChannelType.P2).Status.CurrentMaterial != null && this.Manager.GetPlayer(ChannelType.P2).Status.CurrentMaterial.UsableInputDeviceCount == 0)
            {
                this.Stop(ErrorCode.InvalidOperation, "(Cannot Record while 0in clip is loaded)");
                return false;
            }
            // A clip still set here has not been finalized by the previous recording's final
            // update.
            if (this._recMaterial != null)
            {
                this.OnError(ErrorCode.RecordAlreadyStart);
                return false;
            }
            // Waits up to 2500 ms for the previous recording's post-record items; if they are
            // still queued, the start fails with RecordStopping.
            if (!PostRecInfo.WaitEmpty(this.Channel, 2500))
            {
                this.OnError(ErrorCode.RecordStopping);
                return false;
            }
            // Margins are reset only from a stopped state; in CUEUP they keep the values set when
            // the cue-up was started.
            if (this.DeviceState.IsStop())
            {
                this.MarkInMargin = TimeCode.Zero;
                this.MarkInFrame = 0L;
                this._markOutMargin = 0L;
            }
            if (create)
            {
                this._recBinChanged = false;
                Clip clip = null;
                // The clip is created on the UI thread; a null result stops with InvalidMaterial.
                // Without creation, the loaded clip is reused and the recorder length is set from
                // the duration, or MaxValue.
                GuiTransaction.Exec((System.Action)(() => clip = this.CreateRecordClip(bin, name, recTimecode)));
                if (clip == null)
                {
                    this.Stop(ErrorCode.InvalidMaterial);
                    return false;
                }
            }
            else
            {
                this.MaterialDuration = duration != null ? this.MaterialDuration.New(duration) : MaterialDuration.MaxValue;
                this._contentRecorder.Length = this.MaterialDuration.FrameCount;
            }
            // In deck mode from STOP, a mark-in cues the deck and hands capture to a new thread,
            // returning true at once. The capture window is widened by the capture margin: mark-in
            // 01:00:00:00 with a 2 s margin and 5 s preroll captures from 00:59:58:00 and cues to
            // 00:59:53:00. Mark-out moves later by the margin, and a 10 s length grows to 14 s.
            if (this.IsVtrMode && this.DeviceState == DeviceState.STOP)
            {
                if (markIn != null)
                {
                    if (this.CurrentTimecode.IsNoinfo)
                    {
                        this.Stop(ErrorCode.CueUpFailed, "(Invalid Input Timecode)");
                        return false;
                    }
                    this.MarkInMargin = this.CaptureMargin;
                    this.MarkInFrame = this.MarkInMargin.FrameCount;
                    this._markOutMargin = 0L;
                    TimeCode capMarkIn = (markIn - this.MarkInMargin).NormalizedValue;
                    TimeCode capMarkOut = markOut;
                    TimeCode cueUpPosition = (capMarkIn - this.PrerollTime).NormalizedValue;
                    if (capMarkOut != null)
                    {
                        this._markOutMargin = this.CaptureMargin.FrameCount;
                        capMarkOut = capMarkOut + this._markOutMargin;
                    }
                    if (duration != null)
                    {
                        this._markOutMargin = this.CaptureMargin.FrameCount;
                        duration = duration.New(this.DFMode, this.CurrentVideoRate);
                        duration = duration + this.MarkInMargin;
                        duration = duration + this._markOutMargin;
                    }
                    this._cueupCanceled = false;
                    GuiTransaction.Exec(() => this.OnCueUpStarted(duration));
                    this._vtrControl.CueUp(cueUpPosition);
                    new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(state => this.CaptureAfterCueUp(state, bin, name, duration, capMarkIn, capMarkOut, recTimecode))).Start(this);
                    return true;
                }
                // Without a mark-in, the deck plays and recording starts at once, with any
                // mark-out pushed later by the capture margin.
                if (markOut != null)
                {
                    markOut = markOut + this.CaptureMargin;
                    this._markOutMargin = this.CaptureMargin.FrameCount;
                }
                this._vtrControl.Play();
            }
            // Recorder and device settings are applied on the engine thread before Record. The
            // start is then reported on the UI thread with the duration and the possibly extended
            // mark-out.
            if (this._contentRecorder.RecorderConfiguration != null)
                Cytaria.UI.Internal.UiEngine.DoAction(() => this.ApplyRecorderConfiguration());
            if (this._contentRecorder.Device != null)
                Cytaria.UI.Internal.UiEngine.DoAction(() => this.ApplyDeviceConfiguration());
            this._contentRecorder.Record();
            GuiTransaction.Exec(() => this.OnRecordStarted(duration, markOut));
            return true;
        }

        /// <summary>
        /// A recorder error reports STOP on the UI thread and then unloads the clip, which also
        /// stops it as a user cancel.
        /// </summary>
        private void OnErrorEvent(object sender, System.EventArgs e)
        {
            GuiTransaction.Exec(() =>
            {
                this.OnStatusChanged(this, new DeviceStateChangedEventArgs(DeviceState.STOP, this.Channel));
            });
            this.Unload();
        }

        /// <summary>
        /// The recorded clip goes to player 1 only when it has a nonzero play length; otherwise a
        /// warning is logged.
        /// </summary>
        public void Preview()
        {
            Logger.Operation.Info(this.Channel);
            if (this.Material == null || this.Material.PlayLength == 0L)
                Logging.Warning("{0} Preview No recording clip", this.Name);
            else
                this.DevP1.Load(this.Material);
        }

        /// <summary>
        /// Ignored in live-schedule mode; otherwise starts with the record bin and the current
        /// record control.
        /// </summary>
        public override void RecStart()
        {
            if (this._controlMode == Cytaria.UI.Record.Mode.LiveSchedule)
                return;
            this.Start(this.RecordBin, this.RecControl);
        }

        public override void Stop()
        {
            Logger.Operation.Info(this.Channel);
            this.Stop(ErrorCode.UserCancel);
        }

        private void Stop(ErrorCode err) => this.Stop(err, string.Empty);

        /// <summary>
        /// Stops according to the current device state; the transport ID is set to Stop in every
        /// state.
        /// </summary>
        private void Stop(ErrorCode err, string message)
        {
            switch (this.DeviceState)
            {
                case DeviceState.RECORD:
                    // While recording, a user stop waits up to 5 s for _recMaterial to be set and
                    // drops the mark-out margin. The recorder is stopped, the stop state stored on
                    // the control, and the update timer halted before the stop is reported on the
                    // UI thread.
                    if (err == ErrorCode.UserCancel)
                    {
                        Stopwatch stopwatch = Stopwatch.StartNew();
                        while (this._recMaterial == null && stopwatch.ElapsedMilliseconds < 5000L)
                            Thread.Sleep(100);
                        this._markOutMargin = 0L;
                    }
                    this._contentRecorder.Stop();
                    if (this.RecControl != null)
                        this.RecControl.StopState = err;
                    GuiTransaction.Exec(() =>
                    {
                        this._updateTimer.Stop();
                        this.OnStatusChanged(this, new StateChangedStopEventArgs(err, this.Channel));
                    });
                    // The clip takes its recorded length and becomes a normal clip, once the stop
                    // is reported (a timed recording ends when its clip is updated after the stop).
                    // This runs on a worker: the update waits for the post-record work, which runs
                    // on the UI thread.
                    ThreadPool.QueueUserWorkItem(_ => this.UpdateInfo(null, true));
                    if (this.IsVtrMode)
                    {
                        this._vtrControl.Stop();
                        break;
                    }
                    break;
                // From STOP or CUEUP the deck is stopped. Errors other than UserCancel and Success
                // store the stop state and report the stop, and every one but EndOfBatchCapture is
                // also raised as an error.
                case DeviceState.STOP:
                case DeviceState.CUEUP:
                    if (this.IsVtrMode)
                        this._vtrControl.Stop();
                    if (err != ErrorCode.UserCancel && err != ErrorCode.Success)
                    {
                        if (this.RecControl != null)
                            this.RecControl.StopState = err;
                        GuiTransaction.Exec(() =>
                        {
                            this.OnStatusChanged(this, new StateChangedStopEventArgs(err, this.Channel));
                        });
                        if (err != ErrorCode.EndOfBatchCapture)
                            this.OnError(err, message);
                    }
                    // A user cancel during cue-up sets _cueupCanceled and reports the stop; the
                    // state is read again here, after the reports above.
                    if (this.DeviceState == DeviceState.CUEUP && err == ErrorCode.UserCancel)
                    {
                        this._cueupCanceled = true;
                        if (this.RecControl != null)
                            this.RecControl.StopState = err;
                        GuiTransaction.Exec(() =>
                        {
                            this.OnStatusChanged(this, new StateChangedStopEventArgs(err, this.Channel));
                        });
                        break;
                    }
                    break;
            }
            this._contentRecorder.SetTransportId(TransportId.Stop);
        }

        /// <summary>
        /// Stops unless already stopped, then unloads the clip and clears the record control. It
        /// refreshes the manager's preview cycle and reports "Unload" on the UI thread.
        /// </summary>
        public override void Eject()
        {
            Logger.Operation.Info(this.Channel);
            if (!this.DeviceState.IsStop())
                this.Stop(ErrorCode.UserCancel);
            this.UnloadClip();
            this.RecControl = null;
            this.Manager.UpdatePreviewCycle();
            GuiTransaction.Exec(() =>
            {
                this.OnStatusChanged(this, new CurrentMaterialChangedEventArgs(this.Material, "Unload", this.Channel));
            });
        }

        /// <summary>
        /// This and the transport commands below are forwarded to the deck only in deck mode;
        /// otherwise they do nothing.
        /// </summary>
        public override void Play(Fraction rate, SpeedMode mode)
        {
            if (!this.IsVtrMode)
                return;
            this._vtrControl.Play(rate, mode);
        }

        public override void Play()
        {
            if (!this.IsVtrMode)
                return;
            // Plain play is the deck's normal-speed play; pause is a play at pause speed.
            this._vtrControl.Play(PlayoutSpeeds.Play, SpeedMode.Normal);
        }

        public override void Pause()
        {
            if (!this.IsVtrMode)
                return;
            this._vtrControl.Play(PlayoutSpeeds.Pause, SpeedMode.Normal);
        }

        public override void Rewind()
        {
            if (!this.IsVtrMode)
                return;
            this._vtrControl.Rewind();
        }

        public override void FastForward()
        {
            if (!this.IsVtrMode)
                return;
            this._vtrControl.FastForward();
        }

        public override void CueStart()
        {
            if (!this.IsVtrMode)
                return;
            this._vtrControl.CueStart();
        }

        public override void CueEnd()
        {
            if (!this.IsVtrMode)
                return;
            this._vtrControl.CueEnd();
        }

        public override void CueUp(TimeCode timecode)
        {
            if (!this.IsVtrMode)
                return;
            this._vtrControl.CueUp(timecode);
        }

        public override void NextFrame()
        {
            if (!this.IsVtrMode)
                return;
            this._vtrControl.NextFrame();
        }

        public override void PrevFrame()
        {
            if (!this.IsVtrMode)
                return;
            this._vtrControl.PrevFrame();
        }

        public override void Review()
        {
            if (!this.IsVtrMode)
                return;
            this._vtrControl.Review();
        }

        public override void VarPlayback()
        {
            if (!this.IsVtrMode)
                return;
            this._vtrControl.VarPlayback();
        }

        /// <summary>
        /// Switches to live mode only for the call and restores the previous mode in finally, even
        /// if Start throws. A null control records open-ended into the record bin, and in live mode
        /// RecStart's live-schedule check does not apply.
        /// </summary>
        public void GpiStart()
        {
            Cytaria.UI.Record.Mode controlMode = this._controlMode;
            this._controlMode = Cytaria.UI.Record.Mode.Live;
            try
            {
                this.Start(this.RecordBin, null);
            }
            finally
            {
                this._controlMode = controlMode;
            }
        }

        /// <summary>
        /// Same temporary switch to live mode around a user stop, restored in finally.
        /// </summary>
        public void GpiStop()
        {
            Cytaria.UI.Record.Mode controlMode = this._controlMode;
            this._controlMode = Cytaria.UI.Record.Mode.Live;
            try
            {
                this.Stop();
            }
            finally
            {
                this._controlMode = controlMode;
            }
        }

        /// <summary>
        /// Does nothing when no material is loaded. Otherwise it stops as a user cancel, unloads,
        /// clears the record control and reports "Unload" on the UI thread.
        /// </summary>
        public void Unload()
        {
            if (this.Material == null)
                return;
            this.Stop(ErrorCode.UserCancel);
            this.UnloadClip();
            this.RecControl = null;
            GuiTransaction.Exec(() => this.OnStatusChanged(this, new CurrentMaterialChangedEventArgs(this.Material, "Unload", this.Channel)));
        }

        /// <summary>
        /// Maps an audio input format string to bit depth and channel count; for example,
        /// "16bit4ch" gives (16, 4). Any unlisted string, null included, falls back to 24-bit with
        /// 8 channels.
        /// </summary>
        private (int audioBit, int audioChannel) ToAudioFormat(string audioInputFormat)
        {
            int item1;
            int item2;
            switch (audioInputFormat)
            {
                case "16bit2ch":
                    item1 = 16;
                    item2 = 2;
                    break;
                case "16bit4ch":
                    item1 = 16;
                    item2 = 4;
                    break;
                case "16bit8ch":
                    item1 = 16;
                    item2 = 8;
                    break;
                case "24bit4ch":
                    item1 = 24;
                    item2 = 4;
                    break;
                case "24bit8ch":
                    item1 = 24;
                    item2 = 8;
                    break;
                case "24bit16ch":
                    item1 = 24;
                    item2 = 16;
                    break;
                default:
                    item1 = 24;
                    item2 = 8;
                    break;
            }
            return (item1, item2);
        }
    }
}
