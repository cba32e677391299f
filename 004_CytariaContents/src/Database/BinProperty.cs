using Cytaria.Contents.Marker;
using Cytaria.Contents.Marker.Thumbnail;
using Third.Common;
using Third.Config;
using Third.Core.MediaManager;
using Third.Core.MediaObject.Image;
using Third.Database;
using Third.Error;
using Third.Log;
using Third.Media;
using Third.Util;
using Cytaria.Contents.Common;
using Third.Core.Util;

namespace Cytaria.Contents.Database
{
    /// <summary>
    /// Define bin property identifer.
    /// </summary>
    public enum BinProperty
    {
        /// <summary>
        /// Bin name.
        /// </summary>
        FolderName,

        /// <summary>
        /// Recycle.
        /// </summary>
        Recycle,

        /// <summary>
        /// Bin folder path.
        /// </summary>
        FolderPath
    }
}
