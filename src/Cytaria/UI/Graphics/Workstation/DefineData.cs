using System;
using Cytaria.Config;
using Cytaria;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// 定義クラス
    /// </summary>
    public class DefineData
    {
        #region Constants
        /// <summary>
        /// Upper limit of the fade time, alongside FADE_FRAME_MIN and FADE_FRAME_DEFAULT. The
        /// default of 30 lies inside the range 1 to 300, so a value left at its default passes a
        /// range check against these limits.
        /// </summary>
        public const int FADE_FRAME_MAX = 300;
        /// <summary>
        /// フェード時間(最小値)
        /// </summary>
        public const int FADE_FRAME_MIN = 1;
        /// <summary>
        /// フェード時間(デフォルト値)
        /// </summary>
        public const int FADE_FRAME_DEFAULT = 30;
        /// <summary>
        /// FTPサーバクライアント数(最小値)
        /// </summary>
        public const int FTP_SERVER_CLIENTS_MIN = 1;
        /// <summary>
        ///FTPサーバクライアント数(最大値)
        /// </summary>
        public const int FTP_SERVER_CLIENTS_MAX = 10;
        /// <summary>
        /// FTPサーバクライアント数(デフォルト値)
        /// </summary>
        public const int FTP_SERVER_CLIENTS_DEFAULT = 5;
        /// <summary>
        /// FTPサーバ登録ポート番号(デフォルト値)
        /// </summary>
        public const UInt16 FTP_SERVER_REGISTRATION_PORT_NUMBER_DEFAULT = 21;
        /// <summary>
        /// FTPサーバ登録ディレクトリ(初期値)
        /// </summary>
        public const string FTP_SERVER_REGISTRATION_DIRECTORY_DEFAULT = "/";
        /// <summary>
        /// プレイリストイベントの上限
        /// </summary>
        public const int PLAYLIST_EVENT_MAX = 1000;
        /// <summary>
        /// デフォルトフォルダ名
        /// </summary>
        public const string DEFAULT_FOLDER = "default";
        /// <summary>
        /// FTPサーバ転送レート(最大値)
        /// </summary>
        public const int FTP_TRANSFER_LIMIT_KBPS_MAX = 1000000;
        /// <summary>
        /// FTPサーバ転送レート(最小値)
        /// </summary>
        public const int FTP_TRANSFER_LIMIT_KBPS_MIN = 512;
        /// <summary>
        /// FTPサーバ転送レート(デフォルト値)
        /// </summary>
        public const int FTP_TRANSFER_LIMIT_KBPS_DEFAULT = 512;
        /// <summary>
        /// リモートスタート開始遅延秒(最大値)
        /// </summary>
        public const int REMOTE_START_DELAY_MAX = 60;
        /// <summary>
        /// リモートスタート開始遅延秒(最小値)
        /// </summary>
        public const int REMOTE_START_DELAY_MIN = 7;
        /// <summary>
        /// リモートスタート停止遅延秒(最大値)
        /// </summary>
        public const int REMOTE_STOP_DELAY_MAX = 60;
        /// <summary>
        /// リモートスタート停止遅延秒(最小値)
        /// </summary>
        public const int REMOTE_STOP_DELAY_MIN = 0;
        /// <summary>
        /// Video H Shift 上限下限
        /// </summary>
        public const int VIDEO_H_SHIFT_MIN = -2048;
        /// <summary>
        /// Upper bound of the horizontal shift. The range is symmetric around zero, so a shift of 0
        /// (no offset) is always in range.
        /// </summary>
        public const int VIDEO_H_SHIFT_MAX = 2048;
        /// <summary>
        /// Video V Shift 上限下限
        /// </summary>
        public const int VIDEO_V_SHIFT_MIN = -1024;
        /// <summary>
        /// Upper bound of the vertical shift. It is half the horizontal bound, so the vertical
        /// range -1024 to 1024 is half as wide as the horizontal range -2048 to 2048.
        /// </summary>
        public const int VIDEO_V_SHIFT_MAX = 1024;
        /// <summary>
        /// GPI出力トリガーウィンドウ遅延時間（下限）
        /// </summary>
        public const int GPI_OUTPUT_TRIGGER_WINDOW_MIN = 10;
        /// <summary>
        /// GPI出力トリガーウィンドウ遅延時間（上限）
        /// </summary>
        public const int GPI_OUTPUT_TRIGGER_WINDOW_MAX = 1000;
        #endregion

        #region Non-Constant Static Fields
        /// <summary>
        /// コンテンツ画面 サムネイル背景色（デフォルト値）
        /// </summary>
        public static readonly System.Drawing.Color THUMBNAIL_FRAME_COLOR_DEFAULT = System.Drawing.Color.FromArgb(98, 155, 194);

        /// <summary>ステータスドーム Recorder用 チャネル別レコーディングプログレス表示色。</summary>
        public static readonly System.Drawing.Color COLOR_STATUSDOME_TAB_RECORDER_CHANNEL_PROGRESS = System.Drawing.Color.FromArgb(255, 0, 0);
        /// <summary>ステータスドーム Player用 チャネル別プレイプログレス表示色。</summary>
        public static readonly System.Drawing.Color COLOR_STATUSDOME_TAB_PLAYER_CHANNEL_PROGRESS = System.Drawing.Color.FromArgb(8, 175, 135);
        /// <summary>ステータスドーム プレイリスト実行中のプログレス表示色。</summary>
        public static readonly System.Drawing.Color COLOR_STATUSDOME_PLAYLIST_PROGRESS = COLOR_STATUSDOME_TAB_PLAYER_CHANNEL_PROGRESS;
        #endregion
    }
}
