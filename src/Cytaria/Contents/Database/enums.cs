/*
 * Defines two enums for video scanning order and media definition class, each reserving zero for
 * an unknown value.
 */
namespace Cytaria.Contents.Database
{
    /// <summary>
    /// インターレースタイプ
    /// </summary>
    public enum InterlaceType
    {
        Unknown = 0,
        Progressive,
        /// <summary>
        /// Top field first. VideoProfile parsing assigns this value to every interlaced profile.
        /// </summary>
        InterlacedTopFirst,
        InterlacedBottomFirst
    }

    /// <summary>
    /// メディアの画質タイプ
    /// </summary>
    public enum MediaDefinitionType
    {
        /// <summary>
        /// VideoProfile.MediaDefinition derives this value from the exact frame width and height.
        /// </summary>
        UNKNOWN = 0,
        HD = 1,
        SD = 2,
        PC = 3
    }
}
