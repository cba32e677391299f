/*
 * Defines enumerations of recording format, video profile and audio channel options, each member
 * tagged with an Alias string and given an explicit integer value.
 */
using Third.Common;
using Third.Config;
namespace Third.Config
{
    /// <summary>
    /// Has only one member, so zero is its only defined value.
    /// </summary>
    public enum Format {
        [Alias("24bit8ch")] _24bit8ch = 0,
    }
    /// <summary>
    /// Members, aliases and values match RecordMxfXdcamHd422VideoProfile one for one.
    /// </summary>
    public enum FullHd30fpsVideoProfile {
        [Alias("1920x1080 59.94i")] _1920x1080_5994i = 0,
        [Alias("1920x1080 29.97p")] _1920x1080_2997p = 1,
        [Alias("1920x1080 50i")] _1920x1080_50i = 2,
        [Alias("1920x1080 25p")] _1920x1080_25p = 3,
        [Alias("1920x1080 23.98p")] _1920x1080_2398p = 4,
    }
    public enum RecordMxfXdcamHd422VideoProfile {
        [Alias("1920x1080 59.94i")] _1920x1080_5994i = 0,
        [Alias("1920x1080 29.97p")] _1920x1080_2997p = 1,
        [Alias("1920x1080 50i")] _1920x1080_50i = 2,
        [Alias("1920x1080 25p")] _1920x1080_25p = 3,
        [Alias("1920x1080 23.98p")] _1920x1080_2398p = 4,
    }
    /// <summary>
    /// Same frame rates and values as the 1920x1080 profiles, but at 1440x1080.
    /// </summary>
    public enum RecordMxfXdcamHdVideoProfile {
        [Alias("1440x1080 59.94i")] _1440x1080_5994i = 0,
        [Alias("1440x1080 29.97p")] _1440x1080_2997p = 1,
        [Alias("1440x1080 50i")] _1440x1080_50i = 2,
        [Alias("1440x1080 25p")] _1440x1080_25p = 3,
        [Alias("1440x1080 23.98p")] _1440x1080_2398p = 4,
    }
    /// <summary>
    /// Values rise with channel count, from 0 for two channels to 2 for eight.
    /// </summary>
    public enum XavcAudioChannelNumber {
        [Alias("24bit2ch")] _24bit2ch = 0,
        [Alias("24bit4ch")] _24bit4ch = 1,
        [Alias("24bit8ch")] _24bit8ch = 2,
    }
}
