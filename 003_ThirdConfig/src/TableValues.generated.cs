using System.Collections.Generic;

namespace Third.Config
{
    /// <summary>
    /// Each member's Alias text is the form stored in settings; renaming a member is fine, but
    /// changing an alias breaks saved values.
    /// </summary>
    public enum AmpConnectChannel
    {
        [Third.Common.Alias("vtr1")]
        Vtr1,
        [Third.Common.Alias("vtr2")]
        Vtr2,
        [Third.Common.Alias("vtr3")]
        Vtr3,
        [Third.Common.Alias("vtr4")]
        Vtr4,
        [Third.Common.Alias("vtr_r1")]
        Vtr_R1,
        [Third.Common.Alias("vtr_r2")]
        Vtr_R2,
        [Third.Common.Alias("vtr_r3")]
        Vtr_R3,
        [Third.Common.Alias("vtr_p1")]
        Vtr_P1,
        [Third.Common.Alias("vtr_p2")]
        Vtr_P2,
        [Third.Common.Alias("vtr_p3")]
        Vtr_P3,
    }

    public enum AmpEraseIdMode
    {
        [Third.Common.Alias("Recycle")]
        Recycle,
        [Third.Common.Alias("Delete")]
        Delete,
    }

    public enum AmpRemoteTransport
    {
        [Third.Common.Alias("TCP/IP")]
        TcpIp,
    }

    /// <summary>
    /// Aliases such as "1-8" are not valid identifiers, so the member names spell the dash as
    /// _minus_.
    /// </summary>
    public enum AudioMonitorDisplayChannels
    {
        [Third.Common.Alias("1-8")]
        _1_minus_8,
        [Third.Common.Alias("9-16")]
        _9_minus_16,
    }

    public enum AudioMonitorDisplayScale
    {
        [Third.Common.Alias("Peak0")]
        Peak0,
        [Third.Common.Alias("Ref0")]
        Ref0,
    }

    /// <summary>
    /// Channel pairs are stored as "1+2" and so on; the member names use underscores instead of the
    /// plus sign.
    /// </summary>
    public enum AudioMonitorOutputChannel
    {
        [Third.Common.Alias("1+2")]
        _1_2,
        [Third.Common.Alias("3+4")]
        _3_4,
        [Third.Common.Alias("5+6")]
        _5_6,
        [Third.Common.Alias("7+8")]
        _7_8,
        [Third.Common.Alias("9+10")]
        _9_10,
        [Third.Common.Alias("11+12")]
        _11_12,
        [Third.Common.Alias("13+14")]
        _13_14,
        [Third.Common.Alias("15+16")]
        _15_16,
    }

    public enum AudioOutputMode
    {
        [Third.Common.Alias("AudioOutputMode_P1")]
        AudioOutputMode_P1,
        [Third.Common.Alias("AudioOutputMode_P2")]
        AudioOutputMode_P2,
        [Third.Common.Alias("AudioOutputMode_P3")]
        AudioOutputMode_P3,
        [Third.Common.Alias("AudioOutputMode_R1")]
        AudioOutputMode_R1,
        [Third.Common.Alias("AudioOutputMode_R2")]
        AudioOutputMode_R2,
        [Third.Common.Alias("AudioOutputMode_R3")]
        AudioOutputMode_R3,
        [Third.Common.Alias("AudioOutputMode_LTC")]
        AudioOutputMode_LTC,
    }

    /// <summary>
    /// Stored as signed text such as "-12"; the members spell the sign out as _Minus.
    /// </summary>
    public enum AudioReferenceLevel
    {
        [Third.Common.Alias("-12")]
        _Minus12,
        [Third.Common.Alias("-18")]
        _Minus18,
        [Third.Common.Alias("-20")]
        _Minus20,
    }

    /// <summary>
    /// The alias differs from the member name here: AviHqx is stored as "HQ".
    /// </summary>
    public enum AvchdImportFormat
    {
        [Third.Common.Alias("AVCHD")]
        Avchd,
        [Third.Common.Alias("HQ")]
        AviHqx,
    }

    public enum BinColumnsSortOrder
    {
        [Third.Common.Alias("Ascend")]
        Ascend,
        [Third.Common.Alias("Descend")]
        Descend,
    }

    public enum BinDisplayMode
    {
        [Third.Common.Alias("Thumbnail")]
        Thumbnail,
        [Third.Common.Alias("List")]
        List,
    }

    public enum BitrateClass
    {
        [Third.Common.Alias("M1200")]
        M1200,
        [Third.Common.Alias("M600")]
        M600,
        [Third.Common.Alias("Custom")]
        Custom,
    }

    /// <summary>
    /// Stored as "True" or "False"; the member order does not match bool's false-then-true order.
    /// </summary>
    public enum Bool
    {
        [Third.Common.Alias("True")]
        True,
        [Third.Common.Alias("False")]
        False,
    }

    public enum CodecDnxhd
    {
        /// <summary>
        /// Aliases are full display names with spaces, and stored values must match them exactly.
        /// </summary>
        [Third.Common.Alias("Avid DNxHD 220x")]
        Dnxhd220x,
        [Third.Common.Alias("Avid DNxHD 220")]
        Dnxhd220,
        [Third.Common.Alias("Avid DNxHD 145")]
        Dnxhd145,
        [Third.Common.Alias("Avid DNxHD 100")]
        Dnxhd100,
        [Third.Common.Alias("Avid DNxHD 36")]
        Dnxhd36,
    }

    public enum CodecDnxhr
    {
        [Third.Common.Alias("Avid DNxHR HQ")]
        DnxhrHq,
        [Third.Common.Alias("Avid DNxHR SQ")]
        DnxhrSq,
        [Third.Common.Alias("Avid DNxHR LB")]
        DnxhrLb,
    }

    public enum CodecProRes
    {
        [Third.Common.Alias("Apple ProRes 422 HQ")]
        ProRes422Hq,
        [Third.Common.Alias("Apple ProRes 422")]
        ProRes422,
        [Third.Common.Alias("Apple ProRes 422 LT")]
        ProRes422Lt,
        [Third.Common.Alias("Apple ProRes 422 Proxy")]
        ProRes422Proxy,
    }

    public enum CodecXavc
    {
        /// <summary>
        /// Every alias must stay unique within the enum, or stored text could not be mapped back to
        /// a single member.
        /// </summary>
        [Third.Common.Alias("XAVC 4K Intra Class480 CBG")]
        XavcI4K480C,
        [Third.Common.Alias("XAVC 4K Intra Class480 VBR")]
        XavcI4K480V,
        [Third.Common.Alias("XAVC 4K Intra Class300 CBG")]
        XavcI4K300C,
        [Third.Common.Alias("XAVC 4K Intra Class300 VBR")]
        XavcI4K300V,
        [Third.Common.Alias("XAVC QFHD Intra Class480 CBG")]
        XavcIQfhd480C,
        [Third.Common.Alias("XAVC QFHD Intra Class480 VBR")]
        XavcIQfhd480V,
        [Third.Common.Alias("XAVC QFHD Intra Class300 CBG")]
        XavcIQfhd300C,
        [Third.Common.Alias("XAVC QFHD Intra Class300 VBR")]
        XavcIQfhd300V,
        [Third.Common.Alias("XAVC QFHD Long422 200")]
        XavcL422Qfhd200,
        [Third.Common.Alias("XAVC QFHD Long422 140")]
        XavcL422Qfhd140,
        [Third.Common.Alias("XAVC QFHD Long422 100")]
        XavcL422Qfhd100,
        [Third.Common.Alias("XAVC QFHD Long 150")]
        XavcLQfhd150,
        [Third.Common.Alias("XAVC QFHD Long 100")]
        XavcLQfhd100,
        [Third.Common.Alias("XAVC QFHD Long 60")]
        XavcLQfhd60,
        [Third.Common.Alias("XAVC HD Intra Class100")]
        XavcIHd100,
        [Third.Common.Alias("XAVC HD Intra Class50")]
        XavcIHd50,
        [Third.Common.Alias("XAVC HD Long422 50")]
        XavcL422Hd50,
        [Third.Common.Alias("XAVC HD Long422 35")]
        XavcL422Hd35,
        [Third.Common.Alias("XAVC HD Long422 25")]
        XavcL422Hd25,
    }

    public enum CodecXdcam
    {
        [Third.Common.Alias("XDCAM HD422")]
        XdcamHd422,
        [Third.Common.Alias("XDCAM HD")]
        XdcamHd,
        [Third.Common.Alias("XDCAM IMX")]
        XdcamImx,
        [Third.Common.Alias("XDCAM DV")]
        XdcamDv,
    }

    public enum CommonFrameRate
    {
        [Third.Common.Alias("CommonFrameRate_60_30")]
        CommonFrameRate_60_30,
        [Third.Common.Alias("CommonFrameRate_5994_2997")]
        CommonFrameRate_5994_2997,
        [Third.Common.Alias("CommonFrameRate_50_25")]
        CommonFrameRate_50_25,
        [Third.Common.Alias("CommonFrameRate_24")]
        CommonFrameRate_24,
        [Third.Common.Alias("CommonFrameRate_2398")]
        CommonFrameRate_2398,
    }

    /// <summary>
    /// Aliases name both the codec family and the container, in MXF or MOV.
    /// </summary>
    public enum ConvertFormatCategory
    {
        [Third.Common.Alias("IxmeZo HQX (MXF)")]
        MxfHqx,
        [Third.Common.Alias("XAVC (MXF)")]
        MxfXavc,
        [Third.Common.Alias("XDCAM (MXF)")]
        MxfXdcam,
        [Third.Common.Alias("Apple ProRes (MXF)")]
        MxfProRes,
        [Third.Common.Alias("Apple ProRes (MOV)")]
        MovProRes,
        [Third.Common.Alias("Avid DNxHR (MXF)")]
        MxfDnxhr,
        [Third.Common.Alias("Avid DNxHR (MOV)")]
        MovDnxhr,
        [Third.Common.Alias("Avid DNxHD (MXF)")]
        MxfDnxhd,
        [Third.Common.Alias("Avid DNxHD (MOV)")]
        MovDnxhd,
    }
}
