/*
 * Extends the operation with a copy call whose out value gives the path to open afterwards.
 */
using System.Runtime.InteropServices;
using System.Security;

namespace Briteto
{
    #region ICopyFileOperation interface
    public interface ICopyFileOperation : IOperation
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool Copy(
            string filePath, 
            [Out] out string openFilePath);

        FileType CopyFileType { get; }
    }
    #endregion
}
