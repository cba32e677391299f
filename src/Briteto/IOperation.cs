/*
 * Controls a running operation: cancel, suspend and resume each return a one-byte marshalled bool,
 * and Rate can be both read and set.
 */
using System.Runtime.InteropServices;
using System.Security;

namespace Briteto
{
    #region IOperation interface
    public interface IOperation
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool Cancel();

        [return: MarshalAs(UnmanagedType.U1)]
        bool Suspend();

        [return: MarshalAs(UnmanagedType.U1)]
        bool Resume();

        uint Rate
        {
            get;
            set;
        }
    }
    #endregion
}
