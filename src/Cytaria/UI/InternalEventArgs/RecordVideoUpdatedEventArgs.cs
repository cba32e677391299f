/*
 * Builds the per-frame video update for recording. The clip, media and play durations all equal
 * the device's material duration.
 */
using Cytaria.UI.Base;

//! @file EventHandlerRecordVideo.cs
//! @brief State notification internal processing event handler

namespace Cytaria.UI.InternalEventArgs
{
    //! @brief increment event
    internal class RecordVideoUpdatedEventArgs : VideoUpdatedEventArgs
    {
        public RecordVideoUpdatedEventArgs(DeviceBase device, Third.Common.TimeCode timecode, long position, DeviceState state)
            : base(device, timecode, position)
        {
            ClipDuration = device.MaterialDuration;
            MediaDuration = ClipDuration;
            PlayDuration = ClipDuration;

            // When the material duration is zero, the clip and play positions become
            // long.MaxValue, while the media position keeps the raw frame.
            FrameClipPosition = (long)device.MaterialDuration == 0 ? long.MaxValue : position;
            FrameMediaPosition = position;
            FramePlayPosition = FrameClipPosition;

            EngineState = state;
        }
    }
}
