/*
 * Builds the per-frame video update for edit-mode playout. It takes the event from the device's
 * previous video args and reuses the cached durations while the material's UpdateDate has not
 * changed. Otherwise it recomputes them from the event at the current video rate.
 */
using Cytaria.UI.Base;
using Cytaria.UI.Internal;

//! @file EventHandlerOfRecordStatus.cs
//! @brief State notification internal processing event handler

namespace Cytaria.UI.InternalEventArgs
{
    //! @brief increment event
    internal class EditModeVideoUpdatedEventArgs : VideoUpdatedEventArgs, ITransitionEventArgs
    {
        public EditModeVideoUpdatedEventArgs(DeviceBase device, Third.Common.TimeCode timecode, long position)
			: base(device, timecode, position)
		{
			var m = device.Material;

			if (m != null)
			{
				var args = device.VideoEventArgs;

				Event = args.Event;
				EventIndex = Event.EventIndex;

				// Reuse is allowed only when the previous args are also edit-mode args and the
				// material has not been updated since they were built. Any other case recomputes.
				if (args is EditModeVideoUpdatedEventArgs && m.UpdateDate == args.UpdateDate)
				{
					ClipDuration = args.ClipDuration;
					MediaDuration = args.MediaDuration;
					PlayDuration = args.PlayDuration;
					UpdateDate = args.UpdateDate;
				}
				else
				{
					ClipDuration = device.NewTimeCode(Event.GetDuration(device.CurrentVideoRate));
					MediaDuration = device.NewTimeCode(Event.GetVideoLength(device.CurrentVideoRate));
					PlayDuration = ClipDuration;
					UpdateDate = m.UpdateDate;
				}

				// Clip position is relative to the event start, while media position keeps the raw
				// frame. For example, position 1500 with an event start of 1000 gives a clip
				// position of 500 and a media position of 1500.
				FrameClipPosition = position - Event.GetStartPosition(device.CurrentVideoRate);
				FrameMediaPosition = position;
				FramePlayPosition = FrameClipPosition;
			}
		}

        public override TimeCode Remain
        {
            get
            {
                // Device must be a Playout here, because this direct cast throws otherwise;
                // IsTransition uses as and returns false instead.
                return ((Playout)Device).PlaylistRemainTC == RemainTc.Event ? EventRemain : TotalRemain;
            }
        }

        public bool IsTransition
        {
            get
            {
                // Returns false unless the device is a Playout whose player wrapper is a
                // PlayoutPlayer.
                var playout = Device as Playout;
                if (playout != null)
                {
                    var p = playout.ContentPlayerWrapper as PlayoutPlayer;
                    if(p != null)
                    {
                        return p.IsTransitionFrame;
                    }
                }
                return false;
            }
        }
    }
}
