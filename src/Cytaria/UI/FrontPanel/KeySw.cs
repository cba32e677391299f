namespace Cytaria.UI.FrontPanel
{
    /// <summary>
    /// The keys of the front panel. The value is the key number the panel reports (button bit
    /// value - 1 of the joystick interface) and the key byte of an LED request.
    /// </summary>
    public enum KeySw
    {
        Channel1 = 1,
        Channel2,
        Channel3,
        Play,
        Stop,
        HELP,
        SKIP_PROC,
        MAINTE,
        COPY,
        KeySW_RETURN,
        KeySW_LEFT,
        KeySW_RIGHT,
        KeySW_CLOSE,
    }

    /// <summary>
    /// The state of a key's LED, the value byte of an LED request: 0 off, 1 red, 2 green, 3 both
    /// (yellow), 4 blinking.
    /// </summary>
    public enum LED
    {
        OFF,
        RED,
        GREEN,
        YELLOW,
        BLINK,
    }

    /// <summary>
    /// Blinking of a key's LED, sent as its LED value.
    /// </summary>
    public enum ButtonBlink
    {
        OFF = LED.OFF,
        FAST = LED.BLINK,
    }

    /// <summary>
    /// What changed in a PanelStateChanged event.
    /// </summary>
    public enum ChangedState
    {
        PressSw,
        RepeatChanged,
        FreezeChanged,
        SyncChanged,
    }
}
