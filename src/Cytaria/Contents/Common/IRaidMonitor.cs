using System.Collections.Generic;

namespace Cytaria.Contents.Common
{
    /// <summary>
    /// RAID 状態監視インターフェース
    /// </summary>
    public interface IRaidMonitor
    {
        /// <summary>
        /// アレイの状態を取得します。
        /// </summary>
        /// <returns>アレイの状態</returns>
        RaidMonitor.StateInfo GetState();
        /// <summary>
        /// Lists the devices of the array, one entry for each device.
        /// </summary>
        IEnumerable<RaidMonitor.DeviceInfo> GetDeviceInfo();
    }

}
