using System.Linq;

namespace Third.Common
{
    /// <summary>
    /// String tests used by the applications.
    /// </summary>
    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string self)
        {
            return string.IsNullOrEmpty(self);
        }

        /// <summary>
        /// True when the text contains any of the values (ordinal).
        /// </summary>
        public static bool IsAnyContains(this string self, params string[] values)
        {
            return values.Any(self.Contains);
        }

        /// <summary>
        /// True for a path on an FTP server ("ftp://host/...", any case).
        /// </summary>
        public static bool IsFtpPath(this string self)
        {
            return self != null && self.StartsWith("ftp://", System.StringComparison.OrdinalIgnoreCase);
        }
    }
}
