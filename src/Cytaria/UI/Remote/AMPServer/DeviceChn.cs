/*
 * Binds an AMP remote channel name to one of the manager's recorders or players and answers AMP
 * requests with hex reply strings. The constructor picks the device and its local-operation config
 * item from the name. Subclasses supply the current material and clip, which the ID, mark, stripe
 * and status replies read. Some commands are only acknowledged, while the preroll timecode and
 * gang number are kept as state for later requests.
 */
namespace Cytaria.UI.Remote.AMPServer {
    using System.Linq;
    using Cytaria.Config;
    using Cytaria.Contents.Database;
    using Cytaria.UI.Remote.Util;
    using Third.Common.Application;
    using TC = Cytaria.UI.TimeCode;
    using Manager = Cytaria.UI.Manager;

    internal abstract class DeviceChn:DeviceChl {
        #region Properties
        abstract protected Material CurrentMaterial { get; }
        abstract protected string CurrentClip { get; }
        #endregion

        #region Fields
        /// <summary>
        /// Latency reported by StateChangeLatencyRequest; 15 formats as "0f", giving the reply
        /// "710b0f".
        /// </summary>
        private const int stateChangeLatency = 15;

        /// <summary>
        /// Typed as object and holds whatever GetRecorder or GetPlayer returned; it stays unset
        /// when the name matches no case or channel.
        /// </summary>
        protected object device;

        protected bool eventScheduleFailed = false;
        protected bool cueDone = false;
        protected bool preroll = false;

        private int gangNo = 0;
        private TC preRoll;
        protected TC schedulePlay;
        protected TC scheduleRecord;
        protected TC scheduleStop;
        #endregion

        #region Constructor
        protected DeviceChn(string name,ChannelType channel)
            :base(name,channel) {
            // "vtr1" maps to recorder R1 and "vtr2" to "vtr4" map to players P1 to P3; any other
            // name is compared with each channel's name.
            switch(name) {
                case "vtr1":
                    device = Manager.Instance.GetRecorder(ChannelType.R1);
                    localOperationItem=Third.Config.R1.Remote.LocalOperation.Item;
                    break;
                case "vtr2":
                    device = Manager.Instance.GetPlayer(ChannelType.P1);
                    localOperationItem=Third.Config.P1.Remote.LocalOperation.Item;
                    break;
                case "vtr3":
                    device = Manager.Instance.GetPlayer(ChannelType.P2);
                    localOperationItem=Third.Config.P2.Remote.LocalOperation.Item;
                    break;
                case "vtr4":
                    device = Manager.Instance.GetPlayer(ChannelType.P3);
                    localOperationItem=Third.Config.P3.Remote.LocalOperation.Item;
                    break;
                default:

                    // Each break leaves only its own loop, so the player search still runs after a
                    // recorder match.
                    foreach(var c in ChannelTypeExtension.GetRecorderChannels()) {
                        if(name==c.ToChannelName()) {
                            device=Manager.Instance.GetRecorder(c);
                            localOperationItem=c.GetConfigAccessor().Remote.LocalOperation.Item;
                            break;
                        }
                    }

                    foreach(var c in ChannelTypeExtension.GetPlayerChannels()) {
                        if(name==c.ToChannelName()) {
                            device=Manager.Instance.GetPlayer(c);
                            localOperationItem=c.GetConfigAccessor().Remote.LocalOperation.Item;
                            break;
                        }
                    }
                    break;
            }

            // Seeds local and remoteLocal from LocalOperation, and the handler sets both again
            // whenever the config item changes.
            local=remoteLocal=LocalOperation;
            localOperationItem.ValueChanged+=(s,e) => local=remoteLocal=LocalOperation;
        }
        #endregion

        #region Public Function
        public override string IDLoadedRequest(AmpMsg msg) {
            // A null clip counts as empty, which gives the bare reply "8016"; otherwise the reply
            // is "8216" followed by the clip name in hex.
            var clip=CurrentClip??"";
            string ret="8016";

            if(!string.IsNullOrEmpty(clip)) {
                HexStringBuilder hex=new HexStringBuilder(true);
                hex.Append(clip);
                ret="8216"+hex;
            }

            return ret;
        }

        /// <summary>
        /// Standby and tension release do nothing here and only return ACK.
        /// </summary>
        public override string StandbyOff(AmpMsg msg) {
            return ACK;
        }

        public override string StandbyOn(AmpMsg msg) {
            return ACK;
        }

        public override string TensionRelease(AmpMsg msg) {
            return ACK;
        }

        public override string StateChangeLatencyRequest(AmpMsg msg) {
            return string.Format("710b{0:x2}", stateChangeLatency);
        }

        public override string PreRoll(AmpMsg msg) {
            // Reads the timecode at data offset 0 and keeps it in preRoll.
            preRoll=msg.Data.GetTimeCode(0);
            return ACK;
        }

        public override string SetGanging(AmpMsg msg) {
            // Values above 2 are ignored, so the previous gang number stays, but the command is
            // still acknowledged.
            if(msg.Data[0]<=2)
                gangNo=msg.Data[0];
            return ACK;
        }

        public override string GetGanging(AmpMsg msg) {
            // With gangNo 2 the reply is "813302".
            return string.Format("8133{0:x2}", gangNo);
        }

        public override string StripeTimecode(AmpMsg msg) {
            // Only the four-byte form carries a timecode to stripe; other lengths go to the base
            // handler.
            if(msg.ByteCount=="4") {
                var tc=msg.Data.GetTimeCode(0);
                return StripeTimecode(CurrentMaterial, tc);
            }
            else {
                return base.StripeTimecode(msg);
            }
        }

        public override string SetMarkIn(AmpMsg msg) {
            switch(msg.ByteCount) {
                case "0":
                    // With no data, mark in is set at TC.Zero, while mark out below passes null
                    // instead.
                    return SetMarkIn(CurrentMaterial, TC.Zero);
					
                case "4":
                    var tc=msg.Data.GetTimeCode(0);
                    return SetMarkIn(CurrentMaterial, tc);
					
                default:
                    return base.SetMarkIn(msg);
            }
        }

        public override string SetMarkOut(AmpMsg msg) {
            switch(msg.ByteCount) {
                case "0":
                    return SetMarkOut(CurrentMaterial, null);
					
                case "4":
                    var tc=msg.Data.GetTimeCode(0);
                    return SetMarkOut(CurrentMaterial, tc);

                default:
                    return base.SetMarkOut(msg);
            }
        }
        #endregion

        #region Protected Function
        protected override string IDStatusRequest(string clipID) {
            // Bits 1 and 4 are set when the clip is found, and bit 2 when it is this channel's
            // material. Otherwise bit 8 is set if any current recorder or player has it loaded.
            // For example, a clip loaded on another player gives 1|4|8=13, so the reply is
            // "81180d".
            int flag=0;
            var mat=FindMaterial(clipID);

            if(mat!=null) {
                flag|=1;
                flag|=4;

                if(mat==CurrentMaterial) {
                    flag|=2;
                } else {
                    if(Manager.Instance.GetCurrentRecorders().Any(x => x.Status.CurrentMaterial==mat)
                 ||Manager.Instance.GetCurrentPlayers().Any(x => x.Status.CurrentMaterial==mat)) {
                        flag|=8;
                    }
                }
            }
            return string.Format("8118{0:x2}", flag);
        }

        protected override void SetStatusFlags() {
            base.SetStatusFlags();

            // Runs after the base call, so these bits are ORed onto what the base set: byte 2 bit
            // 0 marks cue done, byte 4 bit 0 marks preroll and bit 1 marks a failed event
            // schedule.
            statusFlag[2]|=(byte)(cueDone ? 0x01 : 0x00);
            statusFlag[4]|=(byte)(preroll ? 0x01 : 0x00);
            statusFlag[4]|=(byte)(eventScheduleFailed ? 0x02 : 0x00);
        }
        #endregion
    }
}
