/*
 * Enums describing media content: audio codec, media container type, video profile and time code
 * source, each with an unknown member equal to 0, which is also its default value.
 */
using Third.Common;

namespace Cytaria.Contents.Database
{
    public enum AudioCodec
    {
        Unknown,
        PCM,
        MP2,
        MP3,
        AC3
    }

    public enum MediaType
    {
        /// <summary>
        /// Uncomplete sits below Unknown at -1, so Avi starts at 1 and later members follow in
        /// declaration order.
        /// </summary>
        Uncomplete = -1,
        Unknown = 0,
        Avi,
        Mpeg,
        StillImage,
        Mxf,
        Xdcam,
        P2,
        XdcamEx,
        Avchd,
        Twf,
        Gf,
        QuickTime,
        WindowsMediaVideo,
        WindowsMediaAudio,
        Gxf,
        Mpeg4,
        Playlist,
        // Members of another version that 021 names; nothing here produces them.
        Movie4K,
        File,
        External,
        GfxStill,
        GfxMovie,
        StaticContents,
        Movie,
        AudioOnlyFile,
        Hdr10Movie,
    }

    public enum MediaProfileType
    {
        /// <summary>
        /// Any is 1, separate from UNKNOWN, so it is never the default value.
        /// </summary>
        UNKNOWN,
        Any,
        P720x486i59_94,
        P720x576i50,
        P1920x1080i59_94,
        P1920x1080i50,
        P1920x1080p24,
        P1920x1080p23_98,
        P1280x720p59_94,
        P1280x720p50,
        P1280x720p24,
        P1280x720p23_98,
        P640x480p59_94,
        P800x600p60,
        P1024x768p60,
        P1280x1024p60
    }

    public enum TimeCodeSource
    {
        Unknown,
        Source,
        Direct,
        Derived
    }
}
