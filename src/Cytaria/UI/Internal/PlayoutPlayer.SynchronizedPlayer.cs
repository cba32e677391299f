/*
 * Drives a group of ContentPlayer instances, one per channel, as if they were one player. Each
 * public member checks CanControl, then queues a command on a TaskDispatcher and blocks the caller
 * until the command's result comes back. A false result is only logged at debug level. The
 * commands apply a change to all players at once with Parallel.Invoke; transport commands then
 * wait until every player reports an expected state. That wait uses one ManualResetEvent per
 * channel, set by OnStateChanged when a player reaches _observeState. A separate
 * ManualResetEventSlim is set whenever all players share any single state. Commands call
 * SetObserveState before acting on the players, so signals raised during the transition are
 * counted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Cytaria.Config;
using Third.Common;
using Third.Common.Application;
using Third.Core;

namespace Cytaria.UI.Internal
{
    /// <summary>
    /// プレイアウト処理実体
    /// </summary>
    internal partial class PlayoutPlayer : IPlayer
    {
        /// <summary>
        /// 将来的にはUIクループと蔵置部分も共有する可能性がある
        /// </summary>
        private class SynchronizedPlayer : IDisposable
        {
            /// <summary>
            /// Gates every public member and every command: when false, setters and actions do
            /// nothing and the SpeedRatio getter returns Stop.
            /// </summary>
            public bool CanControl { get; set; }
            private readonly TaskDispatcher _dispatcher;
            /// <summary>
            /// Players in descending channel order. Commands that look at one player use the first
            /// entry, the highest channel.
            /// </summary>
            private readonly List<ContentPlayer> _players;
            /// <summary>
            /// Per-channel wait handles for WaitState. They are set when that channel's player is
            /// in _observeState and reset by SetObserveState otherwise.
            /// </summary>
            private readonly Dictionary<ChannelType, ManualResetEvent> _events;
            private PlayerState _observeState;
            /// <summary>
            /// Last speed requested of the group. SetSpeedRatioCommand and StopCommand compare
            /// against it to skip repeated requests.
            /// </summary>
            private Cytaria.UI.Fraction _speedRatio = Cytaria.UI.Fraction.Zero;
            /// <summary>
            /// Set by OnStateChanged whenever all players report one state, whichever state it is.
            /// WaitSynchronized waits on it.
            /// </summary>
            private readonly ManualResetEventSlim _synchronizedEvent;
            
            #region multiChannel
            /// <summary>
            /// Fetches each channel's player from UiEngine.Instance, creates its wait handle
            /// unsignaled and subscribes to its state changes. All of this runs once, while the
            /// List constructor enumerates the Select.
            /// </summary>
            internal SynchronizedPlayer(IEnumerable<ChannelType> channels)
            {
                var chs = channels.OrderByDescending(ch => ch).ToArray();
                _events = new Dictionary<ChannelType, ManualResetEvent>();
                _players = new List<ContentPlayer>(chs.Select(x =>
                {
                    var p = UiEngine.Instance.GetContentPlayer(x);
                    _events[x] = new ManualResetEvent(false);
                    p.StateChanged2 += this.OnStateChanged;
                    return p;
                }));
                _dispatcher = new TaskDispatcher(GetType().FullName);
                _synchronizedEvent = new ManualResetEventSlim();
            }

            /// <summary>
            /// The finalizer path still unsubscribes from the players and waits for the dispatcher
            /// to shut down; only the slim event is left undisposed.
            /// </summary>
            ~SynchronizedPlayer()
            {
                this.Dispose (false);
            }

            private void OnStateChanged(object sender, PlayerStateChangeEventArgs e)
            {
                var p = (ContentPlayer)sender;
                // Only sets, never resets. A player that reaches the observed state and then
                // leaves it still counts as arrived until the next SetObserveState.
                if (p.CurrentState == _observeState)
                {
                    _events[p.Channel].Set();
                }

                // With no players, Distinct yields nothing, so the length is 0 and the event is
                // not set.
                if (_players.Select (x => x.CurrentState).Distinct().ToArray().Length == 1)
                {
                    _synchronizedEvent.Set();
                }
            }
            #endregion

            /// <summary>
            /// Brings every channel's handle in line with the players' current states. Players
            /// already in the target state then do not block WaitState, and signals left from an
            /// earlier state are cleared. Example: observing Play with P1 playing and P2 stopped
            /// sets P1's handle and resets P2's.
            /// </summary>
            private void SetObserveState(PlayerState state)
            {
                _observeState = state;
                foreach (var (ch, ev) in _events)
                {
                    if (_players.Where(x => x.Channel == ch).All(x => x.CurrentState == state))
                    {
                        ev.Set();
                    }
                    else
                    {
                        ev.Reset();
                    }
                }
            }

            /// <summary>
            /// Returns true at once if all players are already in the observed state. Otherwise it
            /// waits for all per-channel handles, by default up to 5000 ms. A timeout is logged
            /// with every player's state and returns false.
            /// </summary>
            private bool WaitState(int millisecondsTimeout = 5000)
            {
                if (_players.All(x => x.CurrentState == _observeState))
                {
                    return true;
                }
                if (!WaitHandle.WaitAll(_events.Select(x => x.Value).Cast<WaitHandle>().ToArray(), millisecondsTimeout))
                {
                    Logger.Process.Warn (string.Format ("Synchronizer wait state timeout {0} {1} expected={2}", millisecondsTimeout, GetAllPlayersStateMessage (), _observeState));
                    
                    return false;
                }
                return true;
            }

            /// <summary>
            /// True when all players report the same state. With no players it is false.
            /// </summary>
            private bool IsSynchronized => _players.Select (x => x.CurrentState).Distinct().ToArray().Length == 1;

            private bool WaitSynchronized(int millisecondsTimeout = 5000)
            {
                // Resetting before the check means that a signal arriving after the check is kept
                // for the Wait below.
                _synchronizedEvent.Reset();
                if (IsSynchronized)
                {
                    return true;
                }
                if (_synchronizedEvent.Wait (millisecondsTimeout))
                {
                    return true;
                }

                Logger.Process.Warn (string.Format ("Synchronizer wait state timeout {0} {1} expected={2}", millisecondsTimeout, GetAllPlayersStateMessage (), _observeState));

                // Waitが解除された場合は、1回のみ状態の確認を実施する(PlayMegaHiっぽい速度違いが起こる）
                return IsSynchronized;
            }

            #region メソッド
            public Fraction SpeedRatio
            {
                set
                {
                    if (!CanControl)
                    {
                        return;
                    }
                    // The dispatcher result is cast to bool and read synchronously, so this setter
                    // does not return until SetSpeedRatioCommand has run.
                    if (!(bool)_dispatcher.Add(() => SetSpeedRatioCommand(value)).ConfigureAwait(false).GetAwaiter().GetResult())
                    {
                        Logger.Process.Debug("SpeedRatio failed");
                    }
                }
                get
                {
                    if (!CanControl)
                    {
                        return PlayoutSpeeds.Stop;
                    }
                    // Runs on the dispatcher like the setters. It reports only Play or Stop, not
                    // the fractional speed that was set.
                    return (Fraction)_dispatcher.Add(() => GetSpeedRatioCommand()).ConfigureAwait(false).GetAwaiter().GetResult();
                }
            }

            public ContentSequence Sequence
            {
                set
                {
                    if (!CanControl)
                    {
                        return;
                    }
                    if (!(bool)_dispatcher.Add(() => SetSequenceCommand(value)).ConfigureAwait(false).GetAwaiter().GetResult())
                    {
                        Logger.Process.Debug("Sequence failed");
                    }
                }
            }

            public Range Bound
            {
                set
                {
                    if (!CanControl)
                    {
                        return;
                    }
                    if (!(bool)_dispatcher.Add(() => SetBoundCommand(value)).ConfigureAwait(false).GetAwaiter().GetResult())
                    {
                        Logger.Process.Debug("Bound failed");
                    }
                }
            }

            public EndFrame EndFrame
            {
                set
                {
                    if (!CanControl)
                    {
                        return;
                    }
                    if (!(bool)_dispatcher.Add(() => SetEndFrameCommand(value)).ConfigureAwait(false).GetAwaiter().GetResult())
                    {
                        Logger.Process.Debug("EndFrame failed");
                    }
                }
            }

            public bool Loop
            {
                set
                {
                    if (!CanControl)
                    {
                        return;
                    }
                    if (!(bool)_dispatcher.Add(() => SetLoopCommand(value)).ConfigureAwait(false).GetAwaiter().GetResult())
                    {
                        Logger.Process.Debug("Loop failed");
                    }
                }
            }

            public long AudioFadeLength
            {
                set
                {
                    if (!CanControl)
                    {
                        return;
                    }
                    if (!(bool)_dispatcher.Add(() => SetAudioFadeLengthCommand(value)).ConfigureAwait(false).GetAwaiter().GetResult())
                    {
                        Logger.Process.Debug("AudioFadeLength failed");
                    }
                }
            }

            public void Start()
            {
                if (!CanControl)
                {
                    return;
                }
                if (!(bool)_dispatcher.Add(() => StartCommand()).ConfigureAwait(false).GetAwaiter().GetResult())
                {
                    Logger.Process.Debug("Start failed");
                }
            }

            public void Stop()
            {
                if (!CanControl)
                {
                    return;
                }
                if (!(bool)_dispatcher.Add(() => StopCommand()).ConfigureAwait(false).GetAwaiter().GetResult())
                {
                    Logger.Process.Debug("Stop failed");
                }
            }

            public void Seek(long position, Cytaria.UI.Fraction field)
            {
                if (!CanControl)
                {
                    return;
                }
                if (!(bool)_dispatcher.Add(() => SeekCommand(position, field)).ConfigureAwait(false).GetAwaiter().GetResult())
                {
                    Logger.Process.Debug("Seek failed");
                }
            }

            public void ShowStill()
            {
                if (!CanControl)
                {
                    return;
                }
                if (!(bool)_dispatcher.Add(() => ShowStillCommand()).ConfigureAwait(false).GetAwaiter().GetResult())
                {
                    Logger.Process.Debug("ShowStill failed");
                }
            }

            private string GetAllPlayersStateMessage()
            {
                return string.Join (", ", _players.Select (x => string.Format ("{0}={1}", x.Channel, x.CurrentState)));
            }

            private PlayerState[] GetAllPlayerStates()
            {
                return _players.Select (x => x.CurrentState).Distinct().ToArray();
            }

            /// <summary>
            /// Looks only at the first player: Play gives PlayoutSpeeds.Play; any other state, or
            /// no players, gives Stop.
            /// </summary>
            private Cytaria.UI.Fraction GetSpeedRatioCommand()
            {
                if (_players.Any())
                {
                    if (_players[0].CurrentState != PlayerState.Play)
                    {
                        return PlayoutSpeeds.Stop;
                    }
                    return PlayoutSpeeds.Play;
                }
                return PlayoutSpeeds.Stop;
            }

            /// <summary>
            /// Sequence of steps: skip if the speed is unchanged, remember the old states, wait for
            /// the players to share a state if needed, set the speed on all players at once, and
            /// wait for Recue when stopping from motion. If the speed is nonzero and the players
            /// are not playing, it starts them. _speedRatio is stored before the players are
            /// changed, so a repeated request for the same value returns true at once.
            /// </summary>
            private bool SetSpeedRatioCommand(Cytaria.UI.Fraction value)
            {
                try
                {
                    if (!CanControl)
                    {
                        return false;
                    }
                    if (_speedRatio == value)
                    {
                        return true;
                    }
                    _speedRatio = value;
                    var oldTests = GetAllPlayerStates();

                    if (!IsSynchronized)
                    {
                        Logger.Process.Debug ("Synchronized players state1 " + GetAllPlayersStateMessage ());
                        // The wait result only decides what is logged. The speed is applied even
                        // if the players never align.
                        if (WaitSynchronized())
                        {
                            Logger.Process.Debug ("Synchronized all players " + GetAllPlayersStateMessage ());
                        }
                    }

                    Parallel.Invoke(_players.Select(x => new Action(() => x.SpeedRatio = value.CommonFraction)).ToArray());
                    if (value == PlayoutSpeeds.Stop)
                    {
                        // Stopping from a state other than Stop makes the players end in Recue
                        // here. Stopping players that are all already in Stop skips the wait.
                        if (oldTests.Any(x => x != PlayerState.Stop))
                        {
                            SetObserveState(PlayerState.Recue);
                            WaitState();
                        }
                    }

                    var newStates = GetAllPlayerStates();

                    if (!IsSynchronized)
                    {
                        Logger.Process.Debug ("Synchronized players state " + GetAllPlayersStateMessage ());
                    }

                    // 0,1以外の一部の再生速度では動作を再開しないといけないケース
                    // DIAG-2619
                    if (value != Fraction.Zero)
                    {
                        // Uses the first of the distinct states. When a nonzero speed leaves the
                        // players outside Play, StartCommand's result becomes this command's
                        // result.
                        if (newStates.FirstOrDefault() != PlayerState.Play)
                        {
                            return StartCommand();
                        }
                    }
                    return true;
                }
                finally
                {
                }
            }

            /// <summary>
            /// Every player receives the same sequence contents and reloads. This runs in parallel,
            /// and no wait for a state follows.
            /// </summary>
            private bool SetSequenceCommand(ContentSequence value)
            {
                try
                {
                    if (!CanControl)
                    {
                        return false;
                    }
                    Parallel.Invoke(_players.Select(x => new Action(() =>
                    {
                        x.Sequence.ReplaceAll(value);
                        x.ReloadSequence();
                    })).ToArray());
                    return true;
                }
                finally
                {
                }
            }

            private bool SetBoundCommand(Range value)
            {
                try
                {
                    if (!CanControl)
                    {
                        return false;
                    }
                    // Skips the write when every player already has the same start, end and
                    // duration.
                    if (_players.All(x => x.Bound.StartPosition == value.StartPosition && x.Bound.EndPosition == value.EndPosition && x.Bound.Duration == value.Duration))
                    {
                        return true;
                    }
                    Parallel.Invoke(_players.Select(x => new Action(() =>
                    {
                        x.Bound = value;
                    })).ToArray());
                    return true;
                }
                finally
                {
                }
            }

            private bool SetEndFrameCommand(EndFrame value)
            {
                try
                {
                    if (!CanControl)
                    {
                        return false;
                    }
                    Parallel.Invoke(_players.Select(x => new Action(() =>
                    {
                        x.EndFrame = value;
                    })).ToArray());
                    return true;
                }
                finally
                {
                }
            }

            private bool SetLoopCommand(bool value)
            {
                try
                {
                    // The unchanged-value check comes before the CanControl check, so an unchanged
                    // value returns true either way.
                    if (_players.All(x => x.Loop == value))
                    {
                        return true;
                    }
                    if (!CanControl)
                    {
                        return false;
                    }
                    Parallel.Invoke(_players.Select(x => new Action(() =>
                    {
                        x.Loop = value;
                    })).ToArray());
                    return true;
                }
                finally
                {
                }
            }

            private bool SetAudioFadeLengthCommand(long value)
            {
                try
                {
                    if (!CanControl)
                    {
                        return false;
                    }
                    // Skips when every player already fades in and out over exactly this many
                    // samples at offset zero. The update below runs one player at a time, not in
                    // parallel. It gives each player a single AudioFade instance for both fade in
                    // and fade out.
                    if (_players.All(x => x.AudioFadeIn.SampleCount == value && x.AudioFadeIn.SampleOffset == 0 && x.AudioFadeOut.SampleCount == value && x.AudioFadeOut.SampleOffset == 0))
                    {
                        return true;
                    }
                    _players.ForEach (x => Logging.Debug (string.Format ("{0} AudioFadeIn/OutLength<={1} {2}", x.Name, value, x.CurrentState)));
                    _players.ForEach (x => x.AudioFadeIn = x.AudioFadeOut = new AudioFade (value, 0));
                    return true;
                }
                finally
                {
                }
            }

            /// <summary>
            /// Observe Play before starting, so that players which start quickly still signal. The
            /// command's result is whether all players reached Play within the timeout.
            /// </summary>
            private bool StartCommand()
            {
                try
                {
                    if (!CanControl)
                    {
                        return false;
                    }
                    SetObserveState(PlayerState.Play);
                    _speedRatio = PlayoutSpeeds.Play;
                    Parallel.Invoke(_players.Select(x => new Action(() =>
                    {
                        x.Start();
                    })).ToArray());

                    return WaitState();
                }
                finally
                {
                }
            }

            private bool StopCommand()
            {
                try
                {
                    if (!CanControl)
                    {
                        return false;
                    }

                    // The skip relies on the last requested speed, not on the players' actual
                    // states.
                    if (_speedRatio == PlayoutSpeeds.Stop)
                    {
                        return true;
                    }
                    SetObserveState(PlayerState.Stop);
                    _speedRatio = PlayoutSpeeds.Stop;
                    Parallel.Invoke(_players.Select(x => new Action(() =>
                    {
                        x.Stop();
                    })).ToArray());
                    return WaitState();
                }
                finally
                {
                }
            }

            private bool SeekCommand(long position, Cytaria.UI.Fraction field)
            {
                try
                {
                    if (!CanControl)
                    {
                        return false;
                    }
                    // The state before the seek decides the follow-up. A playing group is waited
                    // on until it is back in Play; otherwise the new frame is shown as a still.
                    // First throws on an empty player list.
                    var curState = _players.First().CurrentState;

                    if (curState == PlayerState.Play)
                    {
                        SetObserveState(PlayerState.Play);
                    }

                    Parallel.Invoke(_players.Select(x => new Action(() =>
                    {
                        x.Seek(position, field.N, field.D);
                    })).ToArray());
                    if (curState == PlayerState.Play)
                    {
                        return WaitState();
                    }
                    return ShowStillCommand();
                }
                finally
                {
                }
            }

            /// <summary>
            /// Players that are in Stop, Recue or Cue are first paused, and that wait is only
            /// logged if it fails. Then every player shows a still frame, and the result is whether
            /// all reached Pause.
            /// </summary>
            private bool ShowStillCommand()
            {
                try
                {
                    if (!CanControl)
                    {
                        return false;
                    }
                    switch (_players.First().CurrentState)
                    {
                        case PlayerState.Stop:
                        case PlayerState.Recue:
                        case PlayerState.Cue:
                            SetObserveState(PlayerState.Pause);
                            Parallel.Invoke(_players.Select(x => new Action(() =>
                            {
                                x.Pause();
                            })).ToArray());
                            if (!WaitState())
                            {
                                Logger.Process.Debug ("Synchronization mismatch? " + GetAllPlayersStateMessage ());
                            }
                            break;
                    }
                    SetObserveState(PlayerState.Pause);
                    Parallel.Invoke(_players.Select(x => new Action(() =>
                    {
                        x.ShowStill();
                    })).ToArray());
                    return WaitState();
                }
                finally
                {
                }
            }
            #endregion

            /// <summary>
            /// Unsubscribes from every player, then blocks until the dispatcher has shut down.
            /// </summary>
            private void ReleaseUnmanagedResources()
            {
                foreach (var m in _players)
                {
                    m.StateChanged2 -= this.OnStateChanged;
                }
                _dispatcher.Shutdown().Wait();
            }

            private void Dispose(bool disposing)
            {
                ReleaseUnmanagedResources();

                // Only the explicit Dispose path releases the slim event.
                if (disposing)
                {
                    _synchronizedEvent?.Dispose();
                }
            }

            #region IDisposable
            public void Dispose()
            {
                this.Dispose (true);
                GC.SuppressFinalize (this);
            }
            #endregion
        }
    }
}
