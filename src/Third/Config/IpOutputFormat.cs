/*
 * Lists a single IP output format member, with value 0.
 */
using Third.Common;

namespace Third.Config
{
    public enum IpOutputFormat
    {
        [Alias("NDI")]
        NDI,
    }
}
