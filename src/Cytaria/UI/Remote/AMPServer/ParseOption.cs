/*
 * Wraps another Device so that each command handler first checks the message's byte-count string
 * and attaches a parser delegate that turns the message data into entries of msg.Options, then
 * passes the same message on to the wrapped device. When a command checks the byte count and the
 * count is not supported, the handler answers with NAK and does not forward the message. Commands
 * with nothing to parse are forwarded untouched. The parser is only assigned here and never run,
 * so Options is filled whenever the holder of the message calls funcOptionParser. The busy flag,
 * the EnterBusy event, the disabled flag and the client list all live on the wrapped device, so
 * this wrapper and that device share one state.
 */
namespace Cytaria.UI.Remote.AMPServer
{
    using Cytaria.UI.Remote.Util;
    using System;
    using System.Collections.Generic;
    using System.Net.Sockets;
    using System.Threading;

    internal class ParseOption : Device
    {
        /// <summary>
        /// Every command ends up here after its parser is set up, and every state property reads
        /// and writes through this device.
        /// </summary>
        private readonly Device device;

        /// <summary>
        /// Takes its channel name and channel from the wrapped device, so both report the same
        /// channel. Passing null fails in the base call, because device.ChName is read before the
        /// field is set.
        /// </summary>
        public ParseOption(Device device)
            : base(device.ChName, device.Channel)
        {
            this.device = device;
        }

        public override bool IsDisabled => this.device.IsDisabled;

        public override List<TcpClient> ConnectedClient => this.device.ConnectedClient;

        /// <summary>
        /// Reads and writes go straight to the wrapped device, so setting Busy through this wrapper
        /// also marks that device busy.
        /// </summary>
        public override bool Busy
        {
            get
            {
                return this.device.Busy;
            }

            set
            {
                this.device.Busy = value;
            }
        }

        /// <summary>
        /// The event object is shared as well, so assigning a new ManualResetEvent here replaces
        /// the one on the wrapped device.
        /// </summary>
        public override ManualResetEvent EnterBusy
        {
            get
            {
                return this.device.EnterBusy;
            }

            set
            {
                this.device.EnterBusy = value;
            }
        }

        /// <summary>
        /// Reply for a rejected byte count. It is the same NAK that LocalEnable returns for an
        /// out-of-range option count.
        /// </summary>
        private string InvalidBC => NAK;

        public override void UpdateClipCache()
        {
            this.device.UpdateClipCache();
        }

        /// <summary>
        /// The byte count is not checked here. ParseOptByte reads only the first data byte,
        /// whatever the count.
        /// </summary>
        public override string SetDropframeMode(AmpMsg msg)
        {
            msg.funcOptionParser = ParseOptByte;
            return this.device.SetDropframeMode(msg);
        }

        public override string LocalDisable(AmpMsg msg)
        {
            return this.device.LocalDisable(msg);
        }

        public override string DeviceTypeRequest(AmpMsg msg)
        {
            return this.device.DeviceTypeRequest(msg);
        }

        /// <summary>
        /// A byte count of "0" is forwarded with no parser. A count of "2" is accepted only when
        /// its leading 16-bit value is at most 2. Any other count is refused.
        /// </summary>
        public override string LocalEnable(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                    return this.device.LocalEnable(msg);
                case "2":
                    // The first two data bytes hold the number of option bytes that follow, and
                    // this layout has room to read only two of them. For example, a value of 3
                    // returns NAK at once.
                    if (msg.Data.ToUInt16(0) > 2)
                    {
                        return NAK;
                    }

                    // The delegate reads the captured msg rather than its argument m. A total of 1
                    // adds Data[2]. A total of 2 adds Data[2] and then Data[3]. A total of 0 adds
                    // nothing.
                    msg.funcOptionParser = delegate (AmpMsg m)
                    {
                        ushort total = msg.Data.ToUInt16(0);
                        if (total >= 1)
                        {
                            msg.Options.Add(msg.Data[2]);
                        }

                        if (total >= 2)
                        {
                            msg.Options.Add(msg.Data[3]);
                        }
                    };
                    break;
                default:
                    return this.InvalidBC;
            }

            return this.device.LocalEnable(msg);
        }

        /// <summary>
        /// A byte count of "0" is also accepted, and ParseOptTime then adds nothing, so the device
        /// sees no timecode option. Play and Record follow the same rule.
        /// </summary>
        public override string Stop(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                case "4":
                    msg.funcOptionParser = ParseOptTime;
                    break;
                default:
                    return InvalidBC;
            }

            return this.device.Stop(msg);
        }

        public override string Play(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                case "4":
                    msg.funcOptionParser = ParseOptTime;
                    break;
                default:
                    return InvalidBC;
            }

            return this.device.Play(msg);
        }

        public override string Record(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                case "4":
                    msg.funcOptionParser = ParseOptTime;
                    break;
                default:
                    return InvalidBC;
            }

            return this.device.Record(msg);
        }

        public override string StandbyOff(AmpMsg msg)
        {
            return this.device.StandbyOff(msg);
        }

        public override string StandbyOn(AmpMsg msg)
        {
            return this.device.StandbyOn(msg);
        }

        public override string Eject(AmpMsg msg)
        {
            return this.device.Eject(msg);
        }

        public override string FastForward(AmpMsg msg)
        {
            return this.device.FastForward(msg);
        }

        /// <summary>
        /// Unlike VariableForward and ShuttleForward, a four-byte form is accepted here.
        /// ParseOptVarPlay turns it into a "+N" string instead of raw bytes.
        /// </summary>
        public override string JogForward(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "1":
                case "2":
                case "4":
                    msg.funcOptionParser = ParseOptVarPlay;
                    break;
                default:
                    return InvalidBC;
            }

            return this.device.JogForward(msg);
        }

        /// <summary>
        /// Accepts only one or two speed bytes. A count of "4" is refused here, even though
        /// ParseOptVarPlay could read it. ShuttleForward and the reverse variants share this set.
        /// </summary>
        public override string VariableForward(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "1":
                case "2":
                    msg.funcOptionParser = ParseOptVarPlay;
                    break;
                default:
                    return InvalidBC;
            }

            return this.device.VariableForward(msg);
        }

        public override string ShuttleForward(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "1":
                case "2":
                    msg.funcOptionParser = ParseOptVarPlay;
                    break;
                default:
                    return InvalidBC;
            }

            return this.device.ShuttleForward(msg);
        }

        public override string Rewind(AmpMsg msg)
        {
            return this.device.Rewind(msg);
        }

        public override string JogReverse(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "1":
                case "2":
                case "4":
                    msg.funcOptionParser = ParseOptVarPlay;
                    break;
                default:
                    return InvalidBC;
            }

            return this.device.JogReverse(msg);
        }

        public override string VariableReverse(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "1":
                case "2":
                    msg.funcOptionParser = ParseOptVarPlay;
                    break;
                default:
                    return InvalidBC;
            }

            return this.device.VariableReverse(msg);
        }

        public override string ShuttleReverse(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "1":
                case "2":
                    msg.funcOptionParser = ParseOptVarPlay;
                    break;
                default:
                    return InvalidBC;
            }

            return this.device.ShuttleReverse(msg);
        }

        /// <summary>
        /// Accepts counts "0", "4", "8" and "C" for ParseOptPreset. For example, "C" yields a
        /// timecode followed by the name string read from offset 4.
        /// </summary>
        public override string CueUpWithData(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                case "4":
                case "8":
                case "C":
                    msg.funcOptionParser = this.ParseOptPreset;
                    break;
                default:
                    return InvalidBC;
            }

            return this.device.CueUpWithData(msg);
        }

        public override string TensionRelease(AmpMsg msg)
        {
            return this.device.TensionRelease(msg);
        }

        public override string EEOff(AmpMsg msg)
        {
            return this.device.EEOff(msg);
        }

        public override string EEOn(AmpMsg msg)
        {
            return this.device.EEOn(msg);
        }

        public override string UserBitsPreset(AmpMsg msg)
        {
            // No byte-count check. The whole data block becomes one string option through
            // HexString.ToString.
            msg.funcOptionParser = m => msg.Options.Add(msg.Data.ToString());
            return this.device.UserBitsPreset(msg);
        }

        /// <summary>
        /// Accepts the widest set of preset layouts. This includes "5", where ParseOptPreset reads
        /// one byte and then a timecode starting at offset 1.
        /// </summary>
        public override string InPreset(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                case "2":
                case "4":
                case "5":
                case "8":
                case "A":
                case "C":
                case "E":
                    msg.funcOptionParser = this.ParseOptPreset;
                    break;
                default:
                    return InvalidBC;
            }

            return this.device.InPreset(msg);
        }

        /// <summary>
        /// A narrower set than InPreset: the "5", "8" and "C" layouts are refused here.
        /// </summary>
        public override string OutPreset(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                case "2":
                case "4":
                case "A":
                case "E":
                    msg.funcOptionParser = this.ParseOptPreset;
                    break;
                default:
                    return InvalidBC;
            }

            return this.device.OutPreset(msg);
        }

        public override string AppendPreset(AmpMsg msg)
        {
            // No byte-count check. ParseOptAppendPreset always reads a name and two timecodes from
            // offset 2.
            msg.funcOptionParser = this.ParseOptAppendPreset;
            return this.device.AppendPreset(msg);
        }

        public override string InReset(AmpMsg msg)
        {
            return this.device.InReset(msg);
        }

        /// <summary>
        /// With a count of "0", ParseOptName matches none of its cases, so the device gets an empty
        /// Options list. PreviewOutReset works the same way.
        /// </summary>
        public override string OutReset(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                case "2":
                    msg.funcOptionParser = this.ParseOptName;
                    break;
                default:
                    return InvalidBC;
            }

            return this.device.OutReset(msg);
        }

        public override string PreRoll(AmpMsg msg)
        {
            // The byte count is not checked. ParseOptTime reads a timecode only when the count is
            // "4", so any other count leaves Options empty.
            msg.funcOptionParser = this.ParseOptTime;

            return this.device.PreRoll(msg);
        }

        public override string TimecodeModePreset(AmpMsg msg)
        {
            msg.funcOptionParser = this.ParseOptByte;

            return this.device.TimecodeModePreset(msg);
        }

        public override string AutoModeOn(AmpMsg msg)
        {
            return this.device.AutoModeOn(msg);
        }

        public override string AutoModeOff(AmpMsg msg)
        {
            return this.device.AutoModeOff(msg);
        }

        public override string SetLoopPlaybackMode(AmpMsg msg)
        {
            // The first data byte is passed on as the mode value. SetWidescreenMode, SetMuteMode
            // and SetStopMode do the same.
            msg.funcOptionParser = this.ParseOptByte;

            return this.device.SetLoopPlaybackMode(msg);
        }

        public override string SetWidescreenMode(AmpMsg msg)
        {
            msg.funcOptionParser = this.ParseOptByte;

            return this.device.SetWidescreenMode(msg);
        }

        public override string SetMuteMode(AmpMsg msg)
        {
            msg.funcOptionParser = this.ParseOptByte;

            return this.device.SetMuteMode(msg);
        }

        public override string SetStopMode(AmpMsg msg)
        {
            msg.funcOptionParser = this.ParseOptByte;

            return this.device.SetStopMode(msg);
        }

        public override string GetStopMode(AmpMsg msg)
        {
            return this.device.GetStopMode(msg);
        }

        public override string StateChangeLatencyRequest(AmpMsg msg)
        {
            return this.device.StateChangeLatencyRequest(msg);
        }

        public override string CurrentTimeSense(AmpMsg msg)
        {
            // Formats the first data byte as two lowercase hex digits and stores it as a string,
            // not a number. For example, 0x0A becomes "0a".
            msg.funcOptionParser = m => msg.Options.Add(msg.Data[0].ToString("x2"));

            return this.device.CurrentTimeSense(msg);
        }

        public override string StatusSense(AmpMsg msg)
        {
            // Splits the first data byte into its high nibble and its low nibble, stored as ints.
            // For example, 0x3A gives 3 and then 10.
            msg.funcOptionParser = m =>
            {
                msg.Options.Add(msg.Data[0] >> 4);
                msg.Options.Add(msg.Data[0] & 0x0f);
            };

            return this.device.StatusSense(msg);
        }

        public override string AutoSkip(AmpMsg msg)
        {
            // A count of "1" or "4" sets its parser and then jumps to the "0" case, so all three
            // accepted counts reach the device through the one forwarding call.
            switch (msg.ByteCount)
            {
                case "0":
                    return this.device.AutoSkip(msg);
                case "1":
                    msg.funcOptionParser = this.ParseOptByte;
                    goto case "0";
                case "4":
                    msg.funcOptionParser = this.ParseOptTime;
                    goto case "0";
                default:
                    return this.InvalidBC;
            }
        }

        public override string RecordCueUpWithData(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                case "4":
                case "8":
                case "C":
                case "A":
                    msg.funcOptionParser = this.ParseOptPreset;
                    break;
                // The "E" layout here is fixed: a timecode at offset 2 and a name from offset 6.
                // It differs from the tagged-entry reading that ParseOptPreset uses for "E".
                case "E":
                    msg.funcOptionParser = m =>
                    {
                        msg.Options.Add(msg.Data.GetTimeCode(2));
                        msg.Options.Add(msg.Data.GetExtString(6));
                    };
                    break;
                default:
                    return this.InvalidBC;
            }

            return this.device.RecordCueUpWithData(msg);
        }

        public override string PreviewInPreset(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                case "2":
                case "4":
                case "8":
                case "C":
                case "A":
                case "E":
                    msg.funcOptionParser = this.ParseOptPreset;
                    break;
                default:
                    return this.InvalidBC;
            }

            return this.device.PreviewInPreset(msg);
        }

        public override string PreviewOutPreset(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                case "2":
                case "4":
                case "E":
                    msg.funcOptionParser = this.ParseOptPreset;
                    break;
                default:
                    return this.InvalidBC;
            }

            return this.device.PreviewOutPreset(msg);
        }

        public override string PreviewInReset(AmpMsg msg)
        {
            return this.device.PreviewInReset(msg);
        }

        public override string PreviewOutReset(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                case "2":
                    msg.funcOptionParser = this.ParseOptName;
                    break;
                default:
                    return this.InvalidBC;
            }

            return this.device.PreviewOutReset(msg);
        }

        public override string SetClipData(AmpMsg msg)
        {
            // The reader starts at offset 0, and GetUInt16 discards the leading two bytes. Many
            // other parsers in this class skip them with Position(2) instead. The three trailing
            // strings are read only if bytes remain, so Options ends with three or six entries.
            msg.funcOptionParser = m =>
            {
                HexStreamReader sr = msg.Data.StreamReader;
                sr.GetUInt16();
                msg.Options.Add(sr.GetExtString());
                msg.Options.Add(sr.GetByteLenString());
                msg.Options.Add(sr.GetExtString());
                if (sr.Remain > 0)
                {
                    msg.Options.Add(sr.GetByteLenString());
                    msg.Options.Add(sr.GetByteLenString());
                    msg.Options.Add(sr.GetByteLenString());
                }
            };

            return this.device.SetClipData(msg);
        }

        public override string GetThumbnail(AmpMsg msg)
        {
            // Reads a name from offset 2, then a 16-bit value if any bytes remain, giving one or
            // two entries.
            msg.funcOptionParser = m =>
            {
                var sr = msg.Data.StreamReader.Position(2);
                msg.Options.Add(sr.GetExtString());
                if (sr.Remain > 0)
                {
                    msg.Options.Add(sr.GetUInt16());
                }
            };

            return this.device.GetThumbnail(msg);
        }

        public override string AppendPreviewPreset(AmpMsg msg)
        {
            msg.funcOptionParser = this.ParseOptAppendPreset;

            return this.device.AppendPreviewPreset(msg);
        }

        public override string SetWorkingFolder(AmpMsg msg)
        {
            // A single name string read from offset 2. No byte-count check is done.
            msg.funcOptionParser = m => msg.Options.Add(msg.Data.GetExtString(2));

            return this.device.SetWorkingFolder(msg);
        }

        public override string GetWorkingFolder(AmpMsg msg)
        {
            return this.device.GetWorkingFolder(msg);
        }

        /// <summary>
        /// With "0", ParseOptName adds nothing. With "8" it reads a name string at offset 0, and
        /// with "A" an extended string at offset 2.
        /// </summary>
        public override string EraseID(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                case "8":
                case "A":
                    msg.funcOptionParser = this.ParseOptName;
                    break;
                default:
                    return this.InvalidBC;
            }

            return this.device.EraseID(msg);
        }

        public override string EraseSegment(AmpMsg msg)
        {
            // One reader is created when this method runs and is captured by both delegates, so
            // their reads continue from wherever that reader stands. The "A" parser resets it to
            // offset 2 first, while the "8" parser reads from offset 0.
            HexStreamReader reader = msg.Data.StreamReader;
            switch (msg.ByteCount)
            {
                case "8":
                    msg.funcOptionParser = m =>
                    {
                        msg.Options.Add(reader.GetTimeCode());
                        msg.Options.Add(reader.GetTimeCode());
                    };
                    break;
                case "A":
                    msg.funcOptionParser = m =>
                    {
                        reader.Position(2);
                        msg.Options.Add(reader.GetTimeCode());
                        msg.Options.Add(reader.GetTimeCode());
                        msg.Options.Add(reader.GetExtString());
                    };
                    break;
            }

            // This switch has no default branch. Byte counts other than "8" and "A" are forwarded
            // with no parser assigned.
            return this.device.EraseSegment(msg);
        }

        public override string IDsChangedListRequest(AmpMsg msg)
        {
            return this.device.IDsChangedListRequest(msg);
        }

        public override string ClipDataRequest(AmpMsg msg)
        {
            // Reads a char and a name from offset 2. The three length-prefixed strings are added
            // only if bytes remain, giving two or five entries.
            msg.funcOptionParser = m =>
            {
                var sr = msg.Data.StreamReader.Position(2);
                msg.Options.Add(sr.GetChar());
                msg.Options.Add(sr.GetExtString());

                if (sr.Remain > 0)
                {
                    msg.Options.Add(sr.GetByteLenString());
                    msg.Options.Add(sr.GetByteLenString());
                    msg.Options.Add(sr.GetByteLenString());
                }
            };

            return this.device.ClipDataRequest(msg);
        }

        /// <summary>
        /// The byte count is checked, but no parser is assigned for either accepted count.
        /// </summary>
        public override string ListFirstID(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                case "2":
                    break;
                default:
                    return this.InvalidBC;
            }

            return this.device.ListFirstID(msg);
        }

        public override string ListNextID(AmpMsg msg)
        {
            // A count of "0" is forwarded without a parser. A count of "1" passes its single byte
            // through ParseOptByte.
            switch (msg.ByteCount)
            {
                case "0":
                    break;
                case "1":
                    msg.funcOptionParser = this.ParseOptByte;
                    break;
                default:
                    return this.InvalidBC;
            }

            return this.device.ListNextID(msg);
        }

        public override string IDLoadedRequest(AmpMsg msg)
        {
            return this.device.IDLoadedRequest(msg);
        }

        public override string IDDurationRequest(AmpMsg msg)
        {
            // No byte-count check. ParseOptName reads only for counts "2", "8" and "A".
            msg.funcOptionParser = this.ParseOptName;

            return this.device.IDDurationRequest(msg);
        }

        public override string IDStatusRequest(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "8":
                case "A":
                    msg.funcOptionParser = this.ParseOptName;
                    break;
                default:
                    return this.InvalidBC;
            }

            return this.device.IDStatusRequest(msg);
        }

        public override string NewCopy(AmpMsg msg)
        {
            // The reader is positioned at offset 2 before the switch and captured by whichever
            // delegate is chosen, so both layouts start reading at that offset.
            HexStreamReader reader = msg.Data.StreamReader.Position(2);
            switch (msg.ByteCount)
            {
                case "A":
                    msg.funcOptionParser = m =>
                    {
                        msg.Options.Add(reader.GetChar());
                        msg.Options.Add(reader.GetExtString());
                        msg.Options.Add(reader.GetExtString());
                    };
                    break;
                // The "E" layout places two timecodes between the first name and the second name.
                // Otherwise it matches the "A" layout.
                case "E":
                    msg.funcOptionParser = m =>
                    {
                        msg.Options.Add(reader.GetChar());
                        msg.Options.Add(reader.GetExtString());
                        msg.Options.Add(reader.GetTimeCode());
                        msg.Options.Add(reader.GetTimeCode());
                        msg.Options.Add(reader.GetExtString());
                    };
                    break;
                default:
                    return this.InvalidBC;
            }

            return this.device.NewCopy(msg);
        }

        public override string GetAspectRatioConversionOverride(AmpMsg msg)
        {
            // A count of "0" sends no parameter. A count of "2" reads one name from offset 2.
            switch (msg.ByteCount)
            {
                case "0":
                    // NOP
                    break;
                case "2":
                    msg.funcOptionParser = m => msg.Options.Add(msg.Data.GetExtString(2));
                    break;
                default:
                    return this.InvalidBC;
            }

            return this.device.GetAspectRatioConversionOverride(msg);
        }

        public override string SetAspectRatioConversionOverride(AmpMsg msg)
        {
            // The byte count is not checked. One byte is read at offset 2, and a name string
            // starts right after it at offset 3.
            msg.funcOptionParser = m =>
            {
                msg.Options.Add(msg.Data[2]);
                msg.Options.Add(msg.Data.GetExtString(3));
            };

            return this.device.SetAspectRatioConversionOverride(msg);
        }

        public override string TotalAvailableStorageRequest(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                    // NOP
                    break;
                case "1":
                    msg.funcOptionParser = this.ParseOptByte;
                    break;
                default:
                    return this.InvalidBC;
            }

            return this.device.TotalAvailableStorageRequest(msg);
        }

        public override string SetRecordDuration(AmpMsg msg)
        {
            msg.funcOptionParser = this.ParseOptTime;

            return this.device.SetRecordDuration(msg);
        }

        public override string SetAudioGain(AmpMsg msg)
        {
            // ToSingle reads a four-byte float starting at offset 2, so the name string starts
            // right after it at offset 6.
            msg.funcOptionParser = m =>
            {
                msg.Options.Add(msg.Data.ToSingle(2));
                msg.Options.Add(msg.Data.GetExtString(6));
            };

            return this.device.SetAudioGain(msg);
        }

        public override string GetAudioGain(AmpMsg msg)
        {
            msg.funcOptionParser = this.ParseOptName;

            return this.device.GetAudioGain(msg);
        }

        public override string SetDeviceID(AmpMsg msg)
        {
            msg.funcOptionParser = m => msg.Options.Add(msg.Data.ToString());

            return this.device.SetDeviceID(msg);
        }

        public override string DeviceIDRequest(AmpMsg msg)
        {
            return this.device.DeviceIDRequest(msg);
        }

        public override string GetAudioTrackLabels(AmpMsg msg)
        {
            // For "2" the parser adds one empty string, so the device still gets a single entry
            // when no name is given.
            switch (msg.ByteCount)
            {
                case "2":
                    msg.funcOptionParser = m => msg.Options.Add(String.Empty);
                    break;
                case "A":
                    msg.funcOptionParser = this.ParseOptName;
                    break;
                default:
                    return this.InvalidBC;
            }

            return this.device.GetAudioTrackLabels(msg);
        }

        public override string SetAudioTrackLabels(AmpMsg msg)
        {
            // The reader is positioned at offset 2 and shared by whichever delegate is chosen
            // below.
            HexStreamReader reader = msg.Data.StreamReader.Position(2);
            switch (msg.ByteCount)
            {
                // For "2", data with nothing after offset 2 gives a single empty string. Otherwise
                // byte/string pairs are read until the data runs out; for example, two labels give
                // four entries.
                case "2":
                    msg.funcOptionParser = m =>
                    {
                        if (reader.Remain == 0)
                        {
                            msg.Options.Add(String.Empty);
                        }
                        else
                        {
                            do
                            {
                                msg.Options.Add(reader.GetByte());
                                msg.Options.Add(reader.GetExtString());
                            } while (reader.Remain > 0);
                        }
                    };
                    break;
                // For "A", a leading name is read first, followed by zero or more byte/string
                // pairs.
                case "A":
                    msg.funcOptionParser = m =>
                    {
                        msg.Options.Add(reader.GetExtString());
                        while (reader.Remain > 0)
                        {
                            msg.Options.Add(reader.GetByte());
                            msg.Options.Add(reader.GetExtString());
                        }
                    };
                    break;
                default:
                    return this.InvalidBC;
            }

            return this.device.SetAudioTrackLabels(msg);
        }

        public override string IDStartTimeRequest(AmpMsg msg)
        {
            msg.funcOptionParser = m => msg.Options.Add(msg.Data.GetExtString(2));

            return this.device.IDStartTimeRequest(msg);
        }

        public override string IDCountRequest(AmpMsg msg)
        {
            return this.device.IDCountRequest(msg);
        }

        public override string GetAllFoldersRequest(AmpMsg msg)
        {
            return this.device.GetAllFoldersRequest(msg);
        }

        public override string RenameFolder(AmpMsg msg)
        {
            // Two extended strings are read one after the other, starting at offset 2.
            msg.funcOptionParser = m =>
            {
                var sr = msg.Data.StreamReader.Position(2);
                msg.Options.Add(sr.GetExtString());
                msg.Options.Add(sr.GetExtString());
            };

            return this.device.RenameFolder(msg);
        }

        public override string DeleteFolder(AmpMsg msg)
        {
            msg.funcOptionParser = m => msg.Options.Add(msg.Data.GetExtString(2));

            return this.device.DeleteFolder(msg);
        }

        public override string ListFirstFolder(AmpMsg msg)
        {
            return this.device.ListFirstFolder(msg);
        }

        public override string ListNextFolder(AmpMsg msg)
        {
            return this.device.ListNextFolder(msg);
        }

        public override string DeviceNameRequest(AmpMsg msg)
        {
            return this.device.DeviceNameRequest(msg);
        }

        public override string StripeTimecode(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "4":
                case "A":
                    // ParseOptST takes only a message, so it is wrapped in a lambda that ignores m
                    // and passes the captured msg.
                    msg.funcOptionParser = m => this.ParseOptST(msg);
                    break;
                default:
                    return this.InvalidBC;
            }

            return this.device.StripeTimecode(msg);
        }

        public override string SetMarkIn(AmpMsg msg)
        {
            // Accepts the same counts as SetMarkOut. ParseOptSetMark adds nothing for "0" and
            // returns early if Options already has entries.
            switch (msg.ByteCount)
            {
                case "0":
                case "4":
                case "A":
                case "E":
                    msg.funcOptionParser = this.ParseOptSetMark;
                    break;
                default:
                    return this.InvalidBC;
            }

            return this.device.SetMarkIn(msg);
        }

        public override string SetMarkOut(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                case "4":
                case "A":
                case "E":
                    msg.funcOptionParser = this.ParseOptSetMark;
                    break;
                default:
                    return this.InvalidBC;
            }

            return this.device.SetMarkOut(msg);
        }

        public override string ReplaceEdit(AmpMsg msg)
        {
            // Reads a byte, a name and three timecodes from offset 2, then an optional trailing
            // name, giving five or six entries.
            msg.funcOptionParser = m =>
            {
                HexStreamReader sr = msg.Data.StreamReader.Position(2);
                msg.Options.Add(sr.GetByte());
                msg.Options.Add(sr.GetExtString());
                msg.Options.Add(sr.GetTimeCode());
                msg.Options.Add(sr.GetTimeCode());
                msg.Options.Add(sr.GetTimeCode());
                if (sr.Remain > 0)
                {
                    msg.Options.Add(sr.GetExtString());
                }
            };

            return this.device.ReplaceEdit(msg);
        }

        public override string CreateFolder(AmpMsg msg)
        {
            msg.funcOptionParser = m => msg.Options.Add(msg.Data.GetExtString(2));

            return this.device.CreateFolder(msg);
        }

        public override string SetGanging(AmpMsg msg)
        {
            msg.funcOptionParser = this.ParseOptByte;

            return this.device.SetGanging(msg);
        }

        public override string GetGanging(AmpMsg msg)
        {
            return this.device.GetGanging(msg);
        }

        public override string SetGangingInformation(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                    // NOP
                    break;
                case "2":
                    // For "2", the two bytes are read at offsets 0 and 1, not from offset 2 as in
                    // other two-count layouts in this class.
                    msg.funcOptionParser = m =>
                    {
                        msg.Options.Add(msg.Data[0]);
                        msg.Options.Add(msg.Data[1]);
                    };
                    break;
                default:
                    return this.InvalidBC;
            }

            return this.device.SetGangingInformation(msg);
        }

        public override string GetGangingInformation(AmpMsg msg)
        {
            return this.device.GetGangingInformation(msg);
        }

        public override string GetAudioInputTags(AmpMsg msg)
        {
            return this.device.GetAudioInputTags(msg);
        }

        public override string SetAudioInputTags(AmpMsg msg)
        {
            // Reads byte/string pairs from offset 2 until the data runs out. Data that ends at
            // offset 2 yields no options.
            msg.funcOptionParser = m =>
            {
                HexStreamReader sr = msg.Data.StreamReader.Position(2);
                while (sr.Remain > 0)
                {
                    msg.Options.Add(sr.GetByte());
                    msg.Options.Add(sr.GetExtString());
                }
            };

            return this.device.SetAudioInputTags(msg);
        }

        public override string GetAudioOutputTags(AmpMsg msg)
        {
            return this.device.GetAudioOutputTags(msg);
        }

        public override string SetAudioOutputTags(AmpMsg msg)
        {
            // Each entry is a group of four: a byte, two strings and a byte. Three entries
            // therefore give twelve options.
            msg.funcOptionParser = m =>
            {
                HexStreamReader sr = msg.Data.StreamReader.Position(2);
                while (sr.Remain > 0)
                {
                    msg.Options.Add(sr.GetByte());
                    msg.Options.Add(sr.GetExtString());
                    msg.Options.Add(sr.GetExtString());
                    msg.Options.Add(sr.GetByte());
                }
            };

            return this.device.SetAudioOutputTags(msg);
        }

        public override string GetAFDSetting(AmpMsg msg)
        {
            msg.funcOptionParser = m => msg.Options.Add(msg.Data.GetExtString(2));

            return this.device.GetAFDSetting(msg);
        }

        public override string SetAFDSetting(AmpMsg msg)
        {
            // Two single bytes are read at offsets 2 and 3, followed by a name string from offset
            // 4.
            msg.funcOptionParser = m =>
            {
                msg.Options.Add(msg.Data[2]);
                msg.Options.Add(msg.Data[3]);
                msg.Options.Add(msg.Data.GetExtString(4));
            };

            return this.device.SetAFDSetting(msg);
        }

        public override string ExtendedTransferID(AmpMsg msg)
        {
            // Always reads six values in a fixed order: a byte, a name, two timecodes, a byte and
            // a name. There is no optional tail.
            msg.funcOptionParser = m =>
            {
                HexStreamReader sr = msg.Data.StreamReader.Position(2);
                msg.Options.Add(sr.GetByte());
                msg.Options.Add(sr.GetExtString());
                msg.Options.Add(sr.GetTimeCode());
                msg.Options.Add(sr.GetTimeCode());
                msg.Options.Add(sr.GetByte());
                msg.Options.Add(sr.GetExtString());
            };

            return this.device.ExtendedTransferID(msg);
        }

        public override string TransferID(AmpMsg msg)
        {
            // Reads a byte and an extended string, then a string whose length is given by a prefix
            // byte.
            msg.funcOptionParser = m =>
            {
                HexStreamReader sr = msg.Data.StreamReader.Position(2);
                msg.Options.Add(sr.GetByte());
                msg.Options.Add(sr.GetExtString());
                msg.Options.Add(sr.GetByteLenString());
            };

            return this.device.TransferID(msg);
        }

        public override string TransferIDStatusRequest(AmpMsg msg)
        {
            // For "1", the single byte comes from offset 0. For "2", a byte at offset 2 is
            // followed by a name string from offset 3.
            switch (msg.ByteCount)
            {
                case "1":
                    msg.funcOptionParser = this.ParseOptByte;
                    break;
                case "2":
                    msg.funcOptionParser = m =>
                    {
                        msg.Options.Add(msg.Data[2]);
                        msg.Options.Add(msg.Data.GetExtString(3));
                    };
                    break;
                default:
                    return this.InvalidBC;
            }

            return this.device.TransferIDStatusRequest(msg);
        }

        public override string AbortTransferID(AmpMsg msg)
        {
            // A count of "0" sends no parameter. A count of "2" reads one name from offset 2.
            switch (msg.ByteCount)
            {
                case "0":
                    // NOP
                    break;
                case "2":
                    msg.funcOptionParser = m => msg.Options.Add(msg.Data.GetExtString(2));
                    break;
                default:
                    return this.InvalidBC;
            }

            return this.device.AbortTransferID(msg);
        }

        public override string NetworkDelete(AmpMsg msg)
        {
            // Reads an extended string from offset 2, then a string whose length is given by a
            // prefix byte.
            msg.funcOptionParser = m =>
            {
                HexStreamReader sr = msg.Data.StreamReader.Position(2);
                msg.Options.Add(sr.GetExtString());
                msg.Options.Add(sr.GetByteLenString());
            };

            return this.device.NetworkDelete(msg);
        }

        /// <summary>
        /// Left empty, so this wrapper keeps no status flags of its own.
        /// </summary>
        protected override void SetStatusFlags()
        {
        }

        /// <summary>
        /// Adds only Data[0] and ignores the byte count.
        /// </summary>
        private void ParseOptByte(AmpMsg msg)
        {
            msg.Options.Add(msg.Data[0]);
        }

        /// <summary>
        /// Counts "2" and "A" read an extended string at offset 2, and "8" reads a name string at
        /// offset 0. Any other count, including "0", adds nothing.
        /// </summary>
        private void ParseOptName(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "2":
                    msg.Options.Add(msg.Data.GetExtString(2));
                    break;
                case "8":
                    msg.Options.Add(msg.Data.GetNameString(0));
                    break;
                case "A":
                    msg.Options.Add(msg.Data.GetExtString(2));
                    break;
                default:
                    break;
            }
        }

        private void ParseOptSetMark(AmpMsg msg)
        {
            // If Options already holds entries, the method returns without adding more, so running
            // the parser a second time adds no duplicates.
            if (msg.Options.Count > 0)
            {
                return;
            }

            HexString data = msg.Data;
            switch (msg.ByteCount)
            {
                case "4":
                    msg.Options.Add(data.GetTimeCode(0));
                    break;
                case "A":
                    msg.Options.Add(data.GetExtString(2));
                    break;
                case "E":
                    msg.Options.Add(data.GetTimeCode(2));
                    msg.Options.Add(data.GetExtString(6));
                    break;
                default:
                    break;
            }
        }

        private void ParseOptST(AmpMsg msg)
        {
            // Same guard as ParseOptSetMark: nothing is added once Options holds entries.
            if (msg.Options.Count > 0)
            {
                return;
            }

            switch (msg.ByteCount)
            {
                case "4":
                    msg.Options.Add(msg.Data.GetTimeCode(0));
                    break;
                case "A":
                    msg.Options.Add(msg.Data.GetTimeCode(2));
                    msg.Options.Add(msg.Data.GetExtString(6));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// "1" adds one byte and "2" adds two bytes. "4" reads a 32-bit value from offset 0 and
        /// adds it as a string with a leading plus sign; for example, 300 becomes "+300".
        /// </summary>
        private void ParseOptVarPlay(AmpMsg msg)
        {
            HexString hdata = msg.Data;
            switch (msg.ByteCount)
            {
                case "1":
                    msg.Options.Add(hdata[0]);
                    break;
                case "2":
                    msg.Options.Add(hdata[0]);
                    msg.Options.Add(hdata[1]);
                    break;
                case "4":
                    uint param = hdata.ToUInt32(0);
                    msg.Options.Add($"+{param}");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Any count other than "4" leaves Options unchanged. This is how commands that accept both
        /// "0" and "4" forward either form.
        /// </summary>
        private void ParseOptTime(AmpMsg msg)
        {
            if (msg.ByteCount == "4")
            {
                msg.Options.Add(msg.Data.GetTimeCode(0));
            }
        }

        private void ParseOptAppendPreset(AmpMsg msg)
        {
            // Reads a name from offset 2, then two timecodes in sequence. The byte count plays no
            // part in the layout.
            HexStreamReader sr = msg.Data.StreamReader.Position(2);
            msg.Options.Add(sr.GetExtString());
            msg.Options.Add(sr.GetTimeCode());
            msg.Options.Add(sr.GetTimeCode());
        }

        /// <summary>
        /// Chooses the layout from the byte count. Each layout adds its values in read order, and
        /// "0", or any count not listed, adds nothing.
        /// </summary>
        private void ParseOptPreset(AmpMsg msg)
        {
            HexString hdata = msg.Data;
            HexStreamReader sr;
            switch (msg.ByteCount)
            {
                case "0":
                    // NOP
                    break;
                case "2":
                    // For "2" no data is read; a single empty string is added instead.
                    msg.Options.Add(String.Empty);
                    break;
                case "4":
                    msg.Options.Add(hdata.GetTimeCode(0));
                    break;
                case "5":
                    msg.Options.Add(hdata[0]);
                    msg.Options.Add(hdata.GetTimeCode(1));
                    break;
                case "8":
                    msg.Options.Add(hdata.GetNameString(0));
                    break;
                case "A":
                    // GetExtStrings can return several strings, so this case may add more than one
                    // entry.
                    msg.Options.AddRange(hdata.GetExtStrings(2));
                    break;
                case "C":
                    msg.Options.Add(hdata.GetTimeCode(0));
                    msg.Options.Add(hdata.GetNameString(4));
                    break;
                case "E":
                    sr = msg.Data.StreamReader.Position(2);
                    // Reads tagged entries from offset 2 until the data runs out. Each entry is a
                    // type byte, a 16-bit length, and then a value that depends on the type.
                    while (sr.Remain > 0)
                    {
                        byte type = sr.GetByte();
                        // The type is stored as uppercase hex without padding. For example, 0x0a
                        // becomes "A" and 0x0e becomes "E".
                        msg.Options.Add(type.ToString("X"));
                        int len = sr.GetUInt16();
                        // Type 0x0a adds a string of len characters. Type 0x0e adds a timecode and
                        // then a string of len characters. For any other type, only its type
                        // string is added.
                        switch (type)
                        {
                            case 0x0a:
                                msg.Options.Add(sr.GetString(len));
                                break;
                            case 0x0e:
                                msg.Options.Add(sr.GetTimeCode());
                                msg.Options.Add(sr.GetString(len));
                                break;
                        }
                    }

                    break;
                default:
                    break;
            }
        }
    }
}
