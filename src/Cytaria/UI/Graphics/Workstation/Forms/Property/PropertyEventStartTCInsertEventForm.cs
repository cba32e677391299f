/*
 * Dialog that inserts playlist items at a start time chosen on the timeline. The start frame comes
 * from the gap event, and validity is checked with CanInsertEvent against the item array.
 * SetLoadValue fills in the item names and the initial time code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Contents.Database;
using Cytaria.UI;

namespace Cytaria.UI.Graphics.Workstation.Forms.Property
{
    public class PropertyEventStartTCInsertEventForm : PropertyEventStartTCForm
    {
        private readonly List<PlaylistItem> m_itemList;

        public PropertyEventStartTCInsertEventForm(TimeCode baseTC, Playlist playlist, List<PlaylistItem> itemList, Event gapEvent)
            : base(baseTC, playlist)
        {
            // Only Automation items are counted, each by its material's play length at the
            // playlist video rate.
            var playlistTotalLength = itemList.Where(item => item.Type == PlaylistItemType.Automation)
                .Sum(item => AfxGetApp.Database.GetMaterial(item.Id).GetPlayLength(this.m_playlist.GetVideoRate().CommonFraction));

            this.m_timecodeFrame = GetTimecodeFrameFromEvent(gapEvent, playlistTotalLength);
            this.m_itemList = itemList;
        }

        protected override bool IsInvalid
        {
            get
            {
                if (!this.m_playlist.CanInsertEvent(this.m_timecodeFrame, this.Option.TimelineOption, this.m_itemList.ToArray()))
                {
                    return true;
                }
                return false;
            }
        }

        protected override void SetLoadValue()
        {
            base.SetLoadValue();
            if (this.m_itemList != null && this.m_itemList.Count > 0)
            {
                // A null item is named Placeholder in the joined list.
                this.EventName = string.Join(",", this.m_itemList.Select(item => item != null ? item.MaterialHelper.MaterialName : "Placeholder").ToArray());

                var target = new TimeCode(this.m_playlist);

                var firstItem = this.m_itemList.FirstOrDefault();

                if (firstItem.MaterialHelper != null)
                {
                    // The first item's material time code is shown first, then replaced by the
                    // computed frame whenever that frame is above zero.
                    this.TimeCodeFrame = target.Parse(new TimeCode(firstItem.MaterialHelper).New(firstItem.MaterialHelper.TimeCodeFrame).ToString());
                }
                if (this.m_timecodeFrame > 0)
                {
                    this.TimeCodeFrame = target.New(this.m_timecodeFrame);
                }

            }
            this.ModifiedFlagOn();
        }
    }
}
