/*
 * Turns a continuous jog speed into single-frame steps on the Playout. A 50 ms timer calls
 * UpdatePosition. It adds elapsed milliseconds times the speed ratio to an offset and steps one
 * frame each time the offset passes half a frame span plus 0.1 ms, taking one span off per step.
 * Setting SpeedRatio pauses the playout in jog mode, settles motion at the old speed, reloads the
 * frame span from the playout's frame rate and starts the timer for nonzero speeds. Reset stops
 * the timer and clears speed and offset.
 */
using System;
using System.Diagnostics;
using Cytaria.Config;
using Third.Core;

namespace Cytaria.UI.Internal
{
    /// <summary>
    /// プレイアウト処理実体
    /// </summary>
    internal partial class PlayoutPlayer : IPlayer
    {
        /// <summary>
        /// ジョグ再生用内部クラス
        /// </summary>
        private class JogPlayer
        {
            private readonly Playout _playout;
            private readonly Stopwatch _sw = Stopwatch.StartNew();
            private readonly System.Timers.Timer _timer = new System.Timers.Timer();
            private TimeSpan _lastTime;
            private double _position;
            /// <summary>
            /// Milliseconds per frame: 33 until FrameRate is set. For example, 60 fps gives 16.67.
            /// </summary>
            private double _frameSpan = 33;
            private double _speedRatio;
            public JogPlayer(Playout p)
            {
                _playout = p;

                _timer.Interval = 50;

                _timer.Elapsed += (s, e) =>
                {
                    UpdatePosition();
                };
                Reset();
            }

            #region プロパティ
            private double FrameRate
            {
                set => _frameSpan = 1000.0 / value;
            }

            /// <summary>
            /// ジョグ再生速度[倍速]
            /// </summary>
            public double SpeedRatio
            {
                set
                {
                    Pause();
                    // Settles the time elapsed so far at the previous speed before the new speed
                    // is stored.
                    UpdatePosition();
                    this.FrameRate = (double)_playout.Status.FrameRate;
                    _speedRatio = value;
                    // A zero speed does not start the timer. A timer that is already running keeps
                    // ticking but adds nothing, because the ratio is zero.
                    if (Math.Abs (value) > 0)
                    {
                        _timer.Start();
                    }
                }
            }
            #endregion

            #region メソッド
            public void Reset()
            {
                _timer.Stop();
                // Moving the reference time here keeps time spent before the reset out of the next
                // update.
                _lastTime = _sw.Elapsed;
                _speedRatio = 0;
                _position = 0;
            }

            private void UpdatePosition()
            {
                // The timer thread and the SpeedRatio setter both update position, so they are
                // serialized here.
                lock (this)
                {
                    var now = _sw.Elapsed;
                    // Ticks divided by 10000 gives milliseconds. Example with a 33.33 ms span and
                    // speed 0.5: 50 ms adds 25, which passes 16.77, so one NextFrame runs and the
                    // offset becomes -8.33. The next 50 ms brings it to 16.67, which is below the
                    // threshold, so there is no step.
                    _position += _speedRatio * (now - _lastTime).Ticks / 10000.0;
                    // At high speeds one update can cover several frames, so this loops rather
                    // than stepping once.
                    while (_position > _frameSpan / 2 + 0.1)
                    {
                        NextFrame();
                        _position -= _frameSpan;
                    }
                    while (_position < -(_frameSpan / 2 + 0.1))
                    {
                        PrevFrame();
                        _position += _frameSpan;
                    }
                    _lastTime = now;
                }
            }

            private void Pause()
            {
                _playout.Play(PlayoutSpeeds.Pause, SpeedMode.Jog);
            }

            private void PrevFrame()
            {
                _playout.PrevFrame();
            }

            private void NextFrame()
            {
                _playout.NextFrame();
            }
            #endregion
        }
    }
}
