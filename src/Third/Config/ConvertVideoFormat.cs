/*
 * Lists the video formats a clip can be converted to, and each member carries an Alias attribute
 * from Third.Common holding its text label. No member has an explicit value, so C# numbers them
 * from 0 in declaration order: MxfXdcamHd422 is 0, MxfHqx is 20 and
 * MXF_XDCAM_HQ_1080_59_94i_30Mbps, the last of 96 members, is 95. Any code that stores or compares
 * these numbers depends on that order, so inserting or moving a member renumbers every member
 * after it.
 */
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
        /// <summary>
        /// Avid DNxHD and DNxHR come as an MXF run (values 4 to 11) and a MOV run (12 to 19) that
        /// list the same eight codecs in the same order, so each MOV member's value is its MXF
        /// twin's plus 8; for example, MxfDnxhd220 is 5 and MovDnxhd220 is 13.
        /// </summary>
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
        /// <summary>
        /// MxfHqx, value 20, is the one HQX entry and has no MOV counterpart among these members.
        /// </summary>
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
        /// <summary>
        /// The QFHD Intra members repeat the 4K Intra pattern of class 480 then class 300, each as
        /// CBG then VBR, and take values 25 to 28 after the 4K ones at 21 to 24.
        /// </summary>
        [Alias("MXF(XAVC QFHD Intra Class480 CBG)")]
        MxfXavcIQfhd480C,
        [Alias("MXF(XAVC QFHD Intra Class480 VBR)")]
        MxfXavcIQfhd480V,
        [Alias("MXF(XAVC QFHD Intra Class300 CBG)")]
        MxfXavcIQfhd300C,
        [Alias("MXF(XAVC QFHD Intra Class300 VBR)")]
        MxfXavcIQfhd300V,
        /// <summary>
        /// The Long GOP QFHD members form two groups, Long422 (200, 140, 100) and Long (150, 100,
        /// 60), each listed from the highest number down, and they hold values 29 to 34.
        /// </summary>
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
        /// <summary>
        /// The HD XAVC members follow at values 35 to 39: two Intra classes, then three Long422
        /// rates, again in falling order.
        /// </summary>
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
        /// <summary>
        /// The MOV ProRes members (44 to 47) repeat the MXF order HQ, 422, LT, Proxy used at 40 to
        /// 43, so matching variants differ by 4.
        /// </summary>
        [Alias("MOV(Apple ProRes 422 HQ)")]
        MovProRes422Hq,
        [Alias("MOV(Apple ProRes 422)")]
        MovProRes422,
        [Alias("MOV(Apple ProRes 422 LT)")]
        MovProRes422Lt,
        [Alias("MOV(Apple ProRes 422 Proxy)")]
        MovProRes422Proxy,

        // Members of another version of these settings that 035 names: no _table holds them, so no settings file stores them.
        [Alias("CLIP_MXF")]
        CLIP_MXF,
        /// <summary>
        /// From CLIP_MXF (48) on, each label is exactly the member name rather than a readable
        /// label like those above, so for these members the label and the name are the same text.
        /// </summary>
        [Alias("MOV_DNxHD_1080_115")]
        MOV_DNxHD_1080_115,
        [Alias("MOV_DNxHD_1080_145")]
        MOV_DNxHD_1080_145,
        [Alias("MOV_DNxHD_1080_185")]
        MOV_DNxHD_1080_185,
        [Alias("MOV_DNxHD_1080_220")]
        MOV_DNxHD_1080_220,
        [Alias("MOV_DNxHD_1080_220x")]
        MOV_DNxHD_1080_220x,
        [Alias("MOV_DNxHR_UHD_HQ")]
        MOV_DNxHR_UHD_HQ,
        [Alias("MOV_DNxHR_UHD_HQX")]
        MOV_DNxHR_UHD_HQX,
        [Alias("MOV_DNxHR_UHD_SQ")]
        MOV_DNxHR_UHD_SQ,
        [Alias("MOV_ProRes_1080_4444")]
        MOV_ProRes_1080_4444,
        [Alias("MOV_ProRes_1080_HQ")]
        MOV_ProRes_1080_HQ,
        [Alias("MOV_ProRes_1080_LT")]
        MOV_ProRes_1080_LT,
        [Alias("MOV_ProRes_1080_Standard")]
        MOV_ProRes_1080_Standard,
        [Alias("MXF_DNxHD_1080_115")]
        MXF_DNxHD_1080_115,
        [Alias("MXF_DNxHD_1080_145")]
        MXF_DNxHD_1080_145,
        [Alias("MXF_DNxHD_1080_185")]
        MXF_DNxHD_1080_185,
        [Alias("MXF_DNxHD_1080_220")]
        MXF_DNxHD_1080_220,
        [Alias("MXF_DNxHD_1080_220x")]
        MXF_DNxHD_1080_220x,
        [Alias("MXF_DNxHR_UHD_HQ")]
        MXF_DNxHR_UHD_HQ,
        [Alias("MXF_DNxHR_UHD_HQX")]
        MXF_DNxHR_UHD_HQX,
        [Alias("MXF_DNxHR_UHD_SQ")]
        MXF_DNxHR_UHD_SQ,
        [Alias("MXF_ProRes_1080_4444")]
        MXF_ProRes_1080_4444,
        [Alias("MXF_ProRes_1080_HQ")]
        MXF_ProRes_1080_HQ,
        [Alias("MXF_ProRes_1080_LT")]
        MXF_ProRes_1080_LT,
        [Alias("MXF_ProRes_1080_Standard")]
        MXF_ProRes_1080_Standard,
        /// <summary>
        /// The H264 members are ordered by chroma, 420 before 422, and then by the rest of the name
        /// compared as text. That is why 23_98pN comes before 24PsF, and why 100M comes before 25M
        /// and 50M within one frame rate.
        /// </summary>
        [Alias("MXF_XAVC_H264_420_1080i23_98pN_100M")]
        MXF_XAVC_H264_420_1080i23_98pN_100M,
        [Alias("MXF_XAVC_H264_420_1080i23_98pN_25M")]
        MXF_XAVC_H264_420_1080i23_98pN_25M,
        [Alias("MXF_XAVC_H264_420_1080i23_98pN_50M_XAVC_On")]
        MXF_XAVC_H264_420_1080i23_98pN_50M_XAVC_On,
        [Alias("MXF_XAVC_H264_420_1080i24PsF_100M")]
        MXF_XAVC_H264_420_1080i24PsF_100M,
        [Alias("MXF_XAVC_H264_420_1080i24PsF_50M_XAVC_On")]
        MXF_XAVC_H264_420_1080i24PsF_50M_XAVC_On,
        [Alias("MXF_XAVC_H264_420_1080i25PsF_100M")]
        MXF_XAVC_H264_420_1080i25PsF_100M,
        [Alias("MXF_XAVC_H264_420_1080i25PsF_50M_XAVC_On")]
        MXF_XAVC_H264_420_1080i25PsF_50M_XAVC_On,
        [Alias("MXF_XAVC_H264_420_1080i29_97pN_100M")]
        MXF_XAVC_H264_420_1080i29_97pN_100M,
        [Alias("MXF_XAVC_H264_420_1080i29_97pN_25M")]
        MXF_XAVC_H264_420_1080i29_97pN_25M,
        [Alias("MXF_XAVC_H264_420_1080i29_97pN_50M_XAVC_On")]
        MXF_XAVC_H264_420_1080i29_97pN_50M_XAVC_On,
        [Alias("MXF_XAVC_H264_420_1080i30p_100M")]
        MXF_XAVC_H264_420_1080i30p_100M,
        [Alias("MXF_XAVC_H264_420_1080i30p_25M")]
        MXF_XAVC_H264_420_1080i30p_25M,
        [Alias("MXF_XAVC_H264_420_1080i30p_50M_XAVC_On")]
        MXF_XAVC_H264_420_1080i30p_50M_XAVC_On,
        [Alias("MXF_XAVC_H264_422_1080i23_98pN_50M")]
        MXF_XAVC_H264_422_1080i23_98pN_50M,
        [Alias("MXF_XAVC_H264_422_1080i24PsF_50M")]
        MXF_XAVC_H264_422_1080i24PsF_50M,
        [Alias("MXF_XAVC_H264_422_1080i25PsF_50M")]
        MXF_XAVC_H264_422_1080i25PsF_50M,
        [Alias("MXF_XAVC_H264_422_1080i29_97pN_50M")]
        MXF_XAVC_H264_422_1080i29_97pN_50M,
        [Alias("MXF_XAVC_H264_422_1080i30p_50M")]
        MXF_XAVC_H264_422_1080i30p_50M,
        /// <summary>
        /// The single H265 entry, value 91, is the only UHD member in this run of XAVC names.
        /// </summary>
        [Alias("MXF_XAVC_H265_422_UHD24p_100M")]
        MXF_XAVC_H265_422_UHD24p_100M,
        /// <summary>
        /// The last four members, values 92 to 95, are XDCAM HQ 1080 variants named by frame rate
        /// and then bit rate, and they follow the same text order as the H264 run above.
        /// </summary>
        [Alias("MXF_XDCAM_HQ_1080_23_98pN_24Mbps")]
        MXF_XDCAM_HQ_1080_23_98pN_24Mbps,
        [Alias("MXF_XDCAM_HQ_1080_25PsF_50Mbps")]
        MXF_XDCAM_HQ_1080_25PsF_50Mbps,
        [Alias("MXF_XDCAM_HQ_1080_29_97pN_24Mbps")]
        MXF_XDCAM_HQ_1080_29_97pN_24Mbps,
        [Alias("MXF_XDCAM_HQ_1080_59_94i_30Mbps")]
        MXF_XDCAM_HQ_1080_59_94i_30Mbps,
    }
}
