/*
 * Holds a movie content item's media, ancillary and index file paths, origin flag, local range,
 * media, marker list and property. The changeable values are guarded by m_gcLock. Clone builds a
 * new item from this one, and Dispose tears the item down before passing the same disposing flag
 * to the base class.
 */
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using Briteto;
using Briteto.Engine;

#pragma warning disable 1591

namespace Third.Core
{
	public sealed partial class MovieItem : ContentItem
	{
		private string m_gcMediaFilePath;
		private string m_gcIndexFilePath;
		private string m_gcAncFilePath;
		private bool m_originIgnore;
		private Third.Common.Range m_localRange;
		private object m_gcLock;
		private unsafe IMovieItem* m_pItem;
		private IMedia m_gcMedia;
		private List<IMarkerData> m_gcMarkers;
		private ContentItem.ItemProperty m_gcProperty;

		private void DisposeItem()
		{
			TearDown();
		}

		private void FinalizeItem()
		{
			TearDown();
		}

		public string MediaFilePath
		{
			get { return m_gcMediaFilePath; }
		}

		public string AncillaryFilePath
		{
			get { return m_gcAncFilePath; }
		}

		public bool OriginIgnore
		{
			get { return m_originIgnore; }
		}

		public Third.Common.Range LocalRange
		{
			get
			{
				lock (m_gcLock)
				{
					return m_localRange;
				}
			}
			set { lock (m_gcLock) { m_localRange = value; } }
		}

		public IMedia Media
		{
			get
			{
				lock (m_gcLock)
				{
					return m_gcMedia;
				}
			}
			set
			{
				lock (m_gcLock)
				{
					m_gcMedia = value;
				}
			}
		}

		public IEnumerable<IMarkerData> Markers
		{
			get
			{
				// Returns the item's own list rather than a copy, because the lock covers only
				// handing out the reference. Enumerating the list while another thread sets
				// Markers can throw, and the setter's Clear changes what earlier callers see.
				lock (m_gcLock)
				{
					return m_gcMarkers;
				}
			}
			set
			{
				lock (m_gcLock)
				{
					// Replaces the contents in place from a copy of the value, so the item's own
					// list can be assigned back; a null value throws and leaves the markers as
					// they were.
					var markers = new List<IMarkerData>(value);
					m_gcMarkers.Clear();
					m_gcMarkers.AddRange(markers);
				}
			}
		}

		public ContentItem.ItemProperty Property
		{
			get
			{
				lock (m_gcLock)
				{
					return m_gcProperty;
				}
			}
			set { lock (m_gcLock) { m_gcProperty = value; } }
		}

		internal sealed override ContentItem Clone()
		{
			return new MovieItem(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected sealed override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// TearDown runs in both branches, and the finally block keeps base.Dispose running
				// if TearDown throws.
				try
				{
					DisposeItem();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					FinalizeItem();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
