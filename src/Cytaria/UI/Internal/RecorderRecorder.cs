/*
 * Adapts a content recorder device and a Record object to the controllable-device, recorder and
 * emulation interfaces. Local calls such as Record, Stop and CreatePreview go to the device.
 * Transport commands arriving through SendTransportCommand are routed to the Record object
 * instead. Device errors are raised again as ErrorEvent with an engine error code, and the
 * constructor, Dispose, Name and CreatePreview check for a null device.
 */
using System;
using Cytaria.Engine;
using Third.Common;
using Third.Common.Application;

namespace Cytaria.UI.Internal
{
    class RecorderRecorder : IControllableDevice, IRecorder, IDeviceEmulation
    {
        public RecorderRecorder(Record record,Third.Core.ContentRecorder contentRecorder)
        {
            _record = record;
            Device = contentRecorder;
            if (Device != null)
            {
                // Registers this wrapper as the source of the device's remote configuration and
                // forwards its errors. Dispose removes the error handler.
                Device.RemoteConfiguration.Source = this;
                Device.Error += OnDeviceError;
            }
        }

        public event ErrorEventHandler ErrorEvent;

        private void OnDeviceError(object sender, Cytaria.Engine.ErrorEventArgs e)
        {
            // The device's numeric code becomes lowercase hex text under ErrorCode.EngineError;
            // for example, code 255 gives 0xff.
            ErrorEvent?.Invoke(this, new ErrorEventArgs(ErrorCode.EngineError, $"0x{e.Code:x}"));
        }

        public void Dispose()
        {
            if (Device != null)
                Device.Error -= OnDeviceError;
        }
        public Third.Common.Application.ChannelType Channel
        {
            get { return _record.Channel; }
        }
        public Third.Core.ContentRecorder Device { get; }
        public string Name
        {
            get { return Device == null ? "RecorderRecorder" : Device.Name; }
        }
        /// <summary>
        /// Held only here and never passed to the device.
        /// </summary>
        public long Position { get; set; }
        public long Length
        {
            // The device keeps the length unsigned, and this property casts it to and from long.
            get { return (long)Device.Length; }
            set { Device.Length = (ulong)value; }
        }
        public Third.Core.RecorderConfiguration RecorderConfiguration
        {
            get{ return Device.RecorderConfiguration; }
        }
        public FileClip Target
        {
            set { Device.Target = value; }
        }
        public bool CanCapture
        {
            // Unlike RefSignalDetected, this is read through UiEngine.DoFunc.
            get { return UiEngine.DoFunc(() => Device.CanCapture); }
        }
        public bool RefSignalDetected
        {
            get { return Device.IsRefSignalDetected; }
        }

        public string InputSignalStatus
        {
            get
            {
                // Taken from the engine's observed status for this channel, not from the device.
                return UiEngine.Instance.GetObservedStatus(Channel);
            }
        }

        public void SetTransportId(TransportId cmdId)
        {
            // Echoes the command to the remote target only when RS422 is in Recorder mode. With no
            // recorder configuration, nothing is sent.
            if (Device.RecorderConfiguration != null && Device.RecorderConfiguration.RS422Mode == Third.Core.RS422Mode.Recorder)
               Device.RemoteConfiguration.Target.SendTransportCommand(cmdId);                
        }
        public PreviewPane CreatePreview(System.Windows.Forms.Control control)
        {
            PreviewPane preview = null;
            try
            {
                if (Device != null)
                {
                    // The window handle is read on the calling thread, and only preview creation
                    // goes through UiEngine.DoAction. Failures are logged and give null.
                    var handle = control.Handle;
                    UiEngine.DoAction(() => preview = Device.CreatePreview(handle));
                }
            }
            catch (Exception ex)
            {
                Logging.Error(ex);
            }
            return preview;
        }

        public void Record()
        {
            Device.Record();
            // Runs after the device has started, so the remote target hears Record only under the
            // RS422 condition in SetTransportId.
            SetTransportId(TransportId.Record);
        }

        public void Stop()
        {
            // Acts only while recording. After Stop it polls every 20 ms until the state leaves
            // Recording or 5 seconds pass, so the caller returns once the device has stopped or
            // the time has run out.
            if (Device.CurrentState == RecorderState.Recording)
            {
                Device.Stop();

                // ここで同期
                var sw = System.Diagnostics.Stopwatch.StartNew();
                while (Device.CurrentState == RecorderState.Recording  && sw.ElapsedMilliseconds < 5000)
                    System.Threading.Thread.Sleep(20);
            }
        }

        public void Abort()
        {

        }
        public void CueUp(Third.Common.TimeCode timeCode, TransportId id)
        {

        }

        public void GetCurrentTC(Third.Common.Fraction frameRate, ref Third.Common.TimeCode timeCode)
        {

        }

        public void GetCurrentTrasportStatus(ref TransportId id)
        {

        }

        public void GetSpeed(ref Third.Common.Fraction speed, ref Cytaria.Engine.SpeedMode mode)
        {

        }

        public void SendTransportCommand(TransportId cmdId)
        {
            // Every incoming command is logged. Only Record and Stop are acted on, through the
            // Record object rather than the device, and other IDs are ignored.
            Logger.Operation.Info("BVW {0} {1}", Channel, cmdId);
            switch(cmdId)
            {
                case TransportId.Record:
                    _record.RecStart(); 
                    break;
                case TransportId.Stop:
                    _record.Stop();
                    break;
            }
        }

        public void SetSpeed(Third.Common.Fraction speed, Cytaria.Engine.SpeedMode mode)
        {
      
        }
 

        private readonly Record _record;
    }
}
