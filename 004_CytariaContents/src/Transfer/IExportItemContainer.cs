using System.Diagnostics.Contracts;
using Third.Core.Exportable;
using Third.Core.IO;
using Third.Error;
using Third.Log;
using Third.Util;
using Third.Diagnostic.SharedMemory;

namespace Cytaria.Contents.Transfer
{
    public interface IExportItemContainer
    {
        /// <summary>
        /// The exporter object held by this container.
        /// </summary>
        Third.Core.Exporter Container { get; }
    }
}
