/*
 * Stands in for a recorder when no board is present, driving a Record object from a stopwatch and
 * a timer. Record starts a 30 ms timer. Each tick repaints the preview control, pushes a timecode
 * and made-up audio levels to the Record, and stops once the record's position reaches Length.
 * CreatePreview hooks the control's Paint event to draw the clip name and progress wheels. Setting
 * Target resets through Load, which stops the timer and clears the stopwatch, so Position starts
 * again from 0.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using Cytaria.Engine;
using Third.Common;
using Third.Common.Application;
using Third.Config;
using static Third.Config.General;
using Third.Core;
using ContentRecorder = Third.Core.ContentRecorder;
using PreviewPane = Cytaria.Engine.PreviewPane;
using TransportId = Cytaria.Engine.TransportId;

namespace Cytaria.UI.Internal
{
    /// <summary>
    /// CG変更用エミュレーション
    /// </summary>
    internal class EmulationRecorder : IControllableDevice, IRecorder
    {
        private readonly Record record;

        private Record.RecordStatus Status
        {
            get { return record.Status; }
        }

        /// <summary>
        /// Channel番号
        /// </summary>
        public ChannelType Channel
        {
            get { return this.record.Channel; }
        }

        public void SetTransportId(TransportId cmdId)
        {
        }

        /// <summary>
        /// 実際に制御しているContentRecorder 
        /// </summary>
        public ContentRecorder Device
        {
            get { return null; }
        }

        /// <summary>
        /// 装置名
        /// </summary>
        public string Name
        {
            get { return "Emulation"; }
        }

        public Third.Common.TimeCode Timecode { get; set; }

        /// <summary>
        /// 現在フレーム
        /// </summary>
        public long Position
        {
            // Integer division of elapsed milliseconds by 30; for example 95 ms gives frame 3.
            get { return this.stopwatch.ElapsedMilliseconds/30; }
        }

        /// <summary>
        /// 挿入長
        /// </summary>
        public long Length { get; set; }

        public RecorderConfiguration RecorderConfiguration => null;

        public FileClip Target
        {
            set { Load(); }
        }

        public bool CanCapture
        {
            get { return true; }
        }

        public bool RefSignalDetected
        {
            get { return true; }
        }

        public string InputSignalStatus
        {
            get { return ""; }
        }

        private readonly Stopwatch stopwatch = new Stopwatch();

        internal EmulationRecorder(Record record)
        {
            // The Record supplies the channel, status, duration and timecode conversion; this
            // class only feeds it updates.
            this.record = record;
        }

        /// <summary>The emulation reports no errors.</summary>
        public event ErrorEventHandler ErrorEvent { add { } remove { } }

        public void Dispose()
        {
            timer?.Dispose();
        }
        
        private System.Threading.Timer timer;

        private void OnVideooutEmu(object s)
        {
            // The timer runs on a pool thread, so the repaint is posted to the control's own
            // thread, and only once its handle exists.
            if(ctl!=null && ctl.IsHandleCreated)
                ctl.BeginInvoke(new Action(ctl.Invalidate));

            this.Timecode = record.NewTimeCode(this.Position).CommonTC;
            record.OnVideoUpdated(this.Timecode, this.Position);

            // Eight level values are produced, two per loop pass. Each value is the dB of a
            // normalised sine mix, so it is 0 or below, and a zero sum yields negative infinity
            // from Log10.
            var pcms = new double[8];
            // The phase follows the position, one full turn per 30 frames. Steps of pi/16 and pi
            // between channels make each value differ.
            var theta = this.Position*2*Math.PI/30;
            var gain = 1.0;
            for (int i = 0; i < 4; i++)
            {
                {
                    int v = (int) (32767*Math.Abs(0.5*Math.Sin(2*theta) + 0.25*Math.Sin(3*theta) + 0.25*Math.Sin(4*theta)));
                    pcms[i*2+0] = 20*Math.Log10(v/32767.0/gain);
                    theta += Math.PI/16;
                }
                {
                    int v = (int)(32767 * Math.Abs(0.5 * Math.Sin(2 * theta) + 0.25 * Math.Sin(3 * theta) + 0.25 * Math.Sin(4 * theta)));
                    pcms[i * 2 + 1] = 20 * Math.Log10(v/ 32767.0/gain);
                    theta += Math.PI;
                }
            }
            record.OnAudioUpdated(new AudioUpdatedEventArgs(pcms));

            // Recording stops once the record's position reaches Length; Stop also releases the
            // timer.
            if (Status.CurrentPosition.FrameCount >= Length)
            {
                this.Stop();
            }
        }

        private Control ctl;

        public PreviewPane CreatePreview(Control control)
        {
            ctl = control;
            control.BackColor = Color.Gray;
            control.Paint += (s, e) =>
                {
                    var g = ((Control) s).CreateGraphics();
                    // Nothing but text is drawn while the material duration is 0 or below.
                    // Otherwise the red pie grows from the top, for example 90 degrees at position
                    // 150 of 600.
                    if ((long) record.MaterialDuration > 0)
                    {
                        g.FillEllipse(Brushes.LightGray, 10, 30, 60, 60);

                        g.FillPie(Brushes.Red, 12, 32, 56, 56, -90,
                            (int) (360*(long)this.Status.CurrentPosition/(long)record.MaterialDuration));

                        g.FillEllipse(Brushes.DarkRed, 19, 39, 42, 42);

                        // Two 60-degree light wedges half a turn apart spin 12 degrees per frame
                        // position.
                        g.FillPie(Brushes.LightPink,
                            20, 40, 40, 40,
                            (int) (360*(long)this.Status.CurrentPosition/30 - 30), 60);

                        g.FillPie(Brushes.LightPink,
                            20, 40, 40, 40,
                            (int) (360*(long)this.Status.CurrentPosition/30 - 30 + 180), 60);
                    }

                    g.DrawString(this.Status.ClipName, new Font("", 10), Brushes.White, 0,0);
                    if (string.IsNullOrEmpty(this.Status.ClipName))
                    {
                        // An empty clip name draws this message over the name at the same spot.
                        g.DrawString("Board not found.", new Font("", 10), Brushes.White, 0,0);
                    }
                };
            // No PreviewPane is returned; the drawing lives entirely in the Paint handler added
            // above.
            return null;
        }


        private void Load()
        {
            if (this.record.MaterialDuration == TimeCode.Zero)
            {
                // A zero duration is replaced with the maximum, so the preview pie above has a
                // positive divisor.
                this.record.MaterialDuration = this.record.MaterialDuration.MaxValue;
            }

            this.Stop();
            this.stopwatch.Reset();
        }

        public void Record()
        {
            // Nothing starts when the status position is already at or past Length, which includes
            // a Length of 0.
            if (Status.CurrentPosition.FrameCount< this.Length)
            {
                this.timer?.Dispose();
                // Any earlier timer is disposed first, so only one runs. Ticks begin after 1000 ms
                // and repeat every 30 ms.
                this.timer = new System.Threading.Timer(this.OnVideooutEmu, null, 1000, 30);
                this.stopwatch.Start();
            }
        }

        public void Stop()
        {
            // The stopwatch is paused, not reset, so a later Record carries on from the same
            // Position; only Load clears it.
            this.timer?.Dispose();
            this.timer = null;
            this.stopwatch.Stop();
        }
    }
}
