using System;
using Cytaria.UI.Base;

//! @file EventHandlerOfStatusChanged.cs
//! @brief State notification internal processing event handler

namespace Cytaria.UI.InternalEventArgs
{
    //! @brief The currently managed Media clip event change information.
    internal class CurrentMediaRegionChangedEventArgs : StatusChangedEventArgs
    {
        //! @brief allocator
        internal CurrentMediaRegionChangedEventArgs(VideoUpdatedEventArgs e, Third.Common.Application.ChannelType channel)
            : base(null, channel)
		{
			EventArgs = e;
		}

		public override UpdatedStatus Updated
        {
            get { return UpdatedStatus.CurrentMediaRegion; }
        }
    }

    //! @brief Event change information that is currently managed
    internal class CurrentEventChangedEventArgs : StatusChangedEventArgs
    {
        //! @brief allocator
        internal CurrentEventChangedEventArgs(VideoUpdatedEventArgs e, long position, Third.Common.Application.ChannelType channel)
            : base(null, channel)
		{
			EventArgs = e;
			// Dereferences e and e.Event, so both must be non-null. Example status: "<channel>
			// 3:Opening 1500".
			Status = string.Format("{0} {1}:{2} {3}", channel, e.EventIndex, e.Event.EventName, position);
		}

		public override UpdatedStatus Updated
        {
            get { return UpdatedStatus.CurrentEvent; }
        }

        //! @brief current event of Event class
        public Cytaria.Contents.Database.Event CurrentEvent
        {
            // Throws if the args were built with null video args.
            get { return EventArgs.Event; }
        }            
    }
}
