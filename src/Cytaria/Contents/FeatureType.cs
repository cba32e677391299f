using System;

namespace Cytaria.Contents
{
    /// <summary>
    /// Property でエラー内容をダイレクトに通知するのは色々不都合なので、通知はこの列挙体を使い、
    /// 各エラー内容に応じた処理を上位モジュールで記述するようにする。
    /// </summary>
    [Flags]
    public enum FeatureType : uint
    {
        /// <summary>
        /// Zero means no feature bit is set; test members with HasFlag or a mask, since values
        /// combine as flags.
        /// </summary>
        None = 0,

        /// <summary>
        /// 不明.
        /// </summary>
        Unknown = 0x00000001,

        /// <summary>
        /// サポート外.
        /// </summary>
        Unsupported = 0x00000002,

        /// <summary>
        /// ALPHA素材(KRONOS1の時のみ).
        /// </summary>
        Alpha = 0x00000004,

        /// <summary>
        /// XDCAM素材.
        /// </summary>
        Xdcam = 0x00000008,

        /// <summary>
        /// P2素材.
        /// </summary>
        P2 = 0x00000010,

        /// <summary>
        /// into mxf export.
        /// </summary>
        MxfExport = 0x00000020,

        /// <summary>
        /// StandardXDCAM.
        /// </summary>
        StandardXdcam = 0x00000080,

        /// <summary>
        /// StandardP2.
        /// </summary>
        StandardP2 = 0x00000100,

        /// <summary>
        /// Standard HQ
        /// </summary>
        StandardHQ = 0x00000200,

        /// <summary>
        /// StandardXDCAM-EX.
        /// </summary>
        StandardXdcamEx = 0x00000400,

        /// <summary>
        /// Generic File Provider素材(KRONOS1の時のみ).
        /// </summary>
        Gf = 0x00000800,

        /// <summary>
        /// StandardAVCHD.
        /// </summary>
        StandardAvchd = 0x00001000,

        /// <summary>
        /// StandardXDCAM/XDCAM-EX.
        /// </summary>
        OutOfSupportedVideoProfile = 0x00002000,

        /// <summary>
        /// Standard Generic File Provider素材(KRONOS2の時のみ).
        /// </summary>
        StandardGf = 0x00004000,

        /// <summary>
        /// Standard Gxf.
        /// </summary>
        Gxf = 0x00008000,
        /// <summary>
        /// Standard Generic Mxf.
        /// </summary>
        GenericMxf = 0x00010000,
        /// <summary>
        /// Standard HQX
        /// </summary>
        StandardHQX = 0x00020000,
        /// <summary>
        /// DNxHD format
        /// </summary>
        Dnxhd = 0x00040000,
        /// <summary>
        /// ProRes
        /// </summary>
        ProRes = 0x00080000,
        /// <summary>
        /// Bit 0x40 is left unassigned between MxfExport and StandardXdcam; new members must take
        /// an unused bit so existing combinations keep their meaning.
        /// </summary>
        Dnxhr = 0x00100000,
        /// <summary>
        /// XAVC
        /// </summary>
        Xavc = 0x00200000,
        /// <summary>
        /// Standard AVC (AHES).
        /// </summary>
        StandardAvcHes = 0x00400000,
        /// <summary>
        /// Standard XAVC (AHES).
        /// </summary>
        StandardXavcHes = 0x00800000,
        // Members of another version that 021 names; nothing here produces them.
        DropFrame = 0x01000000,
        Rec709To2020 = 0x02000000,
        DolbyDigitalPlus = 0x04000000,
        Hdr10 = 0x08000000,
        SdrTohdr = 0x10000000,
        HdrTosdr = 0x20000000,
        HlgToHdr = 0x40000000,
        MarkInOutForAviAndMov = 0x80000000,
        DolbyVisionMetadataImportConvert = 0x00000040,
    }
}
