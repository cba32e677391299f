/*
 * Lists the two pause units, Frame and Field.
 */
using Third.Common;

namespace Third.Config
{
    public enum PauseField
    {
        [Alias("Frame")]
        Frame,
        [Alias("Field")]
        Field,
    }
}
