/*
 * Identifies media by the plug-in that reads it, its container format name and its file path.
 */
using Third.Common;
using System.Runtime.CompilerServices;

namespace Briteto
{
    #region IMediaInfo interface
    public interface IMediaInfo
    {
        TrsPlugInName PlugInName
        {
            get;
        }

        string ContainerFormat
        {
            get;
        }

        string FilePath
        {
            get;
        }
    }
    #endregion
}
