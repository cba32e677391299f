/*
 * Lists four view modes; Alias keeps the parentheses and plus signs that identifiers cannot hold.
 */
using Third.Common;

namespace Third.Config
{
    public enum DisplayViewMode
    {
        [Alias("2ch(R1+P1)")]
        _2ch_R1_P1,
        [Alias("2ch(R1+P2)")]
        _2ch_R1_P2,
        [Alias("2ch(P1+P2)")]
        _2ch_P1_P2,
        [Alias("3ch")]
        _3ch,
    }
}
