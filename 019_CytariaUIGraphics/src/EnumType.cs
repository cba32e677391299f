namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// 素材区分の列挙型
    /// </summary>
    public enum BrowseFolderType
    {
        /// <summary>
        /// リムーバブルディスク
        /// </summary>
        Removable,

        /// <summary>
        /// XDCAM
        /// </summary>
        XDCAM,

        /// <summary>
        /// XDCAM EX
        /// </summary>
        XDCAMEX,

        /// <summary>
        /// P2
        /// </summary>
        P2
    }

    /// <summary>
    /// Drive Control GetType列挙型
    /// </summary>
    public enum NETDRIVE_GETTYPE
    {
        /// <summary>利用可能 + 利用不可</summary>
        All,

        /// <summary>利用不可</summary>
        NetworkDriveOnly,

        /// <summary>利用可能</summary>
        AvailableDriveOnly
    }

    /// <summary>
    /// 素材タイプの列挙型
    /// </summary>
    public enum MaterialClassType
    {
        /// <summary>
        /// 未確定
        /// </summary>
        Unknown,

        /// <summary>
        /// クリップ
        /// </summary>
        Clip,

        /// <summary>
        /// プレイリスト
        /// </summary>
        Playlist
    }

    /// <summary>
    /// Workstation、FrontPanelの見た目切換用
    /// </summary>
    public enum GuiSelectMode
    {
        /// <summary>
        /// FrontPanelの見た目切換
        /// </summary>
        FrontPanelMode,

        /// <summary>
        /// Workstationの見た目切換
        /// </summary>
        WorkstationMode,
    }

    /// <summary>
    /// オーディオレベルメータ基準値の列挙型
    /// </summary>
    public enum AudioLevelMeterReferenceLevel
    {
        /// <summary>-20dB</summary>
        Minus20dB,

        /// <summary>-18dB</summary>
        Minus18dB,

        /// <summary>-12dB</summary>
        Minus12dB,
    }

    /// <summary>
    /// オーディオレベルメータの表示モードの列挙型
    /// </summary>
    public enum AudioLevelMeterViewMode
    {
        /// <summary>最小～最大</summary>
        Full,

        /// <summary>基準値 ±基準値-20dB</summary>
        Fine,
    }

    /// <summary>
    /// オーディオレベルメータのメータスケールモードの列挙型
    /// </summary>
    public enum AudioLevelMeterScaleMode
    {
        /// <summary>0dBの値（ピーク値）の時の表示</summary>
        Peak0,

        /// <summary>0dBの値（基準値）の時の表示</summary>
        Ref0,
    }

    /// <summary>
    /// テンキー画面筐体
    /// </summary>
    public enum KeyboardPadType
    {
        /// <summary>
        /// テンキー
        /// </summary>
        Numeric,

        /// <summary>
        /// タイムコード
        /// </summary>
        Timecode,

        /// <summary>
        /// フルキー
        /// </summary>
        Full
    }


}
