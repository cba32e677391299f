/*
 * Defines StatusChangedEventArgs subclasses for changes of input format, device state, material
 * length and play speed. Each overrides Updated so a listener can tell which field holds the new
 * value. Each constructor writes a display string into the status text where the change has one.
 */
using System;
using Cytaria.UI.Base;

//! @file EventHandlerOfStatusFormat.cs
//! @brief State notification internal processing event handler

namespace Cytaria.UI.InternalEventArgs
{
    //! @brief Current input format information change notification
    internal class CurrentFormatChangedEventArgs : StatusChangedEventArgs
    {
        //! @brief Initialize
        internal CurrentFormatChangedEventArgs(Third.Core.Format f, Playout.Sync s, Third.Common.Application.ChannelType channel)
            : this(string.Format("{0} {1} Sync.{2}", channel, f, s), channel)
        {
        }

        //! @brief Initialize
        internal CurrentFormatChangedEventArgs(Third.Core.ContentRecorder r, bool isDrop, Third.Common.Application.ChannelType channel)
            : this(string.Format("{0} {1} {2} {3}", channel, r.CurrentStream, r.CurrentFormat, isDrop ? "DF" : "NDF"), channel)
        {
        }

        //! @brief Initialize
        private CurrentFormatChangedEventArgs(string s, Third.Common.Application.ChannelType channel)
            : base(s, channel)
        {
            // Both public constructors go through here, so every format-change notice reports
            // ErrorCode.Success.
            Result = ErrorCode.Success;
        }

        public override UpdatedStatus Updated
        {
            get { return UpdatedStatus.CurrentFormat; }
        }
    }

    //! @brief Device state change notification
    internal class DeviceStateChangedEventArgs : StatusChangedEventArgs
    {
        //! @brief Initialize
        internal DeviceStateChangedEventArgs(DeviceState state, Third.Common.Application.ChannelType channel)
            : base(null, channel)
        {
            // Carries no status text; the state alone is the news.
            State = state;
        }

        //! @brief Initialize
        internal DeviceStateChangedEventArgs(DeviceState state, string s, Third.Common.Application.ChannelType channel)
            : base(s, channel)
        {
            State = state;
        }

        //! @brief Initialize
        internal DeviceStateChangedEventArgs(DeviceState state, TimeCode tc, Third.Common.Application.ChannelType channel)
            : this(state, channel)
		{
			// A null timecode becomes TimeCode.Invalid, so RecordLength is never null after this
			// constructor.
			RecordLength = tc == null ? TimeCode.Invalid : tc;
		}

		public override UpdatedStatus Updated
        {
            get { return UpdatedStatus.DeviceState; }
        }
    }

    //! @brief Device state change notification
    internal class MaterialLengthChangedEventArgs : StatusChangedEventArgs
    {
        //! @brief Initialize
        internal MaterialLengthChangedEventArgs(VideoUpdatedEventArgs e, Third.Common.Application.ChannelType channel)
            : base((string)e.PlayDuration, channel)
		{
			EventArgs = e;
		}

		public override UpdatedStatus Updated
        {
            get { return UpdatedStatus.MaterialLength; }
        }

        /// <summary>
        /// Returns the same PlayDuration that the status text shows.
        /// </summary>
        public TimeCode MaterialLength
        {
            get { return EventArgs.PlayDuration; }
        }
    }

    //! @brief play speed notification
    internal class PlaySpeedChangedEventArgs : StatusChangedEventArgs
    {
        //! @brief Initialize
        internal PlaySpeedChangedEventArgs(Fraction playSpeed, SpeedMode speedMode, Third.Common.Application.ChannelType channel)
            : base(null, channel)
        {
            PlaySpeed = playSpeed;
            this.SpeedMode = speedMode;
			// A speed between PlayoutSpeeds.PlayReverse and PlayoutSpeeds.Play, both included,
			// gets no suffix. Any speed outside that range has "x" appended to its value.
			Status = playSpeed + (PlayoutSpeeds.PlayReverse <= playSpeed && playSpeed <= PlayoutSpeeds.Play ? "" : "x");
		}

		public override UpdatedStatus Updated
        {
            get { return UpdatedStatus.PlaySpeed; }
        }

        public Fraction PlaySpeed
        {
            get;
            protected set;
        }

        public SpeedMode SpeedMode
        {
            get;
            protected set;
        }
    }
}
