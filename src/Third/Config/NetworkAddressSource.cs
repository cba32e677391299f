/*
 * Lists how a network address is obtained: Dhcp (Alias DHCP) or Static.
 */
using Third.Common;

namespace Third.Config
{
    public enum NetworkAddressSource
    {
        [Alias("DHCP")]
        Dhcp,
        [Alias("Static")]
        Static,
    }
}
