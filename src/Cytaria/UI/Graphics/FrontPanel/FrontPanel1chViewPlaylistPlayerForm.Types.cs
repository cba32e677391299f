/*
 * Declares nested types for the playback panel form, namely edit kinds for events and a choice
 * between label or text box for timecode display, plus a check for whether an event belongs to the
 * playlist.
 */
using System.Windows.Forms;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.UI.Base;
using Cytaria.UI.Graphics.Workstation;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// 再生パネルフォーム
    /// </summary>
    public partial class FrontPanel1chViewPlaylistPlayerForm : CytariaForm, IPlayerShortcut, IChannelCommonShortcut, IShortcut, IListShortcut
    {
        #region 定数宣言
        /// <summary>
        /// イベント編集種別
        /// </summary>
        private enum EventEditType
        {
            Add,
            Delete,
            ShuffleUp,
            ShuffleDown,
            StartTrimming,
            Trim,
        }

        /// <summary>
        /// FPコントローラー表示位置定数
        /// </summary>
        public enum TimecodeControl
        {
            Label,      // 再生位置、残り時間表示ラベル
            TextBox,    // 再生位置、残り時間表示テキストボックス
        }
        #endregion

        /// <summary>
        /// An event counts only when its Material equals the form's playlist field; a null obj
        /// throws NullReferenceException.
        /// </summary>
        private bool IsPlaylistEvent(Event obj) { return obj.Material == playlist; }
    }
}
