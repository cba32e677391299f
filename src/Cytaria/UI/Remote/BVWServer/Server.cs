/*
 * Routes remote-control commands from devices to the recorder or player transport of the device's
 * channel, but only for channels that have switched into BVW mode. A per-channel flag table,
 * shared by every call through the singleton Instance, is set by a "RemoteControl" command and
 * gates all other commands. While CommandBlockingEvent is set, every command is dropped, including
 * the mode switch.
 */
using System.Collections.Concurrent;

using Cytaria.Contents;
using Cytaria.UI.Base;

using Third.Common;
using Third.Common.Application;

namespace Cytaria.UI.Remote.BVWServer
{
    internal sealed class Server : ServerBase
    {
        #region Private Fields

        private readonly ConcurrentDictionary<ChannelType, bool> _enabledChannels;

        #endregion

        #region Construcors
        internal Server()
        {
            // Every channel starts disabled, so transport commands are ignored until that channel
            // sends "RemoteControl" with "BVW".
            _enabledChannels = new ConcurrentDictionary<ChannelType, bool>();
            foreach (var channel in ChannelTypeExtension.GetChannels())
            {
                _enabledChannels[channel] = false;
            }
        }

        #endregion

        #region Protected Methods
        protected override void Initialize()
        {

        }

        protected override void RemoteControlEventHandler(object sender, RemoteControlEventArgs e)
        {
			// Wait(0) only polls the event without blocking; a set event means commands are
			// currently blocked.
			if (CommandBlockingEvent.Wait(0)) {
				return;
			}

            var device = (DeviceBase)sender;
            if (e.Command == "RemoteControl")
            {
                // Any argument other than "BVW" turns the channel off, so switching away from BVW
                // stops command handling for that channel.
                _enabledChannels[device.Channel] = e.Args == "BVW";
                Logging.Info("Bvw:{0} {1}", device.Channel, e.Args == "BVW");
                return;
            }

            // Recorder channels get the recorder and player channels get the player; any other
            // channel yields null, and the command is ignored.
            var transport = ChannelTypeExtension.IsRecorderChannel(device.Channel) ? UiManager.GetRecorder(device.Channel) as ITransportControl :
                ChannelTypeExtension.IsPlayerChannel(device.Channel) ? UiManager.GetPlayer(device.Channel) as ITransportControl : null;

            if (!_enabledChannels[device.Channel]) transport = null;

            if (transport == null) return;

            Logging.Info("BvwCtl:{0} {1} {2}", device.Channel, e.Command, e.Args);

            // Commands not listed here fall through without effect, although they have already
            // been logged above.
            switch (e.Command)
            {
                #region BVW Commands
                case "Playback":
                    transport.Play();
                    break;

                case "Record":
                    transport.RecStart();
                    break;

                case "RecordPause":
                case "Stop":
                    transport.Stop();
                    break;

                case "VCR_Max":
                case "FastForward":
                    transport.FastForward();
                    break;

                case "Rev_Max":
                case "Rewind":
                    transport.Rewind();
                    break;

                case "Review":
                    transport.Review();
                    break;

                case "Rev_Frame":
                    transport.PrevFrame();
                    break;

                case "VCR_Frame":
                    transport.NextFrame();
                    break;

                case "Eject":
                    transport.Eject();
                    break;

                case "ReverseFrame":
                    transport.PrevFrame();
                    break;

                case "Frame":
                    transport.NextFrame();
                    break;
                #endregion
            }
        }

        #endregion

        #region Public Methods & Constructors
        /// <summary>
        /// Created once at type initialization, so all callers share the same flag table.
        /// </summary>
        internal static readonly Server Instance = new Server();
        #endregion
    }
}
