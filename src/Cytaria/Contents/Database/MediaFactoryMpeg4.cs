/*
 * Reuses all MediaFactoryMxf behavior, registering media under type 15 instead.
 */
namespace Cytaria.Contents.Database
{
    internal class MediaFactoryMpeg4 : MediaFactoryMxf
    {
        internal MediaFactoryMpeg4(string filePath, RawMedia rawMedia) : base(filePath, rawMedia) 
        {
            MediaType = 15; // mtMpeg4ISO
        }
    }
}
