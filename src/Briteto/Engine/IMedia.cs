/*
 * Defines a disposable media clip that adds a validity flag, a transfer state and a refresh call
 * to the clip's identity.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Briteto.Engine
{
    #region IMedia interface
    public interface IMedia : IMediaInfo, IDisposable
    {
        bool IsValid { [return: MarshalAs(UnmanagedType.U1)] get; }

        TrsTransferAvailability TransferAvailability { get; }

        /// <summary>
        /// The refresh result is marshalled as a one-byte bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool UpdateFileInfo();
    }
    #endregion
}
