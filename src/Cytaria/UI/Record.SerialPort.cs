using Cytaria.UI.Internal;

namespace Cytaria.UI
{
    public partial class Record
    {
        /// <summary>
        /// Opens or closes the board's RS-422 port of this recorder, as Playout.UseSerialPort does
        /// for a player (022 VDCP recorder).
        /// </summary>
        public bool UseSerialPort
        {
            set
            {
                var remote = (_contentRecorder as RecorderRecorder)?.Device?.RemoteConfiguration.Target as Third.Core.IRemoteDeviceExtension2;

                if (remote != null)
                {
                    if (value)
                    {
                        remote.EnablePort();
                    }
                    else
                    {
                        remote.DisablePort();
                    }
                }
            }
        }
    }
}
