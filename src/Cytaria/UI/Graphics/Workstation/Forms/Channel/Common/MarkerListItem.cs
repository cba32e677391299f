/*
 * Wraps a MarkerObject, stored in Tag, as one row of the image list view. The constructor copies
 * the marker's number, event name, timecode text and comment into four display columns, and the
 * read-only properties read back through Tag.
 */
using System;
using static ObmeZo.CynodorImageListView;

using static Cytaria.UI.Graphics.Workstation.AfxGetApp;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Common
{
	public class MarkerListItem : CynodorImageListViewItem
	{
		/// <summary>
		/// Null when Tag holds anything other than a MarkerObject, and the properties below then
		/// throw NullReferenceException.
		/// </summary>
		public MarkerObject Marker { get { return this.Tag as MarkerObject; } }
		public string No { get { return this.Marker.No; } }
		public string TimeCode { get { return (string)this.Marker.TimeCode; } }
		public Cytaria.Contents.Database.Event Event { get { return this.Marker.Event; } }

		public Cytaria.UI.TimeCode Position { get { return this.Marker.Position; } }

		public override bool Equals(object obj)
		{
			MarkerListItem item = obj as MarkerListItem;
			// Two rows count as equal when they wrap equal markers, not only when they are the
			// same row.
			return item != null && object.Equals(this.Marker, item.Marker);
		}

		public override int GetHashCode ()
		{
			return base.GetHashCode();
		}

		internal MarkerListItem(MarkerObject marker, bool high_rate_mode)
		{
			this.Tag = marker;
			// A null marker leaves all four columns unset.
			if (this.Marker != null)
			{
				var tc = this.Marker.TimeCode;
				// The mode is set before ToString so that the column text reflects it.
				tc.HighRateMode = high_rate_mode;

				this.ItemData01 = this.Marker.No;
				this.ItemData02 = this.Marker.EventName;
				this.ItemData03 = tc.ToString();
				this.ItemData04 = this.Marker.Comment;
			}
		}
	}
}
