/*
 * Declares the fixed value sets that the settings use for capture, recording, codec, remote
 * control, timecode, sync, watchdog and display choices; there are no methods and no shared state.
 * Every member carries an AliasAttribute string beside its identifier. Identifiers follow C#
 * naming rules, such as a leading underscore before a digit or _minus_ and _dot_ for punctuation,
 * while the aliases keep spaces, periods, slashes, commas and hyphens. No enum has the Flags
 * attribute, and each is numbered consecutively from 0. Several enums reuse the same alias text
 * under different numbers, so an integer only identifies a choice together with its enum type.
 */
using System;
using System.Xml.Serialization;
using Third.Common;

namespace Third.Config
{
    /// <summary>
    /// No member has an explicit value, so C# numbers them from 0 upward in declared order:
    /// _1920x1080_60p is 0 and _720x576_50i, the nineteenth, is 18. Inserting or reordering a
    /// member renumbers every member after it. The first eight match RecordVideoFormat in alias and
    /// number (0 to 7). From 8 they part: here 8 is "1920x1080 23.98p", while in RecordVideoFormat
    /// 8 is "1920x1080 24p" and 23.98p is 10. A cast between the two types keeps the same format
    /// only for 0 to 7.
    /// </summary>
    public enum ProResCaptureFormat
    {
        /// <summary>
        /// Identifiers cannot start with a digit or hold a period or space. Each name is therefore
        /// the alias with a leading underscore, underscores for spaces and the rate's decimal point
        /// dropped: "59.94p" becomes _5994p.
        /// </summary>
        [AliasAttribute("1920x1080 60p")] _1920x1080_60p,
        [AliasAttribute("1920x1080 59.94p")] _1920x1080_5994p,
        [AliasAttribute("1920x1080 50p")] _1920x1080_50p,
        [AliasAttribute("1920x1080 30p")] _1920x1080_30p,
        [AliasAttribute("1920x1080 29.97p")] _1920x1080_2997p,
        [AliasAttribute("1920x1080 59.94i")] _1920x1080_5994i,
        [AliasAttribute("1920x1080 25p")] _1920x1080_25p,
        [AliasAttribute("1920x1080 50i")] _1920x1080_50i,
        [AliasAttribute("1920x1080 23.98p")] _1920x1080_2398p,
        /// <summary>
        /// The 1440x1080 members sit at 9 to 13 here, and their rates come in the same order as
        /// VideoFormatHd1440, where they are numbered 0 to 4.
        /// </summary>
        [AliasAttribute("1440x1080 59.94i")] _1440x1080_5994i,
        [AliasAttribute("1440x1080 29.97p")] _1440x1080_2997p,
        [AliasAttribute("1440x1080 50i")] _1440x1080_50i,
        [AliasAttribute("1440x1080 25p")] _1440x1080_25p,
        [AliasAttribute("1440x1080 23.98p")] _1440x1080_2398p,
        [AliasAttribute("1280x720 60p")] _1280x720_60p,
        [AliasAttribute("1280x720 59.94p")] _1280x720_5994p,
        [AliasAttribute("1280x720 50p")] _1280x720_50p,
        [AliasAttribute("720x486 59.94i")] _720x486_5994i,
        [AliasAttribute("720x576 50i")] _720x576_50i,
    }

    /// <summary>
    /// Explicitly numbered 0 to 2, so default(QuickTimeImportFormat) is QuickTime.
    /// </summary>
    public enum QuickTimeImportFormat
    {
        [AliasAttribute("QuickTime")]
        QuickTime = 0,

        /// <summary>
        /// This AviHqx carries the alias "HQ", while the member of the same name in
        /// RecordContainerCodec carries "HQX". Alias text cannot be carried from one enum to
        /// another by member name.
        /// </summary>
        [AliasAttribute("HQ")]
        AviHqx = 1,
        // Members of another version of these settings that 021 names: no _table holds them, so no settings file stores them.
        [AliasAttribute("H264")]
        H264 = 2,
    }

    /// <summary>
    /// Numbers 0 to 2 follow the declared order from "16bit2ch" to "24bit16ch", and a
    /// zero-initialized field of this type is _16bit2ch.
    /// </summary>
    public enum RecordAudioFormat
    {
        [AliasAttribute("16bit2ch")]
        _16bit2ch = 0,

        [AliasAttribute("24bit8ch")]
        _24bit8ch = 1,

        [AliasAttribute("24bit16ch")]
        _24bit16ch = 2,

    }

    /// <summary>
    /// Every value here is explicit, so a new member can go anywhere without shifting the others.
    /// Its number must not repeat one already in use, because C# accepts duplicate values and the
    /// two members would then compare equal.
    /// </summary>
    public enum RecordAudioInputType
    {
        [AliasAttribute("SDI-Embedded")]
        SdiEmbedded = 0,

        [AliasAttribute("ASIO audio device")]
        ASIO = 1,

        [AliasAttribute("NDI Audio")]
        Ndi = 2,

        // Members of another version of these settings that 017 names: no _table holds them, so no settings file stores them.
        [AliasAttribute("Embedded32Ch")]
        Embedded32Ch = 3,
        [AliasAttribute("VTR")]
        VTR = 4,
        [AliasAttribute("Selector")]
        Selector = 5,
    }

    /// <summary>
    /// Values are sequential, not bit flags, so combinations must be chosen as whole members. For
    /// example, P1 (1) OR P2 (2) gives 3, which is P3, not P1_P2 (4). Off is 0 and is the default.
    /// </summary>
    public enum RecordAutoLoadChannel
    {
        [AliasAttribute("Off")]
        Off = 0,

        [AliasAttribute("P1")]
        P1 = 1,

        [AliasAttribute("P2")]
        P2 = 2,

        [AliasAttribute("P3")]
        P3 = 3,

        /// <summary>
        /// The combined members use comma-joined aliases with no spaces, such as "P1,P2", while the
        /// identifiers join the parts with an underscore.
        /// </summary>
        [AliasAttribute("P1,P2")]
        P1_P2 = 4,

        [AliasAttribute("P1,P3")]
        P1_P3 = 5,
        
        [AliasAttribute("P2,P3")]
        P2_P3 = 6,
        
        [AliasAttribute("P1,P2,P3")]
        P1_P2_P3 = 7,

    }

    /// <summary>
    /// Four members numbered 0 to 3, declared in falling order of the number in their alias (220,
    /// 145, 100, 36). The integer is the index, not that number.
    /// </summary>
    public enum RecordCodecDnxhd
    {
        [AliasAttribute("Avid DNxHD 220")]
        Dnxhd220 = 0,
        
        [AliasAttribute("Avid DNxHD 145")]
        Dnxhd145 = 1,
        
        [AliasAttribute("Avid DNxHD 100")]
        Dnxhd100 = 2,
        
        [AliasAttribute("Avid DNxHD 36")]
        Dnxhd36 = 3,

    }

    /// <summary>
    /// 140 members with explicit values 0 through 139 and no gaps. Unknown sits at 74 rather than
    /// at 0, so default(RecordContainerCodec) and any zero-initialized field of this type is
    /// AviHqx, not Unknown.
    /// </summary>
    public enum RecordContainerCodec
    {
        [AliasAttribute("HQX")]
        AviHqx = 0,

        /// <summary>
        /// Members 0 to 32 have aliases with spaces and parentheses that differ from their
        /// identifiers. From 33 to 139, each alias is the identifier's own text.
        /// </summary>
        [AliasAttribute("MXF(XDCAM HD422)")]
        MxfXdcamHd422 = 1,
        
        [AliasAttribute("MXF(XDCAM HD)")]
        MxfXdcamHd = 2,
        
        [AliasAttribute("MXF(XDCAM IMX)")]
        MxfXdcamImx = 3,
		
        [AliasAttribute("MXF(XDCAM DV)")]
        MxfXdcamDv = 4,

        [AliasAttribute("MXF(HQX)")]
        MxfHqx = 5,

        [AliasAttribute("MXF(DNxHD 220)")]
        MxfDnxhd220 = 6,
        
        [AliasAttribute("MXF(DNxHD 145)")]
        MxfDnxhd145 = 7,
        
        [AliasAttribute("MXF(DNxHD 100)")]
        MxfDnxhd100 = 8,

        [AliasAttribute("MXF(DNxHD 36)")]
        MxfDnxhd36 = 9,

        /// <summary>
        /// The identifier shortens its alias: "Intra" becomes I, "Class480" becomes 480 and "CBG"
        /// becomes C. An identifier cannot be turned back into its alias by a fixed rule, so the
        /// attribute has to be read.
        /// </summary>
        [AliasAttribute("MXF(XAVC 4K Intra Class480 CBG)")]
        MxfXavcI4K480C = 10,

        [AliasAttribute("MXF(XAVC 4K Intra Class480 VBR)")]
        MxfXavcI4K480V = 11,

        [AliasAttribute("MXF(XAVC 4K Intra Class300 CBG)")]
        MxfXavcI4K300C = 12,

        [AliasAttribute("MXF(XAVC 4K Intra Class300 VBR)")]
        MxfXavcI4K300V = 13,

        [AliasAttribute("MXF(XAVC QFHD Intra Class480 CBG)")]
        MxfXavcIQfhd480C = 14,

        [AliasAttribute("MXF(XAVC QFHD Intra Class480 VBR)")]
        MxfXavcIQfhd480V = 15,

        [AliasAttribute("MXF(XAVC QFHD Intra Class300 CBG)")]
        MxfXavcIQfhd300C = 16,

        [AliasAttribute("MXF(XAVC QFHD Intra Class300 VBR)")]
        MxfXavcIQfhd300V = 17,

        [AliasAttribute("MXF(XAVC QFHD Long422 200)")]
        MxfXavcL422Qfhd200 = 18,

        [AliasAttribute("MXF(XAVC QFHD Long422 140)")]
        MxfXavcL422Qfhd140 = 19,

        [AliasAttribute("MXF(XAVC QFHD Long422 100)")]
        MxfXavcL422Qfhd100 = 20,
        
        [AliasAttribute("MXF(XAVC QFHD Long 150)")]
        MxfXavcLQfhd150 = 21,

        [AliasAttribute("MXF(XAVC QFHD Long 100)")]
        MxfXavcLQfhd100 = 22,

        [AliasAttribute("MXF(XAVC QFHD Long 60)")]
        MxfXavcLQfhd60 = 23,

        [AliasAttribute("MXF(XAVC HD Intra Class100)")]
        MxfXavcIHd100 = 24,

        [AliasAttribute("MXF(XAVC HD Intra Class50)")]
        MxfXavcIHd50 = 25,

        [AliasAttribute("MXF(XAVC HD Long422 50)")]
        MxfXavcL422Hd50 = 26,

        [AliasAttribute("MXF(XAVC HD Long422 35)")]
        MxfXavcL422Hd35 = 27,

        [AliasAttribute("MXF(XAVC HD Long422 25)")]
        MxfXavcL422Hd25 = 28,

        [AliasAttribute("MXF(Apple ProRes 422 HQ)")]
        MxfProRes422Hq = 29,

        [AliasAttribute("MXF(Apple ProRes 422)")]
        MxfProRes422 = 30,

        [AliasAttribute("MXF(Apple ProRes 422 LT)")]
        MxfProRes422Lt = 31,

        [AliasAttribute("MXF(Apple ProRes 422 Proxy)")]
        MxfProRes422Proxy = 32,

        // Members of another version of these settings that 035 names: no _table holds them, so no settings file stores them.
        [AliasAttribute("H264_CBR_MAX_100M")]
        H264_CBR_MAX_100M = 33,

        /// <summary>
        /// This member and every one up to Ltc (139) use an alias identical to the identifier, so
        /// for these, matching on alias or on name finds the same member.
        /// </summary>
        [AliasAttribute("H264_CBR_MAX_75M")]
        H264_CBR_MAX_75M = 34,

        [AliasAttribute("H264_CBR_MAX_50M")]
        H264_CBR_MAX_50M = 35,

        [AliasAttribute("H264_CBR_MAX_25M")]
        H264_CBR_MAX_25M = 36,

        [AliasAttribute("EI_RECORD_FORMAT_CODEC_MOV")]
        EI_RECORD_FORMAT_CODEC_MOV = 37,

        [AliasAttribute("MXF_AVID_DNX")]
        MXF_AVID_DNX = 38,

        [AliasAttribute("MXF_AVID_DNX_28")]
        MXF_AVID_DNX_28 = 39,

        [AliasAttribute("MXF_AVID_DNX_36")]
        MXF_AVID_DNX_36 = 40,

        [AliasAttribute("MXF_AVID_DNX_HQX")]
        MXF_AVID_DNX_HQX = 41,

        [AliasAttribute("MXF_DNxHD_1080_145")]
        MXF_DNxHD_1080_145 = 42,

        [AliasAttribute("MXF_DNxHD_1080_185")]
        MXF_DNxHD_1080_185 = 43,

        [AliasAttribute("MXF_DNxHD_1080_220")]
        MXF_DNxHD_1080_220 = 44,

        [AliasAttribute("MXF_DNxHD_1080_220x")]
        MXF_DNxHD_1080_220x = 45,

        [AliasAttribute("MXF_ProRes_1080_4444")]
        MXF_ProRes_1080_4444 = 46,

        [AliasAttribute("MXF_ProRes_1080_HQ")]
        MXF_ProRes_1080_HQ = 47,

        [AliasAttribute("MXF_ProRes_1080_LT")]
        MXF_ProRes_1080_LT = 48,

        [AliasAttribute("MXF_ProRes_1080_Standard")]
        MXF_ProRes_1080_Standard = 49,

        [AliasAttribute("MXF_XAVC_H264_420_1080i23_98pN_100M")]
        MXF_XAVC_H264_420_1080i23_98pN_100M = 50,

        [AliasAttribute("MXF_XAVC_H264_420_1080i23_98pN_25M")]
        MXF_XAVC_H264_420_1080i23_98pN_25M = 51,

        [AliasAttribute("MXF_XAVC_H264_420_1080i23_98pN_50M_XAVC_On")]
        MXF_XAVC_H264_420_1080i23_98pN_50M_XAVC_On = 52,

        [AliasAttribute("MXF_XAVC_H264_420_1080i24PsF_100M")]
        MXF_XAVC_H264_420_1080i24PsF_100M = 53,

        [AliasAttribute("MXF_XAVC_H264_420_1080i24PsF_50M_XAVC_On")]
        MXF_XAVC_H264_420_1080i24PsF_50M_XAVC_On = 54,

        [AliasAttribute("MXF_XAVC_H264_420_1080i25PsF_100M")]
        MXF_XAVC_H264_420_1080i25PsF_100M = 55,

        [AliasAttribute("MXF_XAVC_H264_420_1080i25PsF_50M_XAVC_On")]
        MXF_XAVC_H264_420_1080i25PsF_50M_XAVC_On = 56,

        [AliasAttribute("MXF_XAVC_H264_420_1080i29_97pN_100M")]
        MXF_XAVC_H264_420_1080i29_97pN_100M = 57,

        [AliasAttribute("MXF_XAVC_H264_420_1080i29_97pN_25M")]
        MXF_XAVC_H264_420_1080i29_97pN_25M = 58,

        [AliasAttribute("MXF_XAVC_H264_420_1080i29_97pN_50M_XAVC_On")]
        MXF_XAVC_H264_420_1080i29_97pN_50M_XAVC_On = 59,

        [AliasAttribute("MXF_XAVC_H264_420_1080i30p_100M")]
        MXF_XAVC_H264_420_1080i30p_100M = 60,

        [AliasAttribute("MXF_XAVC_H264_420_1080i30p_25M")]
        MXF_XAVC_H264_420_1080i30p_25M = 61,

        [AliasAttribute("MXF_XAVC_H264_420_1080i30p_50M_XAVC_On")]
        MXF_XAVC_H264_420_1080i30p_50M_XAVC_On = 62,

        [AliasAttribute("MXF_XAVC_H264_422_1080i23_98pN_50M")]
        MXF_XAVC_H264_422_1080i23_98pN_50M = 63,

        [AliasAttribute("MXF_XAVC_H264_422_1080i24PsF_50M")]
        MXF_XAVC_H264_422_1080i24PsF_50M = 64,

        [AliasAttribute("MXF_XAVC_H264_422_1080i25PsF_50M")]
        MXF_XAVC_H264_422_1080i25PsF_50M = 65,

        [AliasAttribute("MXF_XAVC_H264_422_1080i29_97pN_50M")]
        MXF_XAVC_H264_422_1080i29_97pN_50M = 66,

        [AliasAttribute("MXF_XAVC_H264_422_1080i30p_50M")]
        MXF_XAVC_H264_422_1080i30p_50M = 67,

        [AliasAttribute("MXF_XAVC_H265_422_UHD24p_100M")]
        MXF_XAVC_H265_422_UHD24p_100M = 68,

        [AliasAttribute("MXF_XDCAM_HQ_1080_23_98pN_24Mbps")]
        MXF_XDCAM_HQ_1080_23_98pN_24Mbps = 69,

        [AliasAttribute("MXF_XDCAM_HQ_1080_25PsF_50Mbps")]
        MXF_XDCAM_HQ_1080_25PsF_50Mbps = 70,

        [AliasAttribute("MXF_XDCAM_HQ_1080_29_97pN_24Mbps")]
        MXF_XDCAM_HQ_1080_29_97pN_24Mbps = 71,

        [AliasAttribute("MXF_XDCAM_HQ_1080_59_94i_30Mbps")]
        MXF_XDCAM_HQ_1080_59_94i_30Mbps = 72,

        [AliasAttribute("QuickTime_ProRes_Proxy")]
        QuickTime_ProRes_Proxy = 73,

        [AliasAttribute("Unknown")]
        Unknown = 74,

        // Members of another version of these settings that 017 names: no _table holds them, so no settings file stores them.
        [AliasAttribute("DnxHR_MOV")]
        DnxHR_MOV = 75,

        [AliasAttribute("DnxHR_MXF")]
        DnxHR_MXF = 76,

        [AliasAttribute("Dnx_MOV")]
        Dnx_MOV = 77,

        [AliasAttribute("Dnx_MXF")]
        Dnx_MXF = 78,

        [AliasAttribute("H264_MP4")]
        H264_MP4 = 79,

        [AliasAttribute("HEVC_MOV")]
        HEVC_MOV = 80,

        [AliasAttribute("HEVC_MP4")]
        HEVC_MP4 = 81,

        /// <summary>
        /// Its alias "HQ" equals the alias of QuickTimeImportFormat.AviHqx, but the two are
        /// separate types with different numbers (82 here, 1 there).
        /// </summary>
        [AliasAttribute("HQ")]
        HQ = 82,

        [AliasAttribute("HapAlpha_AVI")]
        HapAlpha_AVI = 83,

        [AliasAttribute("HapAlpha_MOV")]
        HapAlpha_MOV = 84,

        [AliasAttribute("HapQ_AVI")]
        HapQ_AVI = 85,

        [AliasAttribute("HapQ_MOV")]
        HapQ_MOV = 86,

        [AliasAttribute("Hap_AVI")]
        Hap_AVI = 87,

        [AliasAttribute("Hap_MOV")]
        Hap_MOV = 88,

        [AliasAttribute("LT")]
        LT = 89,

        [AliasAttribute("M4V")]
        M4V = 90,

        [AliasAttribute("MXFAVC1800p23_98")]
        MXFAVC1800p23_98 = 91,

        [AliasAttribute("MXFAVC1800p24")]
        MXFAVC1800p24 = 92,

        [AliasAttribute("MXFAVC1800p25")]
        MXFAVC1800p25 = 93,

        [AliasAttribute("MXFAVC1800p30")]
        MXFAVC1800p30 = 94,

        [AliasAttribute("MXFAVC1800p60")]
        MXFAVC1800p60 = 95,

        [AliasAttribute("MXFAVC3600_1080i")]
        MXFAVC3600_1080i = 96,

        [AliasAttribute("MXFAVC3600_1080p")]
        MXFAVC3600_1080p = 97,

        [AliasAttribute("MXFAVC450_1080P")]
        MXFAVC450_1080P = 98,

        /// <summary>
        /// MXFAVC450_1080P60 (99) and MXFAVC450_1080p60 (101) differ only in the letter case of P.
        /// Both their identifiers and their aliases are distinct only under case-sensitive
        /// comparison, and a case-insensitive lookup would find two matches.
        /// </summary>
        [AliasAttribute("MXFAVC450_1080P60")]
        MXFAVC450_1080P60 = 99,

        /// <summary>
        /// MXFAVC450_1080PC (100) sits between the two case-variant members, so their numbers are
        /// not adjacent.
        /// </summary>
        [AliasAttribute("MXFAVC450_1080PC")]
        MXFAVC450_1080PC = 100,

        [AliasAttribute("MXFAVC450_1080p60")]
        MXFAVC450_1080p60 = 101,

        [AliasAttribute("MXFAVC600_1080i")]
        MXFAVC600_1080i = 102,

        [AliasAttribute("MXFAVC600_1080p")]
        MXFAVC600_1080p = 103,

        [AliasAttribute("MXFAVC600_720p")]
        MXFAVC600_720p = 104,

        [AliasAttribute("MXFAVC600_720p60")]
        MXFAVC600_720p60 = 105,

        [AliasAttribute("MXFAVC600_720pc")]
        MXFAVC600_720pc = 106,

        [AliasAttribute("MXFAVC900")]
        MXFAVC900 = 107,

        [AliasAttribute("MXFAVC900_1080i")]
        MXFAVC900_1080i = 108,

        [AliasAttribute("MXFAVC900_1080p")]
        MXFAVC900_1080p = 109,

        [AliasAttribute("MXFDNXHD120")]
        MXFDNXHD120 = 110,

        [AliasAttribute("MXFDNXHD185")]
        MXFDNXHD185 = 111,

        [AliasAttribute("MXFDNXHD45")]
        MXFDNXHD45 = 112,

        [AliasAttribute("MXFDNXHD85")]
        MXFDNXHD85 = 113,

        [AliasAttribute("Ndi")]
        Ndi = 114,

        [AliasAttribute("NdiHx")]
        NdiHx = 115,

        [AliasAttribute("NdiHx2")]
        NdiHx2 = 116,

        [AliasAttribute("NdiHx3")]
        NdiHx3 = 117,

        [AliasAttribute("Normal")]
        Normal = 118,

        [AliasAttribute("ProRes_MOV")]
        ProRes_MOV = 119,

        [AliasAttribute("ProRes_MXF")]
        ProRes_MXF = 120,

        [AliasAttribute("Proxy")]
        Proxy = 121,

        [AliasAttribute("XAVCS")]
        XAVCS = 122,

        [AliasAttribute("XAVCS_Intra")]
        XAVCS_Intra = 123,

        [AliasAttribute("XAVCs_HD_420")]
        XAVCs_HD_420 = 124,

        [AliasAttribute("XAVCs_HD_422")]
        XAVCs_HD_422 = 125,

        [AliasAttribute("XAVCs_I_420")]
        XAVCs_I_420 = 126,

        [AliasAttribute("XAVCs_L_420")]
        XAVCs_L_420 = 127,

        [AliasAttribute("XAVCs_UHD_420")]
        XAVCs_UHD_420 = 128,

        [AliasAttribute("XavcHHQ")]
        XavcHHQ = 129,

        [AliasAttribute("XavcHHQ_Intra")]
        XavcHHQ_Intra = 130,

        [AliasAttribute("XavcHs")]
        XavcHs = 131,

        [AliasAttribute("XavcHs_Intra")]
        XavcHs_Intra = 132,
        // Members of another version of these settings that 021 names: no _table holds them, so no settings file stores them.
        [AliasAttribute("HdCamNative")]
        HdCamNative = 133,
        [AliasAttribute("Raw")]
        Raw = 134,
        [AliasAttribute("Nisho")]
        Nisho = 135,
        /// <summary>
        /// None is an ordinary member at 136, not the zero value. A field of this type left unset
        /// holds AviHqx.
        /// </summary>
        [AliasAttribute("None")]
        None = 136,
        [AliasAttribute("DPX")]
        DPX = 137,
        [AliasAttribute("Clip")]
        Clip = 138,
        [AliasAttribute("Ltc")]
        Ltc = 139,
    }

    /// <summary>
    /// Numbered 0 to 4, so default(RecordControlMode) is Live. Vtr and VtrBatch have the
    /// all-capital aliases "VTR" and "VTRBatch".
    /// </summary>
    public enum RecordControlMode
    {
        [AliasAttribute("Live")]
        Live = 0,

        [AliasAttribute("LiveSchedule")]
        LiveSchedule = 1,

        [AliasAttribute("VTR")]
        Vtr = 2,

        [AliasAttribute("VTRBatch")]
        VtrBatch = 3,

        [AliasAttribute("Remote")]
        Remote = 4,

    }

    /// <summary>
    /// Two members; a field of this type left at zero is Internal.
    /// </summary>
    public enum RecordDestinationMode
    {
        [AliasAttribute("Internal")]
        Internal = 0,

        [AliasAttribute("External")]
        External = 1,

    }

    /// <summary>
    /// The identifiers put the container first (MxfXdcam) and the aliases put it last in
    /// parentheses ("XDCAM (MXF)"). Unknown is the last member at 10, so the zero value is AviHqx.
    /// </summary>
    public enum RecordFormatCategory
    {
        [AliasAttribute("IxmeZo HQX (AVI)")]
        AviHqx = 0,

        [AliasAttribute("XDCAM (MXF)")]
        MxfXdcam = 1,

        [AliasAttribute("Avid DNxHD (MXF)")]
        MxfDnxhd = 2,

        [AliasAttribute("IxmeZo HQX (MXF)")]
        MxfHqx = 3,

        [AliasAttribute("XAVC (MXF)")]
        MxfXavc = 4,

        [AliasAttribute("Apple ProRes (MXF)")]
        MxfProRes = 5,

        // Members of another version of these settings that 035 names: no _table holds them, so no settings file stores them.
        [AliasAttribute("Avc")]
        Avc = 6,

        [AliasAttribute("HQ")]
        HQ = 7,

        [AliasAttribute("QuickTime")]
        QuickTime = 8,

        [AliasAttribute("Realtime")]
        Realtime = 9,

        [AliasAttribute("Unknown")]
        Unknown = 10,
    }

    /// <summary>
    /// Custom is 0, so an unset field of this type reads as Custom rather than a named quality
    /// level.
    /// </summary>
    public enum RecordHqxQuality
    {
        [AliasAttribute("Custom")]
        Custom = 0,

        [AliasAttribute("OnlineStandard")]
        OnlineStandard = 1,

        [AliasAttribute("OnlineFine")]
        OnlineFine = 2,

        [AliasAttribute("Offline")]
        Offline = 3,

    }

    /// <summary>
    /// A single member at 0, so the default is already _16bit4ch. Any other integer cast to this
    /// type names no member, and the same holds for the other single-member enums that follow.
    /// </summary>
    public enum RecordMxfXdcamDvAudioFormat
    {
        [AliasAttribute("16bit4ch")]
        _16bit4ch = 0,

    }

    /// <summary>
    /// The only member, _25, has the integer value 0, not 25. The alias carries the number, and the
    /// integer is just the position.
    /// </summary>
    public enum RecordMxfXdcamDvBitrate
    {
        [AliasAttribute("25")]
        _25 = 0,

    }

    public enum RecordMxfXdcamDvVideoProfile
    {
        [AliasAttribute("720x576 50i")]
        _720x576_50i = 0,

    }

    public enum RecordMxfXdcamHd422AudioFormat
    {
        [AliasAttribute("24bit8ch")]
        _24bit8ch = 0,

    }

    /// <summary>
    /// As with the DV bitrate, _50 is 0; the value 50 lives only in the alias.
    /// </summary>
    public enum RecordMxfXdcamHd422Bitrate
    {
        [AliasAttribute("50")]
        _50 = 0,

    }

    public enum RecordMxfXdcamHdAudioFormat
    {
        [AliasAttribute("16bit2ch")]
        _16bit2ch = 0,

        [AliasAttribute("16bit4ch")]
        _16bit4ch = 1,

    }

    /// <summary>
    /// _17_5 spells the alias "17.5" with an underscore for the decimal point. This file uses three
    /// spellings for that point: an underscore here, _dot_ in VideoFormatHd, and dropped entirely
    /// in ProResCaptureFormat.
    /// </summary>
    public enum RecordMxfXdcamHdBitrate
    {
        [AliasAttribute("17.5")]
        _17_5 = 0,

        [AliasAttribute("25")]
        _25 = 1,

        [AliasAttribute("35")]
        _35 = 2,

    }

    public enum RecordMxfXdcamImxAudioFormat
    {
        [AliasAttribute("16bit8ch")]
        _16bit8ch = 0,

        [AliasAttribute("24bit4ch")]
        _24bit4ch = 1,

    }

    /// <summary>
    /// Bitrates 30, 40 and 50 map to 0, 1 and 2, so the integer is an index and grows with the
    /// bitrate only because of the declared order.
    /// </summary>
    public enum RecordMxfXdcamImxBitrate
    {
        [AliasAttribute("30")]
        _30 = 0,

        [AliasAttribute("40")]
        _40 = 1,

        [AliasAttribute("50")]
        _50 = 2,

    }

    /// <summary>
    /// These two aliases are also the last two of RecordVideoFormat, but they are numbered 0 and 1
    /// here against 23 and 24 there.
    /// </summary>
    public enum RecordMxfXdcamImxVideoProfile
    {
        [AliasAttribute("720x486 59.94i")]
        _720x486_5994i = 0,

        [AliasAttribute("720x576 50i")]
        _720x576_50i = 1,

    }

    /// <summary>
    /// None is 0 and is the value an unset field holds.
    /// </summary>
    public enum RecordQueueLimitAction
    {
        [AliasAttribute("None")]
        None = 0,

        [AliasAttribute("SeparateClip")]
        SeparateClip = 1,

        [AliasAttribute("StopRecording")]
        StopRecording = 2,

    }

    /// <summary>
    /// The first two members match RecordRemoteControlProtocol in alias and number. This type adds
    /// VDCP at 2, so the value 2 names a member only here.
    /// </summary>
    public enum RecordRemoteControlDeviceProtocol
    {
        [AliasAttribute("BVW")]
        BVW = 0,

        [AliasAttribute("AMP")]
        AMP = 1,

        [AliasAttribute("VDCP")]
        VDCP = 2,

    }

    /// <summary>
    /// The identifiers differ in case from the device enum (Bvw vs BVW), but the aliases "BVW" and
    /// "AMP" and the numbers 0 and 1 are the same.
    /// </summary>
    public enum RecordRemoteControlProtocol
    {
        [AliasAttribute("BVW")]
        Bvw = 0,

        [AliasAttribute("AMP")]
        Amp = 1,

    }

    /// <summary>
    /// Ndi (4) follows the four SDI members, and its alias is written in capitals while the
    /// identifier is not.
    /// </summary>
    public enum RecordStream
    {
        [AliasAttribute("SDI_1")]
        SDI_1 = 0,

        [AliasAttribute("SDI_2")]
        SDI_2 = 1,

        [AliasAttribute("SDI_3")]
        SDI_3 = 2,

        [AliasAttribute("SDI_QFHD")]
        SDI_QFHD = 3,

        [AliasAttribute("NDI")]
        Ndi = 4,
    }

    /// <summary>
    /// A hyphen cannot appear in a C# identifier, so "Internal-System" becomes
    /// Internal_minus_System. External is 0 and is the default.
    /// </summary>
    public enum RecordTimecode
    {
        [AliasAttribute("External")]
        External = 0,

        [AliasAttribute("Internal-System")]
        Internal_minus_System = 1,

        [AliasAttribute("Internal-Specified")]
        Internal_minus_Specified = 2,

    }

    /// <summary>
    /// The alias of Sdi_Vitc names two sources separated by " / ", while the identifier names only
    /// the first. Tc_Ltc is 0 and is the default.
    /// </summary>
    public enum RecordTimecodeSource
    {
        [AliasAttribute("TC(LTC)")]
        Tc_Ltc = 0,

        [AliasAttribute("SDI(VITC) / NDI")]
        Sdi_Vitc = 1,
    }

    /// <summary>
    /// 51 members, 0 to 50. The 24p and 24PsF entries at 8, 9, 16 and 17 have no counterpart in
    /// ProResCaptureFormat, and they are what push the later numbers out of line with that enum.
    /// </summary>
    public enum RecordVideoFormat
    {
        [AliasAttribute("1920x1080 60p")]
        _1920x1080_60p = 0,

        [AliasAttribute("1920x1080 59.94p")]
        _1920x1080_5994p = 1,

        [AliasAttribute("1920x1080 50p")]
        _1920x1080_50p = 2,

        [AliasAttribute("1920x1080 30p")]
        _1920x1080_30p = 3,

        [AliasAttribute("1920x1080 29.97p")]
        _1920x1080_2997p = 4,

        [AliasAttribute("1920x1080 59.94i")]
        _1920x1080_5994i = 5,

        [AliasAttribute("1920x1080 25p")]
        _1920x1080_25p = 6,

        [AliasAttribute("1920x1080 50i")]
        _1920x1080_50i = 7,

        [AliasAttribute("1920x1080 24p")]
        _1920x1080_24p = 8,

        [AliasAttribute("1920x1080 24PsF")]
        _1920x1080_24PsF = 9,

        /// <summary>
        /// "1920x1080 23.98p" is 10 here, 8 in ProResCaptureFormat, 25 in StillImageVideoProfile
        /// and 4 in VideoFormatHd, so its integer only has meaning together with its type.
        /// </summary>
        [AliasAttribute("1920x1080 23.98p")]
        _1920x1080_2398p = 10,

        [AliasAttribute("1920x1080 23.98PsF")]
        _1920x1080_2398PsF = 11,

        [AliasAttribute("1440x1080 59.94i")]
        _1440x1080_5994i = 12,

        [AliasAttribute("1440x1080 29.97p")]
        _1440x1080_2997p = 13,

        [AliasAttribute("1440x1080 50i")]
        _1440x1080_50i = 14,

        [AliasAttribute("1440x1080 25p")]
        _1440x1080_25p = 15,

        [AliasAttribute("1440x1080 24p")]
        _1440x1080_24p = 16,

        [AliasAttribute("1440x1080 24PsF")]
        _1440x1080_24PsF = 17,

        [AliasAttribute("1440x1080 23.98p")]
        _1440x1080_2398p = 18,

        [AliasAttribute("1440x1080 23.98PsF")]
        _1440x1080_2398PsF = 19,

        [AliasAttribute("1280x720 60p")]
        _1280x720_60p = 20,

        [AliasAttribute("1280x720 59.94p")]
        _1280x720_5994p = 21,

        [AliasAttribute("1280x720 50p")]
        _1280x720_50p = 22,

        [AliasAttribute("720x486 59.94i")]
        _720x486_5994i = 23,

        [AliasAttribute("720x576 50i")]
        _720x576_50i = 24,

        // Members of another version of these settings that 035 names: no _table holds them, so no settings file stores them.
        [AliasAttribute("EI_RECORD_VIDEO_FORMAT_NTSCD1_R16_9HF")]
        EI_RECORD_VIDEO_FORMAT_NTSCD1_R16_9HF = 25,

        /// <summary>
        /// From 25 to 50 the alias equals the identifier, so these aliases do not follow the "width
        /// x height rate" form of members 0 to 24.
        /// </summary>
        [AliasAttribute("NTSC_1080_i_HQ_185Mbps_Setting")]
        NTSC_1080_i_HQ_185Mbps_Setting = 26,

        [AliasAttribute("NTSC_1080_i_HQ_445Mbps_Setting")]
        NTSC_1080_i_HQ_445Mbps_Setting = 27,

        [AliasAttribute("NTSC_1080_i_SQ_371Mbps_Setting")]
        NTSC_1080_i_SQ_371Mbps_Setting = 28,

        [AliasAttribute("NTSC_1080_i_SQ_93Mbps_Setting")]
        NTSC_1080_i_SQ_93Mbps_Setting = 29,

        [AliasAttribute("NTSC_1080_p_HQ_176Mbps_Setting")]
        NTSC_1080_p_HQ_176Mbps_Setting = 30,

        [AliasAttribute("NTSC_1080_p_SQ_89Mbps_Setting")]
        NTSC_1080_p_SQ_89Mbps_Setting = 31,

        [AliasAttribute("NTSC_445Mbps_Setting")]
        NTSC_445Mbps_Setting = 32,

        [AliasAttribute("NTSC_720_p_60_HQ_Setting")]
        NTSC_720_p_60_HQ_Setting = 33,

        [AliasAttribute("NTSC_720_p_60_SQ_Setting")]
        NTSC_720_p_60_SQ_Setting = 34,

        [AliasAttribute("NTSC_p_23_98_180Mbps_Setting")]
        NTSC_p_23_98_180Mbps_Setting = 35,

        [AliasAttribute("NTSC_p_29_97_180Mbps_Setting")]
        NTSC_p_29_97_180Mbps_Setting = 36,

        [AliasAttribute("PAL_1080_i_HQ_190Mbps_Setting")]
        PAL_1080_i_HQ_190Mbps_Setting = 37,

        [AliasAttribute("PAL_1080_i_HQ_222Mbps_Setting")]
        PAL_1080_i_HQ_222Mbps_Setting = 38,

        [AliasAttribute("PAL_1080_i_SQ_95Mbps_Setting")]
        PAL_1080_i_SQ_95Mbps_Setting = 39,

        [AliasAttribute("PAL_1080_p25_HQ_152Mbps_Setting")]
        PAL_1080_p25_HQ_152Mbps_Setting = 40,

        [AliasAttribute("PAL_1080_p25_SQ_76Mbps_Setting")]
        PAL_1080_p25_SQ_76Mbps_Setting = 41,

        [AliasAttribute("PAL_1080_p50_HQ_152Mbps_Setting")]
        PAL_1080_p50_HQ_152Mbps_Setting = 42,

        [AliasAttribute("PAL_1080_p50_SQ_76Mbps_Setting")]
        PAL_1080_p50_SQ_76Mbps_Setting = 43,

        [AliasAttribute("PAL_1080_p_HQ_158Mbps_Setting")]
        PAL_1080_p_HQ_158Mbps_Setting = 44,

        [AliasAttribute("PAL_1080_p_SQ_79Mbps_Setting")]
        PAL_1080_p_SQ_79Mbps_Setting = 45,

        [AliasAttribute("PAL_222Mbps_Setting")]
        PAL_222Mbps_Setting = 46,

        [AliasAttribute("PAL_720_p_220_Mbps_Setting")]
        PAL_720_p_220_Mbps_Setting = 47,

        [AliasAttribute("SD_NTSC_16_9_Setting")]
        SD_NTSC_16_9_Setting = 48,

        [AliasAttribute("SD_NTSC_Setting")]
        SD_NTSC_Setting = 49,

        [AliasAttribute("SD_PAL_Setting")]
        SD_PAL_Setting = 50,

    }

    /// <summary>
    /// None is 0 and is the default; Custom is last at 2.
    /// </summary>
    public enum Rs422DelayMode
    {
        [AliasAttribute("None")]
        None = 0,

        [AliasAttribute("Sync")]
        Sync = 1,

        [AliasAttribute("Custom")]
        Custom = 2,

    }

    /// <summary>
    /// Bars is 0, so an unset field of this type selects Bars.
    /// </summary>
    public enum ScalingMethod
    {
        [AliasAttribute("Bars")]
        Bars = 0,        

        [AliasAttribute("Crop")]
        Crop = 1,

        [AliasAttribute("Stretch")]
        Stretch = 2,

    }

    /// <summary>
    /// The aliases contain a space ("Level A") where the identifiers use an underscore.
    /// </summary>
    public enum Sdi3GLevel
    {
        [AliasAttribute("Level A")]
        Level_A = 0,

        [AliasAttribute("Level B")]
        Level_B = 1,

    }

    /// <summary>
    /// _2SI takes a leading underscore because an identifier cannot begin with a digit; its alias
    /// "2SI" has none. SdiBasic follows at 2.
    /// </summary>
    public enum SdiQuadLinkType
    {
        [AliasAttribute("SQD")]
        SQD = 0,

        [AliasAttribute("2SI")]
        _2SI = 1,
        // Members of another version of these settings that 021 names: no _table holds them, so no settings file stores them.
        [AliasAttribute("SdiBasic")]
        SdiBasic = 2,
    }

    /// <summary>
    /// Bulk is 0 and is the default.
    /// </summary>
    public enum SettingMode
    {
        [AliasAttribute("Bulk")]
        Bulk = 0,

        [AliasAttribute("Individual")]
        Individual = 1,

    }

    /// <summary>
    /// The integer values are positions, not speeds: _16 is 0 and _32 is 1. Casting the number 16
    /// to ShuttleSpeed gives no named member.
    /// </summary>
    public enum ShuttleSpeed
    {
        [AliasAttribute("16")]
        _16 = 0,

        [AliasAttribute("32")]
        _32 = 1,

    }

    /// <summary>
    /// None is 0, so a zero-initialized field means no action.
    /// </summary>
    public enum SoftwareWatchdogTimerAction
    {
        [AliasAttribute("None")]
        None = 0,

        [AliasAttribute("Restart")]
        Restart = 1,

        [AliasAttribute("Reboot")]
        Reboot = 2,

        [AliasAttribute("Shutdown")]
        Shutdown = 3,

    }

    /// <summary>
    /// Numbers rise in the declared order None, Minimum, Normal, Full (0 to 3), with None as the
    /// default.
    /// </summary>
    public enum SoftwareWatchdogTimerDumpLevel
    {
        [AliasAttribute("None")]
        None = 0,

        [AliasAttribute("Minimum")]
        Minimum = 1,

        [AliasAttribute("Normal")]
        Normal = 2,

        [AliasAttribute("Full")]
        Full = 3,

    }

    /// <summary>
    /// Jpeg is 0 and is the default.
    /// </summary>
    public enum StillClipFileFormat
    {
        [AliasAttribute("JPEG")]
        Jpeg = 0,

        [AliasAttribute("PNG")]
        Png = 1,

    }

    /// <summary>
    /// Members 0 to 15 match VideoFormat4K in both alias and number. From 16 it adds 1920x1080,
    /// 1280x720 and SD entries. Its 1920x1080 block at 16 to 25 includes 24p at 24 but no 24PsF, so
    /// these numbers match neither RecordVideoFormat nor ProResCaptureFormat.
    /// </summary>
    public enum StillImageVideoProfile
    {
        [AliasAttribute("4096x2160 60p")]
        _4096x2160_60p = 0,

        [AliasAttribute("4096x2160 59.94p")]
        _4096x2160_5994p = 1,

        [AliasAttribute("4096x2160 50p")]
        _4096x2160_50p = 2,

        [AliasAttribute("4096x2160 30p")]
        _4096x2160_30p = 3,

        [AliasAttribute("4096x2160 29.97p")]
        _4096x2160_2997p = 4,

        [AliasAttribute("4096x2160 25p")]
        _4096x2160_25p = 5,

        [AliasAttribute("4096x2160 24p")]
        _4096x2160_24p = 6,

        [AliasAttribute("4096x2160 23.98p")]
        _4096x2160_2398p = 7,

        [AliasAttribute("3840x2160 60p")]
        _3840x2160_60p = 8,

        [AliasAttribute("3840x2160 59.94p")]
        _3840x2160_5994p = 9,

        [AliasAttribute("3840x2160 50p")]
        _3840x2160_50p = 10,

        [AliasAttribute("3840x2160 30p")]
        _3840x2160_30p = 11,

        [AliasAttribute("3840x2160 29.97p")]
        _3840x2160_2997p = 12,

        [AliasAttribute("3840x2160 25p")]
        _3840x2160_25p = 13,

        [AliasAttribute("3840x2160 24p")]
        _3840x2160_24p = 14,

        [AliasAttribute("3840x2160 23.98p")]
        _3840x2160_2398p = 15,

        [AliasAttribute("1920x1080 60p")]
        _1920x1080_60p = 16,

        [AliasAttribute("1920x1080 59.94p")]
        _1920x1080_5994p = 17,

        [AliasAttribute("1920x1080 50p")]
        _1920x1080_50p = 18,

        [AliasAttribute("1920x1080 30p")]
        _1920x1080_30p = 19,

        [AliasAttribute("1920x1080 29.97p")]
        _1920x1080_2997p = 20,

        [AliasAttribute("1920x1080 59.94i")]
        _1920x1080_5994i = 21,

        [AliasAttribute("1920x1080 25p")]
        _1920x1080_25p = 22,

        [AliasAttribute("1920x1080 50i")]
        _1920x1080_50i = 23,

        [AliasAttribute("1920x1080 24p")]
        _1920x1080_24p = 24,

        [AliasAttribute("1920x1080 23.98p")]
        _1920x1080_2398p = 25,

        /// <summary>
        /// The 1280x720 block runs from 60p at 26 down to 23.98p at 33, eight rates, more than the
        /// three 720p members in RecordVideoFormat.
        /// </summary>
        [AliasAttribute("1280x720 60p")]
        _1280x720_60p = 26,

        [AliasAttribute("1280x720 59.94p")]
        _1280x720_5994p = 27,

        [AliasAttribute("1280x720 50p")]
        _1280x720_50p = 28,

        [AliasAttribute("1280x720 30p")]
        _1280x720_30p = 29,

        [AliasAttribute("1280x720 29.97p")]
        _1280x720_2997p = 30,

        [AliasAttribute("1280x720 25p")]
        _1280x720_25p = 31,

        [AliasAttribute("1280x720 24p")]
        _1280x720_24p = 32,

        [AliasAttribute("1280x720 23.98p")]
        _1280x720_2398p = 33,

        [AliasAttribute("720x486 59.94i")]
        _720x486_5994i = 34,

        [AliasAttribute("720x576 50i")]
        _720x576_50i = 35,

    }

    /// <summary>
    /// External is 0 and is the default.
    /// </summary>
    public enum SyncSource
    {
        [AliasAttribute("External")]
        External = 0,

        [AliasAttribute("Input")]
        Input = 1,

        [AliasAttribute("Internal")]
        Internal = 2,

    }

    /// <summary>
    /// CrLf's alias "\n" is a C# escape for a single line-feed character, not a carriage return
    /// followed by a line feed. Period's alias is the single character ".".
    /// </summary>
    public enum TagSeparator
    {
        [AliasAttribute("\n")]
        CrLf = 0,

        [AliasAttribute(".")]
        Period = 1,
    }

    /// <summary>
    /// Large is 0 and is the default; Custom is last at 3.
    /// </summary>
    public enum ThumbnailSize
    {
        [AliasAttribute("Large")]
        Large = 0,

        [AliasAttribute("Middle")]
        Middle = 1,

        [AliasAttribute("Small")]
        Small = 2,

        [AliasAttribute("Custom")]
        Custom = 3,

    }

    /// <summary>
    /// Infinite is 0 and is the default.
    /// </summary>
    public enum TimecodeChaseFreewheelMode
    {
        [AliasAttribute("Infinite")]
        Infinite = 0,

        [AliasAttribute("Specified")]
        Specified = 1,

    }

    /// <summary>
    /// HighRate, not Normal, is 0, so an unset field of this type reads as HighRate.
    /// </summary>
    public enum TimecodeDisplayMode
    {
        [AliasAttribute("HighRate")]
        HighRate = 0,

        [AliasAttribute("Normal")]
        Normal = 1,

    }

    /// <summary>
    /// On is 0 and Off is 1, so default(ToggleState) and every zero-initialized field is On.
    /// Treating the number as a boolean reverses the meaning: 1, which true converts to, is Off.
    /// </summary>
    public enum ToggleState
    {
        [AliasAttribute("On")]
        On = 0,

        [AliasAttribute("Off")]
        Off = 1,

    }

    public enum Transcode
    {
        [AliasAttribute("GF")]
        GF = 0,

        [AliasAttribute("HQ")]
        HQ = 1,

    }

    /// <summary>
    /// Default is 0, so the member named Default is also the language default value.
    /// </summary>
    public enum TriggerWindowModeState
    {
        [AliasAttribute("Default")]
        Default = 0,

        [AliasAttribute("Custom")]
        Custom = 1,

    }

    /// <summary>
    /// The aliases are fractions ("1/8", "1/4", "1/2") and the integers 0 to 2 are positions that
    /// rise with the fraction, not the fraction's value.
    /// </summary>
    public enum VarSetting
    {
        [AliasAttribute("1/8")]
        OneEighth = 0,

        [AliasAttribute("1/4")]
        Quarter = 1,

        [AliasAttribute("1/2")]
        Half = 2,

    }

    /// <summary>
    /// Recycle is 0 and is the default.
    /// </summary>
    public enum VdcpDeleteIdMode
    {
        [AliasAttribute("Recycle")]
        Recycle = 0,

        [AliasAttribute("Delete")]
        Delete = 1,

    }

    /// <summary>
    /// Auto (2) has the alias "RS-422 and TCP/IP", so the alias text names both transports while
    /// the identifier does not.
    /// </summary>
    public enum VdcpRemoteTransport
    {
        [AliasAttribute("RS-422")]
        Rs422 = 0,

        [AliasAttribute("TCP/IP")]
        TcpIp = 1,

        [AliasAttribute("RS-422 and TCP/IP")]
        Auto = 2,

    }

    /// <summary>
    /// Sixteen members, 4096-wide rates at 0 to 7 then 3840-wide rates at 8 to 15, each block in
    /// the same rate order.
    /// </summary>
    public enum VideoFormat4K
    {
        [AliasAttribute("4096x2160 60p")]
        _4096x2160_60p = 0,

        [AliasAttribute("4096x2160 59.94p")]
        _4096x2160_5994p = 1,

        [AliasAttribute("4096x2160 50p")]
        _4096x2160_50p = 2,

        [AliasAttribute("4096x2160 30p")]
        _4096x2160_30p = 3,

        [AliasAttribute("4096x2160 29.97p")]
        _4096x2160_2997p = 4,

        [AliasAttribute("4096x2160 25p")]
        _4096x2160_25p = 5,

        [AliasAttribute("4096x2160 24p")]
        _4096x2160_24p = 6,

        [AliasAttribute("4096x2160 23.98p")]
        _4096x2160_2398p = 7,

        [AliasAttribute("3840x2160 60p")]
        _3840x2160_60p = 8,

        [AliasAttribute("3840x2160 59.94p")]
        _3840x2160_5994p = 9,

        [AliasAttribute("3840x2160 50p")]
        _3840x2160_50p = 10,

        [AliasAttribute("3840x2160 30p")]
        _3840x2160_30p = 11,

        [AliasAttribute("3840x2160 29.97p")]
        _3840x2160_2997p = 12,

        [AliasAttribute("3840x2160 25p")]
        _3840x2160_25p = 13,

        [AliasAttribute("3840x2160 24p")]
        _3840x2160_24p = 14,

        [AliasAttribute("3840x2160 23.98p")]
        _3840x2160_2398p = 15,

    }

    /// <summary>
    /// Six 4096x2160 members without 60p or 30p, so the numbers do not line up with VideoFormat4K
    /// by a fixed offset. 59.94p is 0 here and 1 there, and 29.97p is 2 here and 4 there.
    /// </summary>
    public enum VideoFormatDci
    {
        [AliasAttribute("4096x2160 59.94p")]
        _4096x2160_5994p = 0,

        [AliasAttribute("4096x2160 50p")]
        _4096x2160_50p = 1,

        [AliasAttribute("4096x2160 29.97p")]
        _4096x2160_2997p = 2,

        [AliasAttribute("4096x2160 25p")]
        _4096x2160_25p = 3,

        [AliasAttribute("4096x2160 24p")]
        _4096x2160_24p = 4,

        [AliasAttribute("4096x2160 23.98p")]
        _4096x2160_2398p = 5,

    }

    /// <summary>
    /// Only the first member has an explicit value, and C# numbers the rest 1 to 6 in order, so
    /// _1920x1080_50i is 6. The aliases and numbers match the first seven members of
    /// VideoFormatHd720.
    /// </summary>
    public enum VideoFormatHd
    {
        [AliasAttribute("1920x1080 59.94p")]
        _1920x1080_59_dot_94p = 0,
        /// <summary>
        /// Inserting a member above this line renumbers every later member, unlike the explicitly
        /// numbered enums.
        /// </summary>
        [AliasAttribute("1920x1080 50p")]
        _1920x1080_50p,
        [AliasAttribute("1920x1080 29.97p")]
        _1920x1080_29_dot_97p,
        [AliasAttribute("1920x1080 25p")]
        _1920x1080_25p,
        [AliasAttribute("1920x1080 23.98p")]
        _1920x1080_23_dot_98p,
        [AliasAttribute("1920x1080 59.94i")]
        _1920x1080_59_dot_94i,
        [AliasAttribute("1920x1080 50i")]
        _1920x1080_50i,
    }

    /// <summary>
    /// The rates come in the same order and with the same numbers 0 to 4 as VideoFormatHdHfr, only
    /// at 1440 rather than 1920 width.
    /// </summary>
    public enum VideoFormatHd1440
    {
        [AliasAttribute("1440x1080 59.94i")]
        _1440x1080_5994i = 0,

        [AliasAttribute("1440x1080 29.97p")]
        _1440x1080_2997p = 1,

        [AliasAttribute("1440x1080 50i")]
        _1440x1080_50i = 2,

        [AliasAttribute("1440x1080 25p")]
        _1440x1080_25p = 3,

        [AliasAttribute("1440x1080 23.98p")]
        _1440x1080_2398p = 4,

    }

    /// <summary>
    /// Holds seven 1920x1080 members at 0 to 6 and two 1280x720 members at 7 and 8. The 1080 part
    /// matches VideoFormatHd number for number.
    /// </summary>
    public enum VideoFormatHd720
    {
        [AliasAttribute("1920x1080 59.94p")]
        _1920x1080_5994p = 0,

        [AliasAttribute("1920x1080 50p")]
        _1920x1080_50p = 1,

        [AliasAttribute("1920x1080 29.97p")]
        _1920x1080_2997p = 2,

        [AliasAttribute("1920x1080 25p")]
        _1920x1080_25p = 3,

        [AliasAttribute("1920x1080 23.98p")]
        _1920x1080_2398p = 4,

        [AliasAttribute("1920x1080 59.94i")]
        _1920x1080_5994i = 5,

        [AliasAttribute("1920x1080 50i")]
        _1920x1080_50i = 6,

        [AliasAttribute("1280x720 59.94p")]
        _1280x720_5994p = 7,

        [AliasAttribute("1280x720 50p")]
        _1280x720_50p = 8,
    }

    /// <summary>
    /// Five 1920x1080 members whose numbers differ from VideoFormatHd: "1920x1080 59.94i" is 0 here
    /// but 5 there.
    /// </summary>
    public enum VideoFormatHdHfr
    {
        [AliasAttribute("1920x1080 59.94i")]
        _1920x1080_5994i = 0,

        [AliasAttribute("1920x1080 29.97p")]
        _1920x1080_2997p = 1,

        [AliasAttribute("1920x1080 50i")]
        _1920x1080_50i = 2,

        [AliasAttribute("1920x1080 25p")]
        _1920x1080_25p = 3,

        [AliasAttribute("1920x1080 23.98p")]
        _1920x1080_2398p = 4,

    }

    /// <summary>
    /// Two interlaced members at 0 and 1, spelled with _dot_ as in VideoFormatHd, where the same
    /// aliases are 5 and 6.
    /// </summary>
    public enum VideoFormatHdHfrInterlace
    {
        [AliasAttribute("1920x1080 59.94i")]
        _1920x1080_59_dot_94i = 0,
        [AliasAttribute("1920x1080 50i")]
        _1920x1080_50i = 1,
    }
}
