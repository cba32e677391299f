namespace Cytaria.Contents.Database
{
    /// <summary>
    /// Unknown is 0, so an unset expansion method is never mistaken for Direct.
    /// </summary>
    public enum PlaylistExpandMethod
    {
        Unknown,
        Direct,
        Expand
    }

    public enum PlaylistItemType
    {
        Unknown,
        Clip,
        Playlist,
        Material,
        PlaceHolder,
        // Members of another version that 021 names; nothing here produces them.
        Automation,
    }

    /// <summary>
    /// The first thirteen members match MaterialProperty in name and order; keep both lists aligned
    /// if one changes.
    /// </summary>
    public enum PlaylistProperty
    {
        MaterialName,
        Bin,
        PlayLength,
        ThumbnailFrame,
        Lock,
        AudioLevel,
        TimeCodeFrame,
        TimeCodeMode,
        UpdateDate,
        Recycle,
        Pairing,
        DetailedAudioLevel,
        Condition,
        PlaylistID,
        TimeCodeSource,
        VideoScale,
        VideoRate,
        InternalVideoScale,
        InternalVideoRate,
        VideoWidth,
        VideoHeight,
        VideoInterlace,
        TagType,
        TagIndex,
        TagValue,
        PlaylistType,
        // Members of another version that 021 names; nothing here produces them.
        Marker_Position,
        Marker_Event_Comment,
    }

    public enum PlaylistType
    {
        Normal,
        Timeline
    }

    /// <summary>
    /// Records what kind of content a temporary item was made from; Still refers to a still clip.
    /// </summary>
    public enum TemporaryOriginType
    {
        Unknown,
        Clip,
        Playlist,
        Still,
        // Members of another version that 021 names; nothing here produces them.
        Register,
    }
}
