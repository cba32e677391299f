/*
 * Builds parameters for the MXF XDCAM HD422 exporter from a Config.Item quality, the closed-GOP
 * flag and the destination drive, with no validation step.
 */
namespace Cytaria.Contents.Transfer
{
    using Third.Core.Export.MxfXdcamHd422;
    using Third.Core;
    using Tools;

    public class XdcamHd422ExportItem : ExportItem, IExportItemContainer
    {
        public Config.Item Quality { get; set; }
        public bool IsClosedGop { get; set; }

        public override object Param => new Param
        {
            Quality = (uint)Quality.To(VideoQuality.MXF_120M_422),
            ClosedGop = IsClosedGop,
            Destination = XdcamUtils.IsXdcamDrive(DstFilePath) ? Destination.XDCAM : Destination.FILE,
        };

        public Exporter Container => Exporter.MxfXdcamHd422Exporter;
    }
}
