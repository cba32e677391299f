/*
 * Lists three metadata output modes: Off, Play and Always.
 */
using Third.Common;

namespace Third.Config
{
    public enum MetaDataOutputMode
    {
        [Alias("Off")]
        Off,
        [Alias("Play")]
        Play,
        [Alias("Always")]
        Always,
    }
}
