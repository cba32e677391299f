/*
 * Lists two adapter choices for this setting, each with a full description Alias.
 */
using Third.Common;

namespace Third.Config
{
    public enum NetworkAdapter2
    {
        [Alias("Realtek PCIe GBE Family Controller")]
        Realtek,
        [Alias("Intel(R) I210 Gigabit Network Connection")]
        Intel_I210,
    }
}
