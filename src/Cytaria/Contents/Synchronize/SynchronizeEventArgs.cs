/*
 * Event data for a synchronization run: a completion flag fixed at construction, and the SyncInfo
 * for its progress, which only this assembly can set.
 */
using System;

namespace Cytaria.Contents.Synchronize
{
    public class SynchronizeEventArgs : EventArgs
    {
        public SynchronizeEventArgs(bool isCompleted)
        {
            IsCompleted = isCompleted;
        }

        public bool IsCompleted { get; private set; }

        public SyncInfo Progress { get; internal set; }
    }
}
