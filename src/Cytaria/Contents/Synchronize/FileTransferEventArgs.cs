/*
 * Event data for a file transfer: whether it has completed, and the SyncInfo describing its
 * progress, which only this assembly can set.
 */
using System;

namespace Cytaria.Contents.Synchronize
{
    public class FileTransferEventArgs : EventArgs
    {
        public FileTransferEventArgs(bool isCompleted)
        {
            IsCompleted = isCompleted;
        }

        public bool IsCompleted { get; internal set; }

        public SyncInfo Progress { get; internal set; }
    }
}
