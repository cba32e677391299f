/*
 * Holds a frozen-frame content item's settings. The file paths and origin flag are exposed
 * read-only, while position, fraction, field mode and property can be read and written under
 * m_gcLock. That lock must be assigned before any of these is used, because locking on null
 * throws. Disposal tears the item down on both the explicit path and the finalizing path.
 */
using System.Runtime.ExceptionServices;

#pragma warning disable 1591

namespace Third.Core
{
	public partial class FrozenFrameItem : ContentItem
	{
		private string m_gcMediaFilePath;
		private string m_gcIndexFilePath;
		private bool m_originIgnore;
		private long m_position;
		private Third.Common.Fraction m_fraction;
		private bool m_fieldMode;
		private object m_gcLock;
		private unsafe IFrozenFrameItem* m_pItem;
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

		public string IndexFilePath
		{
			get { return m_gcIndexFilePath; }
		}

		public bool OriginIgnore
		{
			get { return m_originIgnore; }
		}

		public long Position
		{
			// The lock covers only this single read, so a read-modify-write spanning Position and
			// Fraction can still interleave with other threads.
			get
			{
				lock (m_gcLock)
				{
					return m_position;
				}
			}
			set { lock (m_gcLock) { m_position = value; } }
		}

		public Third.Common.Fraction Fraction
		{
			get
			{
				lock (m_gcLock)
				{
					return m_fraction;
				}
			}
			set { lock (m_gcLock) { m_fraction = value; } }
		}

		public bool FieldMode
		{
			get
			{
				lock (m_gcLock)
				{
					return m_fieldMode;
				}
			}
			set { lock (m_gcLock) { m_fieldMode = value; } }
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

		internal override ContentItem Clone()
		{
			return new FrozenFrameItem(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The finally block makes base.Dispose run with the same flag even when TearDown
				// throws, so the base class still releases its resources.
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
