using System;
using System.Linq;

namespace Cytaria.Engine2
{
    /// <summary>
    /// Defines an action of a GPI input
    /// </summary>
    public enum GpiAction
    {
        /// <summary>
        /// No operation
        /// </summary>
        None = -1,
        
        /// <summary>
        /// Return to last mode before entering remote (only on falling edge)
        /// </summary>
        TallyExitRemoteMode = 0,

        /// <summary>
        /// Return device to the Play state from Stop state.  Does not change
        /// rewind and forward states.
        /// </summary>
        TransportEnable = 10,

        /// <summary>
        /// Return device to the Play state from rewind or stop state.
        /// </summary>
        TransportPlayNormal = 14,

        /// <summary>
        /// Return device to the Play state from forward direction.
        /// </summary>
        TransportPlayReverse = 18,

        /// <summary>
        /// Return device to the play state from forward state.
        /// </summary>
        TransportPlayForward = 22,

        /// <summary>
        /// Go to the Stop state.
        /// </summary>
        TransportStop = 24,

        /// <summary>
        /// Return the device to the Rewind state from play state in rewind direction
        /// or from the stop state after rewind state.
        /// </summary>
        TransportReverse = 26,

        /// <summary>
        /// Return the device to the Forward state from play state in forward direction
        /// or from the stop state after forward state.
        /// </summary>
        TransportForward = 28,

        /// <summary>
        /// Return device to Eject state (TR master slot only).
        /// </summary>
        TransportEject = 32,

        /// <summary>
        /// Return device to Load state (TR master slot only).
        /// </summary>
        TransportLoad = 33,

        /// <summary>
        /// Loads current input into recording memory (playout device only).
        /// </summary>
        PlayoutInstallInput = 34,

        /// <summary>
        /// Load next input into recording memory (playout device only).
        /// </summary>
        PlayoutInstallNextInput = 35,

        /// <summary>
        /// Changes currently play input to input in recording memory (playout device only).
        /// </summary>
        PlayoutSwitchInput = 36,

        /// <summary>
        /// Causes a channel skip up to the next channel.
        /// </summary>
        TransportSkipNext = 42,

        /// <summary>
        /// Causes a channel skip down to the next channel.
        /// </summary>
        TransportSkipPrev = 44,

        /// <summary>
        /// Cause the device to Park.only
        /// </summary>
        TransportPark = 45,

        /// <summary>
        /// Cause the device to exit from Park.only
        /// </summary>
        TransportUnPark = 46,

        /// <summary>
        /// Performs a fast play operation based on GPI input configuration
        /// or from tally input LSB data.
        /// </summary>
        TransportFastPlay = 64,

        /// <summary>
        /// Performs a fast stop operation based on GPI input configuration
        /// or from tally input LSB data.
        /// </summary>
        TransportFastStop = 68,

        /// <summary>
        /// Go to the Previous Input Stop state.
        /// </summary>
        TransportGotoPreviousInput = 72,

        /// <summary>
        /// Go to the Next Input Stop state.
        /// </summary>
        TransportGotoNextInput = 73,

        /// <summary>
        /// Go to the First Input Stop state.
        /// </summary>
        TransportGotoFirstInput = 74,

        /// <summary>
        /// Go to the Last Input Stop state.
        /// </summary>
        TransportGotoLastInput = 75,

        /// <summary>
        /// Go to first of previous set of Inputs (Network slots only).
        /// </summary>
        TransportGotoPreviousInputSet = 76,

        /// <summary>
        /// Go to previous Input in set
        /// </summary>
        TransportGotoPreviousInputInSet = 77,

        /// <summary>
        /// Go to next Input in set
        /// </summary>
        TransportGotoNextInputInSet = 78,

        /// <summary>
        /// Go to First of next set of Inputs (Network slots only).
        /// </summary>
        TransportGotoNextInputSet = 79,

        /// <summary>
        /// Set Index offset of currently selected network source to 0
        /// (Network slots only).
        /// </summary>
        TransportGotoFirstIndex = 80,

        /// <summary>
        /// Go to Next Stop Index of currently selected network source 
        /// (Playlist EN slot only).
        /// </summary>
        TransportGotoNextIndex = 81,

        /// <summary>
        /// Go to Previous Stop Index of currently selected network source
        /// (Playlist EN slot only).
        /// </summary>
        TransportGotoPreviousIndex = 82,

        /// <summary>
        /// Set index of currently selected network source to end of computed
        /// index table (Network slots only).
        /// </summary>
        TransportGotoLastIndex = 83,

        /// <summary>
        /// Set index of currently selected network source to specific value
        /// as specified in end pump command (Network slots only).
        /// </summary>
        TransportGotoIndex = 84,

        /// <summary>
        /// Toggle loop configuration of device.
        /// </summary>
        TransportToggleLoopMode = 85,

        /// <summary>
        /// Set first valid loopback source as active input.
        /// </summary>
        SelectFirstLoopbackSource = 86,

        /// <summary>
        /// Set next valid loopback source as active input.
        /// </summary>
        SelectNextLoopbackSource = 87,

        /// <summary>
        /// Set previous valid loopback source as active input.
        /// </summary>
        SelectPreviousLoopbackSource = 88,

        /// <summary>
        /// Set last valid loopback source as active input.
        /// </summary>
        SelectLastLoopbackSource = 89,

        /// <summary>
        /// Return device to offspeed state (single play).
        /// Does not allow direction change.
        /// </summary>
        TransportOffSpeed = 96,

        /// <summary>
        /// Return device to onspeed state (non looping play)
        /// Does not allow direction change.
        /// </summary>
        TransportOnSpeed = 97,

        /// <summary>
        /// Seek media the time specified by the tco and tel parameters.
        /// </summary>
        TransportGotoTimecode = 128,

        /// <summary>
        /// Return to the video lock state before a custom source type seek was
        /// performed.
        /// </summary>
        TransportCancelCustomSource = 129,

        /// <summary>
        /// Increment the variable attribute 'array_index' based on it's declaredtype's 
        /// size.
        /// </summary>
        ModifyIndex = 131,

        /// <summary>
        /// Set context to previous valid index.
        /// </summary>
        PreviousContext = 132,

        /// <summary>
        /// Set context to next valid index.
        /// </summary>
        NextContext = 133,

        /// <summary>
        /// Set flag to enable channel lookahead (EVS++)
        /// </summary>
        EnableChannelLookahead = 134,

        /// <summary>
        /// Set flag to disable channel lookahead (EVS++)
        /// </summary>
        DisableChannelLookahead = 135,

        /// <summary>
        /// Set Recording mode (TriCaster Playout TR slot and Editing slot only)
        /// </summary>
        SetRecordingMode = 136,

        /// <summary>
        /// Set Playing mode (TriCaster Playout TR slot and Editing slot only)
        /// </summary>
        SetPlayingMode = 137,

        /// <summary>
        /// Set Playback mode (TriCaster Playout TR slot only)
        /// </summary>
        SetPlaybackMode = 138,

        /// <summary>
        /// Set single play direction mode
        /// </summary>
        SetSinglePlayDirection = 139,

        /// <summary>
        /// Set timecode source mode (TriCaster Playout TR slot only)
        /// </summary>
        SetTimecodeSource = 142,

        /// <summary>
        /// Set edit mode (TriCaster Playout TR slot only)
        /// </summary>
        SetEditMode = 146,

        /// <summary>
        /// Set remote mode (TriCaster Playout TR slot only)
        /// </summary>
        SetRemoteMode = 148,

        /// <summary>
        /// Set tally only mode (TriCaster Playout TR slot only)
        /// </summary>
        SetTallyOnlyMode = 150,

        /// <summary>
        /// Set off speed mode
        /// </summary>
        SetOffSpeedMode = 155,

        /// <summary>
        /// Set jog speed.
        /// </summary>
        SetJogSpeed = 156,

        /// <summary>
        /// Set shuttle speed.
        /// </summary>
        SetShuttleSpeed = 157,

        /// <summary>
        /// Play media whenever the GPI input is set to high.
        /// </summary>
        SetGPIPlayMode = 158,

        /// <summary>
        /// Preload the current and next input resources.
        /// </summary>
        PreloadResources = 162,

        /// <summary>
        /// Load and play current resource.
        /// </summary>
        PreloadAndPlayResources = 163
    }

    /// <summary>
    /// GPI input
    /// </summary>
    public struct GpiInput
    {
        /// <summary>
        /// Each bit position is one GPI line, and a set bit selects that line for the rising or
        /// falling transition.
        /// </summary>
        private UInt32 m_rising;
        /// <summary>
        /// A default-constructed GpiInput has both masks at zero, which selects no lines.
        /// </summary>
        private UInt32 m_falling;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="rising">Rising transition mask</param>
        /// <param name="falling">Falling transition mask</param>
        public GpiInput(UInt32 rising, UInt32 falling)
        {
            // GpiInput is a struct, so it is copied on assignment and when passed as an argument.
            // A change made to a copy does not reach the original.
            m_rising = rising;
            m_falling = falling;
        }

        /// <summary>
        /// Get or set rising input mask
        /// </summary>
        public UInt32 Rising
        {
            // The value is returned as stored. No bit is validated or masked to a line count.
            get { return m_rising; }
            set { m_rising = value; }
        }

        /// <summary>
        /// Get or set falling input mask
        /// </summary>
        public UInt32 Falling
        {
            get { return m_falling; }
            set { m_falling = value; }
        }
    }

    /// <summary>
    /// GPI output
    /// </summary>
    public struct GpiOutput
    {
        /// <summary>
        /// As with GpiInput, each bit position stands for one GPI output line.
        /// </summary>
        private uint m_enable;
        /// <summary>
        /// The polarity bits are stored independently of enable. A polarity bit for a line that is
        /// not enabled is kept unchanged.
        /// </summary>
        private uint m_polarity;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="enable">GPI enable mask</param>
        /// <param name="polarity">GPI polarity mask</param>
        public GpiOutput(uint enable, uint polarity)
        {
            // GpiOutput is a struct and is copied by value. To change a stored output, read it,
            // modify the copy, and write it back.
            m_enable = enable;
            m_polarity = polarity;
        }

        /// <summary>
        /// Get or set GPI enable mask
        /// </summary>
        public uint Enable
        {
            get { return m_enable; }
            set { m_enable = value; }
        }

        /// <summary>
        /// Get or set GPI polarity mask
        /// </summary>
        public uint Polarity
        {
            get { return m_polarity; }
            set { m_polarity = value; }
        }
    }

    /// <summary>
    /// GPI input setting
    /// </summary>
    public struct GpiInputSetting
    {
        /// <summary>
        /// The zero value of GpiAction is TallyExitRemoteMode, not None. A default(GpiInputSetting)
        /// therefore carries TallyExitRemoteMode; set None (-1) explicitly to mean no operation.
        /// </summary>
        private GpiAction m_action;
        /// <summary>
        /// This defaults to false in a default-constructed struct.
        /// </summary>
        private bool m_high;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="action">State machine action to occur when the 
        /// specific input is set</param>
        /// <param name="high">Is the action high or low</param>
        public GpiInputSetting(GpiAction action, bool high)
        {
            // The action is stored without checking that it is a defined GpiAction member. Any
            // cast int is kept.
            m_action = action;
            m_high = high;
        }

        /// <summary>
        /// Get or set state machine action to occur when the specific input is
        /// set (on rising or falling edge).
        /// </summary>
        public GpiAction Action
        {
            // GpiAction numbers are sparse, for example 24, 26, 28 and 32. Arithmetic on an action
            // value does not land on a neighbouring action.
            get { return m_action; }
            set { m_action = value; }
        }

        /// <summary>
        /// Get or set whether the action is high or low
        /// </summary>
        public bool High
        {
            get { return m_high; }
            set { m_high = value; }
        }
    }
}
