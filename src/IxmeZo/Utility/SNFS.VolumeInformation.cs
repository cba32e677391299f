/*
 * Detects whether a drive letter's volume reports one of a fixed set of file-system names. It does
 * this by calling the Win32 GetVolumeInformation API through P/Invoke and comparing the returned
 * file-system name against literals.
 */
namespace IxmeZo.Utility
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    public class SNFS
    {
        /// <summary>
        /// With SetLastError set, Marshal.GetLastWin32Error can read the failure code after a false
        /// return.
        /// </summary>
        [DllImport("Kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern bool GetVolumeInformation(
            string RootPathName,
            StringBuilder VolumeNameBuffer,
            int VolumeNameSize,
            out UInt32 VolumeSerialNumber,
            out UInt32 MaximumComponentLength,
            out FileSystemFeature FileSystemFlags,
            StringBuilder FileSystemNameBuffer,
            int nFileSystemNameSize
            );

        /// <summary>
        /// Flag bits for the file-system features returned by GetVolumeInformation, combined
        /// bitwise.
        /// </summary>
        [FlagsAttribute]
        public enum FileSystemFeature : uint
        {
            CaseSensitiveSearch = 1,
            CasePreservedNames = 2,
            UnicodeOnDisk = 4,
            PersistentACLS = 8,
            FileCompression = 16,
            VolumeQuotas = 32,
            SupportsSparseFiles = 64,
            SupportsReparsePoints = 128,
            VolumeIsCompressed = 32768,
            SupportsObjectIDs = 65536,
            SupportsEncryption = 131072,
            NamedStreams = 262144,
            ReadOnlyVolume = 524288,
            SequentialWriteOnce = 1048576,
            SupportsTransactions = 2097152,
        }

        /// <summary>
        /// Returns true when the file-system name is "SNFS", "cvfs" or "default", or begins with
        /// "gvfs". It returns false when the call fails or the name matches none of these. The
        /// comparisons are case-sensitive.
        /// </summary>
        public static bool IsSNFS(string driveLetter)
        {
            // Volume name buffer
            StringBuilder VolNameBuffer = new StringBuilder(261);

            // File System name buffer 
            StringBuilder FileSystemNameBuffer = new StringBuilder(261);

            // Check if the path ends with :\.
            if (!driveLetter.EndsWith(":\\"))
            {
                // A bare letter such as "D" becomes "D:\", the root form the API expects.
                driveLetter += ":\\";
            }

            // Return structure.
            UInt32 sn;
            UInt32 MaximumComponentLength;
            FileSystemFeature fsFeature;

            if (GetVolumeInformation(
                driveLetter,
                VolNameBuffer,
                VolNameBuffer.Capacity,
                out sn,
                out MaximumComponentLength,
                out fsFeature,
                FileSystemNameBuffer,
                FileSystemNameBuffer.Capacity
                ) == false)
            {
                // An unready, missing or inaccessible volume makes the call fail, which reports
                // false here rather than throwing.
                return false;
            }

            string fileSystemName = FileSystemNameBuffer.ToString();

            if (fileSystemName == "SNFS"
                || fileSystemName == "cvfs"
                || fileSystemName == "default"
                || (fileSystemName[0] == 'g' && fileSystemName[1] == 'v' && fileSystemName[2] == 'f' && fileSystemName[3] == 's')
                )
            {
                return true;
            }

            return false;
        }
    }
}
