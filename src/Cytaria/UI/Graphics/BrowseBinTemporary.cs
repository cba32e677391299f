/*
 * Wraps a Temporary with a refresh flag and a browse folder type, and null-checks the Temporary
 * before reading its bin or validity. Static helpers map browse folder types onto bin folder types
 * and test whether a directory exists within a time limit.
 */
using System;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Third.Common.Application;
using Cytaria.UI;

namespace Cytaria.UI.Graphics
{
    public class BrowseBinTemporary
    {
        public BrowseBinTemporary(Temporary temporary, bool needsToRefresh, BrowseFolderType folderType)
        {
            Temporary = temporary;
            NeedsToRefresh = needsToRefresh;
            FolderType = folderType;
        }

        /// <summary>
        /// Gives null when no Temporary is set, so callers need no separate null check.
        /// </summary>
        public Bin Bin
        {
            get
            {
                if (Temporary == null)
                    return null;

                return Temporary.BinHelper;
            }
        }

        public BrowseFolderType FolderType;
        public Temporary Temporary;
        public bool NeedsToRefresh;
        public bool IsValid => Temporary != null && Temporary.IsValid;

        public static BinFolderType GetBinFolderType(BrowseFolderType browseFolderType)
        {
            // Any browse type without its own case, including future ones, maps to Internal.
            switch(browseFolderType)
            {
                case BrowseFolderType.Removable:
                    return BinFolderType.File;
                case BrowseFolderType.XDCAM:
                    return BinFolderType.XdcamFam;
                case BrowseFolderType.XDCAMEX:
                    return BinFolderType.XdcamEx;
                case BrowseFolderType.P2:
                    return BinFolderType.P2;
                default:
                    return BinFolderType.Internal;
            }
        }

        public static bool DirectoryExists(string path)
        {
            Func<bool> func = () => System.IO.Directory.Exists(path);
            // Directory.Exists runs through the delegate's asynchronous call, and the wait is
            // capped at 30 × 1000 = 30 000 ms; a timeout is reported as false, the same as a
            // missing directory.
            IAsyncResult result = func.BeginInvoke(null, null);
            if (false == result.AsyncWaitHandle.WaitOne(30*1000))
                return false;  //timeout

            return func.EndInvoke(result);
        }
    }
}
