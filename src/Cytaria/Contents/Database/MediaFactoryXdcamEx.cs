/*
 * Keeps all MediaFactoryXdcam behavior, including the .xml handling, and only registers media
 * under type 7.
 */
namespace Cytaria.Contents.Database
{
    #region constructors, destructor

    internal class MediaFactoryXdcamEx : MediaFactoryXdcam
    {
        internal MediaFactoryXdcamEx(string filePath, RawMedia rawMedia)
            : base(filePath, rawMedia) 
        {
            MediaType = 7; // mtXDCAM_EX
        }
    }

    #endregion
}
