/*
 * Supplies the MXF XDCAM DV exporter with a Param whose only set field is Destination, chosen from
 * DstFilePath on every read.
 */
namespace Cytaria.Contents.Transfer
{
    using Third.Core.Export.MxfXdcamDv;
    using Third.Core;
    using Tools;

    public class XdcamDvExportItem : ExportItem, IExportItemContainer
    {
        public override object Param => new Param {Destination = XdcamUtils.IsXdcamDrive(DstFilePath) ? Destination.XDCAM : Destination.FILE};

        public Exporter Container => Exporter.MxfXdcamDvExporter;
    }
}
