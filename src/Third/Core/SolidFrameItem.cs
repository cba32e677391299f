using System.Runtime.ExceptionServices;

#pragma warning disable 1591

namespace Third.Core
{
	/// <summary>
	/// An item that puts out one solid colour, given as a YUYV word. The older engine (009)
	/// declared it as Cytaria.Engine2.SolidFrameItem; callers use it under Third.Core.
	/// </summary>
	public sealed class SolidFrameItem : ContentItem
	{
		private uint m_fillYuyv;
		private object m_gcLock;

		public SolidFrameItem()
		{
			m_gcLock = new object();
		}

		private SolidFrameItem(SolidFrameItem gcSource)
			: base(gcSource)
		{
			m_gcLock = new object();
			m_fillYuyv = gcSource.FillYuyv;
		}

		public uint FillYuyv
		{
			get
			{
				lock (m_gcLock)
				{
					return m_fillYuyv;
				}
			}
			set
			{
				lock (m_gcLock)
				{
					m_fillYuyv = value;
				}
			}
		}

		public override ContentItemType ItemType => ContentItemType.SolidFrame;

		internal override ContentItem Clone()
		{
			return new SolidFrameItem(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
	}
}
