/*
 * Dialog that copies a set of events to a start time chosen on the timeline. The constructor sets
 * the proposed frame from the gap event, and the base form keeps that frame updated from the time
 * code control. IsInvalid asks the playlist whether the copy fits there. OK runs the copy in
 * SetSaveValue once the base validation passes.
 */
using System.Linq;
using Cytaria.Contents.Database;
using Cytaria.UI;

namespace Cytaria.UI.Graphics.Workstation.Forms.Property
{
    public class PropertyEventStartTCCopyEventForm : PropertyEventStartTCForm
    {
        private readonly Event[] m_copyEvents;

        public PropertyEventStartTCCopyEventForm(TimeCode baseTC, Playlist playlist, Event[] copyEvents, Event gapEvent)
            : base(baseTC, playlist)
        {
            var playlistTotalLength = copyEvents.Sum(ev => ev.PlayLength);

            // A null gap event places the copy at the end of the playlist, as worked out by
            // GetTimecodeFrameFromEvent.
            this.m_timecodeFrame = GetTimecodeFrameFromEvent(gapEvent, playlistTotalLength);
            this.m_copyEvents = copyEvents;
        }

        protected override bool IsInvalid
        {
            get
            {
                return !this.m_playlist.CanCopyEvent(this.m_timecodeFrame, this.Option.TimelineOption, this.m_copyEvents);
            }
        }

        protected override void SetLoadValue()
        {
            base.SetLoadValue();

            this.EventName = string.Join(",", this.m_copyEvents.Select(item => item.EventName).ToArray());
            this.TimeCodeFrame = new TimeCode(this.m_playlist).New(this.m_timecodeFrame);

            // Unlike the base form, OK starts enabled here, so the proposed position can be
            // accepted without editing it.
            this.ModifiedFlagOn();
        }
        /// ***************************************************************
        /// <summary>
        /// 実際の処理
        /// </summary>
        /// ***************************************************************
        protected override bool SetSaveValue()
        {
            if (!base.SetSaveValue())
            {
                return false;
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // The builder stays suspended while the copy runs and is resumed in finally even
                // if CopyEvent throws; the result of CopyEvent decides whether the dialog closes.
                PlaylistBuilder.Instance.Suspend();
                return this.m_playlist.CopyEvent(this.m_timecodeFrame, this.Option.TimelineOption, this.m_copyEvents);
            }
            finally
            {
                PlaylistBuilder.Instance.Resume();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
    }
}
