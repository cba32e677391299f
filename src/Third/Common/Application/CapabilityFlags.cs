using System;

namespace Third.Common.Application
{
    /// <summary>
    /// Static capabilities of a device. Each value is one bit and can be combined.
    /// </summary>
    [Flags]
    public enum CapabilityFlags : uint
    {
        None                    = 0x00000000,
        Browsable               = 0x00000001,
        PlayoutExternal         = 0x00000002,
        PlayoutInternal         = 0x00000004,
        ImportAsIs              = 0x00000008,
        ImportAsHQ              = 0x00000010,
        ImportRewrapping        = 0x00000020,
        ImportExtracting        = 0x00000040,
        ExportAsIs              = 0x00000080,
        ExportRewrapping        = 0x00000100,
        ExportAsMxf             = 0x00000200,
        ExportArchiving         = 0x00000400,
        ExportViaFtp            = 0x00000800,
        DownloadViaFtp          = 0x00001000,
        DownloadViaSharedFolder = 0x00002000,
        Pairing                 = 0x00004000,
        /// <summary>
        /// Plays out from the data drive.
        /// </summary>
        Playback                = 0x00008000,
        /// <summary>
        /// Plays out from a store other than the data drive.
        /// </summary>
        MultiStoreRead          = 0x00010000,
        /// <summary>
        /// The clip's video can be decoded (transcoded on import).
        /// </summary>
        Video                   = 0x00020000,
        /// <summary>
        /// The clip's video can be copied as it is.
        /// </summary>
        VideoCopy               = 0x00040000,
        /// <summary>
        /// The clip carries several audio tracks that can be taken over.
        /// </summary>
        MultiAudio              = 0x00080000,
        /// <summary>
        /// The clip is a growing file that can be read while it is written.
        /// </summary>
        GrowingEssence          = 0x00100000,

        /// <summary>
        /// Includes both download paths along with every Export flag.
        /// </summary>
        AllExport               = ExportAsIs |
                                  ExportRewrapping |
                                  ExportAsMxf |
                                  ExportArchiving |
                                  ExportViaFtp |
                                  DownloadViaFtp |
                                  DownloadViaSharedFolder,

        /// <summary>
        /// Every single flag above. A new flag must be added here as well.
        /// </summary>
        All                     = Browsable |
                                  PlayoutInternal |
                                  PlayoutExternal |
                                  ImportAsIs |
                                  ImportAsHQ |
                                  ImportRewrapping |
                                  ImportExtracting |
                                  ExportAsIs |
                                  ExportRewrapping |
                                  ExportAsMxf |
                                  ExportArchiving |
                                  ExportViaFtp |
                                  DownloadViaFtp |
                                  DownloadViaSharedFolder |
                                  Pairing |
                                  Playback |
                                  MultiStoreRead |
                                  Video |
                                  VideoCopy |
                                  MultiAudio |
                                  GrowingEssence,
        // Members of another version that 021 names; no media here reports them.
        Proxy                   = 0x00200000,
        Web                     = 0x00400000,
        NetworkStreaming        = 0x00800000,
    }
}
