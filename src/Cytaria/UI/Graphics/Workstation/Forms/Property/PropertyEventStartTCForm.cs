/*
 * Shared dialog for choosing where an insert, copy or move lands on a timeline playlist. Each
 * derived form sets m_timecodeFrame in its constructor and overrides IsInvalid, SetLoadValue and
 * SetSaveValue. The Load handler runs SetLoadValue and then shows the error state. Edits in the
 * time code control are converted back to a playlist frame in m_timecodeFrame, and each edit or
 * checkbox change re-evaluates IsInvalid. OK calls SetSaveValue, which warns and keeps the dialog
 * open when the position is invalid, and callers read the final frame and the auto-adjust setting
 * through Option.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ObmeZo;
using Cytaria.Contents.Database;
using Cytaria.UI;
using Third.Common;

namespace Cytaria.UI.Graphics.Workstation.Forms.Property
{
    /// <summary>
    /// PropertyEventStartTCForm を呼び出すと参照できる値
    /// </summary>
    public class InsertEventOption
    {
        /// <summary>
        /// 挿入位置のタイムコードフレーム
        /// </summary>
        public long TimeCodeFrame;

        /// <summary>
        /// タイムライン作成時のオプション
        /// </summary>
        public TimelineOption TimelineOption;

        /// <summary>
        /// InsertEventオプションのデフォルト値
        /// </summary>
        public static InsertEventOption Default = new InsertEventOption(-1, TimelineOption.Default.Truncate);

        /// <summary>
        /// TimelineOption is a new instance that carries only the Truncate flag; Default uses frame
        /// -1 and the default Truncate value.
        /// </summary>
        public InsertEventOption(long tcFrame, bool truncate)
        {
            TimeCodeFrame = tcFrame;
            TimelineOption = new TimelineOption() { Truncate = truncate };
        }
    }

    /// <summary>
    /// タイムラインダイアログ
    /// </summary>
    public partial class PropertyEventStartTCForm : CynodorDialogWindow
    {
        /// <summary>プレイリスト</summary>
        protected TimelinePlaylist m_playlist;

        /// <summary>変更後のフレーム</summary>
        protected long m_timecodeFrame = -1;

        /// <summary>ダイアログウィンドウから変更後の値を取得するプロパティ</summary>
        public InsertEventOption Option
        {
            get
            {
                // A new object is built on each read from the current frame and the checkbox, so
                // it reflects the latest edits.
                return new InsertEventOption(m_timecodeFrame, checkAutoOutPoint.Checked);
            }
        }

        /// <summary>タイムライン情報が持つタイムコードのベース</summary>
        private readonly TimeCode m_baseTC;

        protected PropertyEventStartTCForm(TimeCode baseTC, Playlist playlist)
        {
            // Only a TimelinePlaylist is kept; any other playlist leaves this null, which the Load
            // handler checks before closing.
            m_playlist = playlist as TimelinePlaylist;
            // The display base is the playlist's start time code expressed at the caller's frame
            // rate, with the caller's high-rate mode.
            m_baseTC = playlist.GetStartTimeCode(baseTC.FrameRate);
            m_baseTC.HighRateMode = baseTC.HighRateMode;

            this.InitializeComponent();
            this.Text = Cytaria.Resource.Workstation.Resources.Str_PropertyEventStartTCForm_WindowTitle;
            this.labelEventName.Text = Cytaria.Resource.Workstation.Resources.Str_PropertyEventMainForm_LabelEventName;
            this.groupTimeline.Text = Cytaria.Resource.Common.Resources.Str_PlaylistTimelineGroupTitle;
            this.labelStartTime.Text = Cytaria.Resource.Common.Resources.Str_PlaylistTimeline_Starttime;
            this.checkAutoOutPoint.Text = Cytaria.Resource.Common.Resources.Str_PlaylistTimtline_EventEventStartTC_AutoAdjustOutPoint;
            this.buttonOK.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnOK;
            this.buttonCancel.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnCancel;
            this.TopMost = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;

            // This handler, not TextChanged, is the one that updates m_timecodeFrame from the
            // control.
            this.cynodorTimeCodeCtrl1.onTimeCodeChanged += new CynodorTimeCodeCtrl.TimeCodeChanged(cynodorTimeCodeCtrl1_onTimeCodeChanged);
        }

        protected string EventName
        {
            get { return this.textEventName.Text; }
            set { this.textEventName.Text = value; }
        }

        protected TimeCode TimeCodeFrame
        {
            set
            {
                // Converts a position in playlist frames to display text. Its offset from the
                // playlist's TimeCodeFrame is scaled by the ratio of the display and source frame
                // rates and added to the start time code. With equal rates, a value 100 frames
                // past the playlist start shows as the start time code plus 100 frames.
                this.cynodorTimeCodeCtrl1.UpdateText =
                    this.m_baseTC.New(this.m_baseTC.FrameCount +
                                      (value.FrameCount - this.m_playlist.TimeCodeFrame) *
                                      (this.m_baseTC.FrameRate / value.FrameRate)).ToString();
            }
        }

        /// <summary>
        /// The base form never reports a conflict; each derived form asks the playlist whether its
        /// own operation fits at m_timecodeFrame.
        /// </summary>
        protected virtual bool IsInvalid { get { return false; } }

        #region ********** Formの関数 **********
        /// ***************************************************************
        /// <summary>
        /// フォームロード
        /// </summary>
        /// ***************************************************************
        private void PropertyEventStartTCForm_Load(object sender, EventArgs e)
        {
            if (this.m_playlist == null || this.m_playlist.Locked)
            {
                this.Close();
            }

            // SetLoadValue runs before ShowErrorDraw is set, so the error marker reflects the
            // position the derived form has just displayed.
            SetLoadValue();

            this.cynodorTimeCodeCtrl1.ShowErrorDraw = IsInvalid;

        }

        /// ****************************************************************
        /// <summary>
        /// ValueChanged (CynodorTimeCodeCtrll1)
        /// </summary>
        /// ****************************************************************
        private void cynodorTimeCodeCtrl1_onTimeCodeChanged(Object sender, TimeCodeCtrlEventArgs e)
        {
            int hour, minutes, seconds, frame;
            bool dropFrame;

            this.cynodorTimeCodeCtrl1.GetTimeCodeCharText(this.cynodorTimeCodeCtrl1.Text, out hour, out minutes, out seconds, out frame, out dropFrame);

            // Inverse of the TimeCodeFrame setter. The typed time code's frame offset from the
            // start time code is scaled by the playlist video rate over the display rate and added
            // to the playlist's TimeCodeFrame. With equal rates, typing a time 30 frames after the
            // start gives TimeCodeFrame + 30.
            this.m_timecodeFrame = this.m_playlist.TimeCodeFrame +
                                   (m_baseTC.New((uint)hour, (uint)minutes, (uint)seconds, (uint)frame, dropFrame).FrameCount - m_baseTC.FrameCount) *
                                   (this.m_playlist.GetVideoRate() / m_baseTC.FrameRate);

            this.cynodorTimeCodeCtrl1.ShowErrorDraw = IsInvalid;
        }

        /// ***************************************************************
        /// <summary>
        /// タイムコード部テキストボックス 文字入力
        /// </summary>
        /// ***************************************************************
        private void cynodorTimeCodeCtrl1_TextChanged(object sender, EventArgs e)
        {
            // The error marker is cleared while typing and is redrawn when onTimeCodeChanged or
            // the checkbox handler re-runs IsInvalid.
            this.cynodorTimeCodeCtrl1.ShowErrorDraw = false;
            this.ModifiedFlagOn();
        }

        private void checkAutoOutPoint_CheckedChanged(object sender, EventArgs e)
        {
            // Option reads this checkbox, so toggling truncation can change whether the playlist
            // accepts the position.
            this.cynodorTimeCodeCtrl1.ShowErrorDraw = IsInvalid;
            this.ModifiedFlagOn();
        }

        /// ***************************************************************
        /// <summary>
        /// OKボタン
        /// </summary>
        /// ***************************************************************
        private void buttonOK_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("PropertyEventStartTCForm::buttonOK_Click()");

            // A false result leaves the dialog open with its current values; OK is disabled only
            // after a successful save.
            if (this.SetSaveValue())
            {
                this.ModifiedFlagOff();
                this.DialogResult = DialogResult.OK;

                this.Close();
            }
        }

        /// ***************************************************************
        /// <summary>
        /// Cancel
        /// </summary>
        /// ***************************************************************
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("PropertyEventStartTCForm::buttonCancel_Click()");

            this.Close();
        }
        #endregion

        #region ********** Formの動作関数 **********
        /// ***************************************************************
        /// <summary>
        /// 初期化
        /// </summary>
        /// ***************************************************************
        private void Initialize()
        {
            this.ModifiedFlagOff();
        }

        /// ***************************************************************
        /// <summary>
        /// ロード時表示値セット
        /// </summary>
        /// ***************************************************************
        protected virtual void SetLoadValue()
        {
            this.Initialize();

            // The control is set up from the display base and starts at zero; derived forms
            // overwrite the text afterwards.
            AfxGetApp.General.SetTimeCodeCtrl(this.cynodorTimeCodeCtrl1, this.m_baseTC);
            this.cynodorTimeCodeCtrl1.HighRateMode = this.m_baseTC.HighRateMode;
            this.cynodorTimeCodeCtrl1.UpdateText = TimeCode.Zero.ToString();

            this.checkAutoOutPoint.Checked = TimelineOption.Default.Truncate;

            // OK starts disabled here. The copy and insert forms re-enable it, and the move form
            // decides by comparing positions.
            this.ModifiedFlagOff();
        }

        /// ***************************************************************
        /// <summary>
        /// 実際の処理
        /// </summary>
        /// ***************************************************************
        protected virtual bool SetSaveValue()
        {
            // While the control is in input mode, focus is moved to OK and back, so an edit still
            // open in the control is ended before IsInvalid reads m_timecodeFrame.
            if (this.cynodorTimeCodeCtrl1.InputMode)
            {
                this.buttonOK.Focus();
                this.cynodorTimeCodeCtrl1.Focus();
            }

            // When the playlist rejects the position, a warning is shown, and returning false
            // stops both the derived operation and the closing of the dialog.
            if (IsInvalid)
            {
                CynodorMessageDialogWindow dialog = new CynodorMessageDialogWindow();
                string sMessage = Cytaria.Resource.Workstation.Resources.Str_Property_OverlapEvent_Message;
                string sCaption = Cytaria.Resource.Workstation.Resources.Str_Property_TimelinePlaylist_Caption;
                dialog.Show(sMessage, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        /// ***************************************************************
        /// <summary>
        /// 内容を変更したらインジケータ表示
        /// </summary>
        /// ***************************************************************
        protected void ModifiedFlagOn()
        {
            // The modified state is held only as the Enabled state of the OK button.
            this.buttonOK.Enabled = true;
        }

        /// ***************************************************************
        /// <summary>
        /// 内容を保存したらインジケータ非表示
        /// </summary>
        /// ***************************************************************
        protected void ModifiedFlagOff()
        {
            this.buttonOK.Enabled = false;
        }

        protected long GetTimecodeFrameFromEvent(Event targetEvent, long totalLength)
        {
            // The result starts at the playlist's own frame, which is also what is returned if
            // anything in the lookup throws.
            var timecodeFrame = this.m_playlist.TimeCodeFrame;

            try
            {
                // EventIndex is treated as 1-based; a null event gets Count + 1, so it falls
                // through to the end of the playlist.
                var eventIndex = targetEvent == null
                    ? this.m_playlist.EventList.Count + 1
                    : targetEvent.EventIndex;

                // For an event with EventIndex 3 in a five-event list, the frame becomes
                // TimeCodeFrame plus EventList[2].CueUpFrame. An index past the list gives
                // TimeCodeFrame plus PlayLength.
                if (eventIndex - 1 < this.m_playlist.EventList.Count)
                {
                    timecodeFrame += this.m_playlist.EventList[eventIndex - 1].CueUpFrame;
                }
                else
                {
                    timecodeFrame += this.m_playlist.PlayLength;
                }
            }
            catch
            {
                // なにもしない
            }
            return timecodeFrame;
        }

        #endregion

    }
}
