/*
 * Lists four field orders; Alias gives Top and Bottom longer texts than their member names.
 */
using Third.Common;

namespace Third.Config
{
    public enum DefaultFieldOrder
    {
        [Alias("Auto")]
        Auto,
        [Alias("Progressive")]
        Progressive,
        [Alias("Top field first")]
        Top,
        [Alias("Bottom field first")]
        Bottom,
    }
}
