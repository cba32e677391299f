/*
 * Turns AmpMsg commands into actions on a recording device channel, with each handler checking the
 * message's byte count and data and returning ACK or NAK. Cueing stores a clip name and start
 * timecode, SetRecordDuration stores a length, and Record combines the cued name, the length and a
 * timecode label into a record control that it hands to the device. Eject clears this cue state.
 * The timecode mode setter picks the configured timecode source and the label. Status replies add
 * recorder state, clip, drop-frame and aspect bits to the base flags, and audio input tags are
 * held in memory.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytaria.UI.Remote.Util;
using Third.Common;
using Third.Common.Application;
using Third.Config;
using Cytaria.UI.Base;
using Cytaria.Contents.Database;
using Bin = Cytaria.Contents.Database.Bin;

namespace Cytaria.UI.Remote.AMPServer
{
    internal class Recorder : DeviceChn
    {
        /// <summary>
        /// Cued clip name, or null when nothing is cued; set by RecordCueUpWithData and cleared by
        /// Eject, it overrides the device's material name in CurrentClip.
        /// </summary>
        string _clipName = null;
        /// <summary>
        /// Record length passed to record controls; reset to null by every cue and by Eject, so
        /// SetRecordDuration must follow the cue.
        /// </summary>
        TimeCode _recDuration;
        /// <summary>
        /// Label attached to each recording, derived from TimecodeMode; null for unrecognised
        /// modes.
        /// </summary>
        string _recTimecode;
        TimeCode _startTimecode;

        // AudioInputTag
        readonly Dictionary<int, string> _audioInputTag = new Dictionary<int, string>();

        public Recorder(ChannelType channel)
            : base(channel.ToChannelName(), channel)
        {
        }

        public Record RecorderDevice => device as Record;

        protected override int TimecodeMode
        {
            get => base.TimecodeMode;
            // The base setter runs first and the switch reads the stored mode back; modes 0 and 2
            // also switch the configured source to LTC or SDI VITC, while 1 and 3 only change the
            // label.
            set
            {
                base.TimecodeMode = value;
                switch (TimecodeMode)
                {
                    case 0:
                        Channel.GetConfigAccessor().Timecode.SelTC
                            .SetValue(RecordTimecodeSource.Tc_Ltc);
                        _recTimecode = "External";
                        break;
                    case 1:
                        _recTimecode = "00:00:00:00";
                        break;
                    case 2:
                        Channel.GetConfigAccessor().Timecode.SelTC
                            .SetValue(RecordTimecodeSource.Sdi_Vitc);
                        _recTimecode = "External";
                        break;
                    case 3:
                        _recTimecode = "Internal-System";
                        break;
                    default:
                        _recTimecode = null;
                        break;
                }
            }
        }

        /// <summary>
        /// A cued name wins over the device's current material; the result is null when neither
        /// exists.
        /// </summary>
        protected override string CurrentClip => _clipName ?? CurrentMaterial?.MaterialName;

        protected override Material CurrentMaterial => RecorderDevice.Status.CurrentMaterial;

        DeviceState State => RecorderDevice.Status.RecorderState;

        public override string CurrentTimeSense(AmpMsg msg)
        {
            var sense = base.CurrentTimeSense(msg);
            var tc = RecorderDevice.Status.CurrentTimecode.ToHexString();
            var pos = RecorderDevice.Status.CurrentPosition.ToHexString();
            // The first four characters of the base reply pick the format: 7400 gets the position,
            // 7404 and 7406 get the current timecode, 7804 and 7806 get the timecode plus eight
            // zeros, and anything else is returned unchanged.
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
            base.SetStatusFlags();

            // Bits are ORed onto the base flags, so STOP adds 0x20 and RECORD adds 0x03 to byte 1,
            // and other states leave byte 1 as the base set it.
            switch (State)
            {
                case DeviceState.STOP:
                    statusFlag[1] |= 0x20;
                    break;
                case DeviceState.RECORD:
                    statusFlag[1] |= 0x03;
                    break;
            }

            // Byte 3 bit 0 marks a cued clip; byte 13 gains 0x4 for drop-frame position and 0x2
            // for a 16:9 aspect.
            statusFlag[3] |= (byte)(_clipName == null ? 0 : 1);
            statusFlag[13] |= (byte)(RecorderDevice.Status.CurrentPosition.IsDropFrame ? 4 : 0);
            statusFlag[13] |= (byte)(
                            Channel.GetConfigAccessor().Video.Aspect.Value == "16:9"
                                ? 0x2
                                : 0x0
                        );
        }

        public override string Record(AmpMsg msg)
        {
            // The cued name is split into bin and item; when nothing is cued, null is passed
            // through.
            GetBinAndClipName(_clipName, out Bin bin, out string item);
            Record.RecordControl recordControl;
            // Zero data bytes start recording now for the stored length. Four bytes schedule an
            // in-point, but only in modes 0 and 2; other modes set eventScheduleFailed and reply
            // ACK without starting.
            switch (msg.ByteCount)
            {
                case "0":
                    recordControl = new Record.RecordControlLength(Channel, item, _recDuration);
                    break;
                case "4":
                    switch (TimecodeMode)
                    {
                        case 0:
                        case 2:
                            eventScheduleFailed = false;
                            scheduleRecord = msg.Data.GetTimeCode(0);
                            recordControl = new Record.RecordControlInLength(Channel, item, scheduleRecord, _recDuration);
                            break;
                        default:
                            eventScheduleFailed = true;
                            return ACK;
                    }
                    break;
                default:
                    return NAK;
            }
            // The label is set before Start so the device receives it with the control.
            recordControl.RecTimecode = _recTimecode;
            RecorderDevice.Start(bin, recordControl);
            // Starting a record consumes the cue.
            cueDone = false;
            return ACK;
        }

        public override string Stop(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                    RecorderDevice.Stop();
                    return ACK;
                // A timed stop only stores the stop timecode and sets eventScheduleFailed; the
                // device keeps running.
                case "4":
                    eventScheduleFailed = true;
                    scheduleStop = msg.Data.GetTimeCode(0);
                    return ACK;
                default:
                    return NAK;
            }
        }

        public override string Eject(AmpMsg msg)
        {
            RecorderDevice.Eject();
            _recDuration = null;
            _clipName = null;
            cueDone = false;
            return ACK;
        }

        public override string SetRecordDuration(AmpMsg msg)
        {
            // Refused while recording, so the length of a recording in progress cannot change.
            if (State.IsRecording())
            {
                return NAK;
            }

            _recDuration = msg.Data.GetTimeCode(0);
            return ACK;
        }

        public override string SetWidescreenMode(AmpMsg msg)
        {
            var aspect = Channel.GetConfigAccessor().Video.Aspect.Item;
            // Only 0 (4:3) and 1 (16:9) change the aspect; other values are acknowledged without
            // change.
            switch (msg.Data[0])
            {
                case 0: aspect.Value = "4:3"; break;
                case 1: aspect.Value = "16:9"; break;
            }
            return ACK;
        }

        public override string RecordCueUpWithData(AmpMsg msg)
        {
            var data = msg.Data;
            // The byte count is a hex digit. For example, "C" means twelve bytes: a timecode at
            // offset 0 and a name at offset 4. "A" and "E" read an extended string after a
            // two-byte offset.
            switch (msg.ByteCount)
            {
                case "0":
                    _startTimecode = TimeCode.Zero;
                    _clipName = null;
                    break;
                case "4":
                    _startTimecode = data.GetTimeCode(0);
                    _clipName = null;
                    break;
                case "8":
                    _startTimecode = TimeCode.Zero;
                    _clipName = data.GetNameString(0);
                    break;
                case "C":
                    _startTimecode = data.GetTimeCode(0);
                    _clipName = data.GetNameString(4);
                    break;
                case "A":
                    _startTimecode = TimeCode.Zero;
                    _clipName = data.GetExtString(2);
                    break;
                case "E":
                    _startTimecode = data.GetTimeCode(2);
                    _clipName = data.GetExtString(6);
                    break;
                default:
                    cueDone = false;
                    return NAK;
            }
            // When the name has no bin part, only the item part is kept.
            if (_clipName != null)
            {
                GetBinAndClipName(_clipName, out Bin bin, out string item);
                if (bin == null)
                {
                    _clipName = item;
                }
            }
            _recDuration = null;
            cueDone = true;
            return ACK;
        }

        public override string GetAudioInputTags(AmpMsg msg)
        {
            // With no stored tags, the reply carries no entries.
            if (_audioInputTag.Count == 0)
            {
                return "8036";
            }
            var rtn = new HexStringBuilder(true);

            // Entries are sorted by input number, and each one is written as a single byte number
            // followed by its name.
            foreach (var key in _audioInputTag.Keys.OrderBy(n => n))
            {
                rtn.Append((byte)key);
                rtn.Append(_audioInputTag[key]);
            }

            return "8a36" + rtn;
        }

        public override string SetAudioInputTags(AmpMsg msg)
        {
            // Reads number and name pairs after a two-byte offset until the data runs out; a
            // repeated number overwrites the earlier entry, and inputs 8 and above are read but
            // discarded.
            var reader = msg.Data.StreamReader.Position(2);
            while (reader.Remain > 0)
            {
                var num = reader.GetByte();
                var name = reader.GetExtString();
                if (num < 8)
                {
                    _audioInputTag[num] = name;
                }
            }
            return ACK;
        }
    }
}
