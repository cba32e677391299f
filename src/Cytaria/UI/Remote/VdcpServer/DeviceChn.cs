/*
 * Shared base for VDCP channels that drive a recorder or player. The constructor picks the device
 * and its local-operation setting from the channel type, and the class answers preroll, status,
 * active-ID and local enable/disable commands. Subclasses report cue, active and play/record state
 * and the current clip, and the status and ID replies are built from these. The local and
 * remoteLocal flags follow the local-operation setting through a change handler.
 */
using Cytaria.UI.Remote.Util;

using Third.Common;
using Third.Common.Application;
using Third.Config;

using Cytaria.Contents.Database;

namespace Cytaria.UI.Remote.VdcpServer
{
    using Manager = Cytaria.UI.Manager;

    internal abstract class DeviceChn : DeviceChl
    {
        protected object device;

        TimeCode preRoll;
        protected TimeCode schedulePlay;
        protected TimeCode scheduleRecord;
        protected TimeCode scheduleStop;

        protected abstract bool CueDone { get; }
        protected abstract bool IsActive { get; }
        protected abstract bool IsPlayOrRecord { get; }

        public abstract bool UseDeviceSerialPort { set; }

        protected DeviceChn(string name, ChannelType channel) : base(name, channel)
        {
            // R1 to R3 map to recorders and P1 to P3 to players; any other channel matches no case
            // and leaves device null.
            switch (channel)
            {
                case ChannelType.R1:
                    device = Manager.Instance.GetRecorder(ChannelType.R1);
                    localOperationItem = R1.Remote.LocalOperation.Item;
                    break;
                case ChannelType.R2:
                    device = Manager.Instance.GetRecorder(ChannelType.R2);
                    localOperationItem = R2.Remote.LocalOperation.Item;
                    break;
                case ChannelType.R3:
                    device = Manager.Instance.GetRecorder(ChannelType.R3);
                    localOperationItem = R3.Remote.LocalOperation.Item;
                    break;
                case ChannelType.P1:
                    device = Manager.Instance.GetPlayer(ChannelType.P1);
                    localOperationItem = P1.Remote.LocalOperation.Item;
                    break;
                case ChannelType.P2:
                    device = Manager.Instance.GetPlayer(ChannelType.P2);
                    localOperationItem = P2.Remote.LocalOperation.Item;
                    break;
                case ChannelType.P3:
                    device = Manager.Instance.GetPlayer(ChannelType.P3);
                    localOperationItem = P3.Remote.LocalOperation.Item;
                    break;
            }

            local = remoteLocal = LocalOperation;

            // Any later change to the setting, from wherever it comes, resets both flags to its
            // value.
            localOperationItem.ValueChanged += (s, e) => { local = remoteLocal = LocalOperation; };
        }

        public override string PreRoll(VdcpMsg msg)
        {
            // A wrong data length still gets ACK; the error is reported through the illegal-value
            // status.
            if (msg.Data.Length != 2)
            {
                SetIllegalValue();
                return ACK;
            }
            // The first data byte is frames and the second seconds, used as raw values: 05 02
            // gives 2 seconds 5 frames.
            preRoll = new TimeCode(0, 0, msg.Data[1], msg.Data[0]);
            return ACK;
        }

        protected override PortStatus1 GetStatus1()
        {
            
            PortStatus1 bits = base.GetStatus1();
            // Play/record takes precedence over active and replaces the base bits outright; when
            // neither holds, the base bits pass through.
            if (IsPlayOrRecord)
            {
                bits = PortStatus1.PlayOrRecord;
                if (CueDone)
                {
                    bits |= PortStatus1.CueDone;
                }
            }                
            else if (IsActive)
            {
                bits = PortStatus1.Cue;
                if (CueDone)
                {
                    bits |= PortStatus1.CueDone;
                }                    
            }
            return bits;
        }

        protected void SetCueNotDone() { SetBitToStatus3_3(PortStatus3_3.CueNotDone); }
        protected void SetPortNotIdle() { SetBitToStatus3_3(PortStatus3_3.PortNotIdle); }
        protected void SetPortPlayingAvtive() { SetBitToStatus3_3(PortStatus3_3.PortPlayingActive); }
        protected void SetPortNotActive() { SetBitToStatus3_3(PortStatus3_3.PortNotActive); }
        protected void SetCueOrOperationFailed() { SetBitToStatus3_3(PortStatus3_3.CueOrOperationFailed); }

        protected override PortStatus4 GetStatus4() { return PortStatus4.D1; }

        public override string ActiveIDRequest(VdcpMsg msg)
        {
            // No total-length prefix; CreateStatusReturn receives only the fields.
            HexStringBuilder builder = new HexStringBuilder(false);
            // The reply starts with one byte, 1 when active and 0 otherwise; an inactive port
            // sends only that byte.
            builder.Append((byte)(IsActive ? 1 : 0));
            if (IsActive)
            {
                string clipName = CurrentClip;
                // The request decides the ID layout, e.g. clip "AB" as a variable-length ID gives
                // 01 02 41 42.
                if (msg.IsFixedCharacterId())
                {
                    builder.Append(HexString.ToNameFormat(clipName));
                }
                else if (msg.IsVariableLengthId())
                {
                    builder.AppendByteLenString(clipName);
                }
                else
                {
                    SetIllegalValue();
                    return ACK;
                }
            }
            return msg.CreateStatusReturn(builder);
        }

        public override string LocalEnable(VdcpMsg msg)
        {
            EnterBusy.Set();
            local = true;
            // Both local commands clear remoteLocal and store the new state in the local-operation
            // setting.
            remoteLocal = false;
            LocalOperation = local;
            return ACK;
        }

        public override string LocalDisable(VdcpMsg msg)
        {
            EnterBusy.Set();
            local = false;
            remoteLocal = false;
            LocalOperation = false;
            return ACK;
        }

        protected abstract string CurrentClip { get; }
        protected abstract Material CurrentMaterial { get; }

        const int stateChangeLatency = 15;
    }
}
