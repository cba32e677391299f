/*
 * Lists seven actions for the end of an event, each Alias matching its member name exactly. Values
 * run implicitly from 0 (None) to 6 (ShowEtoE).
 */
using Third.Common;

namespace Third.Config
{
    public enum EventEndAction
    {
        [Alias("None")]
        None,
        [Alias("Loop")]
        Loop,
        [Alias("ShowBlack")]
        ShowBlack,
        [Alias("ShowWhite")]
        ShowWhite,
        [Alias("FreezeOnLastFrame")]
        FreezeOnLastFrame,
        [Alias("FreezeOnNextEventFirstFrame")]
        FreezeOnNextEventFirstFrame,
        [Alias("ShowEtoE")]
        ShowEtoE,
    }
}
