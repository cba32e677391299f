/*
 * Builds the per-frame video update for timeline playout. It finds the clip data at the position
 * on the Playout's timeline and notes whether the material changed since the last frame. Playlists
 * are measured per event; other materials are measured against mark-in, mark-out and media bounds.
 * The timeline's LastEvent and LastEventRange act as a cache between frames, and a material change
 * clears it. Remain picks event or total remaining time from the Playout's setting.
 */
using System;
using Cytaria.UI.Base;
using Cytaria.UI.Internal;

//! @file EventHandlerVideoUpdated.cs
//! @brief State notification internal processing event handler

namespace Cytaria.UI.InternalEventArgs
{
	//! @brief increment event
	internal class TimelineVideoUpdatedEventargs : VideoUpdatedEventArgs, ITransitionEventArgs
    {
        public TimelineVideoUpdatedEventargs(DeviceBase device, Third.Common.TimeCode timecode, long position)
			: base(device, timecode, position)
		{
			// device must be a Playout; the direct cast throws otherwise.
			var pl = (Playout)device;
			var tl = pl.Timeline;
			var data = tl.GetClipData(position);

			// With no clip data the constructor stops here, and Material, durations and positions
			// keep whatever the base constructor set.
			if (data == null)
			{
				return;
			}

			Material = data.Material;
			SpeedRatio = pl.Status.PlaySpeed;
			SpeedMode = pl.Status.PlaySpeedMode;
			// IsLoad is true on the first clip and whenever the material differs. IsReload
			// additionally needs an earlier clip, and it clears LastEvent so a cached event never
			// carries across materials.
			IsLoad = tl.LastClipData == null || tl.LastClipData.Material != data.Material;

			if (tl.LastClipData != null && tl.LastClipData.Material != data.Material)
			{
				tl.LastEvent = null;
				IsReload = true;
			}

			Cytaria.Contents.Database.Event evt = null;
			Third.Common.Range eventRange = data.SeqVideoRange;
			if (Material is Cytaria.Contents.Database.Playlist)
			{
				var remainPostRollLength = 0L;
				// At or past the end of the play range, position is clamped to the last playable
				// frame. Post-roll frames are counted only when PostRoll is positive and this is
				// not a sync slave. For example, an end of 1000 and a position of 1004 give
				// remainPostRollLength 5 and a position of 999.
				if (data.SeqPlayRange.EndPosition <= position)
				{
					// SkipPreRecord で戻ってたら Post 含めて表示
					if ((data.PostRoll > 0) && (pl.IsSyncPlay == false || pl.IsSyncMaster == true))
					{
						remainPostRollLength = position - data.SeqPlayRange.EndPosition + 1;
					}

					position = data.SeqPlayRange.EndPosition - 1;
				}

				var args = device.VideoEventArgs;

				PlayDuration = device.NewTimeCode(data.MaterialDuration);

				// The cached event is reused only if the material is unchanged, an event is
				// cached, its range holds the clamped position, and the play duration matches the
				// previous frame.
				if (args.UpdateDate == data.Material.UpdateDate && tl.LastEvent != null && tl.LastEventRange.Contains(position) && args.PlayDuration == PlayDuration)
				{
					evt = tl.LastEvent;
					eventRange = tl.LastEventRange;

					ClipDuration = args.ClipDuration;
					MediaDuration = args.MediaDuration;
					UpdateDate = args.UpdateDate;
				}
				else
				{
					// Otherwise the event and its range are looked up again for the clamped
					// position.
					evt = data.GetPlaylistEvent(position, out eventRange);
					ClipDuration = device.NewTimeCode(evt.GetDuration(device.CurrentVideoRate));
					MediaDuration = device.NewTimeCode(evt.GetVideoLength(device.CurrentVideoRate));
					UpdateDate = data.Material.UpdateDate;

					//	コンテンツが空メディアの場合は１フレーム表示
					if (data.MaterialDuration == 0)
					{
						// MediaDuration keeps the event's length; only the clip and play durations
						// become one frame.
						PlayDuration = ClipDuration = device.NewTimeCode(1);
					}
				}

				// The clip position counts from the event's range start, never below 0, plus any
				// post-roll overrun. For example, a range start of 200 and a position of 250 give
				// 50. The media position then adds the event's own start at the current video
				// rate.
				FrameClipPosition = (position > eventRange.StartPosition ? position - eventRange.StartPosition : 0L) + remainPostRollLength;
				FrameMediaPosition = FrameClipPosition + evt.GetStartPosition(device.CurrentVideoRate);
				FramePlayPosition = tl.GetClipPosition(position) + remainPostRollLength;

				Event = evt;
				EventIndex = Event.EventIndex;

				// Stores the event for the cache check on the next frame.
				tl.LastEvent = evt;
				tl.LastEventRange = eventRange;

				// Event types not listed here leave CurrentMediaRegion as the base set it.
				switch (evt.EventType)
				{
					case Cytaria.Contents.Database.Event.Type.ClipEvent: CurrentMediaRegion = MediaRegion.Clip; break;
					case Cytaria.Contents.Database.Event.Type.GapEvent: CurrentMediaRegion = MediaRegion.Gap; break;
					case Cytaria.Contents.Database.Event.Type.PlaceHolderEvent: CurrentMediaRegion = MediaRegion.Placeholder; break;
					case Cytaria.Contents.Database.Event.Type.PlaylistEvent: CurrentMediaRegion = MediaRegion.Playlist; break;
				}

				// PreMedia and PostMedia override the event-type region; PostMedia is checked
				// last, so it wins if both apply.
				if (Position < data.SeqPlayRange.StartPosition)
				{
					CurrentMediaRegion = MediaRegion.PreMedia;
				}

				if (data.SeqPlayRange.EndPosition <= Position)
				{
					CurrentMediaRegion = MediaRegion.PostMedia;
				}
			}
			else
			{
				// Stores a null event, so the next playlist frame always looks its event up again.
				tl.LastEvent = evt;
				tl.LastEventRange = eventRange;

				ClipDuration = device.NewTimeCode(data.MaterialDuration);
				MediaDuration = device.NewTimeCode(data.VideoLength);
				PlayDuration = ClipDuration;
				UpdateDate = Material.UpdateDate;

				FrameClipPosition = tl.GetClipPosition(position);
				// The media position adds the clip's start frame. For example, a clip position of
				// 20 with StartFrame 100 gives 120.
				FrameMediaPosition = FrameClipPosition + data.StartFrame;
				FramePlayPosition = FrameClipPosition;

				// Each later check overrides the earlier ones, so precedence rises from Clip
				// through PreMarkIn, PreMedia and PostMarkOut to PostMedia.
				CurrentMediaRegion = MediaRegion.Clip;
				if (FrameClipPosition < 0)
				{
					CurrentMediaRegion = MediaRegion.PreMarkIn;
				}

				// PreMedia means the position lies before the clip's media start, which is the
				// play start minus StartFrame.
				if (position < data.SeqPlayRange.StartPosition - data.StartFrame)
				{
					CurrentMediaRegion = MediaRegion.PreMedia;
				}

				if (PlayDuration <= FramePlayPosition)
				{
					CurrentMediaRegion = MediaRegion.PostMarkOut;
				}

				if (MediaDuration <= FrameMediaPosition)
				{
					CurrentMediaRegion = MediaRegion.PostMedia;
				}
			}
		}

		public override TimeCode Remain
		{
			get
			{
				// Without a Playout there is no remain setting, so the total remaining time is
				// returned.
				var pl = Device as Playout;
				if (pl == null)
				{
					return TotalRemain;
				}

				return pl.PlaylistRemainTC == RemainTc.Event ? EventRemain : TotalRemain;
			}
		}

        /// <summary>
        /// Same rule as the edit-mode args: true only when the Playout's wrapper is a PlayoutPlayer
        /// on a transition frame.
        /// </summary>
        public bool IsTransition
        {
            get
            {
                var playout = Device as Playout;
                if (playout != null)
                {
                    var p = playout.ContentPlayerWrapper as PlayoutPlayer;
                    if (p != null)
                    {
                        return p.IsTransitionFrame;
                    }
                }
                return false;
            }
        }
    }
}
