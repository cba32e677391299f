/*
 * Decides whether a drive's volume reports one of a fixed set of file system names. It calls the
 * Windows GetVolumeInformation API through P/Invoke. IsSnfsDrive turns the drive letter into a
 * root path, queries the volume, logs the reported file system name and matches it against that
 * set. NativeMethods holds the import declaration and the flag enum the call fills in.
 */
using System;
using System.Text;
using Third.Common;

namespace IxmeZo.Utility
{
    internal class Snfs
    {
        /// <summary>
        /// Returns false when the volume query fails; otherwise it returns true only for the listed
        /// names.
        /// </summary>
        public static bool IsSnfsDrive(string driveLetter)
        {
            var volName    = new StringBuilder(261);
            var fsName     = new StringBuilder(261);
            // Appends a root suffix when one is missing, so "E" becomes "E:\", while "E:\" is
            // passed through unchanged.
            if(!driveLetter.EndsWith(@":\"))
            {
                driveLetter += @":\";
            }
            uint serialNum = 0;
            uint maxCLLen  = 0;
            NativeMethods.FileSystemFeature filesysFlags = 0;
            // Each buffer's capacity is passed as its size, so the API writes no more than the
            // StringBuilder can hold.
            var ret = NativeMethods.GetVolumeInformation(driveLetter,
                                                         volName,
                                                         volName.Capacity,
                                                         out serialNum,
                                                         out maxCLLen,
                                                         out filesysFlags,
                                                         fsName,
                                                         fsName.Capacity);
            // The API returns false when it cannot query the volume, for example when no such
            // drive exists; this method then reports false.
            if(!ret)
            {
                return false;
            }

            var filesysName = fsName.ToString();
            Logger.Process.Debug("FileSystem {0} ({1})",driveLetter,filesysName);
            // Names are compared case-sensitively: "SNFS", "cvfs" and "default" match exactly, and
            // any name starting with "gvfs" also matches. For example, "gvfs2" gives true and
            // "NTFS" gives false. The character checks short-circuit at the first mismatch.
            if((filesysName == "SNFS") ||
               (filesysName == "cvfs") ||
               (filesysName == "default") ||
               ((filesysName[0] == 'g') &&
                (filesysName[1] == 'v') &&
                (filesysName[2] == 'f') &&
                (filesysName[3] == 's')))
            {
                return true;
            }
            return false;
        }

        ////////////////////////////////////////////////////////////////////////
        // NativeMethod
        ////////////////////////////////////////////////////////////////////////
        internal static class NativeMethods
        {
            /// <summary>
            /// CharSet.Unicode makes the call bind to the wide-character entry point. SetLastError
            /// lets Marshal.GetLastWin32Error report the failure code afterwards.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("Kernel32.dll",
                                                      CharSet                                       = System.Runtime.InteropServices.CharSet.Unicode,
                                                      SetLastError                                  = true)]
            internal static extern bool GetVolumeInformation(string                    RootPathName,
                                                             System.Text.StringBuilder VolumeNameBuffer,
                                                             int                       VolumeNameSize,
                                                             out uint                  VolumeSerialNumber,
                                                             out uint                  MaximumComponentLength,
                                                             out FileSystemFeature     FileSystemFlags,
                                                             System.Text.StringBuilder FileSystemNameBuffer,
                                                             int                       nFileSystemNameSize);

            /// <summary>
            /// Bit flags in the volume flags word; a volume's value is a bitwise OR of several of
            /// them.
            /// </summary>
            [Flags]
            public enum FileSystemFeature : uint
            {
                CaseSensitiveSearch           = 1,
                CasePreservedNames            = 2,
                UnicodeOnDisk                 = 4,
                PersistentACLS                = 8,
                FileCompression               = 16,
                VolumeQuotas                  = 32,
                SupportsSparseFiles           = 64,
                SupportsReparsePoints         = 128,
                VolumeIsCompressed            = 32768,
                SupportsObjectIDs             = 65536,
                SupportsEncryption            = 131072,
                NamedStreams                  = 262144,
                ReadOnlyVolume                = 524288,
                SequentialWriteOnce           = 1048576,
                SupportsTransactions          = 2097152,
            }
        }
    }
}
