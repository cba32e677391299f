/*
 * Drives a remote transport device through play, stop, speed, cue and status calls, taking the
 * device from the recorder's remote configuration. Almost every call goes through Invoke, which
 * hands the work to UiEngine.DoAction, retries while the device reports DeviceBusy and stores the
 * outcome in HResult. Cueing runs on its own thread instead: CueUp starts cueUpProc, which retries
 * the cue, waits briefly for the device to report pause, then signals cueUpEvent so
 * WaitForCueupCompletion can return. Both paths write the shared HResult, which holds whichever
 * result was stored last.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using Cytaria.Engine;
using Cytaria.UI.Internal;
using Third.Common;
using Third.Common.Application;
using static Third.Config.JogShuttle;
using TimeCode = Cytaria.UI.TimeCode;

namespace Cytaria.UI
{
    public class DeviceEmulation : ITransportControl
    {
        private readonly ChannelType _channel;
        private readonly RemoteConfiguration _remoteConfiguration;
        /// <summary>
        /// Starts signaled, so a wait made before any cue returns at once; CueUp resets it and
        /// cueUpProc sets it when the cue attempt finishes.
        /// </summary>
        private readonly ManualResetEvent cueUpEvent = new ManualResetEvent(true);
        /// <summary>
        /// Non-null while a cue worker runs; the worker clears it as its last step, and CueUp
        /// checks it to decide whether to abort and join first.
        /// </summary>
        private Thread cueUpThread;

        internal DeviceEmulation(Third.Core.ContentRecorder contentRecorder)
        {
            _channel = contentRecorder.Channel;
            _remoteConfiguration = contentRecorder.RemoteConfiguration;
        }

        /// <summary>
        /// Read from the remote configuration on every access rather than cached.
        /// </summary>
        private IDeviceEmulation Target
        {
            get { return _remoteConfiguration.Target; }
        }

        public TransportResult HResult { get; set; }

        /// <summary>
        /// Retries method every 200 ms for up to 10 seconds while it throws a COMException carrying
        /// DeviceBusy. Success, any other COM code, or a non-COM exception (logged and mapped to
        /// UnknownException) ends the loop at once. If the device stays busy past 10 seconds, the
        /// stored result is still DeviceBusy.
        /// </summary>
        private void Invoke(Action method)
        {
            UiEngine.DoAction(() =>
            {
                var sw = Stopwatch.StartNew();
                var result = TransportResult.DeviceBusy;
                while (result == TransportResult.DeviceBusy && sw.ElapsedMilliseconds < 10000)
                {
                    try
                    {
                        method();
                        result = TransportResult.Success;
                    }
                    catch (COMException ex)
                    {
                        // ErrorCode is a signed int, so converting through uint lets HRESULTs with
                        // the high bit set, such as 0x86BE0010, compare equal to the enum members.
                        result = (TransportResult)(uint)ex.ErrorCode;
                        if (result == TransportResult.DeviceBusy)
                        {
                            Thread.Sleep(200);
                        }
                    }
                    catch (Exception ex)
                    {
                        Logging.Error(ex);
                        result = TransportResult.UnknownException;
                    }
                }
                HResult = result;
            });
        }

        private void SendTransportCommand(TransportId cmdId)
        {
            Invoke(() => Target.SendTransportCommand(cmdId));
            // Success is 0, so any other stored result is logged. A named result prints as its
            // member name, e.g. NoRemoteDevice, and an unlisted code prints as lowercase hex.
            if (HResult != 0)
            {
                Logger.Process.Warn($"{_channel} VTR {cmdId} fail ({((Enum.IsDefined(typeof(TransportResult), HResult)) ? HResult.ToString() : HResult.ToString("x"))})");
            }
        }

        public void Abort()
        {
            // 制御処理が遅延することがあるので
            Thread.Sleep(100);

            Invoke(() => Target.Abort());
        }

        public void CueUp(TimeCode timeCode)
        {
            // Copied to a local because the running worker sets the field to null when it ends.
            var thread = cueUpThread;
            if (thread != null)
            {
                // The device is told to abort, then the previous worker gets up to 10 seconds to
                // end; if it has not ended by then, no new cue is started and cueUpEvent stays
                // reset.
                Abort();
                if (!thread.Join(10000))
                {
                    return;
                }
            }

            cueUpEvent.Reset();
            cueUpThread = new Thread(() => cueUpProc(timeCode));
            cueUpThread.Start();
        }

        /// <summary>
        /// Uses the same busy-retry rule as Invoke, but calls the device directly on this worker
        /// thread rather than through UiEngine.
        /// </summary>
        private void cueUpProc(TimeCode timeCode)
        {
            var sw = Stopwatch.StartNew();
            var result = TransportResult.DeviceBusy;
            while (result == TransportResult.DeviceBusy && sw.ElapsedMilliseconds < 10000)
            {
                try
                {
                    Target.CueUp(timeCode.CommonTC, TransportId.tidPause);
                    result = TransportResult.Success;
                }
                catch (COMException ex)
                {
                    result = (TransportResult)(uint)ex.ErrorCode;
                    if (result == TransportResult.DeviceBusy)
                    {
                        Thread.Sleep(200);
                    }
                }
                catch (Exception ex)
                {
                    Logging.Error(ex);
                    result = TransportResult.UnknownException;
                }
            }
            if (result == TransportResult.Success)
            {
                // After a successful cue, status is polled every 100 ms until the device reports
                // pause or about one second has passed since the cue was accepted; timing out here
                // still leaves result as Success.
                var limit = sw.ElapsedMilliseconds + 1000;

                while (getCurrentTransportStatus() != TransportId.tidPause)
                {
                    Thread.Sleep(100);
                    if (sw.ElapsedMilliseconds > limit)
                    {
                        break;
                    }
                }
            }

            // HResult is written before the event is set, so a caller woken by
            // WaitForCueupCompletion can read this cue's result.
            HResult = result;
            cueUpEvent.Set();
            cueUpThread = null;
        }

        /// <summary>
        /// Returns true when the current cue has finished, or none was started, within the timeout.
        /// </summary>
        public bool WaitForCueupCompletion(int millisecondsTimeout)
        {
            return cueUpEvent.WaitOne(millisecondsTimeout);
        }

        public TimeCode GetCurrentTC(ChannelType channel)
        {
            var ectc = new Third.Common.TimeCode();
            // The device timecode is converted by the recorder for the channel argument, which
            // need not be this instance's own channel.
            Invoke(() => Target.GetCurrentTC(new Third.Common.Fraction(), ref ectc));

            return Manager.Instance.GetRecorder(channel).NewTimeCode(ectc);
        }

        public string GetCurrentTrasportStatus()
        {
            return getCurrentTransportStatus().ToString();
        }

        private TransportId getCurrentTransportStatus()
        {
            var tid = default(TransportId);
            Invoke(() => Target.GetCurrentTrasportStatus(ref tid));

            return tid;
        }

        public Fraction GetSpeed()
        {
            var speed = new Third.Common.Fraction();
            var mode = Cytaria.Engine.SpeedMode.SPEED_NORMAL;
            // The device also reports a speed mode, but only the speed is returned.
            Invoke(() => Target.GetSpeed(ref speed, ref mode));

            return new Fraction(speed);
        }

        public void SetSpeed(Fraction speed, Cytaria.UI.SpeedMode mode)
        {
            // A mode outside the four listed cases makes no device call, yet Invoke still records
            // Success.
            Invoke(() =>
            {
                switch (mode)
                {
                    case SpeedMode.Normal:
                        Target.SetSpeed(speed.CommonFraction, Cytaria.Engine.SpeedMode.SPEED_NORMAL);
                        break;

                    case SpeedMode.Variable:
                        Target.SetSpeed(speed.CommonFraction, Cytaria.Engine.SpeedMode.SPEED_VARIABLE);
                        break;

                    case SpeedMode.Shuttle:
                        Target.SetSpeed(speed.CommonFraction, Cytaria.Engine.SpeedMode.SPEED_SHUTTLE);
                        break;

                    case SpeedMode.Jog:
                        Target.SetSpeed(speed.CommonFraction, Cytaria.Engine.SpeedMode.SPEED_JOGGING);
                        break;
                }
            });
        }

        public void Play()
        {
            SendTransportCommand(TransportId.tidPlay);
        }

        public void Pause()
        {
            SendTransportCommand(TransportId.tidPause);
        }

        public void Stop()
        {
            // Any pending operation is aborted before the stop command is sent.
            Abort();
            SendTransportCommand(TransportId.tidStop);
        }

        public void FastForward()
        {
            SendTransportCommand(TransportId.tidFastForward);
        }

        public void Rewind()
        {
            SendTransportCommand(TransportId.tidRewind);
        }

        public void Frame()
        {
            SendTransportCommand(TransportId.tidStep);
        }

        public void ReverseFrame()
        {
            SendTransportCommand(TransportId.tidRevStep);
        }

        public void Eject()
        {
            SendTransportCommand(TransportId.tidEject);
        }

        public void NextFrame()
        {
            Frame();
        }

        public void PrevFrame()
        {
            ReverseFrame();
        }

        public void Review()
        {
            // Reverse play is requested as a variable-speed rate rather than as a transport
            // command.
            Play(PlayoutSpeeds.PlayReverse, SpeedMode.Variable);
        }

        public void VarPlayback()
        {
            // The configured text selects the rate: "1/4", for example, plays at Fraction(1, 4) in
            // variable mode. Any other text is logged and the speed is left unchanged.
            var varRate = VARSetting.Value;

            switch (varRate)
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
                    Logger.Process.Error("Unknown VAR setting {0}", varRate);
                    break;
            }
        }

        public void RecStart()
        {
            SendTransportCommand(TransportId.tidRecord);
        }

        public void CueStart()
        {
        }

        public void CueEnd()
        {
        }

        public void CueNextEvent()
        {
        }

        public void CuePrevEvent()
        {
        }

        /// <summary>
        /// Only sets the speed; no transport command is sent.
        /// </summary>
        public void Play(Fraction rate, SpeedMode mode)
        {
            SetSpeed(rate, mode);
        }

        /// <summary>
        /// Zero and one are local codes for success and a non-COM exception; the rest are COM error
        /// codes, compared after the uint cast in Invoke and cueUpProc.
        /// </summary>
        public enum TransportResult : uint
        {
            Success = 0,

            UnknownException = 1,

            OperationAborted = 0x80040004,
            UnspecifiedError = 0x80040005,
            NoRemoteDevice = 0x86BE0002,
            NoTimeCode = 0x86BE0008,
            DeviceBusy = 0x86BE0010,
        }
    }
}
