/*
 * Enums for events: property names, effect actions, fade colors and positions, and the GPI output
 * timing.
 */
using System.Diagnostics.Contracts;
using Third.Common;
using Cytaria.Contents.Common;

namespace Cytaria.Contents.Database
{
    public enum EventProperty
    {
        EventID,
        EventName,
        EventIndex,
        MarkInFrame,
        PlayLength,
        ThumbnailFrame,
        AudioLevel,
        GpiOutNumber,
        GpiOutTiming,
        GpiOutOffset,
        AudioGain,
        DetailedAudioLevel,
        TimeCodeSource,
        TimeCodeFrame,
        EffectAction,
        FadeInPosition,
        FadeInDuration,
        FadeInColor,
        FadeOutPosition,
        FadeOutDuration,
        FadeOutColor,
        Enable,
        MaterialID,
        CueUpFrame,
        EventType,
        // Members of another version that 021 names; nothing here produces them.
        Comment,
    }

    public enum EventEffect
    {
        /// <summary>
        /// Unknown is -1, so None is 0 and is the default value, and Loop starts at 1.
        /// </summary>
        Unknown = -1,
        None = 0,
        Loop,
        ShowBlack,
        ShowWhite,
        FreezeOnLastFrame,
        FreezeOnNextEventFirstFrame,
        ShowEtoE
    }

    public enum EventFadeColor
    {
        None,
        Black,
        White,
        Unknown
    }

    public enum EventFadePosition
    {
        /// <summary>
        /// No member is 0, so default(EventFadePosition) matches neither In nor Out.
        /// </summary>
        In = 1,
        Out = 2
    }

    /// <summary>
    /// Backed by a byte; END is 0 and so the default.
    /// </summary>
    public enum GPIOutTimingType : byte
    {
        END = 0,
        START = 1
    }
}
