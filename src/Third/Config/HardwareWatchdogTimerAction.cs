/*
 * Lists the two watchdog timer actions, None and Reset.
 */
using Third.Common;

namespace Third.Config
{
    public enum HardwareWatchdogTimerAction
    {
        [Alias("None")]
        None,
        [Alias("Reset")]
        Reset,
    }
}
