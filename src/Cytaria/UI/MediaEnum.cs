namespace Cytaria.UI
{
    //! @brief Alpha channel output mode
    public enum AlphaMode
    {
        Off = 0,
        Fill = 1,
        Key = 2,
        // Members of another version that 021 names; nothing here produces them.
        Error = 3,
        NIC = 4,
        OnPlay = 5,
    }

    //! @brief Kind of content
    public enum MaterialType
    {
        Unknown = 0,
        StillImage = 1,
        Clip = 2,
        Playlist = 3,
    }

    //! @brief Region of the media the current position belongs to
    public enum MediaRegion
    {
        /// <summary>
        /// Regions are listed in timeline order, from before the media to after it.
        /// </summary>
        Unknown = 0,
        PreMedia = 1,
        PreMarkIn = 2,
        Clip = 3,
        Playlist = 4,
        Placeholder = 5,
        Gap = 6,
        PostMarkOut = 7,
        PostMedia = 8,
        // Members of another version that 021 names; nothing here produces them.
        Isrr = 9,
        Oosr = 10,
    }

    //! @brief Playback speed mode
    public enum SpeedMode
    {
        Normal = 0,
        Variable = 1,
        Shuttle = 2,
        Jog = 3,
        FrameByFrame = 4,
    }

    //! @brief Seek origin
    public enum SeekOrigin
    {
        Begin = 0,
        Current = 1,
    }
}
