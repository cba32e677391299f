/*
 * Lists whether the player is controlled Local or Remote.
 */
using Third.Common;

namespace Third.Config
{
    public enum PlayerControlMode
    {
        [Alias("Local")]
        Local,
        [Alias("Remote")]
        Remote,
    }
}
