/*
 * Lists two adapter choices, each Alias holding a full adapter description string.
 */
using Third.Common;

namespace Third.Config
{
    public enum NetworkAdapter1
    {
        [Alias("Intel(R) 82579LM Gigabit Network Connection")]
        Intel_82579LM,
        [Alias("Intel(R) Ethernet Connection (2) I219-LM")]
        Intel_I219_LM,
    }
}
