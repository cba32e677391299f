/*
 * Handles the record side of a VDCP channel by driving a Record device. RecordInit or
 * RecordInitWithData validates the incoming clip ID and timecodes and stores them in the fields as
 * a pending cue. Record then starts the device with that cue and clears the clip name, so every
 * recording needs a fresh init first; Stop also clears the cue. PositionRequest answers from the
 * pending cue when one exists and from the device status otherwise.
 */
using System;
using System.Linq;

using Cytaria.UI.Remote.Util;
using Cytaria.Contents.Database;
using Third.Common;
using Third.Config;
using Third.Common.Application;
using Bin = Cytaria.Contents.Database.Bin;

namespace Cytaria.UI.Remote.VdcpServer
{
    internal class Recorder : DeviceChn
    {
        /// <summary>
        /// Name of the cued clip. When it is non-null a cue is pending (CueDone). The init commands
        /// set it; Record and Stop clear it.
        /// </summary>
        private string _clipName;
        /// <summary>
        /// Requested length. TimeCode.Zero is passed to the device as null, meaning no length
        /// limit.
        /// </summary>
        private TimeCode _recDuration;
        /// <summary>
        /// Value given to RecordControl.RecTimecode. It stays null when the configured
        /// record-timecode type matches none of the handled cases.
        /// </summary>
        private string _recTimecode;
        private TimeCode _startTimecode;

        /// <summary>
        /// The channel counts as active while a clip is cued or while the device reports a current
        /// material.
        /// </summary>
        protected override bool IsActive { get { return CurrentClip != null; } }
        protected override bool IsPlayOrRecord { get { return IsRecord; } }
        protected override bool CueDone { get { return _clipName != null; } }

        bool IsRecord { get { return State.IsRecording(); } }

        public Recorder(ChannelType channel) : base(channel.ToDeviceChannelName(), channel) 
        {
        }

        public Record RecorderDevice { get { return device as Record; } }
        public override bool UseDeviceSerialPort { set { RecorderDevice.UseSerialPort = value; } }
        protected override int TimecodeMode { get { return base.TimecodeMode; } }
        /// <summary>
        /// A pending cue's name takes precedence over the device's current material.
        /// </summary>
        protected override string CurrentClip { get { return _clipName ?? CurrentMaterial?.MaterialName; } }
        protected override Material CurrentMaterial { get { return RecorderDevice.Status.CurrentMaterial; } }
        DeviceState State { get { return RecorderDevice.Status.RecorderState; } }

        void SetDiskFull() { SetBitToStatus3_1(Cytaria.UI.Remote.VdcpServer.DeviceChl.PortStatus3_1.DiskFull); }

        #region VdcpCommands

        public override string Record(VdcpMsg msg)
        {
            // Errors are reported through status bits, and the reply is still ACK.
            if (!IsActive) { SetPortNotActive(); return ACK; }
            if (!CueDone) { SetCueNotDone(); return ACK; }

            Bin bin;
            string materialName;
            GetBinAndClipName(_clipName, out bin, out materialName);
            // A zero duration becomes a null length for the device.
            Record.RecordControl control = new Record.RecordControlLength(Channel, materialName,
                _recDuration != TimeCode.Zero ? _recDuration : null);
            control.RecTimecode = _recTimecode;
            RecorderDevice.Start(bin, control);
            // Clearing the name consumes the cue, so a second Record without a new init sets
            // CueNotDone.
            _clipName = null;
            return ACK;
        }

        public override string Stop(VdcpMsg msg)
        {
            // Stop flags the port as not active but still stops and ejects the device.
            if (!IsActive) { SetPortNotActive(); }
            RecorderDevice.Stop();
            RecorderDevice.Eject();
            _clipName = null;
            return ACK;
        }

        public override string RecordInit(VdcpMsg msg)
        {
            if (IsRecord) { SetPortNotIdle(); return ACK; }
            if (DiskOverflow) { SetDiskFull(); return ACK; }

            HexStreamReader reader = msg.Data.StreamReader.Position(0);
            // The ID mode decides how the name is read. The reader must advance past the name
            // before the duration is read. If neither mode applies, the empty name is rejected
            // below as an invalid ID.
            string clpName = msg.IsFixedCharacterId() ? reader.GetNameString() : msg.IsVariableLengthId() ? reader.GetByteLenString() : string.Empty;
            TimeCode duration = reader.GetTimeCode();
            if (clpName.IsNullOrEmpty()) { SetInvalidId(); return ACK; }
            if (duration == TimeCode.Invalid) { SetIllegalValue(); return ACK; }

            // State is stored only after validation. Both timecode fields are reset so values from
            // an earlier cue do not carry over.
            _clipName = clpName;
            _recDuration = duration;
            _recTimecode = null;
            _startTimecode = null;

            dynamic config = Channel.GetConfigAccessor();
            object recTimecodeType = config.Timecode.RecTC.TypeValue;
            // If the configured value is not a RecordTimecode, both timecode fields stay null.
            if (recTimecodeType is RecordTimecode)
            {
                switch ((RecordTimecode)recTimecodeType)
                {
                    case RecordTimecode.External:
                        _recTimecode = "External";
                        break;

                    case RecordTimecode.Internal_minus_System:
                        _recTimecode = "Internal-System";
                        break;

                    case RecordTimecode.Internal_minus_Specified:
                        // The configured start-time string is parsed through the device's
                        // current-position timecode.
                        _startTimecode = RecorderDevice.Status.CurrentPosition.Parse((string)config.Timecode.StartTime.Value);
                        _recTimecode = _startTimecode.CommonTC.ToString();
                        break;
                }
            }
            return ACK;
        }

        public override string RecordInitWithData(VdcpMsg msg)
        {
            if (IsRecord) { SetPortNotIdle(); return ACK; }
            if (DiskOverflow) { SetDiskFull(); return ACK; }

            HexStreamReader reader = msg.Data.StreamReader.Position(0);
            string clpName = msg.IsFixedCharacterId() ? reader.GetNameString() : msg.IsVariableLengthId() ? reader.GetByteLenString() : string.Empty;
            TimeCode startTimeCode = reader.GetTimeCode();
            TimeCode duration = reader.GetTimeCode();
            if (clpName.IsNullOrEmpty()) { SetInvalidId(); return ACK; }
            if (startTimeCode == TimeCode.Invalid || duration == TimeCode.Invalid) { SetIllegalValue(); return ACK; }

            _clipName = clpName;
            // The start timecode from the message is rebuilt from the device's current-position
            // timecode.
            _startTimecode = RecorderDevice.Status.CurrentPosition.New(startTimeCode);
            _recTimecode = _startTimecode.CommonTC.ToString();
            _recDuration = duration;

            return ACK;
        }

        public override string PositionRequest(VdcpMsg msg)
        {
            if (msg.Data.Length < 1) { SetIllegalValue(); return ACK; }

            byte posFormat = msg.Data[0];
            // While a cue is pending nothing is recording yet, so the position counts from zero.
            TimeCode position = CueDone ? TimeCode.Zero : RecorderDevice.Status.CurrentPosition;
            TimeCode clipPosition = TimeCode.Zero;
            switch (posFormat)
            {
                case 0:
                    // Format 0 gives the remaining time: the cued duration, or the clip duration
                    // minus the current position. For example, 00:10:00:00 minus 00:04:00:00 gives
                    // 00:06:00:00. With an invalid clip duration the result stays zero.
                    if (_recDuration != null && CueDone) { clipPosition = _recDuration; }
                    else if (RecorderDevice.Status.ClipDuration != TimeCode.Invalid) { clipPosition = RecorderDevice.Status.ClipDuration - RecorderDevice.Status.CurrentPosition; }
                    break;

                case 1:
                    if (_startTimecode != null)
                    {
                        // While a cue is pending, position is zero, so this returns the start
                        // timecode itself.
                        clipPosition = _startTimecode + position;
                    }
                    else
                    {
                        dynamic config = Channel.GetConfigAccessor();
                        object recTimecodeType = config.Timecode.RecTC.TypeValue;
                        if (recTimecodeType is RecordTimecode)
                        {
                            switch ((RecordTimecode)recTimecodeType)
                            {
                                // With no stored start timecode this mode reports zero.
                                case RecordTimecode.Internal_minus_Specified:
                                    break;

                                case RecordTimecode.External:
                                    if (RecorderDevice.Status.CurrentTimecode != TimeCode.Invalid) { clipPosition = RecorderDevice.Status.CurrentTimecode; }
                                    break;

                                case RecordTimecode.Internal_minus_System:
                                    System.DateTime time = System.DateTime.Now;
                                    // Milliseconds are converted to frames. For example, 500 ms at
                                    // 30 fps gives 15 frames.
                                    clipPosition = new TimeCode((uint)time.Hour, (uint)time.Minute, (uint)time.Second, (uint)(time.Millisecond * (double)RecorderDevice.Status.FrameRate / 1000d));
                                    break;
                            }
                        }
                    }
                    break;

                case 2:
                    clipPosition = position;
                    break;

                default:
                    // Unknown formats get a plain ACK instead of a status return.
                    SetIllegalValue();
                    return ACK;
            }
            // The reply echoes the format byte, followed by the chosen timecode.
            HexStringBuilder builder = new HexStringBuilder(false);
            builder.Append(posFormat);
            builder.Append(clipPosition);
            return msg.CreateStatusReturn(builder);
        }

        #endregion
    }
}
