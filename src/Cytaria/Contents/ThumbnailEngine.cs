/*
 * Enumerates the thumbnail engine choices, numbered from zero in declaration order.
 */
namespace Cytaria.Contents
{
    /// <summary>
    /// サムネイルエンジンのタイプ
    /// </summary>
    public enum ThumbnailEngine
    {
        Avi = 0,
        Transcode = 1,
        Edius6 = 2
    }
}
