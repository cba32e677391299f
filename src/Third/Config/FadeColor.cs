/*
 * Lists the two fade colors, Black and White, with matching Alias texts.
 */
using Third.Common;

namespace Third.Config
{
    public enum FadeColor
    {
        [Alias("Black")]
        Black,
        [Alias("White")]
        White,
    }
}
