using System;

namespace Briteto.License
{
    /// <summary>
    /// ライセンス値の定義
    /// </summary>
    [Flags]
    public enum CapabilityFlags : uint
    {
        /// <summary>
        /// ライセンス無し
        /// </summary>
        None = 0,

        /// <summary>
        /// 参照
        /// </summary>
        Browsable   = 0x00000001,       // T2
        /// <summary>
        /// 再生外部制御
        /// </summary>
        PlayoutExternal = 0x00000002,   // T2
        /// <summary>
        /// 再生内部制御
        /// </summary>
        PlayoutInternal = 0x00000004,   // T2
        /// <summary>
        /// インポート
        /// </summary>
        ImportAsIs  = 0x00000008,       // T2
        /// <summary>
        /// インポート
        /// </summary>
        ImportAsHQ  = 0x00000010,       // T2
        /// <summary>
        /// インポート
        /// </summary>
        ImportRewrapping    = 0x00000020,   // T2
        /// <summary>
        /// インポート
        /// </summary>
        ImportExtracting    = 0x00000040,   // T2

        /// <summary>
        /// エクスポート
        /// (全エクスポートを含む)
        /// </summary>
        AllExport = 0x00003F80,

        /// <summary>
        /// エクスポート
        /// </summary>
        ExportAsIs  = 0x00000080,       // T2
        /// <summary>
        /// エクスポート
        /// </summary>
        ExportRewrapping    = 0x00000100,   // T2
        /// <summary>
        /// エクスポート
        /// </summary>
        ExportAsMxf = 0x00000200,       // T2
        /// <summary>
        /// エクスポート
        /// </summary>
        ExportArchiving     = 0x00000400,   // T2

        /// <summary>
        /// FTPアップロード
        /// </summary>
        ExportViaFtp       = 0x00000800,       // T2
        /// <summary>
        /// FTPダウンロード
        /// </summary>
        DownloadViaFtp     = 0x00001000,       // T2
        /// <summary>
        /// Flag values must stay single bits so combinations can be tested with bitwise AND.
        /// </summary>
        DownloadViaSharedFolder  = 0x00002000,       // Client

        /// <summary>
        /// ペアリング
        /// </summary>
        Pairing = 0x00004000,       // T2 Sp.4

        /// <summary>
        /// 全ライセンスを含む
        /// </summary>
        All     = 0x00003FFF,
    }
    /// <summary>
    /// 試験版ライセンス値の定義
    /// </summary>
    [Flags]
    public enum DynamicCapabilityFlags : uint
    {
        /// <summary>
        /// ライセンス無し
        /// </summary>
        None                = 0x00000000,

        /// <summary>
        /// 記録
        /// </summary>
        Record              = 0x00000001,   // T2
        /// <summary>
        /// LoadOnPlayer
        /// </summary>
        LoadOnPlayer        = 0x00000002,   // T2
        /// <summary>
        /// 再生
        /// </summary>
        Play                = 0x00000004,   // T2
        /// <summary>
        /// DNxHD
        /// </summary>
        DnxhdAvailable      = 0x00000008,   // T2

        /// <summary>
        /// 全ライセンスを含む
        /// </summary>
        All                 = 0x0000000F,
    }
    /// <summary>
    /// 機能の定義
    /// </summary>
    [Flags]
    public enum CompatibilityFlags : uint
    {
        /// <summary>
        /// 機能無し
        /// </summary>
        None    = 0,

        /// <summary>
        /// XDCAM
        /// </summary>
        Xdcam   = 1 << 0,       
        /// <summary>
        /// XDCAM EX
        /// </summary>
        XdcamEx = 1 << 1,       
        /// <summary>
        /// AVC-Intra
        /// </summary>
        Xavc    = 1 << 2,       
        /// <summary>
        /// P2
        /// </summary>
        P2      = 1 << 3,       
        /// <summary>
        /// AVC-Ultra
        /// </summary>
        AvcUltra = 1 << 4,      
        /// <summary>
        /// GF
        /// </summary>
        Gf      = 1 << 5,       
        /// <summary>
        /// AVCHD
        /// </summary>
        Avchd   = 1 << 6,       
        /// <summary>
        /// QuickTime
        /// </summary>
        QuickTime = 1 << 7,     
        /// <summary>
        /// MXF
        /// </summary>
        Mxf     = 1 << 8,       
        /// <summary>
        /// AVI
        /// </summary>
        Avi     = 1 << 9,       
        /// <summary>
        /// XAVC-S
        /// </summary>
        XavcS   = 1 << 10,       
        /// <summary>
        /// DNxHD
        /// </summary>
        Dnxhd   = 1 << 11,       
    }
}
