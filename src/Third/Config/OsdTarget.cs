/*
 * Lists six targets for the on-screen display, from None (0) to All (5), including the combined
 * output-and-preview targets.
 */
using Third.Common;

namespace Third.Config
{
    public enum OsdTarget
    {
        [Alias("None")]
        None,
        [Alias("Preview")]
        Preview,
        [Alias("MonitorOutput")]
        MonitorOutput,
        [Alias("SdiOutputAndPreview")]
        SdiOutputAndPreview,
        [Alias("MonitorOutputAndPreview")]
        MonitorOutputAndPreview,
        [Alias("All")]
        All,
    }
}
