/*
 * Connects one ContentPlayer output channel to the Playout UI and to a remote transport protocol.
 * Engine video, audio and state events are dropped for inactive channels; the rest are forwarded
 * to the Playout. Remote calls arrive through CueUp, SendTransportCommand, SetSpeed and
 * ReceiveCommand and are mapped to Playout operations. The paths share _speedRatio, _endPosition
 * and CurrentPosition, plus the hold counter, last rate, last mode and position estimate guarded
 * by _holdLock. SetSpeed can set a hold of five video updates, and OnVideoUpdated counts it down
 * and replays the last requested speed when it expires. Entering shuttle mode zeroes the buffer
 * lengths through BufferControllerForRemote; stop, cue and transport paths restore them and reset
 * the jog helper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.UI.InternalEventArgs;
using Third.Common;
using Third.Common.Application;
using Third.Core;
using Timer = System.Timers.Timer;

namespace Cytaria.UI.Internal
{
    /// <summary>
    /// プレイアウト処理実体
    /// </summary>
    internal partial class PlayoutPlayer : IControllableDevice, IPlayer, IDeviceEmulation, IRemoteDeviceExtension, IDisposable
    {
        /// <summary>
        /// The two maps translate speed modes between the engine and the UI. Indexing with a mode
        /// that is not listed throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<Third.Core.SpeedMode, Cytaria.UI.SpeedMode> UiSpeedMode = new Dictionary<Third.Core.SpeedMode, Cytaria.UI.SpeedMode>
        {
            { Third.Core.SpeedMode.Normal, Cytaria.UI.SpeedMode.Normal },
            { Third.Core.SpeedMode.Variable, Cytaria.UI.SpeedMode.Variable },
            { Third.Core.SpeedMode.Shuttle, Cytaria.UI.SpeedMode.Shuttle },
            { Third.Core.SpeedMode.Jog, Cytaria.UI.SpeedMode.Jog },
        };

        private static readonly Dictionary<Cytaria.UI.SpeedMode, Third.Core.SpeedMode> EngineSpeedMode = new Dictionary<Cytaria.UI.SpeedMode, Third.Core.SpeedMode>
        {
            { Cytaria.UI.SpeedMode.Normal, Third.Core.SpeedMode.Normal },
            { Cytaria.UI.SpeedMode.Variable, Third.Core.SpeedMode.Variable },
            { Cytaria.UI.SpeedMode.Shuttle, Third.Core.SpeedMode.Shuttle },
            { Cytaria.UI.SpeedMode.Jog, Third.Core.SpeedMode.Jog },
        };

        private readonly BufferControllerForRemote _bufferControl;
        private readonly JogPlayer _jogPlayer;
        private readonly Playout _playout;
        /// <summary>
        /// One-entry sequence holding a solid black frame. The Source setter loads it when it
        /// receives an empty sequence.
        /// </summary>
        [SuppressMessage ("Microsoft.Design", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "_seqUnload", Justification = "Eiger終端プロセスの終了に伴い解放される")]
        private ContentSequence _seqUnload = new ContentSequence ();
        /// <summary>
        /// Guards _holdCount, _lastRate, _lastMode, _estimateOfs and _lastSettime. Where
        /// ContentPlayer is also locked, this lock is taken first.
        /// </summary>
        private readonly object _holdLock = new object();
        /// <summary>
        /// Video updates still to pass before OnVideoUpdated replays _lastRate. Zero means no hold.
        /// </summary>
        int _holdCount;
        private Fraction _lastRate = Fraction.Zero;
        private SpeedMode _lastMode;
        /// <summary>
        /// Accumulated speed times milliseconds since recent SetSpeed calls, used to step frames at
        /// speeds below 0.01. It is reset to 0 by CueUp and transport commands.
        /// </summary>
        private double _estimateOfs;
        /// <summary>
        /// Starts at MinValue, but the first elapsed interval is multiplied by the rate in force at
        /// that time, which starts as zero, so it adds nothing.
        /// </summary>
        private DateTime _lastSettime = DateTime.MinValue;
        /// <summary>
        /// Speed last applied through the SpeedRatio setter. A Cue state event forces it to Stop.
        /// </summary>
        private Fraction _speedRatio = Fraction.Zero;
        /// <summary>
        /// Started only when the speed goes from 0 to exactly 1. The next video update reads it
        /// once to log the time until play began.
        /// </summary>
        private Stopwatch _startTime;
        /// <summary>
        /// End of the UI-visible bound, one past the last frame. It is used for the Bound getter,
        /// end-of-clip position adjustment and stop-on-last-frame in Seek.
        /// </summary>
        private long _endPosition;
        private VideoUpdateEventArgs _lastVideoUpdated;

        /// <summary>
        /// Rejects a null player. It wires RemoteConfiguration to this object as both source and
        /// device extension, so remote commands call back into the IRemoteDeviceExtension methods
        /// below. It then subscribes to the engine events for this channel. Channel comes from the
        /// playout, so the playout must already be assigned.
        /// </summary>
        public PlayoutPlayer(Playout playout, ContentPlayer player, UiEngine uiEngine)
        {
            if (player == null)
            {
                throw new ArgumentNullException ("player", "output board not found");
            }
            _playout = playout;
            this.ContentPlayer = player;
            _endPosition = this.ContentPlayer.Bound.EndPosition;
            _jogPlayer = new JogPlayer (playout);
            _bufferControl = new BufferControllerForRemote (playout);
            PlayerConfiguration = this.ContentPlayer?.PlayerConfiguration;
            RemoteConfiguration = this.ContentPlayer?.RemoteConfiguration;
            RemoteConfiguration.Blocking();
            RemoteConfiguration.Source = this;
            RemoteConfiguration.DeviceExtension = this;
            using (var sf = new SolidFrameItem()) // NG Paint method GS=10bit
            {
                sf.FillYuyv = Yuyv.Black; // Yuyvで塗りつぶす
                _seqUnload.Add(new ContentSequence.Entry(sf, 1));
            }
            var handles = uiEngine.GetEvents (Channel);
            handles.VideoUpdated += this.OnVideoUpdated;
            handles.AudioUpdated += this.OnAudioUpdated;
            handles.StateChanged += this.OnStateChanged;
            this.VideoUpdatedEvent = uiEngine.GetWaitHandles (Channel).VideoUpdatedEvent;
            this.StateChangedEvent = uiEngine.GetWaitHandles (Channel).StateChangedEvent;
            this.IoBoard = uiEngine.GetIoBoard (Channel);
        }

        /// <summary>
        /// Disposes every item and entry of the black-frame sequence, then the sequence, and drops
        /// the reference.
        /// </summary>
        [SuppressMessage ("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "_seqUnload", Justification = "Eiger終端プロセスの終了に伴い解放される")]
        private void ReleaseUnmanagedResources()
        {
            for (uint i = 0; i < _seqUnload.Count; i++)
            {
                _seqUnload[i].Item.Dispose();
                _seqUnload[i].Dispose ();
            }
            _seqUnload.Clear();
            _seqUnload.Dispose();
            _seqUnload = null;
        }

        #region Conditional("DEBUG")
        /// <summary>
        /// The Conditional attribute removes calls to this method from builds without DEBUG. Inside
        /// a ChangeStreamFormat scope it selects the player's first supported stream and that
        /// stream's first format.
        /// </summary>
        [Conditional ("DEBUG")]
        private void LoggingPlayoutPlayerDebugMessage(ContentPlayer player)
        {
            if (player is not null)
            {
                using (new ChangeStreamFormat (player, _playout.Channel))
                {
                    for (int i = 0; i < player.SupportedStreams.Count; i++)
                    {
                        var stream = player.SupportedStreams[i];
                        for (int j = 0; j < stream.SupportedFormats.Count; j++)
                        {
                        }
                    }
                    player.CurrentStream = player.SupportedStreams[0];
                    player.CurrentFormat = player.SupportedStreams[0].SupportedFormats.First();
                }
            }
            foreach (var p in PlayerConfiguration.GetType().GetProperties())
            {
                if (Channel == ChannelType.P1 && p.Name == "HeadphoneChannel")
                {
                    // 動かない（channelいづれでもHeadphoneChannel==16)
                    continue;
                }
                try
                {
                }
                catch
                {
                }
            }
            var mv = ContentPlayer.BufferSetting;
            foreach (var p in mv.GetType().GetProperties())
            {
                try
                {
                }
                catch
                {
                }
            }
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 再生終了待ちハンドル
        /// </summary>
        private ManualResetEvent VideoUpdatedEvent { get; }
        /// <summary>
        /// 状態遷移イベント待ちハンドル
        /// </summary>
        private ManualResetEvent StateChangedEvent { get; }

        private Third.Common.Application.ProductSpecification.IoBoard IoBoard { get; }

        /// <summary>
        /// True only with a player present, sync play enabled on the playout, and a sync mode other
        /// than Off.
        /// </summary>
        private bool SyncPlay
        {
            get
            {
                if (ContentPlayer == null)
                {
                    return false;
                }
                return _playout.IsSyncPlay && _playout.SyncMode != Playout.Sync.Off;
            }
        }
        #endregion

        #region IController実装
        /// <summary>
        /// Reports a transport state to the remote target, but only while the player is activated.
        /// </summary>
        public void SetTransportId(TransportId cmdId)
        {
            if (ContentPlayer.IsActivated)
            {
                RemoteConfiguration.Target.SendTransportCommand(cmdId);
            }
        }
        #endregion

        #region イベントハンドラ
        private void OnVideoUpdated(object sender, VideoUpdateEventArgs e)
        {
            // Events for a channel that is not active on the I/O board are ignored entirely.
            if (!Channel.IsActive(IoBoard, Third.Config.General.IOMode.IOTerminal.TypeValue))
            {
                return;
            }

            this.IsTransitionFrame = e.IsTransitionFrame;

            if (_startTime != null)
            {
                var elapsed = _startTime.Elapsed;
                _startTime = null;
                // Start-up latency is logged once: under 500 ms at debug level, under 60 s at info
                // level, and not at all if longer.
                if (elapsed.TotalMilliseconds < 500.0)
                {
                    Logger.Process.Debug ("{0} StartPlay {1:0.000}ms", Channel, elapsed.TotalMilliseconds);
                }
                else if (elapsed.TotalMilliseconds < 60000.0)
                {
                    Logger.Process.Info ("{0} StartPlay {1:0.000}ms", Channel, elapsed.TotalMilliseconds);
                }
            }

            Fraction? newSpeed = null;
            lock (_holdLock)
            {
                // Counts down a hold that SetSpeed started. When it reaches zero, the last
                // requested speed is replayed if either the current speed or the current mode
                // differs from it.
                if (_holdCount > 0)
                {
                    --_holdCount;
                    if (_holdCount == 0)
                    {
                        // DIAG-4090対応 (Varで0,非Varでも0,Varで2以上→非Varで0)
                        if (_speedRatio != _lastRate || _playout.CurrentSpeedMode != _lastMode)
                        {
                            newSpeed = _lastRate;
                        }
                    }
                }
            }
            if (newSpeed != null)
            {
                // Called after _holdLock is released, using the value captured inside the lock.
                _playout.Play(newSpeed.Value, _lastMode);   // ContentSequence.ReplaceAll内のReloadSequence現象対応
            }

            _lastVideoUpdated = e;

            // 速度（要求≠結果）が相違することがある　DIAG-3714
            if (CurrentPosition == e.Position && CurrentState == PlayerState.Play)
            {
                // While playing, a repeated position is dropped at speeds of exactly 1 or -1, or
                // beyond Forward1 or Reverse1. At slower speeds a repeated position still goes
                // through.
                if (_speedRatio == PlayoutSpeeds.Play || _speedRatio > PlayoutSpeeds.Forward1 || _speedRatio == PlayoutSpeeds.PlayReverse || _speedRatio < PlayoutSpeeds.Reverse1)
                {
                    return;
                }
            }

            var pos = e.Position;
            // Reaching the bound end reports the frame before it, unless EndFrame is LoopRecord.
            // For example, with _endPosition 300 an update at 300 is shown as 299.
            if (e.Position == _endPosition && EndFrame != Third.Core.EndFrame.LoopRecord)
            {
                pos--;
            }
            this.CurrentPosition = pos;
            this._playout.OnVideoUpdated(CurrentTimecode, CurrentPosition);
        }

        private void OnAudioUpdated(object sender, AudioUpdateEventArgs e)
        {
            if (!Channel.IsActive(IoBoard, Third.Config.General.IOMode.IOTerminal.TypeValue))
            {
                return;
            }

            this._playout.OnAudioUpdated(new AudioUpdatedEventArgs(e));
        }

        /// <summary>
        /// Stop and Cue events are handled under _holdLock and then the player lock. Other states
        /// need no player lock. In sync play, only the sync master issues engine or playout
        /// commands here.
        /// </summary>
        private void OnStateChanged(object sender, PlayerStateChangeEventArgs e)
        {
            if (!Channel.IsActive(IoBoard, Third.Config.General.IOMode.IOTerminal.TypeValue))
            {
                return;
            }

            Logger.Process.Info ("{0} {1} {2}", Channel, e.State, CurrentPosition);
            StatusChangedEventArgs arg;
            switch (e.State)
            {
                case PlayerState.Stop:
                case PlayerState.Cue:
                    lock (_holdLock)
                    {
                        lock (ContentPlayer)
                        {
                            // loop指定時にBVW Stopが呼ばれる現象 DIAG-3668
                            if (Loop && e.State == PlayerState.Cue)
                            {
                                if (SyncPlay)
                                {
                                    if(ContentPlayer.SyncMaster)
                                    {
                                        ContentPlayer.Stop();
                                        ContentPlayer.Start();
                                    }
                                }
                                else
                                {
                                    ContentPlayer.Stop();
                                    ContentPlayer.Start();
                                }
                                return;
                            }
                            
                            // Loop再生中に他イベント割り込みによるStopでは、UI側の速度を0にしない
                            // →0にするとマスター映像開始信号の送信条件を満たず、他局が動けなくなる
                            if (e.State == PlayerState.Cue)
                            {
                                // BVWの状態と操作盤の状態を一致させる                                
                                _speedRatio = PlayoutSpeeds.Stop;
                                if (SyncPlay)
                                {
                                    if (ContentPlayer.SyncMaster)
                                    {
                                        // DIAG-5202対応
                                        ContentPlayer.SpeedRatio = Third.Common.Fraction.Zero;
                                    }
                                }
                                else
                                {
                                    // DIAG-5202対応
                                    ContentPlayer.SpeedRatio = Third.Common.Fraction.Zero;
                                }
                            }
                            else if (e.State == PlayerState.Stop)
                            {
                                if (SyncPlay)
                                {
                                    if (ContentPlayer.SyncMaster)
                                    {
                                        this._playout.Stop();
                                    }
                                }
                                else
                                {
                                    this._playout.Stop();
                                }
                            }

                            // Both Stop and Cue end here, by reporting the stop, telling the
                            // remote side about a Cue, restoring buffers, resetting jog and
                            // dropping any pending hold.
                            arg = new StateChangedStopEventArgs(e.State, Channel);
                            if (e.State == PlayerState.Cue)
                            {
                                SetTransportId(TransportId.Cue);
                            }

                            _bufferControl.Restore ();
                            _jogPlayer.Reset ();
                            _holdCount = 0;
                            break;
                        }
                    }

                case PlayerState.Pause:
                case PlayerState.Recue:
                    arg = new StateChangedStopEventArgs(e.State, Channel);
                    _bufferControl.Restore ();
                    _jogPlayer.Reset ();
                    lock (_holdLock)
                    {
                        _holdCount = 0;
                    }
                    break;

                // Play only restores buffer lengths; a pending hold and the jog state are kept.
                case PlayerState.Play:
                    _bufferControl.Restore ();
                    arg = new DeviceStateChangedEventArgs(DeviceState.PLAY, e.State.ToString(), Channel);
                    break;

                // Unknown states are logged and produce no status event.
                default:
                    Logging.Error ("{0} Unknown state {1}", Channel, e.State);
                    return;
            }

            _playout.OnStatusChange(arg);
        }
        #endregion

        #region IDeviceEmulation
        public void ReceiveCommand(ExtendedCommand command)
        {
            Logger.Operation.Info ("BVW {0} {1}", Channel, command);

            switch (command)
            {
                // Only next and previous cue-up are handled; other extended commands are logged
                // and ignored.
                case ExtendedCommand.NextCueUp:
                    _playout.CueNextEvent();
                    break;

                case ExtendedCommand.PrevCueUp:
                    _playout.CuePrevEventEx();
                    break;
            }
        }

        public void Abort()
        {
        }
        #endregion

        #region IRemoteDeviceExtension
        public void CueUp(Third.Common.TimeCode timeCode, TransportId id)
        {
            Logger.Operation.Info ("BVW {0} CueUp {1}", Channel, timeCode);

            this._bufferControl.Restore ();

            // The cue-up speed depends on the transport id: Play seeks and plays at 1, Cue and
            // LoopPlay seek and pause, and any other id passes no speed.
            var cueUpTc = _playout.NewTimeCode(timeCode);
            switch (id)
            {
                case TransportId.Play:
                    _playout.SeekTimecode(cueUpTc, PlayoutSpeeds.Play /* SpeedRatio = 1 */, SpeedMode.Normal);
                    break;

                case TransportId.Cue:
                case TransportId.LoopPlay:
                    _playout.SeekTimecode(cueUpTc, PlayoutSpeeds.Pause /* SpeedRatio = 0 */, SpeedMode.Normal);
                    break;

                default:
                    _playout.SeekTimecode(cueUpTc, null, SpeedMode.Normal);
                    break;
            }

            RemoteConfiguration.CompleteCueUp(timeCode);

            // Var:0 -> Normal:0 (同速）で変更しないと止まらない
            lock (_holdLock)
            {
                _estimateOfs = 0;
                _holdCount = 0;
                _lastRate = Fraction.Zero;
                _lastMode = UiSpeedMode[Third.Core.SpeedMode.Normal];
            }
        }

        public void GetCurrentTC(Third.Common.Fraction frameRate, ref Third.Common.TimeCode timeCode)
        {
            timeCode = CurrentTimecode;
        }

        public void GetCurrentTrasportStatus(ref TransportId id)
        {
            // Rejects an id value that is not defined in TransportId before overwriting it.
            if (!Enum.IsDefined (typeof (TransportId), id))
            {
                throw new InvalidEnumArgumentException ("id", (int)id, typeof (TransportId));
            }
            // Every state other than Play reports Cue to the remote side; an unlisted state
            // reports Stop.
            switch (ContentPlayer.CurrentState)
            {
                case PlayerState.Stop:
                    id = TransportId.Cue;
                    break;

                case PlayerState.Play:
                    id = TransportId.Play;
                    break;

                case PlayerState.Pause:
                    id = TransportId.Cue;
                    break;

                case PlayerState.Recue:
                    id = TransportId.Cue;
                    break;

                case PlayerState.Cue:
                    id = TransportId.Cue;
                    break;

                default:
                    id = TransportId.Stop;
                    break;
            }
        }

        public void GetSpeed(ref Third.Common.Fraction speed, ref Third.Core.SpeedMode mode)
        {
            speed = _speedRatio.CommonFraction;
            // Mode comes from the playout status through EngineSpeedMode, not from the last
            // SetSpeed call.
            mode = EngineSpeedMode[this._playout.Status.PlaySpeedMode];
        }

        public void SendTransportCommand(TransportId cmdId)
        {
            Logger.Operation.Info ("BVW {0} {1}", Channel, cmdId);
            // The hold is cleared before the command so that a pending hold cannot replay an old
            // speed over it. The speed-estimation state is cleared again afterwards.
            lock (_holdLock)
            {
                _holdCount = 0;
            }
            this._bufferControl.Restore ();
            switch (cmdId)
            {
                case TransportId.Eject:
                    {
                        this._playout.Eject();
                        break;
                    }

                case TransportId.Cue:
                    {
                        this._playout.Stop();
                        break;
                    }

                case TransportId.Play:
                    {
                        this._playout.Play();
                        break;
                    }

                case TransportId.Fastforward:
                    {
                        this._playout.FastForward();
                        break;
                    }

                case TransportId.Rewind:
                    {
                        this._playout.Rewind();
                        break;
                    }

                case TransportId.NextSingleFrame:
                    {
                        this._playout.NextFrame();
                        break;
                    }

                case TransportId.PrevSingleFrame:
                    {
                        this._playout.PrevFrame();
                        break;
                    }

                default:
                    {
                        break;
                    }
            }
            if (cmdId == TransportId.Play || cmdId == TransportId.Fastforward || cmdId == TransportId.Rewind)
            {
                // If a play, fast forward or rewind command leaves the wrapper at speed zero, the
                // remote side is told the deck is cued.
                if (this._playout.ContentPlayerWrapper.SpeedRatio == 0)
                {
                    SetTransportId(TransportId.Cue);
                }
            }

            _jogPlayer.Reset ();
            lock (_holdLock)
            {
                _estimateOfs = 0;
                _holdCount = 0;
                _lastRate = Fraction.Zero;
                _lastMode = UiSpeedMode[Third.Core.SpeedMode.Normal];
            }
        }

        /// <summary>
        /// Handles a speed from the remote side. A mode change into shuttle (outside sync play)
        /// zeroes buffer lengths, and leaving shuttle restores them. Near-zero speeds are turned
        /// into frame seeks from an accumulated offset. In jog play a hold may be set instead of
        /// applying the speed at once. Otherwise Play runs when the speed differs. Any frame seek
        /// runs last.
        /// </summary>
        public void SetSpeed(Third.Common.Fraction speed, Third.Core.SpeedMode mode)
        {
            var s = new Fraction (speed);
            Logger.Operation.Info ("BVW {0} {1}({2})", Channel, s, UiSpeedMode[mode]);

            // VARで再生し、低速側に過ぎ去った場合にコマが飛びました。
            // BVWで第2再生したあとにVARを適用したとき
            // リピートが表示されないことがある…起こらない
            long newPosition = -1;
            double nextEstimateOfs = 0;
            lock (_holdLock)
            {
                if (_lastMode != UiSpeedMode[mode])
                {
                    if (mode == Third.Core.SpeedMode.Shuttle && !SyncPlay) // DIAG-4423
                    {
                        _bufferControl.Save();
                    }
                    else if (_lastMode == Cytaria.UI.SpeedMode.Shuttle)
                    {
                        _bufferControl.Restore();
                    }
                }
                var now = DateTime.Now;
                double current = (double)_lastRate;
                double tick = (now - _lastSettime).TotalMilliseconds;
                _lastSettime = now;

                // 低倍速再生のフレーム飛ばし対応部分はUIで実装する
                // 一定時間に蓄積した位置の変化量に従って、指定速度に近づける
                double old = _estimateOfs;
                if (tick > 0)
                {
                    // Offset grows by the previous rate times elapsed milliseconds. For example,
                    // rate 0.5 over 80 ms adds 40.
                    _estimateOfs += current * tick;
                }

                // 一定速度になると
                if (Math.Abs ((double)s) < 0.01)
                {
                    // フレーム間隔
                    var scale = 1000.0 / (double)new Fraction (ContentPlayer.CurrentFormat.VideoInfo.FrameRate);
                    // 誤差が常に一方向に数フレーム化近づくことがある。一旦停止後同じ再生速度を与えるとうまくいく。
                    // 同じ再生速度が与えられなければ、UIで再生位置を変える。
                    if (_estimateOfs >= (scale * 2) || _estimateOfs < -scale)
                    {
                        // A jump of two or more frames forward, or more than one back, is not
                        // followed. The offset restarts at a quarter frame and no seek happens.
                        _estimateOfs = scale / 4;
                    }
                    // 進むフレームを探す
                    else if (_estimateOfs >= scale)
                    {
                        newPosition = CurrentPosition + 1;
                        _estimateOfs -= scale;
                    }
                    // 戻るフレームを探す
                    else if (_estimateOfs < 0)
                    {
                        // At position 0 this gives -1, so the seek below is skipped even though
                        // the offset was moved.
                        newPosition = CurrentPosition - 1;
                        _estimateOfs += scale;
                    }
                    // 同じフレームで半フレーム超を超えるときと未満を超えたとき
                    // フレーム戻りが発生
                    else if (_estimateOfs >= scale / 2 && old < scale / 2)
                    {
                        // Crossing the half-frame mark in either direction re-seeks the same frame
                        // with the new sub-frame offset.
                        newPosition = CurrentPosition;
                    }
                    else if (_estimateOfs < scale / 2 && old >= scale / 2)
                    {
                        newPosition = CurrentPosition;
                    }
                    // After the cases above the offset lies in [0, scale), so this fraction is in
                    // [0, 1); 6.67/33.33 gives 0.2.
                    nextEstimateOfs = _estimateOfs / scale;
                    _holdCount = 0;
                }
                // HD帯の0.666倍再生のBufferController+Variable
                // Stopから0.666倍再生でFrame#200から始めると150から始まる問題があった
                // 200,POSITION_NUONE,150,POSITION_NUONE,170,173,POSITION_NUONE,198,197,POSITION_NUONE
                // HD帯以外では問題が無いことに確認をしていない
                // 
                // Mode=Variableでは、１へ一旦再生したP=0へ戻しても、到着するフレームが変わる→意図通り
                // 終端に達した場合は強制的に1に設定される
                if (_holdCount == 0 && CurrentState == PlayerState.Play)
                {
                    // SEND_SPEED履歴は記録しないが、CurrentSpeedMode, CurrentVideoRateは記録している
                    if (_playout.CurrentSpeedMode == UiSpeedMode[mode] && mode == Third.Core.SpeedMode.Jog && Math.Abs ((double)s) > 0.0)
                    {
                        // 挙動はモードによって同じ DIAG-4380
                        _holdCount = 5;
                    }
                }
                s.Reduce ();
                _lastRate = s;
                _lastMode = UiSpeedMode[mode];
            }

            // _holdCount is read here after the lock is released. A held speed, or one equal to
            // the current speed, sends no Play.
            if (_holdCount == 0 && _speedRatio != _lastRate)
            {
                _playout.Play(_lastRate, _lastMode);
            }

            if (newPosition >= 0L)
            {
                // The sub-frame part is truncated to hundredths: 0.2 becomes 20/100.
                Seek(newPosition, new Fraction((int)(nextEstimateOfs * 100), 100));
            }
        }
        #endregion

        #region IAudioDevice実装
        public Third.Common.Application.ChannelType Channel => _playout.Channel;

        public string Name => this.ContentPlayer == null ? "PlayoutPlayer" : this.ContentPlayer.Name;

        public ContentPlayer ContentPlayer { get; }

        public Range Bound
        {
            get
            {
                Range r;
                // Start comes from the player, but length runs to _endPosition. That length can
                // differ from the player's own when Loop trimming changed it.
                lock (ContentPlayer)
                {
                    r = ContentPlayer.Bound;
                    r = new Range (r.StartPosition, _endPosition - r.StartPosition);
                }

                return r;
            }

            set
            {
                // 同期プレイであれば同期マスタ側からのBoundの書き換えのみを受け付ける
                if (SyncPlay)
                {
                    if (!_playout.IsSyncMaster)
                    {
                        return;
                    }
                }

                // Bound.Durationの切り出しを60fps HD帯播出実機で行うのはStart On+Loop On時のみ
                if (Loop && _playout.CurrentVideoRate > 30)
                {
                    // フレーム間引きを防ぐ場合、必ず偶数フレームになるようにする
                    if ((value.Duration & 1L) != 0 && value.Duration > 1L)
                    {
                        // 奇数なら一番最後のフレームを切り落とす
                        value.Duration &= ~1L;
                    }
                    else if (value.Duration == 1L)
                    {
                        Logger.Process.Debug (string.Format ("{0} Loop single frame clip: cannot form frame pair. Start={1} Duration=1", Name, value.StartPosition));
                    }
                }
                // _endPosition takes the new end even when the player's bound is unchanged and the
                // write is skipped.
                _endPosition = value.EndPosition;
                var r = ContentPlayer.Bound;
                if (r.StartPosition == value.StartPosition && r.Duration == value.Duration)
                {
                    return;
                }

                ContentPlayer.Bound = value;
            }
        }

        public PlayerConfiguration PlayerConfiguration { get; }

        public RemoteConfiguration RemoteConfiguration { get; }

        public PlayerState CurrentState => ContentPlayer.CurrentState;

        public EndFrame EndFrame
        {
            set
            {
                if (ContentPlayer.EndFrame == value)
                {
                    return;
                }

                ContentPlayer.EndFrame = value;
            }
            get => ContentPlayer.EndFrame;
        }

        /// <summary>
        /// Ignored entirely during sync play and while the player is not activated. Otherwise the
        /// change is also reported to the playout.
        /// </summary>
        public bool EtoE
        {
            set
            {
                // DIAG-4818対応
                if (!SyncPlay)
                {
                    if (ContentPlayer.IsActivated)
                    {
                        ContentPlayer.EtoE = value;
                        this._playout.OnStatusChange(new EtoEChangedEventArgs(value, Channel));
                    }
                }
            }
            get => ContentPlayer.EtoE;
        }

        public bool Loop
        {
            set
            {
                // 同期プレイであれば同期マスタ側からのLoopの書き換えのみを受け付ける
                if (SyncPlay)
                {
                    if (!_playout.IsSyncMaster)
                    {
                        return;
                    }
                }

                long f = 0;
                // Turning Loop on for a clip sets audio fades of 10 ms worth of samples, for
                // example 480 at 48000 Hz. In every other case the fades are set to 0. The fades
                // are written even when Loop does not change.
                if (value && _playout.Material.IsClip())
                {
                    var v = ContentPlayer.CurrentFormat;
                    var fr = new Fraction(v.VideoInfo.FrameRate);
                    var sr = v.AudioInfo.SamplesPerSec;
                    f = sr / 100; // 10ms
                }

                ContentPlayer.AudioFadeIn = ContentPlayer.AudioFadeOut = new AudioFade (f, 0);

                if (ContentPlayer.Loop == value)
                {
                    return;
                }

                ContentPlayer.Loop = value;

                // Above 30 fps, Bound is reassigned from the player's start to _endPosition so the
                // even-duration rule in the Bound setter is checked against the new Loop value.
                if (_playout.CurrentVideoRate > 30)
                {
                    Bound = new Range (ContentPlayer.Bound.StartPosition, _endPosition - ContentPlayer.Bound.StartPosition);
                }
            }

            get => ContentPlayer.Loop;
        }

        [SuppressMessage ("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", MessageId = "System.lnvalidOperationException.#ctor(System.String)", Justification = "未解消項番3611")]
        public ContentSequence Source
        {
            set
            {
                var sw = Stopwatch.StartNew ();
                // An empty value, or a player with no sequence, unloads. A null player sequence
                // always ends in InvalidOperationException after the speed is set to Stop.
                // Otherwise the player is stopped and the black frame is loaded with a one-frame
                // bound at position 0.
                if (ContentPlayer.Sequence == null || value.Count == 0)
                {
                    CurrentPosition = 0;
                    lock (ContentPlayer)
                    {
                        ContentPlayer.SpeedRatio = PlayoutSpeeds.Stop.CommonFraction;
                        var t = ContentPlayer.Sequence;
                        if (t == null)
                        {
                            throw new InvalidOperationException ("Assert this.Device.Sequence != null");
                        }

                        t.ReplaceAll (_seqUnload);
                        ContentPlayer.ReloadSequence ();
                        Bound = new Range (0, 1);
                        Seek (0, Fraction.Zero);
                    }
                }
                else
                {
                    // Contents are replaced only when the player's sequence is a different object,
                    // but the sequence is always reloaded.
                    if (ContentPlayer.Sequence != value)
                    {
                        ContentPlayer.Sequence.ReplaceAll (value);
                    }
                    ContentPlayer.ReloadSequence ();

                    if (SyncPlay)
                    {
                        // 同期プレイ時は同期マスタのソースで、映像再生時間の長さにBoundを上書きする
                        // ソースの再ロード後、drop/non drop切替え、22/24M切り替えなどで端子数が変更している可能性
                        // 同期スレーブ側は、同期マスタ側がSourceを書き換えない限り、スレーブ側の映像再生時間の長さに関わらず、一切影響をうけない
                        if (_playout.SyncMode == Playout.Sync.On && _playout.IsSyncMaster)
                        {
                            Bound = new Range (0, value.GetLength ());
                        }
                    }
                }

                Logger.Process.Debug ("{0} Sequence {{Count={1},Length={2}}} {3}ms", Channel, value.Count, value.GetLength (), sw.ElapsedMilliseconds);
            }
        }
        #endregion

        #region IPlayer実装
        /// <summary>
        /// プレーヤを指定した再生速度で動作させます
        /// </summary>
        public Fraction SpeedRatio
        {
            set
            {
                // Timing starts only when the speed changes from exactly 0 to exactly 1.
                _startTime = _speedRatio == Fraction.Zero && value == 1 ? Stopwatch.StartNew() : null;

                // Large denominators are scaled down by tens, with integer truncation:
                // 12345/100000 becomes 1234/10000 and then 123/1000.
                while (Math.Abs (value.D) > 1000)
                {
                    value.N /= 10;
                    value.D /= 10;
                }
                // A player in Cue is stopped before the new speed is applied.
                if (ContentPlayer.CurrentState == PlayerState.Cue)
                {
                    Stop();
                }
                // DIAG-5109対応
                if (value != PlayoutSpeeds.Stop && CurrentField != 0 && ContentPlayer.CurrentState == PlayerState.Pause)
                {
                    // Fraction=16/23などで、プレイ速度とStillフレームの不一致が起こる
                    long pos = CurrentPosition + (value > 0 ? 1 : 0);
                    ContentPlayer.Seek(pos, 0, 1);
                }
                lock (ContentPlayer)
                {
                    // 0～1つのSpeedの切り替えは、Cue状態（Cueポイント前）から再生前Seek遅延を実施しない問題を解決する
                    // PlayoutSpeeds.PlaySingleFrame(1 position, speed=1で再生)
                    // PlayoutSpeeds.ReversePlaySingleFrame(-1 position, speed=1で再生)
                    // 上記以外の1速度はPlay系となり再生位置が暴れることがある
                    ContentPlayer.SpeedRatio = value.CommonFraction;
                }                
                // The state is read after the speed was set. A stopped, paused or cued player is
                // started whatever the value.
                switch (ContentPlayer.CurrentState)
                {
                    case PlayerState.Stop:
                    case PlayerState.Pause:
                    case PlayerState.Cue:
                        Start();
                        break;
                    case PlayerState.Play:
                        // Stopping from Play waits up to about one second, in 100 ms slices, for
                        // the player to leave Play before _speedRatio is stored.
                        if (value == Fraction.Zero)
                        {
                            var sw1 = Stopwatch.StartNew();
                            while (sw1.ElapsedMilliseconds < 1000)
                            {
                                if (ContentPlayer.CurrentState != PlayerState.Play)
                                {
                                    break;
                                }
                                StateChangedEvent.Reset();
                                StateChangedEvent.WaitOne(100);
                            }
                        }
                        break;
                }
                _speedRatio = value;
            }
            get => _speedRatio;
        }

        public long CurrentPosition { get; private set; }

        /// <summary>
        /// Zero before the first video update.
        /// </summary>
        public Fraction CurrentField => _lastVideoUpdated == null ? Fraction.Zero : new Fraction (_lastVideoUpdated.Fraction);

        /// <summary>
        /// Invalid until the first video update arrives.
        /// </summary>
        public Third.Common.TimeCode CurrentTimecode => _lastVideoUpdated == null ? Third.Common.TimeCode.Invalid : _lastVideoUpdated.CurrentTimeCode;

        /// <summary>
        /// An internal sync source always counts as locked.
        /// </summary>
        public bool RefLocked => PlayerConfiguration.SyncSource == Third.Core.SyncSource.Internal || (ContentPlayer.IsRefLocked);

        public bool RefSignalDetected => ContentPlayer.IsRefSignalDetected;

        /// <summary>
        /// Exceptions are logged and turn into a null preview.
        /// </summary>
        public PreviewPane CreatePreview2(Control control)
        {
            PreviewPane preview = null;
            try
            {
                if (ContentPlayer != null)
                {
                    IntPtr wndHandle = control.Handle;
                    preview = ContentPlayer.CreatePreview(wndHandle);
                }
                else
                {
                    control.Paint += (s, e) =>
                    {
                        ((Control)s).CreateGraphics().DrawString("Board not found.", new Font("", 10), Brushes.White, 0, 10);
                    };
                }
            }
            catch (Exception ex)
            {
                Logging.Error(ex);
            }
            return preview;
        }

        /// <summary>
        /// Only a cued, paused or stopped player is started. Exceptions are logged rather than
        /// thrown.
        /// </summary>
        public void Start()
        {
            try
            {
                switch (ContentPlayer.CurrentState)
                {
                    case PlayerState.Cue:
                    case PlayerState.Pause:
                    case PlayerState.Stop:
                        ContentPlayer.Start();
                        break;
                }
            }
            catch (Exception ex)
            {
                Logging.Error(ex);
            }
        }

        public void Stop()
        {
            try
            {
                ContentPlayer.Stop();
            }
            catch (Exception ex)
            {
                Logging.Error(ex);
            }
        }

        internal bool RestartAfterSeek { get; set; }
        /// <summary>
        /// 指定した時間経過位置に移動します。
        /// </summary>
        public void Seek(long position, Fraction field)
        {
            // 更新前の時間経過位置(VideoUpdateEventArgsと独立した変数）
            // コマジョグで速度0倍のEst位置を模索する(コマジョグでモードを切り替える)挙動に影響を及ぼす
            CurrentPosition = position;

            // Seekで0<-->-1編集点を越えて正負反転が起こることを防ぐ
            // 同期プレイ時に到達したかのように判断することを防ぐ
            RestartAfterSeek = false;
            // A seek onto the last frame while moving forward without Loop, or onto the bound
            // start while moving in reverse, first brings the speed to Stop.
            if (_speedRatio > 0)
            {
                if (!Loop)
                {
                    // CUE_OUTトリム時もEndは_endPositionとなるためこうなる
                    if (position == _endPosition - 1)
                    {
                        SpeedRatio = PlayoutSpeeds.Stop;
                    }
                }
            }
            else if (_speedRatio < 0)
            {
                if (position == Bound.StartPosition)
                {
                    SpeedRatio = PlayoutSpeeds.Stop;
                }
            }

            // Reset before the seek, so a later wait on this handle sees only updates caused by
            // the seek.
            VideoUpdatedEvent.Reset();
            var sw = Stopwatch.StartNew();
            ContentPlayer.Seek(position, field.N, field.D);
            // Stopped and recued players are paused with blocking calls so the seek target is
            // shown; other states, such as Play, get no extra call.
            switch (ContentPlayer.CurrentState)
            {
                case PlayerState.Stop:
                case PlayerState.Recue:
                    // 現状態を転送
                    ContentPlayer.BlockingPause();
                    break;
                case PlayerState.Pause:
                    // 同期コマ送りバグ対応DIAG-3116
                    ContentPlayer.BlockingShowStill();
                    // ManualResetEventSlimの処理で、Waitの前にSignalが入ると0-1-2フレームしか送信されないようになっている
                    // blocking位置映像送信をしても、僅かなSignal.Waitが、ブロックの他スレッドで入ったSignal信号を取得するまで動かない
                    // 根本対策は、ManualResetEventSlim処理の修正が必要
                    // 応急対策の方法
                    // Seekのタイミングで再度ShowStillを発行
                    ContentPlayer.ShowStill();
                    break;
            }

            this._playout.OnStatusChange(new CurrentPositionChangedEventArgs(string.Format("{0}", position), Channel));
        }

        /// <summary>
        /// フレームの位置指定をして表示をストップします。（HD帯バージョンのみで実装）
        /// </summary>
        public void ShowStill()
        {
            // Does nothing while the player is not activated.
            if (!ContentPlayer.IsActivated)
            {
                return;
            }

            var sw = Stopwatch.StartNew();
            VideoUpdatedEvent.Reset();
            switch (ContentPlayer.CurrentState)
            {
                case PlayerState.Stop:
                case PlayerState.Recue:
                    ContentPlayer.Pause();
                    break;
                case PlayerState.Pause:
                    ContentPlayer.ShowStill();
                    break;
            }
            // Waits up to one second for a frame to arrive. On timeout the position is reported
            // anyway.
            VideoUpdatedEvent.WaitOne(1000);

            this._playout.OnStatusChange(new CurrentPositionChangedEventArgs(string.Format("{0}", CurrentPosition), Channel));
        }

        /// <summary>
        /// トランジションフレーム中かどうかを返します。BVW専用プロパティ
        /// </summary>
        public bool IsTransitionFrame { get; private set; }
        #endregion

        #region IDisposable メンバ

        /// <summary>
        /// 本モジュールの破棄処理を行います。
        /// </summary>
        private void Dispose(bool disposing)
        {
            // Runs the cleanup only once, on whichever path comes first: explicit Dispose or the
            // finalizer.
            if (this._disposedValue)
            {
                return;
            }
            this.ReleaseUnmanagedResources ();
            this._disposedValue = true;
        }

        private bool _disposedValue;

        ~PlayoutPlayer()
        {
            Dispose (false);
        }

        public void Dispose()
        {
            // Once disposed explicitly, the finalizer is suppressed, so the cleanup does not run a
            // second time.
            Dispose (true);
            GC.SuppressFinalize (this);
        }
        #endregion
    }
}
