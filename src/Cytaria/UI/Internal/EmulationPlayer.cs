/*
 * Simulates a playback device in software. The play position is computed from a stopwatch, and a
 * thread-pool timer drives ticks that report position and synthesized audio levels to the Playout
 * and repaint registered preview controls. Position is _basetime plus elapsed time times speed and
 * frame rate, so each change of speed, position or state first rebases _basetime from the current
 * computed position and resets the stopwatch. ShowStill schedules a tick after 100 ms that repeats
 * every 30 ms only while the speed is nonzero.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Cytaria.Contents;
using Cytaria.Log;
using Cytaria.UI.InternalEventArgs;
using Third.Common;
using Third.Core;
using ContentSequence = Third.Core.ContentSequence;
using ContentPlayer = Third.Core.ContentPlayer;
using EndFrame = Third.Core.EndFrame;
using PlayerState = Third.Core.PlayerState;
using PlayerConfiguration = Third.Core.PlayerConfiguration;

namespace Cytaria.UI.Internal
{
    internal class EmulationPlayer : IControllableDevice, IPlayer
    {
        /// <summary>
        /// Position in frames at the moment _stopwatch was last reset.
        /// </summary>
        private long _basetime;
        private Third.Common.Range _bound;
        private readonly List<Control> _ctl;
        private readonly Playout _playout;
        private readonly bool _repeat;
        private ContentSequence _source;
        private readonly System.Threading.Timer _timer;
        private Fraction _speedRatio = Fraction.Zero;
        private readonly Stopwatch _stopwatch = new Stopwatch();

        public EmulationPlayer(Playout playout)
        {
            this._playout = playout;
            // Created with no schedule, so no tick fires until Change is called by ShowStill,
            // Start or InternalStop.
            this._timer = new System.Threading.Timer(new TimerCallback(this.OnVideooutEmu));
            this._ctl = new List<Control>();
            this.CurrentState = PlayerState.Unknown;
            this.Bound = new Third.Common.Range(0L, 1L);
        }

        private TimeCode Duration
        {
            get
            {
                return this._playout.MaterialDuration;
            }
        }

        public Third.Common.Application.ChannelType Channel
        {
            get
            {
                return this._playout.Channel;
            }
        }

        public string Name
        {
            get
            {
                return "Emulation";
            }
        }

        public void SetTransportId(Third.Core.TransportId cmdId)
        {
        }

        public ContentPlayer ContentPlayer
        {
            get
            {
                return null;
            }
        }

        public long CurrentPosition
        {
            get
            {
                double frameRate = 30.0;
                if (null != this.Duration)
                {
                    frameRate = (double)this.Duration.FrameRate;
                }
                // Example: _basetime 100, 2000 ms elapsed, speed 1/2 and 30 fps give 100 + 2 × 0.5
                // × 30 = 130; a negative speed counts down.
                var position = (long)(this._basetime + this._stopwatch.ElapsedMilliseconds / 1000.0 * (double)this.SpeedRatio * frameRate);
                if (position < 0L)
                {
                    position = 0L;
                }
                // The result is clamped to 0 below and to the last frame of Bound above; the lower
                // limit is 0, not Bound.StartPosition.
                long lastPosition = this.Bound.StartPosition + this.Bound.Duration - 1L;
                if (lastPosition < position)
                {
                    position = lastPosition;
                }
                this.CurrentTimecode = this._playout.NewTimeCode(position).CommonTC;
                return position;
            }
            set
            {
                this._stopwatch.Reset();
                this._basetime = value;
                // The stopwatch runs only while moving, so a paused player keeps returning exactly
                // the value set.
                if (0 != this._speedRatio.N)
                {
                    this._stopwatch.Start();
                }
                this.ShowStill();
                this._playout.OnStatusChange(new CurrentPositionChangedEventArgs(String.Format("{0}", value),
                    this.Channel));
            }
        }

        public Fraction CurrentField
        {
            get
            {
                return Fraction.Zero;
            }
        }

        public Fraction SpeedRatio
        {
            get
            {
                return this._speedRatio;
            }
            set
            {
                // The rebase happens before _speedRatio is replaced, so time elapsed so far counts
                // at the old speed; assigning first would rescale the whole elapsed interval by
                // the new speed.
                this._stopwatch.Stop();
                this._basetime = this.CurrentPosition;
                this._stopwatch.Reset();
                this._speedRatio = value;
                // A nonzero numerator starts playback; zero goes through Stop, which reports the
                // stop unless the player is already stopped.
                if (0 != this._speedRatio.N)
                {
                    this.Start();
                }
                else
                {
                    this.Stop();
                }
            }
        }

        public Third.Common.Range Bound
        {
            get
            {
                return this._bound;
            }
            set
            {
                this._bound = value;
                this.ShowStill();
            }
        }

        public PlayerConfiguration PlayerConfiguration
        {
            get
            {
                return null;
            }
        }

        public PlayerState CurrentState { get; set; }

        public EndFrame EndFrame { get; set; }

        public bool Loop { get; set; }

        public bool EtoE { get; set; }

        public Third.Common.TimeCode CurrentTimecode { get; set; }

        public bool RefLocked { get; set; }

        public bool RefSignalDetected { get; set; }

        /// <summary>
        /// Registers the control as a preview surface and returns null rather than a PreviewPane.
        /// The control is painted with up to three concentric progress rings and the clip and event
        /// names, and each timer tick invalidates it.
        /// </summary>
        public PreviewPane CreatePreview2(Control control)
        {
            control.BackColor = Color.Blue;
            control.Paint +=
                delegate(object s, PaintEventArgs e)
                {
                    Playout.PlayoutStatus playoutStatus = this._playout.Status;

                    System.Drawing.Graphics graphics = ((Control)s).CreateGraphics();
                    if (0L < (long)this._playout.Status.ClipDuration)
                    {
                        graphics.FillEllipse(Brushes.LightGray, 10, 30, 60, 60);

                        var position = (long)this._playout.Status.PlayPosition;
                        var duration = (long)this._playout.Status.PlayDuration;
                        if (duration > 0L)
                        {
                            // Each pie starts at 12 o'clock (-90 degrees) and sweeps 360 ×
                            // position / duration clockwise, so position 25 of 100 draws a
                            // quarter.
                            graphics.FillPie(Brushes.Green, 12, 32, 56, 56, -90.0f,
                                (360 * position) / (float)duration);
                        }
                    }

                    if (0L < (long)this._playout.Status.MediaDuration)
                    {
                        var position = (long)this._playout.Status.MediaPosition;
                        var duration = (long)this._playout.Status.MediaDuration;

                        graphics.FillEllipse(Brushes.LightGray, 15, 35, 50, 50);
                        if (duration > 0L)
                        {
                            graphics.FillPie(Brushes.Goldenrod, 15, 35, 50, 50, -90.0f,
                                (360 * position) / (float)duration);
                        }
                    }

                    if (0L < (long)this._playout.Status.PlayDuration)
                    {
                        var position = (long)this._playout.Status.ClipPosition;
                        var duration = (long)this._playout.Status.ClipDuration;

                        graphics.FillEllipse(Brushes.LightGray, 20, 40, 40, 40);
                        if (duration > 0L)
                        {
                            graphics.FillPie(Brushes.Blue, 20, 40, 40, 40, -90.0f, (360 * position) / (float)duration);
                        }
                    }

                    graphics.DrawString(playoutStatus.ClipName, new Font("", 10), Brushes.White, 0f, 0f);

                    if (0 < playoutStatus.CurrentEventIndex)
                    {
                        graphics.DrawString(
                            string.Format("{0}:{1}", playoutStatus.CurrentEventIndex,
                                playoutStatus.xxCurrentEventName), new Font("", 10), Brushes.White, 0, 16);
                    }

                    if (string.IsNullOrEmpty(playoutStatus.ClipName))
                    {
                        graphics.DrawString("Board not found.", new Font("", 10), Brushes.White, 0f, 0f);
                    }
                };

            this._ctl.Add(control);
            return null;
        }

        public ContentSequence Source
        {
            get
            {
                return this._source;
            }
            set
            {
                // Resets position to 0 and zeroes the speed through the property, which stops the
                // player and reports the stop unless it was already stopped.
                this._source = value;
                this._stopwatch.Stop();
                this._stopwatch.Reset();
                this._basetime = 0L;
                this.SpeedRatio = Fraction.Zero;
                this.ShowStill();
            }
        }

        public void Start()
        {
            if (null == this._source)
            {
                return;
            }
            this._stopwatch.Stop();
            this._basetime = this.CurrentPosition;
            this._stopwatch.Reset();
            if (0 == this.SpeedRatio.N)
            {
                this._timer.Change(-1, -1);
            }
            else
            {
                this._stopwatch.Start();
                // Moving: first tick after 100 ms, then every 30 ms. At zero speed the timer is
                // cancelled, yet the state still becomes Play.
                this._timer.Change(100, 30);
            }
            this.CurrentState = PlayerState.Play;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.SendState), null);
        }

        public void Seek(long position, Fraction field)
        {
            // The field argument is ignored; the position setter already schedules a still tick
            // and reports the change.
            this.CurrentPosition = position;
            this.ShowStill();
        }

        public void ShowStill()
        {
            // The period is infinite when paused, so a paused player gets a single refresh 100 ms
            // from now; while moving, ticks repeat every 30 ms.
            this._timer.Change(100, (0 == this._speedRatio.N) ? -1 : 30);
        }

        public void Stop()
        {
            this.InternalStop(long.MaxValue);
            this.ShowStill();
        }

        /// <summary>
        /// Timer callback on a thread-pool thread: checks the range ends, reports the position,
        /// sends eight synthesized audio levels and asks each preview control to repaint.
        /// </summary>
        private void OnVideooutEmu(object s)
        {
            var currentPosition = this.CurrentPosition;
            this.Duration.New(currentPosition);
            if (!DeviceStateExtension.IsStop(this._playout.Status.PlayerState))
            {
                // Range end check is skipped when the playout already reports a stopped state. Only
                // the end the player moves towards stops it: slow forward play from the first frame
                // has not left it on the first tick, nor slow reverse play the last frame.
                if (0 <= this._speedRatio.N && this.Bound.StartPosition + this.Bound.Duration - 1L <= this.CurrentPosition)
                {
                    // With repeat set, reaching the last frame jumps back to Bound.StartPosition
                    // and play continues; otherwise the player stops on the last frame.
                    if (this._repeat)
                    {
                        this.CurrentPosition = this.Bound.StartPosition;
                    }
                    else
                    {
                        this.InternalStop(this.Bound.StartPosition + this.Bound.Duration - 1L);
                    }
                }
                else if (this._speedRatio.N <= 0 && this.CurrentPosition <= this.Bound.StartPosition)
                {
                    // At a speed numerator of zero both conditions can hold, so a paused player
                    // sitting on either end of the range is stopped too.
                    this.InternalStop(this.Bound.StartPosition);
                }
            }
            this._playout.OnVideoUpdated(this.CurrentTimecode, this.CurrentPosition);
            // Four pairs of levels in decibels. Each is the absolute value of a mix of sines at 2,
            // 3 and 4 times theta, scaled to the 16-bit range and truncated, so it is at most 0
            // dB; a truncated value of 0 gives negative infinity from Math.Log10.
            var pcms = new Double[8];
            // theta turns once per 30 frames of position, so the levels repeat every 30 frames.
            var theta = this.CurrentPosition * 2L * Math.PI / 30.0;
            var gain = 1.0;
            for (int i = 0; i < 4; i++)
            {
                int v = (int)(32767.0 * Math.Abs(0.5 * Math.Sin(2.0 * theta) + 0.25 * Math.Sin(3.0 * theta) +
                                                    0.25 * Math.Sin(4.0 * theta)));
                pcms[i * 2] = 20.0 * Math.Log10(v / 32767.0 / gain);
                // The second value of a pair is taken a fixed phase step later, and each new pair
                // then adds half a turn.
                theta += 0.19634954084936207;
                v = (int)(32767.0 * Math.Abs(0.5 * Math.Sin(2.0 * theta) + 0.25 * Math.Sin(3.0 * theta) +
                                                0.25 * Math.Sin(4.0 * theta)));
                pcms[i * 2 + 1] = 20.0 * Math.Log10(v / 32767.0 / gain);
                theta += Math.PI;
            }
            this._playout.OnAudioUpdated(new AudioUpdatedEventArgs(pcms));
            foreach (var current in this._ctl)
            {
                // The callback is not on the UI thread, so Invalidate is marshalled with
                // BeginInvoke; controls without a created handle are skipped because BeginInvoke
                // needs one.
                if (current.IsHandleCreated)
                    current.BeginInvoke(new Action(current.Invalidate));
            }
        }

        /// <summary>
        /// Every call rebases, cancels the timer and zeroes the speed, but only a change into Stop
        /// is reported. long.MaxValue keeps the position; any other value moves there, and the
        /// position setter then schedules one still tick.
        /// </summary>
        private void InternalStop(long position)
        {
            this._stopwatch.Stop();
            this._basetime = this.CurrentPosition;
            this._stopwatch.Reset();
            this._timer.Change(-1, -1);
            this._speedRatio = Fraction.Zero;
            if (this.CurrentState == PlayerState.Stop)
            {
                return;
            }
            this.CurrentState = PlayerState.Stop;
            if (position < long.MaxValue)
            {
                this.CurrentPosition = position;
            }
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.SendState), null);
        }

        private void SendState(object o)
        {
            // Reports the playout's own status state and position, not this player's fields.
            this._playout.OnStatusChange(new DeviceStateChangedEventArgs(this._playout.Status.PlayerState,
                this._playout.Status.CurrentPosition.ToString(), this.Channel));
        }
    }
}
