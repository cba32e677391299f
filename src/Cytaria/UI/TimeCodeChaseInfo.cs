using Third.Core;
using Cytaria.UI.Base;

namespace Cytaria.UI
{
    /// <summary>
    /// One channel's time code chase state as the engine reports it: the time code read, whether
    /// the chase is locked, and the offset in frames. With no status the chase reads as unlocked.
    /// </summary>
    public class TimeCodeChaseInfo
    {
        private readonly DeviceBase _device;
        private readonly TimeCodeStatus _status;

        internal TimeCodeChaseInfo(DeviceBase device, TimeCodeStatus status)
        {
            _device = device;
            _status = status;
        }

        public bool IsLocked => _status?.IsLocked ?? false;

        public int Offset => _status?.Offset ?? 0;

        public TimeCode Timecode => _status == null || _device == null ? TimeCode.Invalid : _device.NewTimeCode(_status.TimeCode);
    }
}
