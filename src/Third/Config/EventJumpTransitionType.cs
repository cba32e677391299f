/*
 * Lists two jump transitions, None and Dissolve, with matching Alias texts.
 */
using Third.Common;

namespace Third.Config
{
    public enum EventJumpTransitionType
    {
        [Alias("None")]
        None,
        [Alias("Dissolve")]
        Dissolve,
    }
}
