/*
 * Exposes the Third.Core Exporter that an export item holds.
 */
using System.Diagnostics.Contracts;

namespace Cytaria.Contents.Transfer
{
    public interface IExportItemContainer
    {
        Third.Core.Exporter Container { get; }
    }
}
