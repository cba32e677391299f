/*
 * Progress record for one synchronization: the two peers, a name, a status, counts, and file lists
 * grouped by state. The lists start empty rather than null. Outside this assembly they cannot be
 * replaced, but their contents can still be changed.
 */
using System.Collections.Generic;
using System.Net;

namespace Cytaria.Contents.Synchronize
{
    public class SyncInfo
    {
        public SyncInfo()
        {
            ErrorFiles = new List<string>();
            QueuingFiles = new List<string>();
            TransferredFiles = new List<string>();
        }

        public IPAddress Client { get; internal set; }

        public int Current { get; internal set; }

        public int CurrentFileTransferred { get; internal set; }

        public List<string> ErrorFiles { get; internal set; }

        public string Name { get; internal set; }

        public List<string> QueuingFiles { get; internal set; }

        public IPAddress Server { get; internal set; }

        public Status Status { get; internal set; }

        public int Total { get; internal set; }

        public List<string> TransferredFiles { get; internal set; }
    }
}
