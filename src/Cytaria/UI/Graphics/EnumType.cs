using Third.Common;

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
        Playlist,
        // Members of another version that 021 names; nothing here produces them.
        Graphics,
    }

    /// <summary>
    /// Workstation、FrontPanelの見た目切換用
    /// </summary>
    /// <remarks>
    /// The one GUI mode enum: also the type of the setting General/GUISelectMode (stored as its
    /// alias). The front panel is worked with the mouse, the workstation by touch.
    /// </remarks>
    public enum GuiSelectMode
    {
        /// <summary>
        /// FrontPanelの見た目切換
        /// </summary>
        [Alias("FrontPanel")]
        FrontPanelMode,

        /// <summary>
        /// Workstationの見た目切換
        /// </summary>
        [Alias("Workstation")]
        WorkstationMode,

        /// <summary>No mode chosen.</summary>
        NONE,

        [Alias("FrontPanel")]
        FrontPanel = FrontPanelMode,
        [Alias("Workstation")]
        Workstation = WorkstationMode,
        [Alias("FrontPanel")]
        MouseOnly = FrontPanelMode,
        [Alias("Workstation")]
        Touch = WorkstationMode,
    }

    // AudioLevelMeterReferenceLevel, AudioLevelMeterViewMode and AudioLevelMeterScaleMode stood here
    // as well as in ObmeZo (027); ObmeZo's, which carry every name the screens use, are the ones built.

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
