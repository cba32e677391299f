/*
 * Dialog that moves events to a start time chosen on the timeline. The start frame comes from the
 * destination event, CanMoveEvent decides validity, and OK performs the move with the playlist
 * builder suspended. OK starts enabled only if the proposed position differs from where the first
 * moved event already sits.
 */
using System.Linq;
using Cytaria.Contents.Database;
using Cytaria.UI;

namespace Cytaria.UI.Graphics.Workstation.Forms.Property
{
    /// <summary>
    /// イベント移動ダイアログ
    /// </summary>
    public class PropertyEventStartTCMoveEventForm : PropertyEventStartTCForm
    {
        private readonly Event[] m_moveEvents;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PropertyEventStartTCMoveEventForm(TimeCode baseTC, Playlist playlist, Event destEvent, params Event[] moveEvents)
            : base(baseTC, playlist)
        {
            // With no events passed, the destination event itself is the one moved and the summed
            // length is zero.
            var playlistTotalLength = moveEvents.Length != 0 ? moveEvents.Sum(ev => ev.PlayLength) : 0;

            this.m_timecodeFrame = GetTimecodeFrameFromEvent(destEvent, playlistTotalLength);
            this.m_moveEvents = (moveEvents.Length != 0) ? moveEvents : new Event[] { destEvent };
        }

        protected override bool IsInvalid
        {
            get
            {
                return !this.m_playlist.CanMoveEvent(this.m_timecodeFrame, this.Option.TimelineOption, this.m_moveEvents);
            }
        }

        /// ***************************************************************
        /// <summary>
        /// ロード時表示値セット
        /// </summary>
        /// ***************************************************************
        protected override void SetLoadValue()
        {
            base.SetLoadValue();

            this.EventName = string.Join(",", this.m_moveEvents.Select(item => item.EventName).ToArray());
            this.TimeCodeFrame = new TimeCode(this.m_playlist).New(this.m_timecodeFrame);

            var playlistTotalLength = this.m_moveEvents.Sum(ev => ev.PlayLength);
            // If the proposed frame equals the first moved event's own position, nothing would
            // change, so OK stays disabled. This happens, for example, when destEvent is also the
            // only moved event.
            if (this.m_timecodeFrame == GetTimecodeFrameFromEvent(this.m_moveEvents[0], playlistTotalLength))
            {
                this.ModifiedFlagOff();
            }
            else
            {
                this.ModifiedFlagOn();
            }
        }

        protected override bool SetSaveValue()
        {
            if (!base.SetSaveValue())
            {
                return false;
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // Resume runs in finally, so the builder is not left suspended if MoveEvent
                // throws.
                PlaylistBuilder.Instance.Suspend();
                return this.m_playlist.MoveEvent(this.m_timecodeFrame, this.Option.TimelineOption, this.m_moveEvents);
            }
            finally
            {
                PlaylistBuilder.Instance.Resume();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
    }
}
