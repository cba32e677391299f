using Cytaria.Contents.Marker;
using Third.Common;
using Third.Config;
using Cytaria.Contents.Common;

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
