using System;

namespace Cytaria.Contents
{
    /// <summary>
    /// The progress of a pack or unpack: which stage it reached, how many entries and bytes of the
    /// current entry it treated. A handler sets Cancel to stop the job.
    /// </summary>
    internal class ProcessProgressEventArgs : EventArgs
    {
        internal string TaskName { get; set; }

        internal ProcessProgressEventType EventType { get; set; }

        internal int EntriesTreated { get; set; }

        internal int EntriesTotal { get; set; }

        internal long BytesTreated { get; set; }

        internal long TotalBytesToProcess { get; set; }

        internal bool Cancel { get; set; }
    }
}

namespace Cytaria.Contents
{
    /// <summary>
    /// Marks an event type that is written to the log.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    internal sealed class LogAttribute : Attribute
    {
    }
}
