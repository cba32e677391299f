using System;
using System.Linq;
using Cytaria.UI.Remote.Util;
using Third.Common;
using Third.Common.Application;
using Cytaria.Contents.Database;

namespace Cytaria.UI.Remote.AMPServer
{
    /// <summary>
    /// Player channel (vtr2-vtr4 by default); answers the transport, preset and sense commands
    /// on a playout. In Preset cues the clips to play, Preview In Preset the ones that follow
    /// them; Cue Up With Data and the transport commands move the cued clip.
    /// </summary>
    internal class Player : DeviceChn
    {
        public Player(ChannelType channel)
            : base(channel.ToChannelName(), channel)
        {
        }

        public Playout PlayerDevice => device as Playout;

        Playout.Timelines Timelines => PlayerDevice.Timeline;

        protected override string CurrentClip => CurrentMaterial?.MaterialName;

        protected override Material CurrentMaterial => PlayerDevice.Status.CurrentMaterial;

        /// <summary>
        /// Speed data of the variable, shuttle and jog commands: the first byte N1 gives
        /// 10^(N1/32 - 2) times normal speed (64 is 1x, 32 is 0.1x), a second byte N2 goes on
        /// linearly toward the next step in 256 parts.
        /// </summary>
        static Fraction GetSpeed(AmpMsg msg)
        {
            int n1 = msg.Data[0];
            int n2 = msg.ByteCount == "2" ? msg.Data[1] : 0;
            double low = Math.Pow(10.0, n1 / 32.0 - 2.0);
            double high = Math.Pow(10.0, (n1 + 1) / 32.0 - 2.0);
            double rate = low + n2 * (high - low) / 256.0;
            return new Fraction((int)Math.Round(rate * 1000), 1000);
        }

        string PlaySpeed(AmpMsg msg, int direction, SpeedMode mode)
        {
            var speed = GetSpeed(msg);
            PlayerDevice.Play(new Fraction(direction * speed.N, speed.D), mode);
            return ACK;
        }

        /// <summary>
        /// A jog with four bytes moves that many frames; with one or two it plays at jog speed.
        /// </summary>
        string Jog(AmpMsg msg, int direction)
        {
            if (msg.ByteCount == "4")
            {
                PlayerDevice.SeekRelativeFrame(direction * msg.Data.ToUInt32(0));
                return ACK;
            }

            return PlaySpeed(msg, direction, SpeedMode.Jog);
        }

        /// <summary>
        /// A timeline of the named clips; null when one of them is not found.
        /// </summary>
        Timeline NewTimeline(params string[] clipNames)
        {
            var timeline = PlayerDevice.NewTimeline();
            foreach (var name in clipNames)
            {
                var clip = PlayerDevice.NewClipData(name, CurrentBin);
                idNotFound = clip == null;
                if (idNotFound)
                {
                    Logging.Warning("Clip not found: {0}", name);
                    return null;
                }

                timeline.Add(clip);
            }

            return timeline;
        }

        /// <summary>
        /// The clips and the in point of In Preset, Preview In Preset and Cue Up With Data: a
        /// name (8 bytes), names (ext strings), a time code and a name (C), or entries of type A
        /// (name) and E (time code and name).
        /// </summary>
        bool ReadPreset(AmpMsg msg, out string[] names, out TimeCode markIn)
        {
            var data = msg.Data;
            markIn = null;
            switch (msg.ByteCount)
            {
                case "8":
                    names = new[] { data.GetNameString(0) };
                    return true;
                case "A":
                    names = data.GetExtStrings(2);
                    return true;
                case "C":
                    markIn = data.GetTimeCode(0);
                    names = new[] { data.GetNameString(4) };
                    return true;
                case "E":
                    var list = new System.Collections.Generic.List<string>();
                    var sr = data.StreamReader.Position(2);
                    while (sr.Remain > 0)
                    {
                        var type = sr.GetByte();
                        int len = sr.GetUInt16();
                        if (type == 0x0e)
                            markIn = markIn ?? sr.GetTimeCode();
                        list.Add(sr.GetString(len));
                    }
                    names = list.ToArray();
                    return true;
            }

            names = null;
            return false;
        }

        #region 2x

        public override string Stop(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                    PlayerDevice.Stop();
                    return ACK;
                case "4":
                    // Like the recorder, a stop at a time code is not scheduled: the failure is
                    // reported in the status.
                    eventScheduleFailed = true;
                    scheduleStop = msg.Data.GetTimeCode(0);
                    return ACK;
                default:
                    return NAK;
            }
        }

        public override string Play(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                    PlayerDevice.Play();
                    return ACK;
                case "4":
                    eventScheduleFailed = true;
                    schedulePlay = msg.Data.GetTimeCode(0);
                    return ACK;
                default:
                    return NAK;
            }
        }

        public override string FastForward(AmpMsg msg)
        {
            PlayerDevice.FastForward();
            return ACK;
        }

        public override string Rewind(AmpMsg msg)
        {
            PlayerDevice.Rewind();
            return ACK;
        }

        public override string JogForward(AmpMsg msg) => Jog(msg, 1);

        public override string JogReverse(AmpMsg msg) => Jog(msg, -1);

        public override string VariableForward(AmpMsg msg) => PlaySpeed(msg, 1, SpeedMode.Variable);

        public override string VariableReverse(AmpMsg msg) => PlaySpeed(msg, -1, SpeedMode.Variable);

        public override string ShuttleForward(AmpMsg msg) => PlaySpeed(msg, 1, SpeedMode.Shuttle);

        public override string ShuttleReverse(AmpMsg msg) => PlaySpeed(msg, -1, SpeedMode.Shuttle);

        /// <summary>
        /// With no data the cued clip is shown from its in point, with a time code from that
        /// point; a name (and time code) cues that clip first.
        /// </summary>
        public override string CueUpWithData(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                    Timelines.Show();
                    return ACK;
                case "4":
                    Timelines.Show(msg.Data.GetTimeCode(0));
                    return ACK;
            }

            if (!ReadPreset(msg, out var names, out var position))
                return NAK;

            var timeline = NewTimeline(names);
            if (timeline == null)
                return ACK;

            Timelines.SetPresetTimeline(timeline);
            Timelines.Status.InPreset = true;
            Timelines.Show(position);
            return ACK;
        }

        public override string Eject(AmpMsg msg)
        {
            Timelines.Eject();
            Timelines.Status.InPreset = false;
            Timelines.Status.OutPreset = false;
            return ACK;
        }

        public override string EEOn(AmpMsg msg)
        {
            PlayerDevice.Config.EtoE.Value = "On";
            return ACK;
        }

        public override string EEOff(AmpMsg msg)
        {
            PlayerDevice.Config.EtoE.Value = "Off";
            return ACK;
        }

        #endregion

        #region 4x

        /// <summary>
        /// Names cue those clips (a time code with them is the first clip's in point); a time code
        /// alone moves the in point of the cued clip.
        /// </summary>
        public override string InPreset(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                case "2":
                    return ACK;
                case "4":
                case "5":
                    var clip = Timelines.PresetTimeline.FirstOrDefault();
                    if (clip == null)
                        return ACK;
                    clip.MarkIn = msg.Data.GetTimeCode(msg.ByteCount == "5" ? 1 : 0);
                    Timelines.SetPresetTimeline(Timelines.PresetTimeline);
                    Timelines.Status.InPreset = true;
                    return ACK;
            }

            if (!ReadPreset(msg, out var names, out var markIn))
                return NAK;

            var timeline = NewTimeline(names);
            if (timeline == null)
                return ACK;

            if (markIn != null)
                timeline.First().MarkIn = markIn;

            Timelines.SetPresetTimeline(timeline);
            Timelines.Status.InPreset = true;
            Timelines.Show();
            return ACK;
        }

        /// <summary>
        /// A time code sets the out point of the last cued clip.
        /// </summary>
        public override string OutPreset(AmpMsg msg)
        {
            if (msg.ByteCount != "4")
                return ACK;

            var clip = Timelines.PresetTimeline.LastOrDefault();
            if (clip == null)
                return ACK;

            clip.MarkOut = msg.Data.GetTimeCode(0);
            Timelines.SetPresetTimeline(Timelines.PresetTimeline);
            Timelines.Status.OutPreset = true;
            return ACK;
        }

        public override string AutoModeOn(AmpMsg msg)
        {
            Timelines.AutoMode = true;
            return ACK;
        }

        public override string AutoModeOff(AmpMsg msg)
        {
            Timelines.AutoMode = false;
            return ACK;
        }

        public override string SetLoopPlaybackMode(AmpMsg msg)
        {
            PlayerDevice.Config.LoopPlay.Value = msg.Data[0] != 0 ? "On" : "Off";
            return ACK;
        }

        #endregion

        #region Axx

        public override string AutoSkip(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                    Timelines.AutoSkip();
                    break;
                case "1":
                    Timelines.AutoSkip(msg.Data[0]);
                    break;
                case "4":
                    Timelines.AutoSkip(msg.Data.GetTimeCode(0));
                    break;
                default:
                    return NAK;
            }

            return ACK;
        }

        public override string PreviewInPreset(AmpMsg msg)
        {
            if (!ReadPreset(msg, out var names, out var markIn))
                return ACK;

            var timeline = NewTimeline(names);
            if (timeline == null)
                return ACK;

            if (markIn != null)
                timeline.First().MarkIn = markIn;

            Timelines.SetPreviewTimeline(timeline);
            Timelines.Status.PreviewInPreset = true;
            return ACK;
        }

        #endregion

        #region 6x

        public override string CurrentTimeSense(AmpMsg msg)
        {
            var sense = base.CurrentTimeSense(msg);
            var tc = PlayerDevice.Status.CurrentTimecode.ToHexString();
            var pos = PlayerDevice.Status.CurrentPosition.ToHexString();
            // The same replacements as on the recorder: the timer gets the position, the time
            // codes the channel's time code.
            switch (sense.Substring(0, 4))
            {
                case "7400":
                    return sense.Substring(0, 4) + pos;
                case "7404":
                case "7406":
                    return sense.Substring(0, 4) + tc;
                case "7804":
                case "7806":
                    return sense.Substring(0, 4) + tc + "00000000";
            }
            return sense;
        }

        protected override void SetStatusFlags()
        {
            cueDone = Timelines.Status.CueDone;
            base.SetStatusFlags();

            var status = PlayerDevice.Status;
            var speed = status.PlaySpeed;
            if (speed == PlayoutSpeeds.Stop)
            {
                statusFlag[1] |= 0x20;
                statusFlag[2] |= 0x02;
            }
            else if (speed == PlayoutSpeeds.FastForward)
            {
                statusFlag[1] |= 0x04;
            }
            else if (speed == PlayoutSpeeds.Rewind)
            {
                statusFlag[1] |= 0x08;
                statusFlag[2] |= 0x04;
            }
            else
            {
                statusFlag[1] |= 0x01;
                if (speed < 0)
                    statusFlag[2] |= 0x04;
                switch (status.PlaySpeedMode)
                {
                    case SpeedMode.Variable: statusFlag[2] |= 0x08; break;
                    case SpeedMode.Jog: statusFlag[2] |= 0x10; break;
                    case SpeedMode.Shuttle: statusFlag[2] |= 0x20; break;
                }
            }

            var timelines = Timelines.Status;
            statusFlag[3] |= (byte)((timelines.InPreset ? 0x01 : 0) | (timelines.OutPreset ? 0x02 : 0) | (Timelines.AutoMode ? 0x80 : 0));
            statusFlag[4] |= (byte)(((bool)PlayerDevice.Config.LoopPlay ? 0x20 : 0) | (status.IsEtoE ? 0x40 : 0));
            statusFlag[9] |= (byte)((timelines.PreviewInPreset ? 0x01 : 0) | (timelines.PreviewOutPreset ? 0x02 : 0));
            statusFlag[13] |= (byte)((timelines.TapeEnd ? 0x40 : 0) | (timelines.TapeTop ? 0x80 : 0) | (status.CurrentPosition.IsDropFrame ? 0x04 : 0));
        }

        #endregion
    }
}
