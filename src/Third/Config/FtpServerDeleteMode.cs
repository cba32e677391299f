/*
 * Lists three FTP server delete modes: Disable, Recycle and Delete.
 */
using Third.Common;

namespace Third.Config
{
    public enum FtpServerDeleteMode
    {
        [Alias("Disable")]
        Disable,
        [Alias("Recycle")]
        Recycle,
        [Alias("Delete")]
        Delete,
    }
}
