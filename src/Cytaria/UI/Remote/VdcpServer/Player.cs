using System;
using System.Linq;

using Cytaria.UI.Remote.Util;
using Cytaria.Contents.Database;
using Third.Common;
using Third.Common.Application;

namespace Cytaria.UI.Remote.VdcpServer
{
    /// <summary>
    /// VDCP play channel. Play Cue or Cue With Data cues a clip, then Play starts it; Stop ends
    /// it and leaves the port idle. The port is active while a clip is loaded.
    /// </summary>
    internal class Player : DeviceChn
    {
        public Player(ChannelType channel) : base(channel.ToDeviceChannelName(), channel)
        {
        }

        public Playout PlayerDevice { get { return device as Playout; } }
        public override bool UseDeviceSerialPort { set { PlayerDevice.UseSerialPort = value; } }

        protected override bool IsActive { get { return CurrentMaterial != null; } }
        protected override bool IsPlayOrRecord { get { return PlayerDevice.Status.IsPlaying; } }
        protected override bool CueDone { get { return PlayerDevice.Timeline.Status.CueDone; } }
        protected override string CurrentClip { get { return CurrentMaterial?.MaterialName; } }
        protected override Material CurrentMaterial { get { return PlayerDevice.Status.CurrentMaterial; } }

        /// <summary>
        /// Cues the clip with the ID the message starts with; an in point and a duration, when
        /// given, set its marks. False when the ID is missing or not found (the status says why).
        /// </summary>
        bool Cue(VdcpMsg msg, bool withData)
        {
            HexStreamReader reader = msg.Data.StreamReader.Position(0);
            string clpName = msg.IsFixedCharacterId() ? reader.GetNameString() : msg.IsVariableLengthId() ? reader.GetByteLenString() : string.Empty;
            TimeCode start = withData ? reader.GetTimeCode() : null;
            TimeCode duration = withData ? reader.GetTimeCode() : null;

            if (clpName.IsNullOrEmpty()) { SetInvalidId(); return false; }
            if (start == TimeCode.Invalid || duration == TimeCode.Invalid) { SetIllegalValue(); return false; }

            ClipData clip = PlayerDevice.NewClipData(clpName, CurrentBin);
            if (clip == null) { SetIdNotFound(); return false; }

            if (start != null && start != TimeCode.Zero)
                clip.MarkIn = start;
            if (duration != null && duration != TimeCode.Zero)
                clip.MarkOut = clip.MarkIn + duration;

            Timeline timeline = PlayerDevice.NewTimeline();
            timeline.Add(clip);
            PlayerDevice.Timeline.SetPresetTimeline(timeline);
            PlayerDevice.Timeline.Show();
            return true;
        }

        #region VdcpCommands

        public override string Play(VdcpMsg msg)
        {
            if (!IsActive) { SetPortNotActive(); return ACK; }

            PlayerDevice.Play();
            return ACK;
        }

        public override string Stop(VdcpMsg msg)
        {
            if (!IsActive) { SetPortNotActive(); }
            PlayerDevice.Stop();
            PlayerDevice.Timeline.Eject();
            return ACK;
        }

        public override string Still(VdcpMsg msg)
        {
            if (!IsActive) { SetPortNotActive(); return ACK; }

            PlayerDevice.Pause();
            return ACK;
        }

        public override string Step(VdcpMsg msg)
        {
            if (!IsActive) { SetPortNotActive(); return ACK; }

            PlayerDevice.SeekRelativeFrame(1);
            return ACK;
        }

        public override string Continue(VdcpMsg msg)
        {
            if (!IsActive) { SetPortNotActive(); return ACK; }

            PlayerDevice.Play();
            return ACK;
        }

        /// <summary>
        /// The data is the signed number of frames to move.
        /// </summary>
        public override string Jog(VdcpMsg msg)
        {
            if (!IsActive) { SetPortNotActive(); return ACK; }
            if (msg.Data.Length < 1) { SetIllegalValue(); return ACK; }

            long frames = msg.Data.Length == 1 ? (sbyte)msg.Data[0] : (short)msg.Data.ToUInt16(0);
            PlayerDevice.SeekRelativeFrame(frames);
            return ACK;
        }

        /// <summary>
        /// The speed is three bytes, signed, 0x010000 being normal play: 0x008000 is half speed,
        /// 0xFF0000 normal speed in reverse.
        /// </summary>
        public override string VariPlay(VdcpMsg msg)
        {
            if (!IsActive) { SetPortNotActive(); return ACK; }
            if (msg.Data.Length != 3) { SetIllegalValue(); return ACK; }

            int speed = (msg.Data[0] << 16) | (msg.Data[1] << 8) | msg.Data[2];
            if ((speed & 0x800000) != 0)
                speed -= 0x1000000;

            PlayerDevice.Play(new Fraction(speed, 0x10000).Reduce(), SpeedMode.Variable);
            return ACK;
        }

        public override string PlayCue(VdcpMsg msg)
        {
            if (IsPlayOrRecord) { SetPortNotIdle(); return ACK; }

            Cue(msg, false);
            return ACK;
        }

        public override string CueWithData(VdcpMsg msg)
        {
            if (IsPlayOrRecord) { SetPortNotIdle(); return ACK; }

            Cue(msg, true);
            return ACK;
        }

        /// <summary>
        /// 0 turns E-E off, anything else on.
        /// </summary>
        public override string EEMode(VdcpMsg msg)
        {
            if (msg.Data.Length < 1) { SetIllegalValue(); return ACK; }

            PlayerDevice.Config.EtoE.Value = msg.Data[0] != 0 ? "On" : "Off";
            return ACK;
        }

        public override string PositionRequest(VdcpMsg msg)
        {
            if (msg.Data.Length < 1) { SetIllegalValue(); return ACK; }

            byte posFormat = msg.Data[0];
            var status = PlayerDevice.Status;
            TimeCode clipPosition;
            switch (posFormat)
            {
                case 0:
                    // Time left to play: the duration less the position.
                    clipPosition = status.ClipDuration != TimeCode.Invalid ? status.ClipDuration - status.CurrentPosition : TimeCode.Zero;
                    break;
                case 1:
                    clipPosition = status.CurrentTimecode;
                    break;
                case 2:
                    clipPosition = status.CurrentPosition;
                    break;
                default:
                    SetIllegalValue();
                    return ACK;
            }

            HexStringBuilder builder = new HexStringBuilder(false);
            builder.Append(posFormat);
            builder.Append(clipPosition);
            return msg.CreateStatusReturn(builder);
        }

        #endregion
    }
}
