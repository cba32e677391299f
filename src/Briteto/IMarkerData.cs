/*
 * Gives a read-only view of one marker: its comment, plus a frame position and a duration as
 * 64-bit values.
 */
using System.Security;

namespace Briteto
{
    #region IMarkerData interface
    public interface IMarkerData
    {
        string Comment
        {
            get;
        }

        long FramePos
        {
            get;
        }
        
        long Duration
        {
            get;
        }
    }
    #endregion
}
