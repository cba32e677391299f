using System;
using System.Collections.Generic;
using System.Linq;
using Third.Config;

namespace Cytaria.UI
{
    /// <summary>
    /// The ASIO audio devices the engine lists and the routing of their channels to the player and
    /// recorder channels. One device at a time is in use; its name is kept in the setting
    /// General/AsioDevice/EnableDevice (empty: none in use).
    /// </summary>
    public class AsioSetting
    {
        /// <summary>An ASIO audio device (driver) with its input and output channels.</summary>
        public interface IAsioDevice
        {
            string Name { get; }

            /// <summary>The driver's stream state; a device in use is not Uninitialized.</summary>
            Third.Core.Status Status { get; }

            IEnumerable<IAsioChannel> Channels { get; }
        }

        /// <summary>One input or output channel of an ASIO device and what it is routed to.</summary>
        public interface IAsioChannel
        {
            /// <summary>The channel role: a player output, or a recording input.</summary>
            public enum DeviceType
            {
                NA,
                P1,
                P2,
                P3,
                RECORDER_1,
                RECORDER_2,
                RECORDER_AD_VO_EC1,
                LIVE_AD_VO_NORMAL,
            }

            /// <summary>The audio channel of the player/recorder the ASIO channel carries.</summary>
            public enum ChannelNumber
            {
                NA,
                CH1, CH2, CH3, CH4, CH5, CH6, CH7, CH8,
                CH9, CH10, CH11, CH12, CH13, CH14, CH15, CH16,
            }

            string Name { get; }

            bool IsInput { get; }

            DeviceType PlayerRecorder { get; set; }

            ChannelNumber AudioChannel { get; set; }
        }

        private readonly Func<IEnumerable<IAsioDevice>> _listDrivers;

        /// <param name="listDrivers">Lists the drivers the engine finds now.</param>
        public AsioSetting(Func<IEnumerable<IAsioDevice>> listDrivers)
        {
            _listDrivers = listDrivers;
            Reload();
        }

        public IEnumerable<IAsioDevice> AsioDrivers { get; private set; }

        /// <summary>Lists the drivers again (closing what the last list held open).</summary>
        public void Reload()
        {
            AsioDrivers = (_listDrivers?.Invoke() ?? Enumerable.Empty<IAsioDevice>()).ToList();
        }

        /// <summary>The device in use, or null when none is (or it is no longer listed).</summary>
        public IAsioDevice GetEnableAsioDevice()
        {
            var name = General.AsioDevice.EnableDevice.Value;
            if (string.IsNullOrEmpty(name))
                return null;
            return AsioDrivers.FirstOrDefault(d => d.Name == name);
        }

        public void SetEnableAsioDevice(IAsioDevice device)
        {
            General.AsioDevice.EnableDevice.SetValue(device.Name);
            Commit();
        }

        public void DisableAllAsioDevices()
        {
            General.AsioDevice.EnableDevice.SetValue(string.Empty);
            Commit();
        }

        /// <summary>Keeps the settings changed (device in use, channel routing).</summary>
        public void Commit()
        {
            Cytaria.Config.Controller.Instance.Save();
        }
    }
}
