/*
 * Lists inhibited naming characters; SingleQuote carries the apostrophe as its Alias.
 */
using Third.Common;

namespace Third.Config
{
    public enum NamingInhibitChars
    {
        [Alias("'")]
        SingleQuote,
    }
}
