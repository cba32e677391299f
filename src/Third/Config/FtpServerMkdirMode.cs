/*
 * Lists whether FTP server directory creation is disabled or enabled.
 */
using Third.Common;

namespace Third.Config
{
    public enum FtpServerMkdirMode
    {
        [Alias("Disable")]
        Disable,
        [Alias("Enable")]
        Enable,
    }
}
