/*
 * Lists three startup check modes: Off, Simple and Detail.
 */
using Third.Common;

namespace Third.Config
{
    public enum MaintenanceStartupCheckMode
    {
        [Alias("Off")]
        Off,
        [Alias("Simple")]
        Simple,
        [Alias("Detail")]
        Detail,
    }
}
