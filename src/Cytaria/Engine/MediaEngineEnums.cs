/*
 * Defines the enumerations the media engine shares for audio, capture, preview, playback,
 * recording, transport, timecode and output settings. Every member has an explicit value, so
 * members listed out of numeric order keep their numbers, and several enums are backed by uint
 * instead of int.
 */
using System;

namespace Cytaria.Engine
{
    public enum AudioExportOption : uint
    {
        Original = 0,
        Convert = 1,
    }
    /// <summary>
    /// Each member names a channel pair and maps to a zero-based index: Monitor12 is 0 and
    /// Monitor78 is 3.
    /// </summary>
    public enum AudioMonitorNumber
    {
        Monitor78 = 3,
        Monitor56 = 2,
        Monitor34 = 1,
        Monitor12 = 0,
    }
    public enum AudioType
    {
        // From video data
        SDI = 2,    // SDI
        AESEBU = 1,    //   AES/EBU
        Analog = 0,    //   ANALOG
    } 
    public enum CaptureMode
    {
        Hybrid = 2,
        TimeCode = 1,
        FixedLength = 0,
    }
    public enum ComponentType : uint
    {
        RGB = 1,
        Component = 0,
    }
    public enum EndEffect : uint
    {
        ShowWhite = 3,
        ShowBlack = 2,
        Repeat = 1,
        None = 0
    }
    /// <summary>
    /// Unknown uses 255, outside the 0 to 12 range used by all the other actions.
    /// </summary>
    public enum GpiAction : uint
    {
        Unknown = 255,
        None = 0,
        Rewind = 4,
        Stop = 1,
        VarPlayback = 12,   // Playback with variable speed
        CuePrevEvent = 11,  // Cue to the previous event
        CueNextEvent = 10,  // Cue to the next event
        Preview = 9,
        Eject = 8,
        CueEnd = 7,
        CueStart = 6,
        FastFwd = 5,
        Record = 3,
        Play = 2,
    }
    public enum HalPreviewMode
    {
        Black = 1,
        DecodeHQ = 0,
    }

    /// <summary>
    /// With no access modifier this enum is internal to the assembly, unlike the public enums
    /// around it.
    /// </summary>
    enum PreviewMode
    {
        Normal = 0,
        DMA = 1,
    }
    public enum MonitorChannel
    {
        R1 = 0,
        P1 = 1, 
        P2 = 2,
    }
    public enum MonitorOSD
    {
        Off = 0,
        Current = 1,
        Remain = 2,
        All = 3,
    }
    /// <summary>
    /// Numbers do not follow a lifecycle order: Setup is 2 while Stop is 3, and Pause (6) is above
    /// Playback (5), so comparing states by magnitude gives no meaningful ordering.
    /// </summary>
    public enum PlayerState
    {
        Error = -1,
        Shutdown = 0,
        Inactive = 0x0001,
        Stop = 0x0003,
        Setup = 0x0002,
        Preloading = 0x0004,
        Pause = 0x0006,
        Playback = 0x0005,
        Canceling = 0x0007,
    }
    public enum RS422Mode
    {
        Disable = 0,
        Device = 1,
        Controller = 2,
    }
    /// <summary>
    /// Numbers overlap with PlayerState but name different states: 2 is Stop here and Setup there,
    /// so values of the two enums are not interchangeable.
    /// </summary>
    public enum RecorderState
    {
        Error = -1,
        Shutdown = 0,
        Inactive = 0x0001,
        Stop = 0x0002,
        Record = 0x0003,
    }
    public enum Scaling
    {
        None = 0,
        ScaleAnyToVGA = 1,
        ScaleAnyToSVGA = 2,
        ScaleAnyToXGA = 3,
        ScaleAnyToSXGA = 4,
        Scale1080iTo1080p = 5,
    }
    public enum SetupLevel
    {
        Setup0IRE = 0,
        Setup75IRE = 1,
    }
    public enum SpecialFormat
    {
        None = 0,
        Scale720pToVGA = 1,
        Scale720pToSVGA = 2,
        Scale1080iToXGA = 3,
        Scale1080iToSXGA = 4,
    }

    /// <summary>
    /// Backed by uint, and paired with a Fraction speed in the SetSpeed and GetSpeed calls of
    /// IDeviceEmulation.
    /// </summary>
    public enum SpeedMode : uint
    {
        Normal = 0,
        Variable = 1,
        Shuttle = 2,
        Job = 3,
    }
    public enum SyncSource
    {
        Ref = 0,
        Input = 1,
        Free = 2,
    }
    public enum TimeCodeReference
    {
        Auto = 0,
        VITC = 1,
        LTC_Ext = 2,
        LTC_SDI = 3,
    }
    public enum TimeCodeSource : uint
    {
        Original = 0,
        Specified = 1,
        None = 2,
    }
    /// <summary>
    /// CannotControl is the only negative value, and codes 7 to 13 and 18 to 22 have no member, so
    /// casting an arbitrary int here can yield an unnamed value.
    /// </summary>
    public enum TransportId
    {
        /*
         * Transportation state
         */
        Unknown = 0,
        CannotControl = -1,

        Playback            = 1,// Normal playback
        Record              = 2,// Recording
        RecordPause         = 3,// Pause during recording
        Stop                = 4,// Stopping
        FastForward         = 5,// Fast forwarding
        Rewind              = 6,// Rewind

        ReversePlaybackPause= 15,// Pause during reversed playback
        PlaybackPause       = 16,// Pause during playback
        Frame               = 17,// Frame advance(single frame playback)
        ReverseFrame        = 14,
        StandBy             = 24,// Stand by, transferring the card without eject
        Eject               = 23,// Eject the card, operator must be reset the card.
    }
    public enum UpdateFieldId
    {
        First = 0,
        Second = 1,
        Frame = 2,
    }
    public enum WhitePeakCorrect
    {
        Disable = 0,
        Enable = 1,
    }
    public enum YUV422Filter
    {
        Disable = 0,
        Enable = 1,
    }
}
