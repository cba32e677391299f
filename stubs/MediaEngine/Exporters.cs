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

    /// <summary>MPEG-2 encode quality (the recorder's names; Param.Quality takes it as a number).</summary>
    public enum VideoQuality
    {
        VeryHigh,
        High,
        Medium,
        TwoPass,
        OnePassAbr,
    }

    public class Param : IExportParameter
    {
        public bool ClosedGop { get; set; }

        public uint Quality { get; set; }

        public Destination Destination { get; set; }

        /// <summary>The encoder's quality code (the recorder's R?/Video/QualityCode).</summary>
        public int QualityCode { get; set; }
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

        // The names the recorder (017's Record) uses for the same rates.
        Bitrate17M = VBR17,
        Bitrate25M = VBR25,
        Bitrate35M = VBR35,
    }

    /// <summary>MPEG-2 encode quality (the recorder's names; Param.Quality takes it as a number).</summary>
    public enum VideoQuality
    {
        VeryHigh,
        High,
        Medium,
        TwoPass,
        OnePassAbr,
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

        /// <summary>The encoder's quality code (the recorder's R?/Video/QualityCode).</summary>
        public int QualityCode { get; set; }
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

        // The names the recorder (017's Record) uses for the same rates.
        Bitrate30M = VBR30,
        Bitrate40M = VBR40,
        Bitrate50M = VBR50,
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

        /// <summary>The audio layout code the recorder passes (6152: 24 bit 8 ch, 6160: 24 bit 16 ch).</summary>
        public uint AudioFormat { get; set; }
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

        /// <summary>ProRes 422 (standard), which the recorder offers beside Proxy, LT and HQ.</summary>
        Normal,
    }

    public class Param : IExportParameter
    {
        public VideoQuality Quality { get; set; }

        /// <summary>The audio layout code the recorder passes (6152: 24 bit 8 ch, 6160: 24 bit 16 ch).</summary>
        public uint AudioFormat { get; set; }
    }
}

namespace Third.Core.Export.MxfXavc
{
    /// <summary>The PCM audio layouts of XAVC.</summary>
    public enum AudioFormat
    {
        Pcm24Bit8Ch,
        Pcm24Bit16Ch,
    }

    public enum VideoQuality
    {
        MaxSpeed,
        Normal,
        MaxQuality,
    }

    /// <summary>The video formats an XAVC file is written in (P: progressive, I: interlaced).</summary>
    public enum VideoFormat
    {
        Video720P23_98,
        Video720P50,
        Video720P59_94,
        Video720PC59_94,
        Video1080I50,
        Video1080I59_94,
        Video1080I60,
        Video1080P23_98,
        Video1080P24,
        Video1080P25,
        Video1080P29_97,
        Video1080P30,
        Video1080P50,
        Video1080P59_94,
        Video2160P23_98,
        Video2160P24,
        Video2160P25,
        Video2160P29_97,
        Video2160P59_94,
    }

    public class Param : IExportParameter
    {
        public AudioFormat AudioFormat { get; set; }

        public VideoQuality Quality { get; set; }

        public bool ClosedGop { get; set; }

        public VideoFormat VideoFormat { get; set; }
    }
}
