using System;
using Cytaria.Contents.Common;

namespace ContentsMedia
{
    /// <summary>
    /// Base of the ContentsMedia classes: each one is itself the Report its steps fill in
    /// (SetReportIsTrue, SetReportIsFalse, ...), so a caller hands the object to Report.SetReport
    /// to take the report over, and Dispose releases its native objects.
    /// </summary>
    public class ComReport : Report, IDisposable
    {
        /// <summary>Releases all resources used by the ComReport.</summary>
        public virtual void Dispose()
        {
        }
    }
}
