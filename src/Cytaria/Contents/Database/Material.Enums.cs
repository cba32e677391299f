/*
 * Enums for a material's condition, defaulting to Normal at 0, and its property names.
 */
namespace Cytaria.Contents.Database
{
    public enum MaterialCondition
    {
        Normal,
        Recording,
        Broken,
        Offline,
        Invisible,
        // Members of another version that 021 names; nothing here produces them.
        STATUS_USING,
    }

    /// <summary>
    /// First thirteen members match PlaylistProperty by name and value; the Tag members differ in
    /// value.
    /// </summary>
    public enum MaterialProperty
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
        TagType,
        TagIndex,
        TagValue
    }
}
