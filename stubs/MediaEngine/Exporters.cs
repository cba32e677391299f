// Stand-in for the exporter side of the native render engine (Third.Core.Exporter and the
// Third.Core.Export.* parameter classes of the mixed-mode engine assembly, which is not available
// here). These are the containers a render can write and the settings each exporter takes, as the
// contents code sets them; the render task of this stand-in (RenderTask) hands them to the engine,
// which writes none of these formats here and refuses them as unsupported.
namespace Third.Core
{
    /// <summary>
    /// The container (and codec) a render writes.
    /// </summary>
    public enum Exporter
    {
        AviHqx,
        MxfHqx,
        MxfXdcamHd422,
        MxfXdcamHd,
        MxfXdcamImx,
        MxfXdcamDv,
        MxfDnxhd,
        MxfXavc,
        MxfProRes,
    }
}

namespace Third.Core.Export.AviHqx
{
    /// <summary>HQX in AVI: quality and the largest frame size in percent of the uncompressed one.</summary>
    public class Param : IExportParameter
    {
        public uint Q { get; set; }

        public uint MaxSizePercent { get; set; }
    }
}

namespace Third.Core.Export.MxfHqx
{
    /// <summary>HQX in MXF: quality and the largest frame size in percent of the uncompressed one.</summary>
    public class Param : IExportParameter
    {
        public uint Q { get; set; }

        public uint MaxSizePercent { get; set; }
    }
}

namespace Third.Core.Export.MxfXdcamHd422
{
    public enum Destination
    {
        File,
    }

    public class Param : IExportParameter
    {
        public bool ClosedGop { get; set; }

        public uint Quality { get; set; }

        public Destination Destination { get; set; }
    }
}

namespace Third.Core.Export.MxfXdcamHd
{
    public enum Destination
    {
        File,
    }

    /// <summary>Variable bit rates of XDCAM HD in Mbit/s.</summary>
    public enum VideoBitrate
    {
        VBR17,
        VBR25,
        VBR35,
    }

    /// <summary>The audio of XDCAM HD: four or eight channels.</summary>
    public enum AudioFmt
    {
        Format4,
        Format8,
    }

    public class Param : IExportParameter
    {
        public bool ClosedGop { get; set; }

        public uint AudioFormat { get; set; }

        public Destination Destination { get; set; }

        public uint Quality { get; set; }

        public uint Bitrate { get; set; }
    }
}

namespace Third.Core.Export.MxfXdcamImx
{
    public enum Destination
    {
        File,
    }

    /// <summary>Bit rates of IMX in Mbit/s.</summary>
    public enum VideoBitrate
    {
        VBR30,
        VBR40,
        VBR50,
    }

    /// <summary>The audio of IMX: four or eight channels.</summary>
    public enum AudioFmt
    {
        Format4,
        Format8,
    }

    public class Param : IExportParameter
    {
        public uint AudioFormat { get; set; }

        public uint Bitrate { get; set; }

        public Destination Destination { get; set; }
    }
}

namespace Third.Core.Export.MxfXdcamDv
{
    public enum Destination
    {
        File,
    }

    public class Param : IExportParameter
    {
        public Destination Destination { get; set; }
    }
}

namespace Third.Core.Export.MxfDnxhd
{
    /// <summary>The DNxHD bandwidth classes (the 1080 30 fps rates in Mbit/s).</summary>
    public enum VideoBandwidth
    {
        VBR36,
        VBR100,
        VBR145,
        VBR220,
    }

    public class Param : IExportParameter
    {
        public uint Bandwidth { get; set; }
    }
}

namespace Third.Core.Export.MxfProRes
{
    public enum VideoQuality
    {
        Proxy,
        LT,
        HQ,
        Q4444,
    }

    public class Param : IExportParameter
    {
        public VideoQuality Quality { get; set; }
    }
}
