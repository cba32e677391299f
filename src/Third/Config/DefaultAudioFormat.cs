/*
 * Lists two audio formats, each tagged with its own Alias text.
 */
using Third.Common;

namespace Third.Config
{
    public enum DefaultAudioFormat
    {
        [Alias("24bit8ch")]
        _24bit8ch,
        [Alias("24bit16ch")]
        _24bit16ch,
    }
}
