using Cytaria.UI.Base;

//! @file EventHandlerOfStopState.cs
//! @brief State notification internal processing event handler

namespace Cytaria.UI.InternalEventArgs
{
    //! @brief Event args class for Player to notify stop operation and state.
    internal class StateChangedStopEventArgs : DeviceStateChangedEventArgs
    {
        /// <summary>
        /// Left at its default unless the PlayerState constructor is used.
        /// </summary>
        internal Third.Core.PlayerState EngineState;

        internal StateChangedStopEventArgs(Third.Common.Application.ChannelType channel)
            :base(DeviceState.STOP, channel)
        {
        }

        //! @brief Initialize
        internal StateChangedStopEventArgs(Third.Core.PlayerState s, Third.Common.Application.ChannelType channel)
            : base(DeviceState.STOP, channel)
        {            
            EngineState = s;
            Status = s.ToString();
        }

        //! @brief Initialize
        internal StateChangedStopEventArgs(ErrorCode e, Third.Common.Application.ChannelType channel)
            : base(DeviceState.STOP, channel)
        {
            // Carries only an error result; no status text is set.
            Result = e;
        }
    }
}
