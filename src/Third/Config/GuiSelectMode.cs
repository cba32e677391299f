/*
 * Lists the two GUI select modes, FrontPanel and Workstation.
 */
using Third.Common;

namespace Third.Config
{
    public enum GuiSelectMode
    {
        [Alias("FrontPanel")]
        FrontPanel,
        [Alias("Workstation")]
        Workstation,
    }
}
