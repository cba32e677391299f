/*
 * Lists seventeen actions a GPI input trigger can select, from transport commands to event cueing
 * and speed steps. Values run implicitly from 0 (Stop) to 16 (Keyboard_Shortcut).
 */
using Third.Common;

namespace Third.Config
{
    public enum GpiInputTriggerAction
    {
        [Alias("Stop")]
        Stop,
        [Alias("Play")]
        Play,
        [Alias("Record")]
        Record,
        [Alias("Rewind")]
        Rewind,
        [Alias("FastFwd")]
        FastFwd,
        [Alias("CueStart")]
        CueStart,
        [Alias("CueEnd")]
        CueEnd,
        [Alias("Eject")]
        Eject,
        [Alias("Preview")]
        Preview,
        [Alias("CueNextEvent")]
        CueNextEvent,
        [Alias("CuePrevEvent")]
        CuePrevEvent,
        [Alias("VARPlayback")]
        VARPlayback,
        /// <summary>
        /// These Alias texts hold plus, minus and dot signs, so the member names spell them as
        /// Plus, Minus and bare digits.
        /// </summary>
        [Alias("VARPlay+0.1")]
        VarPlay_Plus01,
        [Alias("VARPlay-0.1")]
        VarPlay_Minus01,
        [Alias("VARPlay+0.01")]
        VarPlay_Plus001,
        [Alias("VARPlay-0.01")]
        VarPlay_Minus001,
        [Alias("Keyboard Shortcut")]
        Keyboard_Shortcut,
    }
}
