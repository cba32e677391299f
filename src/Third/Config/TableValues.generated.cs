/*
 * Enums for table-valued settings, with each member tagged by an Alias attribute that holds its
 * string form. Where that string cannot be a C# identifier, the member name is spelled
 * differently, so "TCP/IP" becomes TcpIp and "1+2" becomes _1_2. Members take implicit int values
 * from 0 in declaration order, so inserting or reordering members shifts the numbers of those
 * after them.
 */
using System.Collections.Generic;

namespace Third.Config
{
    /// <summary>
    /// Ten members numbered 0 to 9. Each alias is the lowercase form of its name, so Vtr_R1 carries
    /// "vtr_r1".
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
        /// <summary>
        /// The _R and _P members keep an underscore in both name and alias; they take values 4 to 6
        /// and 7 to 9.
        /// </summary>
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

    /// <summary>
    /// Recycle is 0, so default(AmpEraseIdMode), and any unassigned field of this type, reads as
    /// Recycle.
    /// </summary>
    public enum AmpEraseIdMode
    {
        [Third.Common.Alias("Recycle")]
        Recycle,
        [Third.Common.Alias("Delete")]
        Delete,
    }

    /// <summary>
    /// Single member: TcpIp is 0 and therefore also the default value. Its alias "TCP/IP" contains
    /// a slash that no identifier can hold.
    /// </summary>
    public enum AmpRemoteTransport
    {
        [Third.Common.Alias("TCP/IP")]
        TcpIp,
    }

    /// <summary>
    /// Identifiers cannot contain '-', so the alias "1-8" is paired with the spelled-out name
    /// _1_minus_8.
    /// </summary>
    public enum AudioMonitorDisplayChannels
    {
        [Third.Common.Alias("1-8")]
        _1_minus_8,
        [Third.Common.Alias("9-16")]
        _9_minus_16,
    }

    /// <summary>
    /// Aliases equal the names; Peak0 is 0 and therefore the default value.
    /// </summary>
    public enum AudioMonitorDisplayScale
    {
        [Third.Common.Alias("Peak0")]
        Peak0,
        [Third.Common.Alias("Ref0")]
        Ref0,
    }

    /// <summary>
    /// Eight members for channel pairs. An alias such as "13+14" maps to _13_14, with the plus sign
    /// replaced by an underscore.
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

    /// <summary>
    /// Only the first seven members, values 0 to 6, carry the AudioOutputMode_ prefix; the later
    /// members continue from 7 in declaration order.
    /// </summary>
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
        /// <summary>
        /// AudioOutputMode_LTC is 6, the last prefixed member.
        /// </summary>
        [Third.Common.Alias("AudioOutputMode_LTC")]
        AudioOutputMode_LTC,

        // Members of another version of these settings that 035 names: no _table holds them, so no settings file stores them.
        [Third.Common.Alias("Audio4chMode1")]
        Audio4chMode1,
        [Third.Common.Alias("Audio4chMode2")]
        Audio4chMode2,
        [Third.Common.Alias("Audio8ch")]
        Audio8ch,
        [Third.Common.Alias("Cmcp")]
        Cmcp,
        /// <summary>
        /// Off (value 11) and OFF (value 18) differ only in case, in both name and alias, so a
        /// case-insensitive lookup by either would not tell them apart.
        /// </summary>
        [Third.Common.Alias("Off")]
        Off,

        // Members of another version of these settings that 017 names: no _table holds them, so no settings file stores them.
        [Third.Common.Alias("LTC_L")]
        LTC_L,
        [Third.Common.Alias("LTC_R")]
        LTC_R,
        [Third.Common.Alias("LTC_LR")]
        LTC_LR,
        [Third.Common.Alias("Audio_L")]
        Audio_L,
        [Third.Common.Alias("Audio_R")]
        Audio_R,
        [Third.Common.Alias("Audio_LR")]
        Audio_LR,
        [Third.Common.Alias("OFF")]
        OFF,
    }

    /// <summary>
    /// A name cannot begin with '-', so each signed alias such as "-18" is paired with a _Minus
    /// name. The int values are 0, 1 and 2, not the levels themselves.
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
    /// The alias "HQ" does not match the name AviHqx, so code here cannot assume that an alias
    /// equals its member name.
    /// </summary>
    public enum AvchdImportFormat
    {
        [Third.Common.Alias("AVCHD")]
        Avchd,
        [Third.Common.Alias("HQ")]
        AviHqx,
    }

    /// <summary>
    /// Ascend is 0 and therefore the default value of the type.
    /// </summary>
    public enum BinColumnsSortOrder
    {
        [Third.Common.Alias("Ascend")]
        Ascend,
        [Third.Common.Alias("Descend")]
        Descend,
    }

    /// <summary>
    /// Thumbnail is 0 and therefore the default value of the type.
    /// </summary>
    public enum BinDisplayMode
    {
        [Third.Common.Alias("Thumbnail")]
        Thumbnail,
        [Third.Common.Alias("List")]
        List,
    }

    /// <summary>
    /// M1200 comes before M600, so the int order (M1200 is 0, M600 is 1) does not follow the
    /// numbers in the names. Custom is 2, and NONE and Standard follow as 3 and 4.
    /// </summary>
    public enum BitrateClass
    {
        [Third.Common.Alias("M1200")]
        M1200,
        [Third.Common.Alias("M600")]
        M600,
        [Third.Common.Alias("Custom")]
        Custom,

        // Members of another version of these settings that 035 names: no _table holds them, so no settings file stores them.
        [Third.Common.Alias("NONE")]
        NONE,
        [Third.Common.Alias("Standard")]
        Standard,
    }

    /// <summary>
    /// Unlike the usual bool mapping, True is 0 and False is 1, so default(Bool) is True and
    /// casting a member to int gives the opposite of the common 1-for-true rule.
    /// </summary>
    public enum Bool
    {
        [Third.Common.Alias("True")]
        True,
        [Third.Common.Alias("False")]
        False,
    }

    /// <summary>
    /// The first five aliases contain spaces and take values 0 to 4; the underscore-named members
    /// that follow use their own names as aliases, from 5 to 9.
    /// </summary>
    public enum CodecDnxhd
    {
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

        // Members of another version of these settings that 035 names: no _table holds them, so no settings file stores them.
        [Third.Common.Alias("_115")]
        _115,
        [Third.Common.Alias("_145")]
        _145,
        [Third.Common.Alias("_185")]
        _185,
        [Third.Common.Alias("_220")]
        _220,
        [Third.Common.Alias("_220x")]
        _220x,
    }

    /// <summary>
    /// The three spaced aliases take values 0 to 2; HQ, HQX and SQ follow as 3 to 5, with aliases
    /// equal to their names.
    /// </summary>
    public enum CodecDnxhr
    {
        [Third.Common.Alias("Avid DNxHR HQ")]
        DnxhrHq,
        [Third.Common.Alias("Avid DNxHR SQ")]
        DnxhrSq,
        [Third.Common.Alias("Avid DNxHR LB")]
        DnxhrLb,

        // Members of another version of these settings that 035 names: no _table holds them, so no settings file stores them.
        [Third.Common.Alias("HQ")]
        HQ,
        [Third.Common.Alias("HQX")]
        HQX,
        [Third.Common.Alias("SQ")]
        SQ,
    }

    /// <summary>
    /// The four spaced aliases take values 0 to 3; the underscore-named members follow from 4, with
    /// aliases equal to their names.
    /// </summary>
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

        // Members of another version of these settings that 035 names: no _table holds them, so no settings file stores them.
        [Third.Common.Alias("_1080_4444")]
        _1080_4444,
        [Third.Common.Alias("_1080_HQ")]
        _1080_HQ,
        [Third.Common.Alias("_1080_LT")]
        _1080_LT,
        [Third.Common.Alias("_1080_Standard")]
        _1080_Standard,
    }

    /// <summary>
    /// Nineteen members with spaced aliases come first, values 0 to 18; the underscore-named
    /// members follow from 19, with aliases equal to their names.
    /// </summary>
    public enum CodecXavc
    {
        /// <summary>
        /// In the Class480 and Class300 pairs, each member name ends in C or V, taken from the
        /// first letter of its alias's last word.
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

        // Members of another version of these settings that 035 names: no _table holds them, so no settings file stores them.
        [Third.Common.Alias("H264_420_1080i23_98pN_100M")]
        H264_420_1080i23_98pN_100M,
        [Third.Common.Alias("H264_420_1080i23_98pN_25M")]
        H264_420_1080i23_98pN_25M,
        [Third.Common.Alias("H264_420_1080i23_98pN_50M_XAVC_On")]
        H264_420_1080i23_98pN_50M_XAVC_On,
        [Third.Common.Alias("H264_420_1080i24PsF_100M")]
        H264_420_1080i24PsF_100M,
        [Third.Common.Alias("H264_420_1080i24PsF_50M_XAVC_On")]
        H264_420_1080i24PsF_50M_XAVC_On,
        [Third.Common.Alias("H264_420_1080i25PsF_100M")]
        H264_420_1080i25PsF_100M,
        [Third.Common.Alias("H264_420_1080i25PsF_50M_XAVC_On")]
        H264_420_1080i25PsF_50M_XAVC_On,
        [Third.Common.Alias("H264_420_1080i29_97pN_100M")]
        H264_420_1080i29_97pN_100M,
        [Third.Common.Alias("H264_420_1080i29_97pN_25M")]
        H264_420_1080i29_97pN_25M,
        [Third.Common.Alias("H264_420_1080i29_97pN_50M_XAVC_On")]
        H264_420_1080i29_97pN_50M_XAVC_On,
        [Third.Common.Alias("H264_420_1080i30p_100M")]
        H264_420_1080i30p_100M,
        [Third.Common.Alias("H264_420_1080i30p_25M")]
        H264_420_1080i30p_25M,
        [Third.Common.Alias("H264_420_1080i30p_50M_XAVC_On")]
        H264_420_1080i30p_50M_XAVC_On,
        [Third.Common.Alias("H264_422_1080i23_98pN_50M")]
        H264_422_1080i23_98pN_50M,
        [Third.Common.Alias("H264_422_1080i24PsF_50M")]
        H264_422_1080i24PsF_50M,
        [Third.Common.Alias("H264_422_1080i25PsF_50M")]
        H264_422_1080i25PsF_50M,
        [Third.Common.Alias("H264_422_1080i29_97pN_50M")]
        H264_422_1080i29_97pN_50M,
        [Third.Common.Alias("H264_422_1080i30p_50M")]
        H264_422_1080i30p_50M,
        [Third.Common.Alias("H265_422_UHD24p_100M")]
        H265_422_UHD24p_100M,
    }

    /// <summary>
    /// Four spaced aliases take values 0 to 3, followed by four members whose aliases equal their
    /// names.
    /// </summary>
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

        // Members of another version of these settings that 035 names: no _table holds them, so no settings file stores them.
        [Third.Common.Alias("HQ_1080_23_98pN_24Mbps")]
        HQ_1080_23_98pN_24Mbps,
        [Third.Common.Alias("HQ_1080_25PsF_50Mbps")]
        HQ_1080_25PsF_50Mbps,
        [Third.Common.Alias("HQ_1080_29_97pN_24Mbps")]
        HQ_1080_29_97pN_24Mbps,
        [Third.Common.Alias("HQ_1080_59_94i_30Mbps")]
        HQ_1080_59_94i_30Mbps,
    }

    /// <summary>
    /// Aliases equal the member names; CommonFrameRate_60_30 is 0 and CommonFrameRate_2398 is 4.
    /// </summary>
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
    /// Aliases end in a parenthesized suffix such as "(MXF)", which no identifier can hold, so the
    /// names use an Mxf or Mov prefix instead. MxfHqx is 0, MovDnxhd is 8, and Avc, CLIP_ and H264
    /// follow as 9 to 11.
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

        // Members of another version of these settings that 035 names: no _table holds them, so no settings file stores them.
        [Third.Common.Alias("Avc")]
        Avc,
        [Third.Common.Alias("CLIP_")]
        CLIP_,
        [Third.Common.Alias("H264")]
        H264,
    }
}
