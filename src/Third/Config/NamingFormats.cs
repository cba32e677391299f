/*
 * Lists twenty-three date and time tokens, each member named exactly like its Alias text. The
 * tokens are spelled like .NET custom date and time format specifiers, such as yyyy and HH.
 */
using Third.Common;

namespace Third.Config
{
    public enum NamingFormats
    {
        [Alias("g")]
        g,
        [Alias("y")]
        y,
        [Alias("yy")]
        yy,
        [Alias("yyy")]
        yyy,
        [Alias("yyyy")]
        yyyy,
        [Alias("M")]
        M,
        [Alias("MM")]
        MM,
        [Alias("MMM")]
        MMM,
        [Alias("MMMM")]
        MMMM,
        [Alias("d")]
        d,
        [Alias("dd")]
        dd,
        [Alias("ddd")]
        ddd,
        [Alias("dddd")]
        dddd,
        [Alias("t")]
        t,
        [Alias("tt")]
        tt,
        /// <summary>
        /// Members such as H and h, or M and m, differ only in case, which C# allows because
        /// identifiers are case-sensitive.
        /// </summary>
        [Alias("H")]
        H,
        [Alias("HH")]
        HH,
        [Alias("h")]
        h,
        [Alias("hh")]
        hh,
        [Alias("m")]
        m,
        [Alias("mm")]
        mm,
        [Alias("s")]
        s,
        [Alias("ss")]
        ss,
    }
}
