/*
 * Handles its files with the full MediaFactoryMxf behavior, changing only the registered media
 * type to 11.
 */
namespace Cytaria.Contents.Database
{
    internal class MediaFactoryQuickTime : MediaFactoryMxf
    {
        internal MediaFactoryQuickTime(string filePath, RawMedia rawMedia) : base(filePath, rawMedia) 
        {
            MediaType = 11; // mtQuickTime
        }
    }
}
