using Third.Common;

namespace Third.Config
{
    /// <summary>
    /// Formats a clip can be converted to; each Alias is the label shown to the user. The XDCAM,
    /// DNxHD 220/145/100/36 and DV members have matching profile enums holding their allowed frame
    /// sizes and rates.
    /// </summary>
    public enum ConvertVideoFormat
    {
        [Alias("MXF(XDCAM HD422)")]
        MxfXdcamHd422,
        [Alias("MXF(XDCAM HD)")]
        MxfXdcamHd,
        [Alias("MXF(XDCAM IMX)")]
        MxfXdcamImx,
        [Alias("MXF(XDCAM DV)")]
        MxfXdcamDv,
        [Alias("MXF(Avid DNxHD 220x)")]
        MxfDnxhd220x,
        [Alias("MXF(Avid DNxHD 220)")]
        MxfDnxhd220,
        [Alias("MXF(Avid DNxHD 145)")]
        MxfDnxhd145,
        [Alias("MXF(Avid DNxHD 100)")]
        MxfDnxhd100,
        [Alias("MXF(Avid DNxHD 36)")]
        MxfDnxhd36,
        [Alias("MXF(Avid DNxHR HQ)")]
        MxfDnxhrHq,
        [Alias("MXF(Avid DNxHR SQ)")]
        MxfDnxhrSq,
        [Alias("MXF(Avid DNxHR LB)")]
        MxfDnxhrLb,
        [Alias("MOV(Avid DNxHD 220x)")]
        MovDnxhd220x,
        [Alias("MOV(Avid DNxHD 220)")]
        MovDnxhd220,
        [Alias("MOV(Avid DNxHD 145)")]
        MovDnxhd145,
        [Alias("MOV(Avid DNxHD 100)")]
        MovDnxhd100,
        [Alias("MOV(Avid DNxHD 36)")]
        MovDnxhd36,
        [Alias("MOV(Avid DNxHR HQ)")]
        MovDnxhrHq,
        [Alias("MOV(Avid DNxHR SQ)")]
        MovDnxhrSq,
        [Alias("MOV(Avid DNxHR LB)")]
        MovDnxhrLb,
        [Alias("MXF(HQX)")]
        MxfHqx,
        /// <summary>
        /// CBG and VBR pairs differ only in rate control; keep each pair adjacent so labels stay
        /// grouped in order.
        /// </summary>
        [Alias("MXF(XAVC 4K Intra Class480 CBG)")]
        MxfXavcI4K480C,
        [Alias("MXF(XAVC 4K Intra Class480 VBR)")]
        MxfXavcI4K480V,
        [Alias("MXF(XAVC 4K Intra Class300 CBG)")]
        MxfXavcI4K300C,
        [Alias("MXF(XAVC 4K Intra Class300 VBR)")]
        MxfXavcI4K300V,
        [Alias("MXF(XAVC QFHD Intra Class480 CBG)")]
        MxfXavcIQfhd480C,
        [Alias("MXF(XAVC QFHD Intra Class480 VBR)")]
        MxfXavcIQfhd480V,
        [Alias("MXF(XAVC QFHD Intra Class300 CBG)")]
        MxfXavcIQfhd300C,
        [Alias("MXF(XAVC QFHD Intra Class300 VBR)")]
        MxfXavcIQfhd300V,
        [Alias("MXF(XAVC QFHD Long422 200)")]
        MxfXavcL422Qfhd200,
        [Alias("MXF(XAVC QFHD Long422 140)")]
        MxfXavcL422Qfhd140,
        [Alias("MXF(XAVC QFHD Long422 100)")]
        MxfXavcL422Qfhd100,
        [Alias("MXF(XAVC QFHD Long 150)")]
        MxfXavcLQfhd150,
        [Alias("MXF(XAVC QFHD Long 100)")]
        MxfXavcLQfhd100,
        [Alias("MXF(XAVC QFHD Long 60)")]
        MxfXavcLQfhd60,
        [Alias("MXF(XAVC HD Intra Class100)")]
        MxfXavcIHd100,
        [Alias("MXF(XAVC HD Intra Class50)")]
        MxfXavcIHd50,
        [Alias("MXF(XAVC HD Long422 50)")]
        MxfXavcL422Hd50,
        [Alias("MXF(XAVC HD Long422 35)")]
        MxfXavcL422Hd35,
        [Alias("MXF(XAVC HD Long422 25)")]
        MxfXavcL422Hd25,
        /// <summary>
        /// ProRes appears in both MXF and MOV wrappers; the member name prefix, not the label,
        /// tells the container.
        /// </summary>
        [Alias("MXF(Apple ProRes 422 HQ)")]
        MxfProRes422Hq,
        [Alias("MXF(Apple ProRes 422)")]
        MxfProRes422,
        [Alias("MXF(Apple ProRes 422 LT)")]
        MxfProRes422Lt,
        [Alias("MXF(Apple ProRes 422 Proxy)")]
        MxfProRes422Proxy,
        [Alias("MOV(Apple ProRes 422 HQ)")]
        MovProRes422Hq,
        [Alias("MOV(Apple ProRes 422)")]
        MovProRes422,
        [Alias("MOV(Apple ProRes 422 LT)")]
        MovProRes422Lt,
        [Alias("MOV(Apple ProRes 422 Proxy)")]
        MovProRes422Proxy,
    }
}
