/*
 * Lets callers ask whether an object has been disposed, with the answer marshalled as a one-byte
 * bool.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

namespace Third.Common
{
    #region IDisposed interface
    public interface IDisposed
    {
        bool IsDisposed { [return: MarshalAs(UnmanagedType.U1)] get; }
    }
    #endregion
}
